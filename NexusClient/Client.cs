/*
 * Reads frames from a remote Nexus object over TCP remoting: Config builds the endpoint URI, Read
 * lazily creates the proxy and returns its frame, and failures become the string "Error" with the
 * message kept for GetLastErrorMsg.
 */
using System;
using Nexus;
namespace NexusClient {
    public class Client : IClient {
        private IRemoteObject _obj;
        private string _lasterr = "";
        private string _uri = "";

        public Client() {
            ChannelSingleton.Instance.Load();
        }

        public void Config(string IPAddress, short port) {
            _uri = "tcp://" + IPAddress + ":" + port.ToString() + "/Nexus";
            // Clearing the cached proxy makes the next Read connect to the new URI.
            _obj = null;
        }

        public string Read() {
            if (_uri == "") {
                throw new ApplicationException("You need to call the Config method first.");
            }
            string strFrame;

            try {
                if (_obj == null) {
                    _obj = (IRemoteObject)Activator.GetObject(Type.GetType("Nexus.IRemoteObject"), _uri);
                }
                strFrame = _obj.GetFrame();
            } catch (Exception e) {
                strFrame = "Error";
                _lasterr = e.Message;
            }
            return strFrame;
        }

        public string GetLastErrorMsg {
            get { return _lasterr; }
        }
    }
}
