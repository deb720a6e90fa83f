namespace NexusClient {
    // Interface used by the Nexus DataUpdateProxy.

    public interface IUpdateProxy {
        void Config(string IPAddress, short port);
        /// <summary>
        /// Returns "Ok", or "Error: " followed by the exception message.
        /// </summary>
        string SetValues(int heatNo, string data);
    }
}
