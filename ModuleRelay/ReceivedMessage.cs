/*
 * Defines the handler signature for MessageArrived: one byte array, no result.
 */
namespace ModuleRelay
{
    public delegate void ReceivedMessage(byte[] message);
}
