using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MessageCore;
using VM2HMI;
using Xunit;
using ZedGraph;

namespace Program.Tests
{
    /// <summary>
    /// The HMI as its Main starts it (the data reader thread and the window's message loop), on a thread of this
    /// process, in a folder of its own: it loads its images from and persists its data to the current folder.
    /// </summary>
    public class HmiRun : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        public VM2HmiForm Form;
        public readonly System.Collections.ArrayList Errors = new System.Collections.ArrayList();
        readonly Thread ui;

        public HmiRun(string folder)
        {
            if (!Directory.Exists(Path.Combine(folder, "Images")))
            {
                Directory.CreateDirectory(Path.Combine(folder, "Images"));
                foreach (string image in Directory.GetFiles(ProgramProcess.Here("Images")))
                    File.Copy(image, Path.Combine(folder, "Images", Path.GetFileName(image)));
            }
            Environment.CurrentDirectory = folder;
            Application.ThreadException += (sender, e) => Errors.Add(e.Exception);
            ui = new Thread(() => typeof(VM2HmiForm).GetMethod("Main", Any).Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ProgramProcess.WaitFor(() => (Form = NewWindow()) != null, "the HMI window");
        }

        static VM2HmiForm NewWindow()
        {
            foreach (Form form in Application.OpenForms)
                if (form is VM2HmiForm && !form.IsDisposed && !form.Disposing)
                    return (VM2HmiForm)form;
            return null;
        }

        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "vm2hmi-hmi-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        public static object Field(object owner, string name)
        {
            Type type = owner as Type ?? owner.GetType();
            return type.GetField(name, Any).GetValue(owner is Type ? null : owner);
        }

        public T Get<T>(string name) { return (T)Field(Form, name); }

        public static Table Variables { get { return (Table)Field(typeof(VM2HmiForm), "variables"); } }

        /// <summary>Runs on the window's thread, between its timer ticks.</summary>
        public T Do<T>(Func<T> action) { return (T)Form.Invoke(action); }

        /// <summary>Calls a handler of the form, as a click on its button does.</summary>
        public void Click(string handler)
        {
            Do(() => typeof(VM2HmiForm).GetMethod(handler, Any).Invoke(Form, new object[] { Form, EventArgs.Empty }));
        }

        /// <summary>Waits for the window's timer to tick once more.</summary>
        public void Tick()
        {
            Thread.Sleep(1500);
        }

        public void Dispose()
        {
            Form.BeginInvoke(new MethodInvoker(Form.Dispose));
            ui.Join(10000);
            ((Thread)Field(typeof(VM2HmiForm), "dataReaderThread")).Abort();
        }
    }

    public class HmiTests
    {
        // The HMI's App.config, which this process reads, names these ports
        const int LoggerPort = 9000, SharedPort = 9001;

