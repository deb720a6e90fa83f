using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using VM2HMISharedData;

namespace Program.Tests
{
    /// <summary>Starts the project's programs (the logger stand-in, the service) as processes on this machine.</summary>
    public class ProgramProcess : IDisposable
    {
        // This process is a client of the logger (NexusClient registers the channel "tcp") and of the service;
        // Mono delay-loads a client channel of that same name at the first tcp:// call, so NexusClient's comes first.
        static ProgramProcess() { NexusClient.ChannelSingleton.Instance.Load(); }

        readonly Process process;
        readonly StringBuilder output = new StringBuilder();

        public ProgramProcess(string fileName, string arguments, string workingDirectory, string readyText)
        {
            ProcessStartInfo info = new ProcessStartInfo(fileName, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            info.WorkingDirectory = workingDirectory;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            process = Process.Start(info);
            process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            if (readyText != null)
                WaitFor(() => Output.Contains(readyText), "'" + readyText + "' from " + arguments);
        }

        public string Output { get { lock (output) return output.ToString(); } }

        static readonly Random random = new Random();

        /// <summary>A free port that fits the short the programs' settings take.</summary>
        public static int FreePort()
        {
            while (true)
            {
                int port = random.Next(20000, 32000);
                TcpListener listener = new TcpListener(IPAddress.Loopback, port);
                try { listener.Start(); }
                catch (SocketException) { continue; }
                listener.Stop();
                return port;
            }
        }

        public static string Here(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        }

        public static ProgramProcess Logger(int port, string dataFile)
        {
            return new ProgramProcess("mono", "\"" + Here("NexusLogger.exe") + "\" " + port + " \"" + dataFile + "\"",
                AppDomain.CurrentDomain.BaseDirectory, "listening");
        }

        public static void WaitFor(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Waited in vain for " + what);
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>Asks the program to stop (SIGTERM, as a service manager does) and waits for it.</summary>
        public void Stop()
        {
            if (process.HasExited)
                return;
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            if (!process.WaitForExit(15000))
                process.Kill();
            process.WaitForExit();
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
        }
    }

    /// <summary>
    /// The logger stand-in and the VM2HMIData service under mono-service, as the README starts them:
    /// from a folder standing in for C:, holding c:/VM2HMI/Service with the service, its settings and Logs/.
    /// </summary>
    public class ServiceRun : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "vm2hmi-" + Guid.NewGuid().ToString("N"));
        public readonly string ServiceFolder;
        public readonly int LoggerPort;
        public readonly int SharedPort;
        public readonly ProgramProcess Logger;
        public ProgramProcess Service;
        public ISharedData SharedData;

        public ServiceRun(string dataFile, int loggerOffLineTime)
            : this(dataFile, loggerOffLineTime, ProgramProcess.FreePort(), ProgramProcess.FreePort()) { }

        public ServiceRun(string dataFile, int loggerOffLineTime, int loggerPort, int sharedPort)
        {
            LoggerPort = loggerPort;
            SharedPort = sharedPort;
            ServiceFolder = Path.Combine(Root, "c:", "VM2HMI", "Service");
            Directory.CreateDirectory(Path.Combine(ServiceFolder, "Logs"));
            Process.Start("ln", "-s c: \"" + Path.Combine(Root, "C:") + "\"").WaitForExit();
            foreach (string name in new string[] { "VM2HMIData.exe", "VariablesConfig.xml", "VM2HMISharedData.dll", "MessageCore.dll",
                "NexusClient.dll", "Utility.dll", "ZedGraph.dll", "ICSharpCode.SharpZipLib.dll" })
                File.Copy(ProgramProcess.Here(name), Path.Combine(ServiceFolder, name));
            string config = File.ReadAllText(ProgramProcess.Here("VM2HMIData.exe.config"))
                .Replace("\"9000\"", "\"" + LoggerPort + "\"").Replace("\"9001\"", "\"" + SharedPort + "\"")
                .Replace("key=\"LoggerOffLineTime\" value=\"10\"", "key=\"LoggerOffLineTime\" value=\"" + loggerOffLineTime + "\"");
            File.WriteAllText(Path.Combine(ServiceFolder, "VM2HMIData.exe.config"), config);
            Logger = ProgramProcess.Logger(LoggerPort, dataFile);
            StartService();
        }

        public string Uri { get { return "tcp://127.0.0.1:" + SharedPort + "/SharedData"; } }

        public string ErrorLog { get { return File.ReadAllText(Path.Combine(ServiceFolder, "Logs", "ErrorLog.txt")); } }

        public void StartService(bool waitForRows = true)
        {
            Service = new ProgramProcess("mono-service", "--no-daemon -l:service.lock c:/VM2HMI/Service/VM2HMIData.exe", Root, null);
            SharedData = (ISharedData)Activator.GetObject(typeof(ISharedData), Uri);
            if (waitForRows)
                ProgramProcess.WaitFor(() => Rows(3600) > 0, "rows from the service");
        }

        /// <summary>How many rows the service serves for the last seconds; 0 while it serves none.</summary>
        public int Rows(int seconds)
        {
            try { return SharedData.GetCurrentData(seconds).Count; }
            catch (Exception) { return 0; }
        }

        public void Dispose()
        {
            Service.Stop();
            Logger.Dispose();
            Directory.Delete(Root, true);
        }
    }
}
