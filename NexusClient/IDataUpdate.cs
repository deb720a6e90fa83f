namespace NexusClient {
    // Interface used by the Nexus DataUpdate.

    public interface IDataUpdate {
        /// <summary>
        /// UpdateProxy turns any exception from this call into an error string.
        /// </summary>
        void SetValues(int heatNo, string data);
    }
}
