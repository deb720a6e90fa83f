using System;
using System.IO;
using System.Runtime.Remoting;
using MessageCore;
using Xunit;

namespace Program.Tests
{
    public class ServiceTests
    {
        internal static string DataFile(string text)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "HeatNo,EOH,Vllab,Vllbc,Vllca,SecIA,SecIB,SecIC,kVAtot,kVARtot,kWtot\n" + text);
            return file;
        }

        [Fact]
        public void ServiceServesRowsOfTheLoggersReadingsOverRemoting()
        {
            using (ServiceRun run = new ServiceRun(DataFile("1201,1,750,760,770,40000,41000,42000,65000,30000,55000\n"), 10))
            {
                ProgramProcess.WaitFor(() => run.Rows(3600) >= 4, "four rows");
                Table all = run.SharedData.GetCurrentData(3600);
                DataLine last = all[all.Count - 1];
                Assert.Equal(1201, last["Heat Number"]);
                Assert.Equal(750f, last["L-L Voltage AB"]);
                Assert.Equal(770f, last["L-L Voltage CA"]);
                Assert.Equal(0.76f, (float)last["Average L-L Voltage"], 4);
                Assert.Equal(40f, last["Phase A Secondary Current (kA)"]);
                Assert.Equal(42f, last["Phase C Secondary Current (kA)"]);
                Assert.Equal(55f, last["Power Real - MW"]);
                Assert.Equal(30f, last["Power Reactive - MVAR"]);
                Assert.Equal(65f, last["Power Apparent - MVA"]);
                DateTime lastTime = (DateTime)last["DateTime"];
                Assert.Equal(lastTime.ToOADate(), (double)last["XDateTime"], 4);

                // GetCurrentData(n) ends at the last row and spans n seconds back from it
                Table current = run.SharedData.GetCurrentData(2);
                DateTime currentLast = (DateTime)current[current.Count - 1]["DateTime"];
                Assert.True(current.Count >= 1 && current.Count <= 3, current.Count + " rows");
                Assert.True(currentLast >= lastTime);
                Assert.True((DateTime)current[0]["DateTime"] > currentLast.AddSeconds(-2));

                // GetDateRangeData: rows in (from, to], their span in seconds
                DateTime from = (DateTime)all[0]["DateTime"];
                DateTime to = (DateTime)all[3]["DateTime"];
                Table range = run.SharedData.GetDateRangeData(from, to);
                Assert.Equal(3, range.Count);
                Assert.Equal(all[1]["DateTime"], range[0]["DateTime"]);
                Assert.Equal(to, range[2]["DateTime"]);
                Assert.Equal((int)to.Subtract((DateTime)all[1]["DateTime"]).TotalSeconds, range.Properties["seconds"]);

                Assert.Equal("Ok", run.SharedData.UpdateNexusLogger(1201, "Weight:80,Crew:2"));
                ProgramProcess.WaitFor(() => run.Logger.Output.Contains("SetValues heat 1201: Weight:80,Crew:2"), "the data entry at the logger");
            }
        }

        [Fact]
        public void ServiceKeepsItsTableAcrossRestartAndReportsAnAbsentLogger()
        {
            using (ServiceRun run = new ServiceRun(DataFile("1201,1,750,760,770,40000,41000,42000,65000,30000,55000\n"), 3))
            {
                ProgramProcess.WaitFor(() => run.Rows(3600) >= 3, "three rows");
                run.Service.Stop();
                Assert.Contains("Service stopped correctly", run.ErrorLog);
                Table before = ReadPersistedTable(Path.Combine(run.ServiceFolder, "RealTimeData.dat"));

                run.StartService();
                ProgramProcess.WaitFor(() => run.Rows(3600) > before.Count, "rows read after the restored ones");
                Assert.Equal(before[0].ToString(), run.SharedData.GetCurrentData(3600)[0].ToString());

                run.Logger.Dispose();
                System.Threading.Thread.Sleep(6000); // more failed reads than the limit, with nobody asking
                Exception offline = null;
                ProgramProcess.WaitFor(() =>
                {
                    try { run.SharedData.GetDateRangeData(DateTime.MinValue, DateTime.MaxValue); }
                    catch (RemotingException e) { offline = e; }
                    return offline != null;
                }, "the logger reported as not running");
                Assert.Equal("Furnace Logger is not running", offline.Message);

                // started again while the logger is away, it has read no row: asked for its last seconds, it tells why
                run.Service.Stop();
                run.StartService(false);
                string answer = null;
                ProgramProcess.WaitFor(() =>
                {
                    try { answer = run.SharedData.GetCurrentData(3600).Count + " rows"; }
                    catch (Exception e) { answer = e.Message; }
                    return answer == "Furnace Logger is not running";
                }, "the logger reported as not running before any row");
            }
        }

        static Table ReadPersistedTable(string file)
        {
            using (FileStream stream = File.OpenRead(file))
            {
                Table table = new Table();
                table.Unserialize(stream);
                return table;
            }
        }
    }
}
