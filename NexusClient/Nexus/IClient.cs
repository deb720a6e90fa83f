namespace Nexus {
    // Interface used by the Nexus Client programs.

    public interface IClient {
        void Config(string IPAddress, short port);
        /// <summary>
        /// Returns "Error" on failure, and GetLastErrorMsg then holds the reason.
        /// </summary>
        string Read();
        string GetLastErrorMsg { get; }
    }
}
