/*
 * Declares Send for byte messages, Attach for one observer and an argumentless Detach.
 */
using System;

namespace ModuleRelay
{
    public interface ISubject
    {
        void Send(byte[] message);
        void Attach(IObserver observer);
        void Detach();
    }
}
