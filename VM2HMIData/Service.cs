using System;
using System.IO;
using System.ServiceProcess;
using VM2HMISharedData;
using MessageCore;
using System.Threading;
using NexusClient;
using System.Collections;
using System.Globalization;
using System.Configuration;
using ZedGraph;
using System.Diagnostics;
using System.Xml;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Collections.Generic;


namespace VM2HMIData
{
	/// <summary>
	/// Service to get the data from Nexus Service and store it to share with VM2HMI Client
	/// </summary>
	public class VM2HMIData : System.ServiceProcess.ServiceBase
	{
        #region Private Systems Variables

        #region Nexus variables

        private static string ip;
        private static short port;

		#endregion
        #region Remoting variables
        private string channelName;
        private string sharedPort;
        private string bindTo;
        #endregion
        #region Timing variables
        private bool firstTime;
        #endregion
		#region Logging variables
        private Hashtable loggerData; 
        #endregion
        #region Realtime chart variables
        private static Table variables;
        private string path;
        private string fileName;
        private DateTime startTime; 
        #endregion
        #region Queue variables
		/// <summary>
		/// Start time for the queue, update every time Data is persisted
		/// </summary>
		private DateTime startQueueTime;
		/// <summary>
		/// Seconds before persisting all data befroe shutdown the service of a Exception
		/// </summary>
		private double interval2Persist;  
		#endregion

		private bool serviceStarted;
		private Thread workerThread;
        private Thread remotingThread;
		private System.Timers.Timer timer1;
		private static AutoResetEvent _event;

		private static int errorTimes; 

		private System.ComponentModel.Container components;
        #endregion

        /// <summary>
		/// Constructor for the VM2HMIService Service
		/// </summary>
		public VM2HMIData()
		{
			// This call is required by the Windows.Forms Designer.
            InitializeComponent();
            
            ip = ConfigurationManager.AppSettings.Get("Ip");
            port = Convert.ToInt16(ConfigurationManager.AppSettings.Get("Port"), CultureInfo.InvariantCulture);
            path = ConfigurationManager.AppSettings.Get("Path");
            interval2Persist = Convert.ToDouble(ConfigurationManager.AppSettings.Get("Interval"), CultureInfo.InvariantCulture);//Then store data in persistence.
            fileName = ConfigurationManager.AppSettings.Get("FileName");
            channelName = ConfigurationManager.AppSettings.Get("ChannelName");
            sharedPort = ConfigurationManager.AppSettings.Get("SharedPort");
            bindTo = ConfigurationManager.AppSettings.Get("BindTo");

            startTime = DateTime.Now;
			startQueueTime = DateTime.Now;
			firstTime = true;
            loggerData = new Hashtable();
            variables = new Table();
		}

