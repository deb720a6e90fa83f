using System;
using Nexus;
namespace NexusClient {

    // Provides access to DataUpdate functions running on the Nexus Server.

    public class UpdateProxy : IUpdateProxy {
        private IDataUpdate _dataUpdate;

        public UpdateProxy() {
            ChannelSingleton.Instance.Load();
        }

        // Must be called before using any of the data update proxy methods.
        public void Config(string IPAddress, short port) {
            string uri = "tcp://" + IPAddress + ":" + port.ToString() + "/DataUpdate";
            // GetObject only builds a proxy, so an unreachable server shows up at the first
            // SetValues, not here.
            _dataUpdate = (IDataUpdate)Activator.GetObject(Type.GetType("NexusClient.IDataUpdate"), uri);
        }

        // returns: Ok or Error: msg
        public string SetValues(int heatNo, string data) {
            try {
                // Before Config, _dataUpdate is null, and the exception this raises comes back as
                // an "Error: " string.
                _dataUpdate.SetValues(heatNo, data);
                return "Ok";
            } catch (Exception e) {
                return "Error: " + e.Message;
            }
        }
    }
}
