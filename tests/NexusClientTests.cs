using System;
using System.IO;
using NexusClient;
using Xunit;

namespace Program.Tests
{
    public class NexusClientTests
    {
        static string DataFile()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "Vllab,Heat Number\n640.5,1201\n641.5,1202\n");
            return file;
        }

        [Fact]
        public void ClientReadsTheLoggersReadingsInTurn()
        {
            int port = ProgramProcess.FreePort();
            using (ProgramProcess.Logger(port, DataFile()))
            {
                Client client = new Client();
                client.Config("127.0.0.1", (short)port);
                string first = client.Read();
                Assert.EndsWith(",Vllab:640.5,Heat Number:1201", first);
                Assert.EndsWith(",Vllab:641.5,Heat Number:1202", client.Read());
                Assert.EndsWith(",Vllab:640.5,Heat Number:1201", client.Read());
            }
        }

        [Fact]
        public void ClientRefusesReadBeforeConfigAndReportsAnAbsentLogger()
        {
            Client client = new Client();
            Assert.Throws<ApplicationException>(() => client.Read());

            client.Config("127.0.0.1", (short)ProgramProcess.FreePort());
            Assert.Equal("Error", client.Read());
            Assert.NotEqual("", client.GetLastErrorMsg);
        }

        [Fact]
        public void UpdateProxySendsDataEntryToTheLogger()
        {
            int port = ProgramProcess.FreePort();
            UpdateProxy proxy = new UpdateProxy();
            proxy.Config("127.0.0.1", (short)port);
            Assert.StartsWith("Error: ", proxy.SetValues(1201, "Weight:80"));

            using (ProgramProcess logger = ProgramProcess.Logger(port, DataFile()))
            {
                Assert.Equal("Ok", proxy.SetValues(1201, "Weight:80,Crew:B"));
                ProgramProcess.WaitFor(() => logger.Output.Contains("SetValues heat 1201: Weight:80,Crew:B"), "the logger's line");
            }
        }
    }
}