        static string Readings(params string[] lines)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "HeatNo,EOH,ChargeNo,ChargeWt,FurnTap,Stab,Vllab,Vllbc,Vllca,SecIA,SecIB,SecIC,kVAtot,kVARtot,kWtot\n"
                + string.Join("\n", lines) + "\n");
            return file;
        }

        static string F1(object value) { return Convert.ToSingle(value).ToString("f1", CultureInfo.CurrentCulture); }

        [Fact]
        public void WindowShowsTheRowsItReadsOnEachScreen()
        {
            string data = Readings("1201,1,2,80,13,55,34000,34300,34600,40000,41000,42000,65000,30000,55000",
                                   "1201,1,2,80,13,65,35000,35300,35600,44000,45000,46000,70000,32000,60000");
            using (ServiceRun service = new ServiceRun(data, 1000, LoggerPort, SharedPort))
            using (HmiRun hmi = new HmiRun(HmiRun.NewFolder()))
            {
                ProgramProcess.WaitFor(() => HmiRun.Variables.Count >= 4, "four rows in the HMI");
                service.Logger.Dispose();
                hmi.Tick();
                hmi.Tick();

                Table rows = HmiRun.Variables;
                DataLine last = rows[rows.Count - 1];
                Assert.Equal("1201", hmi.Do(() => hmi.Get<Label>("lblHeatId").Text));
                Assert.Equal("13", hmi.Do(() => hmi.Get<Label>("lblTapNo").Text));
                Assert.Equal("80", hmi.Do(() => hmi.Get<Label>("lblChargeWeight").Text));
                GraphPane pane = hmi.Get<ZedGraphControl>("zedGraphControl1").GraphPane;
                Assert.Equal(4, pane.CurveList.Count);
                Assert.All(pane.CurveList, curve => Assert.Equal(rows.Count, curve.Points.Count));

                // the bar graphs show the last row and the table's lowest and highest values
                GraphsAndTablesControls graphs = hmi.Get<GraphsAndTablesControls>("graphsAndTablesControls");
                Assert.Equal(F1(last["Power Real - MW"]), graphs.Power.YValue1);
                Assert.Equal(F1(last["Phase C Secondary Current (kA)"]), graphs.SecCurrent.YValue3);
                Assert.Equal("Min 30.0", graphs.PowerMin.Text);
                Assert.Equal("Max 70.0", graphs.PowerMax.Text);
                Assert.Equal(F1(last["Average L-L Voltage"]), graphs.KVAverage.YValue);
                Assert.Equal("Min 34.3", graphs.KVAverageMin.Text);
                Assert.Equal("Max 35.3", graphs.KVAverageMax.Text);

                hmi.Click("btnPower_Click");
                hmi.Tick();
                Assert.Equal(3, pane.CurveList.Count);
                for (int i = 0; i < rows.Count; i++)
                    Assert.Equal(Convert.ToDouble(rows[i]["Power Reactive - MVAR"]), pane.CurveList[1].Points[i].Y);

                hmi.Click("btnStability_Click");
                hmi.Tick();
                Assert.Equal(Convert.ToDouble(last["Stability Factor"]), pane.CurveList[0].Points[rows.Count - 1].Y);

                // Trends: the real-time table gives the selected variable the value its curve ends on
                TrendsControls trends = hmi.Get<TrendsControls>("trendsControls");
                hmi.Do(() => trends.DropDownListTrend1.SelectedValue = "Phase A Secondary Current (kA)");
                hmi.Click("btnTrends_Click");
                hmi.Tick();
                Assert.Equal(Convert.ToDouble(last["Phase A Secondary Current (kA)"]), pane.CurveList[0].Points[rows.Count - 1].Y);
                Assert.Equal(Convert.ToString(last["Phase A Secondary Current (kA)"]),
                             hmi.Do(() => hmi.Get<RTTableValues>("rtTableValues").CurrentValue1Label.Text));
            }
        }
    
        [Fact]
        public void EachScreenButtonSwitchesItsScreen()
        {
            string data = Readings("1201,1,2,80,13,55,34000,34300,34600,40000,41000,42000,65000,30000,55000");
            using (ServiceRun service = new ServiceRun(data, 1000, LoggerPort, SharedPort))
            using (HmiRun hmi = new HmiRun(HmiRun.NewFolder()))
            {
                ProgramProcess.WaitFor(() => HmiRun.Variables.Count >= 2, "rows in the HMI");
                Func<string, bool> flag = name => hmi.Do(() => (bool)HmiRun.Field(hmi.Form, name));
                Func<string, bool> shown = name => hmi.Do(() => hmi.Get<Control>(name).Visible);

                hmi.Click("btnPower_Click");
                Assert.True(flag("power"));
                hmi.Click("btnStability_Click");
                Assert.True(flag("stability") && !flag("power"));
                hmi.Click("btnVoltCurr_Click");
                Assert.True(flag("voltCurr") && !flag("stability"));

                hmi.Click("btnDataEntry_Click");
                Assert.True(shown("dataEntryControls") && !shown("zedGraphControl1"));
                hmi.Click("btnTrends_Click");
                Assert.True(shown("trendsControls") && shown("lblScreen") && !shown("graphsAndTablesControls"));
                hmi.Click("btnDataEntry_Click");
                hmi.Click("btnOverView_Click");
                // the overview comes back on the chart it was left on, whichever way it was left
                Assert.True(shown("zedGraphControl1") && shown("graphsAndTablesControls") && !shown("dataEntryControls"));
                Assert.True(flag("voltCurr") && !flag("trends"));

                hmi.Click("btnZoomIn_Click");
                hmi.Tick();
                Assert.Equal(900, HmiRun.Field(typeof(VM2HmiForm), "frameSize"));
                hmi.Click("btnZoomOut_Click");
                hmi.Tick();
                Assert.Equal(1800, HmiRun.Field(typeof(VM2HmiForm), "frameSize"));
                hmi.Click("btnZoomIn_Click");
                hmi.Tick();
                hmi.Click("btnUnzoom_Click");
                Assert.Equal(1800, HmiRun.Field(typeof(VM2HmiForm), "frameSize"));

                hmi.Click("btnScrollLeft_Click");
                hmi.Tick();
                hmi.Click("btnScrollRight_Click");
                hmi.Tick();
                hmi.Click("btnCurrentTime_Click");
                hmi.Tick();
                Assert.True(flag("currentTime"));
                Assert.NotEmpty(HmiRun.Variables);
                Assert.Empty(hmi.Errors);
            }
        }

        [Fact]
        public void DataEntryIsKeptAcrossAChangeOfHeatAndSentToTheLogger()
        {
            string data = Readings("1201,1,2,80,13,55,34000,34300,34600,40000,41000,42000,65000,30000,55000",
                                   "1201,1,2,80,13,55,34000,34300,34600,40000,41000,42000,65000,30000,55000",
                                   "1201,1,2,80,13,55,34000,34300,34600,40000,41000,42000,65000,30000,55000",
                                   "1201,1,2,80,13,55,34000,34300,34600,40000,41000,42000,65000,30000,55000",
                                   "1202,2,1,82,12,55,34000,34300,34600,40000,41000,42000,65000,30000,55000",
                                   "1202,2,1,82,12,55,34000,34300,34600,40000,41000,42000,65000,30000,55000",
                                   "1202,2,1,82,12,55,34000,34300,34600,40000,41000,42000,65000,30000,55000",
                                   "1202,2,1,82,12,55,34000,34300,34600,40000,41000,42000,65000,30000,55000");
            string folder = HmiRun.NewFolder();
            string persisted = Path.Combine(folder, "persistedDataEntry.xml");
            using (ServiceRun service = new ServiceRun(data, 1000, LoggerPort, SharedPort))
            {
                using (HmiRun hmi = new HmiRun(folder))
                {
                    DataEntryControls dataEntry = hmi.Get<DataEntryControls>("dataEntryControls");
                    hmi.Do(() =>
                    {
                        dataEntry.Previous5Data.HeatNumberText = "1199";
                        dataEntry.Previous5Data.ChargeWeightText = "81";
                        dataEntry.Previous5Data.CrewText = "B";
                        return 0;
                    });
                    Assert.Equal("Ok", hmi.Do(() => dataEntry.UpdateNexus(service.SharedData)));
                    ProgramProcess.WaitFor(() => service.Logger.Output.Contains("SetValues heat 1199: Weight:81,ChargeCarbon:"), "the data entry at the logger");
                    Assert.Contains(",Crew:0,", service.Logger.Output);

                    ProgramProcess.WaitFor(() => File.Exists(persisted), "the data entry persisted at a change of heat");
                    service.Logger.Dispose();
                }
                System.Data.DataSet saved = new System.Data.DataSet();
                saved.ReadXml(persisted);
                System.Data.DataRowCollection rows = saved.Tables[0].Rows;
                Assert.True(rows.Count >= 2, rows.Count + " rows");
                Assert.NotEqual(rows[0]["HeatNumber"].ToString(), rows[1]["HeatNumber"].ToString());

                using (HmiRun hmi = new HmiRun(folder))
                {
                    DataEntryControls dataEntry = hmi.Get<DataEntryControls>("dataEntryControls");
                    Assert.Equal(rows[1]["HeatNumber"].ToString(), hmi.Do(() => dataEntry.Previous1Data.HeatNumberText));
                }

                // a change of heat with no previous heat entered persists the current heat alone
                while (rows.Count > 1)
                    rows.RemoveAt(1);
                saved.WriteXml(persisted, System.Data.XmlWriteMode.WriteSchema);
                using (HmiRun hmi = new HmiRun(folder))
                    Assert.Equal("", hmi.Do(() => hmi.Get<DataEntryControls>("dataEntryControls").Previous1Data.HeatNumberText));
            }
        }

        [Fact]
        public void DataEntryOfAPreviousHeatWithAnEmptyBoxIsStoredWithZeroThere()
        {
            Environment.CurrentDirectory = HmiRun.NewFolder();
            System.Data.DataSet dataEntry = new System.Data.DataSet();
            dataEntry.Tables.Add(new System.Data.DataTable());
            DataEntryControls controls = new DataEntryControls();
            controls.InitializeDataEntryPersistedData(dataEntry);
            controls.Previous1Data.HeatNumberText = "1199";
            typeof(DataEntryControls).GetMethod("InsertPreviousNData", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { dataEntry, controls.Previous1Data });
            Assert.Equal(1199, dataEntry.Tables[0].Rows[0]["HeatNumber"]);
            Assert.Equal(0, dataEntry.Tables[0].Rows[0]["ChargeWeight"]);
        }

        [Fact]
        public void FoamySlagAboveTheScaleIsClampedAndReadBackAtTheNextStart()
        {
            string data = Readings("1201,1,2,80,13,55,34000,34300,34600,150000,151000,152000,65000,30000,55000");
            string folder = HmiRun.NewFolder();
            using (ServiceRun service = new ServiceRun(data, 1000, LoggerPort, SharedPort))
            {
                using (HmiRun hmi = new HmiRun(folder))
                {
                    ProgramProcess.WaitFor(() => HmiRun.Variables.Count >= 1, "rows in the HMI");
                    RTTableValues values = hmi.Get<RTTableValues>("rtTableValues");
                    hmi.Do(() => values.FoamySlagTextBox.Text = "250");
                    hmi.Tick();
                    Assert.Equal("100", hmi.Do(() => values.FoamySlagTextBox.Text));

                    // this heat's foamy slag is the average of the stability read while the furnace is on
                    GraphsAndTablesControls graphs = hmi.Get<GraphsAndTablesControls>("graphsAndTablesControls");
                    ProgramProcess.WaitFor(() => (int)HmiRun.Field(hmi.Form, "points") > 12, "the furnace on for 12 ticks");
                    Assert.Equal(55f.ToString("f2", CultureInfo.CurrentCulture), hmi.Do(() => graphs.HeatSummary.FoamySlagThisHeat));
                    hmi.Do(() =>
                    {
                        values.PersistStabilityIndexData((Table)HmiRun.Field(typeof(VM2HmiForm), "stabilityIndex"));
                        return 0;
                    });
                }
                using (HmiRun hmi = new HmiRun(folder))
                {
                    System.Collections.ArrayList read = hmi.Do(() =>
                    {
                        System.Collections.ArrayList foamySlag = new System.Collections.ArrayList();
                        foreach (DataLine row in (Table)HmiRun.Field(typeof(VM2HmiForm), "stabilityIndex"))
                            foamySlag.Add(row["FoamySlagIndex"]);
                        return foamySlag;
                    });
                    Assert.Contains(100.0, read.ToArray());
                }
            }
        }
    }
}
