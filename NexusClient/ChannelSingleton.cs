/*
 * Sets up .NET Remoting for the client once per process: the first read of Instance loads the
 * application's remoting configuration file and registers a TCP channel, and later reads return
 * the same object.
 */
namespace NexusClient {
    using System;
    using Nexus;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Channels;
    using System.Runtime.Remoting.Channels.Tcp;


    public class ChannelSingleton
    {
        private static ChannelSingleton _instance;

        public ChannelSingleton() {
            try { //throws an exception if called multiple times
                RemotingConfiguration.Configure(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            } catch {}

            // The parameterless TcpChannel opens no listening port, so it only serves outgoing
            // calls.
            TcpChannel chan = new TcpChannel();
            ChannelServices.RegisterChannel(chan);
        }

        public static ChannelSingleton Instance {
            get {
                if (_instance == null) {
                    _instance = new ChannelSingleton();
                }
                return _instance;
            }
        }

        public void Load() {
            // dummy function just to load the singleton
        }
    }
}
