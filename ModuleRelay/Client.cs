/*
 * Passes each byte array given to Send, synchronously, to every handler subscribed to
 * MessageArrived; MarshalByRefObject lets it be called across application domain boundaries.
 */
using System;
using System.Runtime.CompilerServices;

namespace ModuleRelay
{
    public class Client :  MarshalByRefObject, IObserver
    {
        ReceivedMessage _delegate;

        public event ReceivedMessage MessageArrived
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _delegate += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _delegate -= value; }
        }

        public void Send(byte[] message)
        {
            // With no subscribers the message is dropped.
            if (_delegate != null)
                _delegate.Invoke(message);
        }
    }
}
