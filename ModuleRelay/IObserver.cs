/*
 * Declares a receiver that takes raw byte messages through Send.
 */
using System;

namespace ModuleRelay
{
    public interface IObserver
    {
        void Send(byte[] message);

    }
}
