using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Program.Tests
{
    /// <summary>Starts the project's programs (the logger stand-in, the service) as processes on this machine.</summary>
    public class ProgramProcess : IDisposable
    {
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
}