		/// <summary>
		/// The main entry point for the process
		/// </summary>
		static void Main()
		{
			System.ServiceProcess.ServiceBase[] ServicesToRun;
		
			ServicesToRun = new System.ServiceProcess.ServiceBase[] { new VM2HMIData() };

			System.ServiceProcess.ServiceBase.Run(ServicesToRun);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer1 = new System.Timers.Timer();
			((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.timer1_Elapsed);
			// 
			// VM2HMIData
			// 
			this.ServiceName = "VM2HMIData";
			((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();
		}

		/// <summary>
		/// Finalize  
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				timer1.Dispose();
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// OnStart: Put startup code here
		///  - It is a good idea to start a thread that loops and periodically polls nexus Service
		/// </summary>
		/// <param name="args"></param>
		protected override void OnStart(string[] args)
		{
			errorTimes = 0;
			_event = new AutoResetEvent(false);
			workerThread = new Thread(new ThreadStart(WorkerFunction));
			serviceStarted = true;
			workerThread.Start();
			workerThread.Priority = ThreadPriority.AboveNormal;
			workerThread.Name = "Worker Thread";

            remotingThread = new Thread(new ThreadStart(RemotingFunction));
            remotingThread.Start();
            remotingThread.Priority = ThreadPriority.BelowNormal;
            remotingThread.Name = "Remoting Thread";
		}
 
		/// <summary>
		/// OnStop: Put your stop code in here
		/// - Stop threads, set the signaled state for any threads that are waiting to end gracefully
		/// </summary>
		protected override void OnStop()
		{
			// Signal the service to stop
			serviceStarted = false;

			// Shut down the threads.  Wait for one second for each.
			workerThread.Join(new TimeSpan(0, 0, 1));
            remotingThread.Join(new TimeSpan(0, 0, 1));
		}

		/// <summary>
		/// Main thread: This is where all the work is done
		/// </summary>
		private void WorkerFunction()
		{
			writeLog("Service Started correctly \n Starting reading nexus data");
			while(serviceStarted)
			{
				ReadNexusData();
			}

			// Service is now getting stopped, so write an entry to the log
			writeLog("Service stopped correctly");

            // Save the last data received to persistence.
            PersistRealTimeChartData();

            Thread.CurrentThread.Abort();
		}
		
		/// <summary>
		/// Used to log data in a file for debug the Service
		/// </summary>
		/// <param name="MessageToLog">Message to be written in the log file</param>
		protected void writeLog(string MessageToLog)
		{
            string logFile = @"c:\VM2HMI\Service\Logs\ErrorLog.txt";

			using (StreamWriter m_streamWriter = new StreamWriter(logFile,true))
			{
				m_streamWriter.WriteLine(MessageToLog);
				m_streamWriter.Flush(); 
				m_streamWriter.Close(); 
			}
		}

		/// <summary>
		/// Reads the data from Nexus Logger Service then store it in a Dictionary for fast access.
		/// </summary>
		private void ReadNexusData()
		{
			try
			{
				Client client = new Client();
				client.Config(ip, port);
				
				_event.WaitOne();

				string results = client.Read();

				if( results != "Error" )
				{
					errorTimes = 0;
					string[] pairs = results.Split(',');
					for(int i = 1; i < pairs.Length; i++)
					{
						string pair = pairs[i];
                        string[] keyValue = pair.Split(':');

                        if (keyValue[1] == "null")
                        {
                            keyValue[1] = "0";
                        }
						loggerData[keyValue[0]] = keyValue[1];
					}

					lock (variables)
					{
						if(firstTime)
						{
							InitializeRealTimeChartPersistedData();
							firstTime = false;
						}

						FillRealTimeDataTable(); 
					}
					CheckIntervalToPersistData(interval2Persist);
									
				}
				else
				{
					errorTimes++;
				}
			}
            catch (Exception ex)
            {
                writeLog("Main try exception: " + ex.Message);
                writeLog("Stack: " + ex.StackTrace);
                writeLog("Error ocurred: " + DateTime.Now.ToString());
                writeLog("");
            }
		}

		/// <summary>
		/// Initialize the Queue Or DataTable, verifying if its values were persisted in a file
		/// If the file doesn't exists then keep with the normal operation, creating a new Table
        /// It was created to work on datatypes that are not supported by Table
		/// </summary>
		private void InitializeRealTimeChartPersistedData()
		{
			try
			{
				ReadRealTimeChartPersistedData();
			}
			catch(FileNotFoundException)
			{
				CreateVariablesTable();
				this.writeLog("Variables Table not found, it was created");
                this.writeLog("Error ocurred: " + DateTime.Now.ToString());
			}
		}

        /// <summary>
        /// Function that add or replace data to the Table
        /// The variables are in a xml file
        /// </summary>
        /// <param name="dl"></param>
        /// <param name="typeOfConversion"></param>
        /// <param name="dlString"></param>
        /// <param name="loggerDataString"></param>
        /// <param name="specifiedData"></param>
        private void RealTimeDataTableLine(DataLine dl, string typeOfConversion, string dlString, string loggerDataString, object specifiedData)
        {
			try
			{
                switch (typeOfConversion) 
                {
                    case "System.Single":
                        dl[dlString] = Convert.ToSingle(loggerData[loggerDataString], CultureInfo.CurrentCulture);
                        break;
                    case "System.Int32":
                        dl[dlString] = Convert.ToInt32(loggerData[loggerDataString], CultureInfo.CurrentCulture);
                        break;
                    case "System.String":
                        dl[dlString] = Convert.ToString(loggerData[loggerDataString], CultureInfo.CurrentCulture);
                        break;
                    case "System.Double":
                        dl[dlString] = Convert.ToDouble(loggerData[loggerDataString], CultureInfo.CurrentCulture);
                        break;
                    case "System.DateTime":
                        dl[dlString] = DateTime.Now;
                        break;
                    case "SpecifiedDataSingle":
                        dl[loggerDataString] = Convert.ToSingle(specifiedData, CultureInfo.CurrentCulture);
                        break;
                    case "SpecifiedDataDouble":
                        dl[loggerDataString] = Convert.ToDouble(specifiedData, CultureInfo.CurrentCulture);
                        break;
                }
			}
            catch (Exception ex)
			{
				this.writeLog(string.Format("Error converting to {0} the value of the logger {1}", typeOfConversion, loggerDataString));
                this.writeLog("Message: " + ex.Message);
                this.writeLog(string.Format("Current Time: {0}", DateTime.Now.ToString()));
				bool isFound = false;
				for(int i = 0 ; i < variables.Columns.Count ; i++)
				{
					if(variables.Columns[i].Name == loggerDataString)
					{
						this.writeLog(string.Format("The variable {0} was found in the variables as a column",loggerDataString));
						isFound = true;
					}
				}
				if(!isFound)
				{
					this.writeLog(string.Format("The variable {0} was NOT found in the variables as a column",loggerDataString));
				}
                this.writeLog("");
            }
		}

        private float convertRealTimeOperations(string loggerDataString)
        {
            try
            {
                return Convert.ToSingle(loggerData[loggerDataString], CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            {
                this.writeLog(string.Format("Error Converting to Float the value of the looger {0}", loggerDataString));
                this.writeLog("Message: " + ex.Message);
                this.writeLog(string.Format("Current Time: {0}", DateTime.Now.ToString()));
                return Convert.ToSingle(0);
            }
        }

		/// <summary>
		/// Removes lines older than 12 hours and adds a new line to the Table
		/// with the current logger values and the calculated values.
		/// </summary>
		private void FillRealTimeDataTable()
		{
			DataLine dl = new DataLine();
            if (variables.Count > 0)
            {
                for (int i = variables.Count - 1; i >= 0; i--)
                {
                    if (Convert.ToDateTime(variables[i]["DateTime"], CultureInfo.CurrentCulture) < DateTime.Now.AddHours(-12))
                    {
                        variables.RemoveAt(i);
                    }
                }
            }
			dl.Columns = variables.Columns;
            float LLVoltageAB = convertRealTimeOperations("Vllab");
            float LLVoltageBC = convertRealTimeOperations("Vllbc");
            float LLVoltageCA = convertRealTimeOperations("Vllca");
            float AvgLLVoltage = (LLVoltageAB + LLVoltageBC + LLVoltageCA) / 3000;

            float PhaseASecondaryCurrent = convertRealTimeOperations("SecIA");
            PhaseASecondaryCurrent = PhaseASecondaryCurrent / 1000;
            float PhaseBSecondaryCurrent = convertRealTimeOperations("SecIB");
            PhaseBSecondaryCurrent = PhaseBSecondaryCurrent / 1000;
            float PhaseCSecondaryCurrent = convertRealTimeOperations("SecIC");
            PhaseCSecondaryCurrent = PhaseCSecondaryCurrent / 1000;

            float PowerApparent = convertRealTimeOperations("kVAtot");
            float PowerReactive = convertRealTimeOperations("kVARtot");
            float PowerReactiveMVAR = PowerReactive / 1000;
            PowerApparent = PowerApparent / 1000;

            float PowerRealKW = convertRealTimeOperations("kWtot");
            float PowerRealMW = PowerRealKW / 1000;

            double xDateTime = new XDate(DateTime.Now);


            XmlDocument document = new XmlDocument();
            document.Load(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\VariablesConfig.xml");

            XmlNodeList xmlNodes = document.GetElementsByTagName("Variable");
            for (int i = 0; i < xmlNodes.Count; i++)
			{
                RealTimeDataTableLine(dl, 
                    xmlNodes[i].Attributes["type"].InnerText,
                    xmlNodes[i].InnerText,
                    xmlNodes[i].Attributes["loggerName"].InnerText,
                    "");
			}

            RealTimeDataTableLine(dl, "SpecifiedDataSingle", "LLVoltageAB", "L-L Voltage AB", LLVoltageAB);
            RealTimeDataTableLine(dl, "SpecifiedDataSingle", "LLVoltageBC", "L-L Voltage BC", LLVoltageBC);
            RealTimeDataTableLine(dl, "SpecifiedDataSingle", "LLVoltageCA", "L-L Voltage CA", LLVoltageCA);
            RealTimeDataTableLine(dl, "SpecifiedDataSingle", "AvgLLVoltage", "Average L-L Voltage", AvgLLVoltage);
            RealTimeDataTableLine(dl, "SpecifiedDataSingle", "PhaseASecondaryCurrent", "Phase A Secondary Current (kA)", PhaseASecondaryCurrent);
            RealTimeDataTableLine(dl, "SpecifiedDataSingle", "PhaseBSecondaryCurrent", "Phase B Secondary Current (kA)", PhaseBSecondaryCurrent);
            RealTimeDataTableLine(dl, "SpecifiedDataSingle", "PhaseCSecondaryCurrent", "Phase C Secondary Current (kA)", PhaseCSecondaryCurrent);
            RealTimeDataTableLine(dl, "SpecifiedDataSingle", "PowerReal", "Power Reactive - MVAR", PowerReactiveMVAR);
            RealTimeDataTableLine(dl, "SpecifiedDataSingle", "PowerApparent", "Power Apparent - MVA", PowerApparent);
            RealTimeDataTableLine(dl, "SpecifiedDataSingle", "PowerReactive", "Power Real - MW", PowerRealMW);
            RealTimeDataTableLine(dl, "SpecifiedDataDouble", "XDateTime", "XDateTime", xDateTime);
			
			variables.Add(dl);
		}

		/// <summary>
		/// Create the virtual table for real time data
        /// Beased on XML file variables config
		/// </summary>
		private static void CreateVariablesTable()
		{
            XmlDocument document = new XmlDocument();
            document.Load(@"C:\VM2HMI\Service\VariablesConfig.xml");

            XmlNodeList xmlNodes = document.GetElementsByTagName("Variable");
			ColumnSet cSet = new ColumnSet();
            for (int i = 0; i < xmlNodes.Count; i++)
			{
                cSet.Add(new Column(xmlNodes[i].InnerText, Type.GetType(xmlNodes[i].Attributes["type"].InnerText))); 
			}

			#region Create Columns

			cSet.Add(new Column("L-L Voltage AB", Type.GetType("System.Single")));
            cSet.Add(new Column("L-L Voltage BC", Type.GetType("System.Single")));
			cSet.Add(new Column("L-L Voltage CA", Type.GetType("System.Single")));
            cSet.Add(new Column("Average L-L Voltage", Type.GetType("System.Single")));

            cSet.Add(new Column("Phase A Secondary Current (kA)", Type.GetType("System.Single")));
            cSet.Add(new Column("Phase B Secondary Current (kA)", Type.GetType("System.Single")));
            cSet.Add(new Column("Phase C Secondary Current (kA)", Type.GetType("System.Single")));

            cSet.Add(new Column("Power Real - MW", Type.GetType("System.Single")));
            cSet.Add(new Column("Power Apparent - MVA", Type.GetType("System.Single")));
            cSet.Add(new Column("Power Reactive - MVAR", Type.GetType("System.Single")));
            
            cSet.Add(new Column("XDateTime", Type.GetType("System.Double")));
			for(int i = 0 ;i < cSet.Count; i++)
			{
				using(StreamWriter m_streamWriter = new StreamWriter(@"C:\VM2HMI\Service\Logs\ColSet.txt",true))
				{ 
					m_streamWriter.WriteLine(string.Format("Name: {0} - Type: {1}",cSet[i].Name, cSet[i].Type.ToString()));
					m_streamWriter.Flush(); 
					m_streamWriter.Close(); 
				}
			}
            
			#endregion //Create Columns
			variables.Columns = cSet;
		}

        /// <summary>
        /// Reads the persisted values of the Queue
        /// </summary>
        private void ReadRealTimeChartPersistedData()
        {
            try
            {
                using (FileStream fs = new FileStream(path + fileName, FileMode.Open, FileAccess.Read))
                {
                    variables.Unserialize(fs);
                }
            }
            catch
            {
                throw new FileNotFoundException();
            }

        }

		/// <summary>
		/// Checks if it is time to persist the Data from the Queue to File, if has passed the
		/// interval in seconds the Data is persisted
		/// </summary>
		/// <param name="interval"></param>
		private void CheckIntervalToPersistData(double interval)
		{
            if (startTime <= DateTime.Now.AddSeconds(-interval))
			{
                PersistRealTimeChartData();
                startTime = DateTime.Now;
			}
		}
		
		/// <summary>
		/// Persists the data from the queue in a file thru serialization
		/// </summary>
		private void PersistRealTimeChartData()
		{
            if (variables.Count > 0)
            {
                using (FileStream fs = new FileStream(path + fileName, FileMode.Create))
                {
                    variables.Serialize(fs);
                }
            }
            
        }
		
		/// <summary>
		/// Event that is triggered every specific period of time
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
            _event.Set();
        }
        /// <summary>
        /// Function to open a TCP channel to allow remote access to the SharedData Object
        /// </summary>
        private void RemotingFunction()
        {
            try
            {
                BinaryServerFormatterSinkProvider binarySink = new BinaryServerFormatterSinkProvider();
                binarySink.TypeFilterLevel = TypeFilterLevel.Low;
                IDictionary props = new Hashtable();
                props["port"] = sharedPort;
                props["name"] = channelName;
                props["bindTo"] = bindTo;
                // Instanciate and register the TCPChannel
                TcpChannel _tcp = new TcpChannel(props, null, binarySink);
                ChannelServices.RegisterChannel(_tcp, false);

                RemotingConfiguration.RegisterWellKnownServiceType(typeof(SharedData), "SharedData", WellKnownObjectMode.Singleton);
            }
            catch (RemotingException remExc)
            {
                //write the exception into our error log. - you may want to check our Service account have permission to write to the location.
                EventLog.WriteEntry(remExc.Message.ToString() + Environment.NewLine + remExc.StackTrace);
            }   
        }
        #region SharedData
        private class SharedData : System.MarshalByRefObject, ISharedData
        {
            public Table GetDateRangeData(DateTime from, DateTime to)
            {
                CheckIfLoggerIsRunning();
                if (variables.Count > 0)
                {
                    Table tmpVariables = new Table();
                    tmpVariables.Columns = variables.Columns;
                    lock (variables)
                    {
                        for (int i = 0; i < variables.Count; i++)
                        {
                            DateTime tmpDateTime = Convert.ToDateTime(variables[i]["DateTime"], CultureInfo.InvariantCulture);
                            if (tmpDateTime > from && tmpDateTime <= to)
                            {
                                tmpVariables.Add(variables[i]);
                            }
                        }
                    }
                    int data_period = 0;
                    if (tmpVariables.Count > 0)
                    {
                        DateTime firstDateTime = (DateTime)tmpVariables[0]["DateTime"];
                        data_period = (int)((DateTime)tmpVariables[tmpVariables.Count - 1]["DateTime"])
                            .Subtract(firstDateTime)
                            .TotalSeconds;
                    }

                    tmpVariables.Properties.Add("seconds", data_period);
                    return tmpVariables;
                }
                else
                {
                    return new Table();
                }
            }

            public Table GetCurrentData(int seconds)
            {
                lock (variables)
                {
                    DateTime lastDateTime = variables.Count > 0 ? (DateTime)variables[variables.Count - 1]["DateTime"] : DateTime.Now;
                    DateTime fromDateTime = lastDateTime.AddSeconds(-seconds);
                    return GetDateRangeData(fromDateTime, lastDateTime);
                }
            }
            public string UpdateNexusLogger(int heatNo, string dataEntry) 
            {
                try
                {
                    UpdateProxy client = new UpdateProxy();
                    client.Config(ip, port);

                    return client.SetValues(heatNo, dataEntry);
                }
                catch (Exception)
                {
                    return "Error";
                }
                    
            }

            private void CheckIfLoggerIsRunning()
            {
                int loggerOffLineTime = Convert.ToInt32(ConfigurationManager.AppSettings.Get("LoggerOffLineTime"));
                if (errorTimes >= loggerOffLineTime)
                {
                    errorTimes = 0;
                    throw new RemotingException("Furnace Logger is not running");
                }
            }
        }
        #endregion
    }
}
