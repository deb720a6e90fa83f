// Stand-in for the Nexus furnace logger, the server that reads the furnace's meters and that
// NexusClient and the VM2HMIData service talk to. It is not to be had here: this program serves
// readings from a text file instead of meters.
//   mono NexusLogger.exe PORT DATAFILE
// DATAFILE: first line the variable names separated by commas, then one reading per line.
using System;
using System.Collections;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Text;
using System.Threading;
using Nexus;
using NexusClient;

namespace NexusLogger
{
	/// <summary>
	/// "Nexus": answers one reading per call, in turn, beginning again after the last.
	/// </summary>
	public class RemoteObject : MarshalByRefObject, IRemoteObject
	{
		internal static string[] Names;
		internal static ArrayList Readings = new ArrayList();
		private static int _next;

		public string GetFrame()
		{
			lock(Readings)
			{
				string[] values = (string[])Readings[_next];
				_next = (_next + 1) % Readings.Count;
				StringBuilder frame = new StringBuilder(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				for(int i = 0; i < Names.Length; i++)
					frame.AppendFormat(",{0}:{1}", Names[i], values[i].Trim());
				return frame.ToString();
			}
		}
	}

	/// <summary>
	/// "DataUpdate": keeps the data entry values sent for each heat.
	/// </summary>
	public class DataUpdate : MarshalByRefObject, IDataUpdate
	{
		internal static Hashtable Heats = new Hashtable();

		public void SetValues(int heatNo, string data)
		{
			Hashtable values = new Hashtable();
			foreach(string pair in data.Split(','))
			{
				string[] keyValue = pair.Split(':');
				values[keyValue[0]] = keyValue.Length > 1 ? keyValue[1] : "";
			}
			lock(Heats)
				Heats[heatNo] = values;
			Console.WriteLine("SetValues heat {0}: {1}", heatNo, data);
		}
	}

	public class Program
	{
		public static void Main(string[] args)
		{
			if(args.Length != 2)
			{
				Console.WriteLine("usage: NexusLogger PORT DATAFILE");
				Environment.Exit(2);
			}
			using(StreamReader reader = new StreamReader(args[1]))
			{
				RemoteObject.Names = reader.ReadLine().Split(',');
				for(string line = reader.ReadLine(); line != null; line = reader.ReadLine())
				{
					if(line.Trim().Length > 0)
						RemoteObject.Readings.Add(line.Split(','));
				}
			}

			IDictionary props = new Hashtable();
			props["name"] = "NexusLogger";
			props["port"] = args[0];
			props["bindTo"] = "127.0.0.1";
			ChannelServices.RegisterChannel(new TcpChannel(props, null, null), false);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemoteObject), "Nexus", WellKnownObjectMode.Singleton);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(DataUpdate), "DataUpdate", WellKnownObjectMode.Singleton);
			Console.WriteLine("Nexus logger stand-in listening on port {0} with {1} readings of {2} variables",
				args[0], RemoteObject.Readings.Count, RemoteObject.Names.Length);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
