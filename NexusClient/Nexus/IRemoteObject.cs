namespace Nexus {
    // Interface used by the Nexus remoting server object.

    public interface IRemoteObject {
        /// <summary>
        /// Client.Read returns this string unchanged when the remote call succeeds.
        /// </summary>
        string GetFrame();
    }
}
