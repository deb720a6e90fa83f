/*
 * Declares a relay endpoint that accepts raw byte messages through Send.
 */
namespace ModuleRelay
{
    public interface IRelayServer
    {
        void Send(byte[] message);
    }
}
