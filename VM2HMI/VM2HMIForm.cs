using System;
using System.Drawing;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Configuration;
using System.Globalization;
using VM2HMISharedData;
using ZedGraph;
using ConfigSectionObjects;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;

namespace VM2HMI
{
    /// <summary>
    /// This is the Main Form for the VM2HMI
    /// </summary>
    public partial class VM2HmiForm : Form
    {
        #region -- Attributes --
        private int pageSize = 1800; //Second Size of the page for each graph
        private const int maxZoomIn = 112; //Second size when zoom in click for the second time
        private const int maxZoomOut = 14400; //Second size when zoom out click for the fourth time
        private static bool currentTime = true;
        private static bool getData = true;
        private static string ip;
        private static short port;
        private string lastOption;
        private string overViewOption;
        private int eohaux;
        private int heatNumberAux;
        private static MessageCore.Table variables;
        private static readonly object variablesLock = new object();
        private static DataSet dataEntry;
        private static DataSet heatSummary;
        private static MessageCore.Table stabilityIndex;
        private string option;
        private static Thread dataReaderThread;
        private static AutoResetEvent _event;
        private static bool isZooming;
        private bool isZoomIn;
        private bool scroll;
        private bool userZoom;
        private static int frameSize;
        private int scrollSize;
        private bool unzoomClick;
        private bool isScrolling;
        private bool isRight;
        private bool isBig;
        private bool power;
        private bool stability;
        private bool trends;
        private static bool firstTime;
        private bool noConSteel;
        private int points;
        private Hashtable variableScales;
        private Hashtable variableAbbreviation;
        private int[] scales = new int[6];
        private bool voltCurr = true;
        private Queue foamy = new Queue(1);
        private DateTime startTime;
        private double interval;
        private static int maxTableSize;
        private double step;
        private double minorStep;
        private static int serviceNoRunning;
        #endregion -- Attributes --

        #region -- Constructors --
        /// <summary>
        /// Default constructor for the form
        /// </summary>
        public VM2HmiForm()
        {
            firstTime = true;
            frameSize = pageSize;
            startTime = DateTime.Now;
            maxTableSize = Convert.ToInt32(ConfigurationManager.AppSettings.Get("MaxTableSize"));
            step = 5;
            minorStep = 50;
            serviceNoRunning = 0;
            InitializeComponent();
            InitializePersistedData();
            trendsControls.InitializeTrendsControls();
            InitializePlantInformation();
            graphsAndTablesControls.InitializeHeatSummaryAndElectrodeData();
            InitializeCharts();
            variableScales = Scales();
            variableAbbreviation = Abbreviation();
        }//end default constructor
        #endregion -- Constructors --

        /// <summary>
        /// Gets the plant information from the configuration file
        /// and put it in the screen.
        /// </summary>
        /// <history>
        ///     Created [20/10/2005]
        /// </history>
        private void InitializePlantInformation()
        {
            try
            {
                PlantData plantData = (PlantData)ConfigurationManager.GetSection("PlantData");
                this.lblPlantName.Text = plantData.Name;
                this.noConSteel = plantData.ConSteel;
                this.interval = plantData.PersistDataInterval;
            }//end try
            catch (ConfigurationException)
            {
                throw;
            }//end catch
        }//end InitializePlantInformation

        /// <summary>
        /// This method initializes the charts
        /// </summary>
        /// <history>
        ///     Created [28/10/2005]
        /// </history>
        private void InitializeCharts()
        {
            this.lastOption = "voltCurr";
            InitializeVoltAndCurrChart();
        }//end InitializeCharts

        /// <summary>
        /// Initializes the heatsummary and dataentry data sets with the
        /// persisted information
        /// </summary>
        /// <history>
        ///     Created    [12/10/2005]
        /// </history>
        private void InitializePersistedData()
        {
            rtTableValues.InitializeStabilityFactor(stabilityIndex);
            graphsAndTablesControls.InitializeHeatSummaryPersistedData(heatSummary);
            dataEntryControls.InitializeDataEntryPersistedData(dataEntry);
        }//end InitializePersistedData

        /// <summary>
        /// Gets the maximum value in the scale.
        /// The string title must have the same name as the property on the 
        /// VariableScales class in the ConfigSectionObjects
        /// </summary>
        /// <param name="title">The title is the name on the y axis.</param>
        /// <param name="scale">Implements the variable used to draw the point.</param>
        /// <returns>A double value with the maximum scale for the variable </returns>
        /// <history>
        ///     Created [26/09/2005]
        /// </history>
        private static double GetMaxScaleValue(string title, VariableScales scale)
        {
            switch (title)
            {
                case "L-L Voltage (kV)":
                    return scale.AverageLLVoltage;
                case "Secondary Current (kA)":
                    return scale.SecondaryCurrent;
                case "Power":
                case "Total MW":
                    return scale.Power;
                case "Stability Factor":
                    return scale.StabilityFactor;
                default:
                    return 100;
            }//end switch
        }//end GetMaxScaleValue

        /// <summary>
        /// This method initializes the Volt/Curr chart
        /// </summary>
        /// <history>
        ///     Created [28/10/2005]
        /// </history>
        private void InitializeVoltAndCurrChart()
        {
            InitializeChart();
            string[] axisTitle;
            Color[] axisColor = { Color.Green, Color.Black };
            axisTitle = new string[] { "L-L Voltage (kV)", "Secondary Current (kA)" };
            ConfigureYAxisList(axisColor, axisTitle);
        }//end InitializeVoltAndCurrChart

        /// <summary>
        /// This method initializes the Power chart
        /// </summary>
        /// <history>
        ///     Created [28/10/2005]
        /// </history>
        private void InitializePowerChart()
        {
            InitializeChart();
            string[] axisTitle;
            Color[] axisColor = { Color.Black };
            axisTitle = new string[] { "Power" };
            ConfigureYAxisList(axisColor, axisTitle);
        }//end InitializePowerChart

        /// <summary>
        /// This method initializes the Stability chart
        /// </summary>
        /// <history>
        ///     Created [28/10/2005]
        /// </history>
        private void InitializeStabilityChart()
        {
            InitializeChart();
            string[] axisTitle;
            Color[] axisColor = { Color.LightBlue, Color.Brown };
            axisTitle = new string[] { "Stability Factor", "Total MW" };
            ConfigureYAxisList(axisColor, axisTitle);
        }//end InitializeStablityChart

        /// <summary>
        /// This method initializes the trends chart
        /// </summary>
        /// <history>
        ///     Created [28/10/2005]
        /// </history>
        private void InitializeTrendsChart()
        {
            InitializeChart();
            string[] axisTitle;
            //Electrode Pressure Phases A, B, C --> (43,116,255), Red, Green
            //I2H per MWH, Charge Carbon --> Orange, Violet (161,0,255)
            //Electrode Pressure Phases A, B, C, I2H per MWH --> Cyan (0,221,225)
            Color[] axisColor = { Color.FromArgb(43, 116, 255), Color.Red, Color.Green, Color.Orange, 
                                    Color.FromArgb(161, 0, 255), Color.FromArgb(0, 221, 225)};
            axisTitle = new string[] { "", "", "", "", "", "" };
            ConfigureYAxisList(axisColor, axisTitle);
            zedGraphControl1.GraphPane.CurveList.Clear();
        }//end InitializeTrendsChart

        /// <summary>
        /// This method initializes the chart
        /// </summary>
        /// <history>
        ///     Created [28/10/2005]
        /// </history>
        private void InitializeChart()
        {
            zedGraphControl1.GraphPane.Title = "";
            zedGraphControl1.IsEnableVPan = false;
            zedGraphControl1.IsEnableZoom = true;
            ConfigureXAxis();
            zedGraphControl1.GraphPane.YAxisList.Clear();
            zedGraphControl1.GraphPane.Y2AxisList.Clear();
        }//end InitializeChart

        /// <summary>
        /// Configures the y axis depending on the titles and colors
        /// </summary>
        /// <history>
        ///     Created [26/09/2005]
        /// </history>
        private void ConfigureYAxisList(Color[] axisColor, string[] axisTitle)
        {
            VariableScales scale = (VariableScales)ConfigurationManager.GetSection("VariableScales");
            double max;
            float gap = 2f;
            float size = 16f;
            for (int i = 0; i < axisColor.Length; i++)
            {
                max = GetMaxScaleValue(axisTitle[i], scale);
                ConfigureYAxis(gap, size, max, axisColor[i], axisTitle[i]);
            }//end for
        }//end ConfigureYAxis

        /// <summary>
        /// Configures the scales of the X Axis
        /// </summary>
        /// <history>
        ///     Created [26/09/2005]
        /// </history>
        private void ConfigureXAxis()
        {
            XAxis xAxis = zedGraphControl1.GraphPane.XAxis;
            xAxis.Title = "";
            xAxis.ScaleFontSpec.Size = 16;
            xAxis.IsMinorCrossTic = false;
            xAxis.IsOppositeTic = false;
            xAxis.IsMinorInsideCrossTic = false;
            xAxis.IsMinorOppositeTic = false;
            xAxis.Type = AxisType.Date;
            xAxis.ScaleFormat = "T";
            xAxis.Scale.MajorUnit = DateUnit.Minute;
            xAxis.Scale.Step = step;
            xAxis.Scale.MinorUnit = DateUnit.Second;
            xAxis.Scale.MinorStep = minorStep;
            xAxis.MinorTicSize = 1.5F;
            DateTime xAxisMin;
            if (variables.Count > 0)
            {
                xAxisMin = Convert.ToDateTime(variables[0]["DateTime"]);
            }
            else
            {
                xAxisMin = DateTime.Now;
            }
            xAxis.Min = new XDate(xAxisMin);
            xAxis.Max = new XDate(xAxisMin.AddSeconds(frameSize));
        }//end ConfigureXAxis

        /// <summary>
        /// Configures the Y axis depending on the parameters
        /// </summary>
        /// <param name="gap">Gap between the Y axis (e.g. 2)</param>
        /// <param name="size">The size of the scale font ( e.g. 10f)</param>
        /// <param name="max">The Maximum value for the Y axis (taken from the
        ///                   switch if necessary</param>
        /// <param name="seriesColor">Color for the axis</param>
        /// <param name="title">Title of the Y axis</param>
        /// <history>
        ///     Created [26/09/2005]
        /// </history>
        private void ConfigureYAxis(float gap, float size, double max, Color seriesColor, string title)
        {
            YAxis yAxis = new YAxis();
            yAxis.Title = title;
            yAxis.TitleFontSpec.Size = size;
            yAxis.TitleFontSpec.FontColor = seriesColor;
            yAxis.AxisGap = gap;
            yAxis.ScaleFontSpec.FontColor = seriesColor;
            yAxis.ScaleFontSpec.Size = size;
            yAxis.Color = seriesColor;
            yAxis.GridColor = seriesColor;
            yAxis.Scale.Max = max;
            yAxis.Scale.Min = 0;
            yAxis.IsMinorCrossTic = false;
            yAxis.IsOppositeTic = false;
            yAxis.IsMinorInsideCrossTic = false;
            yAxis.IsMinorInsideTic = false;
            yAxis.IsMinorOppositeTic = false;
            yAxis.ScaleAlign = AlignP.Inside;
            yAxis.Step = yAxis.Scale.Max / 10;
            yAxis.MinorStep = yAxis.Scale.Max / 20;
            yAxis.Type = AxisType.Linear;

            zedGraphControl1.GraphPane.YAxisList.Add(yAxis);
        }//end ConfigureYAxis

        #region -- Button Methods --
        /// <summary>
        /// Enables or disables all zoom and scroll buttons depending on conditions
        /// </summary>
        /// <history>
        ///     Created [26/09/2005]
        /// </history>
        private void EnableDisableButtons()
        {
            EnableDisableZoomButtons();
            EnableDisableScrollButtons();
            EnableDisableCurrentTimeButton();
            EnableDisableOverViewButtons();
        }//end EnableDisableButtons

        /// <summary>
        /// Enables or disables the OverView buttons depending if there is data in the Table
        /// </summary>
        /// <history>
        ///     Created [27/09/2005]
        /// </history>
        private void EnableDisableOverViewButtons()
        {
            if (variables.Count == 0)
            {
                btnVoltCurr.Enabled = false;
                btnPower.Enabled = false;
                btnStability.Enabled = false;
                btnOverView.Enabled = false;
                btnTrends.Enabled = false;
                btnDataEntry.Enabled = false;
                btnUnzoom.Enabled = false;
            }
        }//end EnableDisableOverViewButtons

        /// <summary>
        /// Enables or disables the ZoomButtons depending on conditions
        /// </summary>
        /// <history>
        ///     Created [26/09/2005]
        /// </history>
        private void EnableDisableZoomButtons()
        {
            if (!userZoom)
            {
                if (variables.Count == 0)
                {
                    btnUnzoom.Enabled = false;
                    btnZoomIn.Enabled = false;
                    btnZoomOut.Enabled = false;
                }//end if
                else
                {
                    if (frameSize == pageSize)
                    {
                        btnUnzoom.Enabled = false;
                        btnZoomIn.Enabled = true;
                        btnZoomOut.Enabled = true;
                    }//end if
                    else
                    {
                        if (frameSize == maxZoomIn)
                        {
                            btnUnzoom.Enabled = true;
                            btnZoomIn.Enabled = false;
                            btnZoomOut.Enabled = true;
                        }//end if
                        else
                        {
                            if (frameSize == maxZoomOut)
                            {
                                btnUnzoom.Enabled = true;
                                btnZoomIn.Enabled = true;
                                btnZoomOut.Enabled = false;
                            }//end if
                        }//end else
                    }//end else
                }//end else
            }
        }//end EnableDisableZoomButtons

        /// <summary>
        /// Enables or disables the ScrollButtons depending on Conditions
        /// </summary>
        /// <history>
        ///     Created [26/09/2005]
        /// </history>
        private void EnableDisableScrollButtons()
        {
            if (variables.Count == 0)
            {
                btnScrollRight.Enabled = false;
                btnBiggerScrollRight.Enabled = false;
                btnScrollLeft.Enabled = false;
                btnBiggerScrollLeft.Enabled = false;
            }//end if
            else
            {
                if (currentTime)
                {
                    btnScrollRight.Enabled = false;
                    btnBiggerScrollRight.Enabled = false;
                }//end if
                else
                {
                    if (Convert.ToDateTime(variables[0]["DateTime"]) <
                       DateTime.Now.AddHours(-12))
                    {
                        btnScrollRight.Enabled = true;
                        btnBiggerScrollRight.Enabled = true;
                        btnScrollLeft.Enabled = false;
                        btnBiggerScrollLeft.Enabled = false;
                    }//end if
                    else
                    {
                        btnScrollRight.Enabled = true;
                        btnBiggerScrollRight.Enabled = true;
                        btnScrollLeft.Enabled = true;
                        btnBiggerScrollLeft.Enabled = true;
                    }//end else
                }//end else
            }//end else
        }//end EnableDisableScrollButtons

        /// <summary>
        /// Enables or disables the current time button
        /// </summary>
        /// <history>
        ///     Created [26/09/2005]
        /// </history>
        private void EnableDisableCurrentTimeButton()
        {
            if (!currentTime && variables.Count != 0)
            {
                btnCurrentTime.Enabled = true;
            }
            else
            {
                btnCurrentTime.Enabled = false;
            }
        }//end EnableDisableCurrentTimeButton
        #endregion -- Button Methods --

        /// <summary>
        /// Draws the graph
        /// </summary>
        /// <history>
        ///     Created [25/10/2005]
        /// </history>
        private void DrawPoints()
        {
            EnableDisableButtons();
            try
            {
                if (currentTime)
                    UpdateXAxisScale(variables);
                DrawChart(variables);
            }
            catch
            {
                currentTime = true;
                getData = true;
                zedGraphControl1.Invalidate();
            }
        }//end DrawPoints

        /// <summary>
        /// Draws the chart depending on the selected button
        /// </summary>
        /// <param name="values">MessageCore.Table with all the data in the table</param>
        /// <history>
        ///     Created [28/10/2005]
        /// </history>
        private void DrawChart(MessageCore.Table values)
        {
            if (voltCurr)
            {
                DrawVoltCurrChart(values);
            }//end if
            else
            {
                if (power)
                {
                    DrawPowerChart(values);
                }//end if
                else
                {
                    if (stability)
                    {
                        DrawStabilityChart(values);
                    }//end if
                    else
                    {
                        if (trends)
                        {
                            DrawTrendsChart(values);
                        }//end if
                    }//end else
                }//end else
            }//end else
        }//end DrawChart

        /// <summary>
        /// Draw the Voltage and Current Chart
        /// </summary>
        /// <param name="values">MessageCore.Table with all the data in the table</param>
        /// <history>
        ///     Created [28/10/2005]
        /// </history>
        private void DrawVoltCurrChart(MessageCore.Table values)
        {
            PointPairList vals1 = new PointPairList();
            PointPairList vals2 = new PointPairList();
            PointPairList vals3 = new PointPairList();
            PointPairList vals4 = new PointPairList();
            MessageCore.DataLine data = new MessageCore.DataLine();
            for (int i = 0; i < values.Count; i++)
            {
                data = values[i];
                vals1.Add((double)data["XDateTime"], Convert.ToDouble(data["Average L-L Voltage"], CultureInfo.CurrentCulture) );
                vals2.Add((double)data["XDateTime"], Convert.ToDouble(data["Phase A Secondary Current (kA)"], CultureInfo.CurrentCulture) );
                vals3.Add((double)data["XDateTime"], Convert.ToDouble(data["Phase B Secondary Current (kA)"], CultureInfo.CurrentCulture) );
                vals4.Add((double)data["XDateTime"], Convert.ToDouble(data["Phase C Secondary Current (kA)"], CultureInfo.CurrentCulture) );
            }// end for 
            try
            {
                zedGraphControl1.GraphPane.CurveList.Clear();
                LineItem curve = zedGraphControl1.GraphPane.AddCurve("", vals1, Color.Green, SymbolType.None);
                curve.Line.StepType = StepType.ForwardStep;
                curve = zedGraphControl1.GraphPane.AddCurve("", vals2, Color.Blue, SymbolType.None);
                curve.Line.StepType = StepType.ForwardStep;
                curve.YAxisIndex = 1;
                curve = zedGraphControl1.GraphPane.AddCurve("", vals3, Color.Orange, SymbolType.None);
                curve.Line.StepType = StepType.ForwardStep;
                curve.YAxisIndex = 1;
                curve = zedGraphControl1.GraphPane.AddCurve("", vals4, Color.Red, SymbolType.None);
                curve.Line.StepType = StepType.ForwardStep;
                curve.YAxisIndex = 1;
                zedGraphControl1.GraphPane.Legend.IsVisible = false;
                zedGraphControl1.Invalidate();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message + " : " + DateTime.Now.ToString());
            }
        }//end DrawVoltCurrChart

        /// <summary>
        /// Draw the Power Chart
        /// </summary>
        /// <param name="values">MessageCore.Table with all the data in the table</param>
        /// <history>
        ///     Created [28/10/2005]
        /// </history>
        private void DrawPowerChart(MessageCore.Table values)
        {
            PointPairList vals1 = new PointPairList();
            PointPairList vals2 = new PointPairList();
            PointPairList vals3 = new PointPairList();
            MessageCore.DataLine data = new MessageCore.DataLine();
            for (int i = 0; i < values.Count; i++)
            {
                data = values[i];
                vals1.Add((double)data["XDateTime"], Convert.ToDouble(data["Power Real - MW"], CultureInfo.CurrentCulture));
                vals2.Add((double)data["XDateTime"], Convert.ToDouble(data["Power Reactive - MVAR"], CultureInfo.CurrentCulture));
                vals3.Add((double)data["XDateTime"], Convert.ToDouble(data["Power Apparent - MVA"], CultureInfo.CurrentCulture));
            }// end for  
            try
            {
                zedGraphControl1.GraphPane.CurveList.Clear();
                LineItem curve = zedGraphControl1.GraphPane.AddCurve("", vals1, Color.Brown, SymbolType.None);
                curve.Line.StepType = StepType.ForwardStep;
                curve = zedGraphControl1.GraphPane.AddCurve("", vals2, Color.Aqua, SymbolType.None);
                curve.Line.StepType = StepType.ForwardStep;
                curve = zedGraphControl1.GraphPane.AddCurve("", vals3, Color.Purple, SymbolType.None);
                curve.Line.StepType = StepType.ForwardStep;
                zedGraphControl1.GraphPane.Legend.IsVisible = false;
                zedGraphControl1.Invalidate();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message + " : " + DateTime.Now.ToString());
            }
        }//end DrawPowerChart

        /// <summary>
        /// Draw the Stability Chart
        /// </summary>
        /// <param name="values">MessageCore.Table with all the data in the table</param>
        /// <history>
        ///     Created [28/10/2005]
        /// </history>
        private void DrawStabilityChart(MessageCore.Table values)
        {
            PointPairList vals1 = new PointPairList();
            PointPairList vals2 = new PointPairList();
            PointPairList vals3 = new PointPairList();
            MessageCore.DataLine data = new MessageCore.DataLine();
            for (int i = 0; i < values.Count; i++)
            {
                data = values[i];
                vals1.Add((double)data["XDateTime"], Convert.ToDouble(data["Stability Factor"], CultureInfo.CurrentCulture) );
                vals2.Add((double)data["XDateTime"], Convert.ToDouble(data["Power Real - MW"], CultureInfo.CurrentCulture) );
            }// end for 
            
            try
            {
                MessageCore.DataLine stabilityData = new MessageCore.DataLine();
                for (int i = 0; i < stabilityIndex.Count; i++)
                {
                    stabilityData = stabilityIndex[i];
                    vals3.Add(Convert.ToDouble(stabilityData["XDateTime"]),
                        Convert.ToDouble(stabilityData["FoamySlagIndex"]));
                }//end for
                zedGraphControl1.GraphPane.CurveList.Clear();
                LineItem curve = zedGraphControl1.GraphPane.AddCurve("", vals1, Color.LightBlue, SymbolType.None);
                curve.Line.StepType = StepType.ForwardStep;
                curve = zedGraphControl1.GraphPane.AddCurve("", vals2, Color.Brown, SymbolType.None);
                curve.Line.StepType = StepType.ForwardStep;
                curve.YAxisIndex = 1;
                curve = zedGraphControl1.GraphPane.AddCurve("", vals3, Color.Gray, SymbolType.None);
                curve.Line.StepType = StepType.ForwardStep;
                zedGraphControl1.GraphPane.Legend.IsVisible = false;
                zedGraphControl1.Invalidate();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message + " : " + DateTime.Now.ToString());
            }
        }//end DrawStabilityChart

        /// <summary>
        /// Draw the Trends Chart
        /// </summary>
        /// <param name="values">MessageCore.Table with all the data in the table</param>
        /// <history>
        ///     Created [28/10/2005]
        /// </history>
        private void DrawTrendsChart(MessageCore.Table values)
        {
            PointPairList vals1 = new PointPairList();
            PointPairList vals2 = new PointPairList();
            PointPairList vals3 = new PointPairList();
            PointPairList vals4 = new PointPairList();
            PointPairList vals5 = new PointPairList();
            PointPairList vals6 = new PointPairList();
            MessageCore.DataLine data = new MessageCore.DataLine();
            if (trendsControls.IsAnyTrendSelected())
            {
                string[] trend = trendsControls.GetTrendsSelected();
                for (int i = 0; i < values.Count; i++)
                {
                    data = values[i];
                    if (trend[0] != "None")
                    {
                        vals1.Add((double)data["XDateTime"], Convert.ToDouble(data[trend[0]], CultureInfo.CurrentCulture));
                    }
                    if (trend[1] != "None")
                        vals2.Add((double)data["XDateTime"], Convert.ToDouble(data[trend[1]], CultureInfo.CurrentCulture));
                    if (trend[2] != "None")
                        vals3.Add((double)data["XDateTime"], Convert.ToDouble(data[trend[2]], CultureInfo.CurrentCulture));
                    if (trend[3] != "None")
                        vals4.Add((double)data["XDateTime"], Convert.ToDouble(data[trend[3]], CultureInfo.CurrentCulture));
                    if (trend[4] != "None")
                        vals5.Add((double)data["XDateTime"], Convert.ToDouble(data[trend[4]], CultureInfo.CurrentCulture));
                    if (trend[5] != "None")
                        vals6.Add((double)data["XDateTime"], Convert.ToDouble(data[trend[5]], CultureInfo.CurrentCulture));
                }// end for
                try
                {
                    UpdateYAxisScale(zedGraphControl1.GraphPane, scales);
                    
                    zedGraphControl1.GraphPane.CurveList.Clear();
                    LineItem curve = zedGraphControl1.GraphPane.AddCurve("", vals1, Color.Blue, SymbolType.None);
                    curve.Line.StepType = StepType.ForwardStep;
                    curve = zedGraphControl1.GraphPane.AddCurve("", vals2, Color.Red, SymbolType.None);
                    curve.Line.StepType = StepType.ForwardStep;
                    curve.YAxisIndex = 1;
                    curve = zedGraphControl1.GraphPane.AddCurve("", vals3, Color.Green, SymbolType.None);
                    curve.Line.StepType = StepType.ForwardStep;
                    curve.YAxisIndex = 2;
                    curve = zedGraphControl1.GraphPane.AddCurve("", vals4, Color.Orange, SymbolType.None);
                    curve.Line.StepType = StepType.ForwardStep;
                    curve.YAxisIndex = 3;
                    curve = zedGraphControl1.GraphPane.AddCurve("", vals5, Color.FromArgb(161, 0, 255), SymbolType.None);
                    curve.Line.StepType = StepType.ForwardStep;
                    curve.YAxisIndex = 4;
                    curve = zedGraphControl1.GraphPane.AddCurve("", vals6, Color.Aqua, SymbolType.None);
                    curve.Line.StepType = StepType.ForwardStep;
                    curve.YAxisIndex = 5;
                    zedGraphControl1.GraphPane.Legend.IsVisible = false;
                    zedGraphControl1.Invalidate();
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e.Message + " : " + DateTime.Now.ToString());
                }
            }//end if
            else
            {
                RestoreYAxisScales(zedGraphControl1.GraphPane);
                InitializeTrendsChart();
            }//end else
        }//end DrawTrendsChart

        /// <summary>
        /// Sets the maximum and minimum x axis scale
        /// </summary>
        /// <param name="variables">MessageCore.Table with all the data in the table</param>
        /// <history>
        ///     Created [25/10/2005]
        /// </history>
        private void SetXAxisScale(MessageCore.Table variables)
        {
            XAxis xAxis = zedGraphControl1.GraphPane.XAxis;
            xAxis.Max = (double)variables[variables.Count - 1]["XDateTime"];
            xAxis.Min = (double)variables[0]["XDateTime"];
        }//end SetXAxisScale

        /// <summary>
        /// Change the XAxis to the current time if in current time
        /// </summary>
        /// <param name="variables">MessageCore.Table with all the data in the table</param>
        /// <history>
        ///     Created [25/10/2005]
        /// </history>
        private void UpdateXAxisScale(MessageCore.Table variables)
        {
            if (!userZoom)
            {
                XAxis xAxis = zedGraphControl1.GraphPane.XAxis;
                if ((int)variables.Properties["seconds"] < frameSize*0.9)
                {
                    DateTime start = (DateTime)variables[0]["DateTime"];
                    xAxis.Min = (double)variables[0]["XDateTime"];
                    DateTime end = start.AddMilliseconds(frameSize * 1000);
                    double max = (XDate)end;
                    xAxis.Max = max;
                }
                else
                {
                    xAxis.Max = (double)variables[variables.Count - 1]["XDateTime"];
                    xAxis.Min = (double)variables[0]["XDateTime"];
                }
                userZoom = false;
                zedGraphControl1.Invalidate();
            }
        }//end UpdateXAxisScale

        /// <summary>
        /// Updates the Y axis scale in the graph and calculates the step
        /// </summary>
        /// <param name="pane">Graph</param>
        /// <param name="scales">Needed to calculate the Max scale</param>
        /// <history>
        ///     Created [28/10/2005]
        /// </history>
        private static void UpdateYAxisScale(GraphPane pane, int[] scales)
        {
            YAxisList yAxes = pane.YAxisList;
            for (int i = 0; i < yAxes.Count; i++)
            {
                Axis yAxis = yAxes[i];
                if (scales[i] > 0)
                {
                    yAxis.Max = scales[i];
                    yAxis.MinorStep = 5;
                    yAxis.Step = 10;
                }//end if
                if (scales[i] > 1000 && scales[i] < 5000)
                {
                    yAxis.Step = 100;
                    yAxis.MinorStep = 50;
                }//end if
                else
                {
                    if (scales[i] > 5000)
                    {
                        yAxis.Step = 1000;
                        yAxis.MinorStep = 500;
                    }//end if
                }//end else
            }//end for
        }//end UpdateYAxisScale

        /// <summary>
        /// Restore the Yaxis to non scaled (0-100).
        /// </summary>
        /// <param name="pane">Graph</param>
        /// <history>
        ///     Created [28/10/2005]
        /// </history>
        private static void RestoreYAxisScales(GraphPane pane)
        {
            YAxisList yAxes = pane.YAxisList;
            for (int i = 0; i < yAxes.Count; i++ )
            {
                Axis yAxis = yAxes[i];
                yAxis.Max = 100;
                yAxis.Step = 10;
                yAxis.MinorStep = 5;
            }
        }//end RestoreYAxisScales

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }//end Dispose

        #region -- Delegates --
        /// <summary>
        /// Main thread.
        /// Initializes the configuration file, read the persisted files and instantiate the delegates
        /// to read the data in the database.
        /// </summary>
        /// <history>
        ///     Created [25/10/2005]
        /// </history>
        [STAThread]
        private static void Main()
        {
            Thread.CurrentThread.Name = "Main Thread";
            // Retrieving the xml file in order to retrieve the values to used
            NexusClientConfiguration nccf = (NexusClientConfiguration)ConfigurationManager.GetSection("NexusClientConfiguration");
            ip = nccf.Ip;
            port = nccf.Port;

            variables = new MessageCore.Table();
            dataEntry = new DataSet("DataEntry_Data");
            dataEntry.Locale = CultureInfo.InvariantCulture;
            DataTable dataEntryTable = new DataTable("DataEntry_Table");
            dataEntryTable.Locale = CultureInfo.InvariantCulture;
            dataEntry.Tables.Add(dataEntryTable);
            heatSummary = new DataSet("HeatSummary");
            heatSummary.Locale = CultureInfo.InvariantCulture;
            DataTable heatSummaryTable = new DataTable("HeatSummary_Table");
            heatSummaryTable.Locale = CultureInfo.InvariantCulture;
            heatSummary.Tables.Add(heatSummaryTable);
            stabilityIndex = new MessageCore.Table();

            _event = new AutoResetEvent(false);
            dataReaderThread = new Thread(new ThreadStart(ReadRemoteData));
            dataReaderThread.Name = "Data Reader Thread";
            dataReaderThread.Priority = ThreadPriority.Normal;
            dataReaderThread.Start();
            Control.CheckForIllegalCrossThreadCalls = false;
            Application.Run(new VM2HmiForm());
        }//end Main

        /// <summary>
        /// Delegate to read the remote data from the DB
        /// </summary>
        /// <history>
        ///     Created [25/10/2005]
        /// </history>
        private static void ReadRemoteData()
        {
            // Retrieving the xml file in order to retrieve the values to used
            string uri = ConfigurationManager.AppSettings.Get("uri");
            ISharedData isd = (ISharedData)Activator.GetObject(typeof(ISharedData), uri);
            while (true)
            {
                lock (variablesLock)
                {
                    if (firstTime)
                    {
                        try
                        {
                            variables = isd.GetDateRangeData(DateTime.Now.AddSeconds(-frameSize), DateTime.Now);
                            firstTime = false;
                        }
                        catch (Exception ex)
                        {
                            CheckIFLoggerISRunning(ex);
                        }
                    }
                    if (!firstTime && variables.Count == 0)
                        firstTime = true;
                    if (getData)
                    {
                        if (variables.Count != 0)
                        {
                            try
                            {
                                MessageCore.Table freshData = isd.GetDateRangeData(
                                                                 (DateTime)variables[variables.Count - 1]["DateTime"],
                                                                 DateTime.Now);
                                if (freshData.Count != 0)
                                    UpdateKernel(freshData);
                            }//end try
                            catch (Exception ex)
                            {
                                CheckIFLoggerISRunning(ex);
                            }//end catch
                        }//end if
                    }//end if
                }//end lock
                _event.WaitOne();
            }//end while
        }//end ReadRemoteData

        /// <summary>
        /// Updates the existing data in the table and trims excessive rows from data
        /// </summary>
        /// <param name="freshData"></param>
        /// <history>
        ///     Created [25/10/2005]
        /// </history>
        private static void UpdateKernel(MessageCore.Table freshData)
        {
            for (int i = 0; i < freshData.Count; i++)
            {
                variables.Add(freshData[i]);
            }//end for

            int index = 0;
            if (variables.Count > 0)
            {
                DateTime endTime = (DateTime)variables[variables.Count - 1]["DateTime"];
                DateTime beginTime = endTime.AddSeconds(-frameSize);
                while ((DateTime)variables[0]["DateTime"] < beginTime)
                {
                    index++;
                    variables.RemoveAt(0);
                }//end while
            }//end if
        }//end UpdateTable

        /// <summary>
        /// Gets the data of the current frame size from the shared data service.
        /// </summary>
        /// <history>
        ///     Created [06/11/2005]
        /// </history>
        private static void GetExtraDataFromSharedData()
        {
            string uri = ConfigurationManager.AppSettings.Get("uri");
            ISharedData isd = (ISharedData)Activator.GetObject(typeof(ISharedData), uri);
            try
            {
                variables = isd.GetDateRangeData(DateTime.Now.AddSeconds(-frameSize), DateTime.Now);
            }
            catch (Exception ex)
            {
                CheckIFLoggerISRunning(ex);
            }//end catch
        }//end GetExtraDataFromRemoting

        /// <summary>
        /// Use the NexusClient object to get data from the server
        /// </summary>
        /// <history>
        ///     Created [Improvements 28/09/2005]
        /// </history>
        private void UseNexusData()
        {
            int lastRow;
            float power, reacPower, apparPower, AphCurr, BphCurr, CphCurr, avgCurr, AL_L_Volt, BL_L_Volt, CL_L_Volt,
                avgLL_Volt, MWH, lanceO2, NatGas, burnerO2, injectCarb;
            float powerOn, powerOff, utilization, averageKWH;
            Hashtable values;
            int HeatNumber;
            int endOfHeat;
            VariableScales variableScales;
            DateTime tendency;
            lock (variablesLock)
            {
                if (variables.Count > 0)
                {
                    lastRow = variables.Count - 1;
                    graphsAndTablesControls.UpdateElectrodeData(variables[lastRow]);
                    //Power
                    power = (float)variables[lastRow]["Power Real - MW"];
                    reacPower = (float)variables[lastRow]["Power Reactive - MVAR"];
                    apparPower = (float)variables[lastRow]["Power Apparent - MVA"];
                    // Currents
                    AphCurr = (float)variables[lastRow]["Phase A Secondary Current (kA)"];
                    BphCurr = (float)variables[lastRow]["Phase B Secondary Current (kA)"];
                    CphCurr = (float)variables[lastRow]["Phase C Secondary Current (kA)"];
                    avgCurr = (AphCurr + BphCurr + CphCurr) / 3;
                    AphCurr /= 1000;
                    BphCurr /= 1000;
                    CphCurr /= 1000;
                    // Voltages
                    AL_L_Volt = (float)variables[lastRow]["L-L Voltage AB"];
                    BL_L_Volt = (float)variables[lastRow]["L-L Voltage BC"];
                    CL_L_Volt = (float)variables[lastRow]["L-L Voltage CA"];
                    avgLL_Volt = (AL_L_Volt + BL_L_Volt + CL_L_Volt) / 3000;
                    // Persisted Values
                    MWH = (float)variables[lastRow]["MWH"];
                    averageKWH = (float)variables[lastRow]["KWH per Ton"];
                    lanceO2 = (float)variables[lastRow]["Lance Oxygen"];
                    NatGas = (float)variables[lastRow]["Burner Gas"];
                    burnerO2 = (float)variables[lastRow]["Burner Oxygen"];
                    float stabilityFactor = (float)variables[lastRow]["Stability Factor"];
                    injectCarb = (float)variables[lastRow]["Injection Carbon"];
                    powerOn = (float)variables[lastRow]["Power On"];
                    powerOff = (float)variables[lastRow]["TotalPowerOff"];
                    utilization = (float)variables[lastRow]["Utilization"];
                    float averageMW = GetAvgMW(powerOn, MWH);
                    float totalNG = (float)variables[lastRow]["Burner Gas"];
                    float totalO2 = (burnerO2 + lanceO2);
                    float totalC = (float)variables[lastRow]["Charge Carbon"];
                    float totalCarbon = injectCarb + totalC;
                    float foamySlagAverage;
                    if (avgCurr > 100)
                    {
                        points++;
                        foamySlagAverage = GetFoamyAvgFurnaceOn(points, stabilityFactor);
                    }//end if
                    else
                    {
                        foamySlagAverage = GetFoamyAvgFurnaceOff();   
                        points = 0;
                        foamy.Clear();
                    }//end else
                    graphsAndTablesControls.HeatSummary.FoamySlagThisHeat = 
                        Convert.ToString(String.Format("{0:f2}", foamySlagAverage), CultureInfo.CurrentCulture);
                    values = Values(lastRow);
                    HeatNumber = (int)variables[lastRow]["Heat Number"];
                    endOfHeat = (int)variables[lastRow]["EndOfHeat"];
                    UpdateHeatSummary(endOfHeat, HeatNumber, MWH, averageKWH, powerOn, powerOff, utilization, 
                                        averageMW, totalNG, totalO2, totalCarbon, lastRow, foamySlagAverage);
                    UpdateBasicInfo(lastRow);
                    variableScales = (VariableScales)ConfigurationManager.GetSection("VariableScales");
                    tendency = (DateTime)variables[variables.Count - 1]["DateTime"];
                    rtTableValues.FillStabilityIndexDataTable(stabilityIndex, variableScales.StabilityFactor, variables);
                    graphsAndTablesControls.DrawGraphs(variables, lastRow);
                    #region -- Drawing Tables, Points and Lines
                    if (currentTime || isScrolling || isZooming)
                    {
                        GetTable();
                        DrawPoints();
                    }//end if
                    else
                    {
                        DrawPoints();
                    }//end else
                    AddValuesToRTGraph(variableAbbreviation, this.variableScales, values);
                    #endregion
                }//end if
            }//end lock

        }//end UseNexusData

        #region -- Methods --
        /// <summary>
        /// Displays the message box if the service is not running in the main machine.
        /// </summary>
        /// <param name="ex"></param>
        /// <history>
        ///     Created [Improvements 29/08/2006]
        /// </history>
        private static void CheckIFLoggerISRunning(Exception ex)
        {
            bool startWith = ex.Message.StartsWith("Furnace Logger is not running");
            if (startWith)
            {
                MessageBox.Show(ex.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//end if
            bool startsWithaux = ex.Message.StartsWith("No connection could be made because" +
                                            " the target machine actively refused it");
            if (startsWithaux)
            {
                if (serviceNoRunning == 0)
                    SendServiceNoRunningMessage();
                serviceNoRunning++;
                if ((serviceNoRunning == 30) || (serviceNoRunning == 0))
                {
                    SendServiceNoRunningMessage();
                    serviceNoRunning = 1;
                }//end if
            }//end endif
        }//end CheckIFServiceISRunning

        /// <summary>
        /// Sends the message saying that the service is not running in the main server
        /// </summary>
        /// <history>
        ///     Created [Improvements 29/08/2006]
        /// </history>
        private static void SendServiceNoRunningMessage()
        {
            string uri = ConfigurationManager.AppSettings.Get("uri");
            MessageBox.Show("The service is not running at the server machine",
                                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }//end SendMessageNoRunning

        /// <summary>
        /// Gets the table to scroll left or right
        /// </summary>
        /// <history>
        ///     Created [27/10/2005]
        /// </history>
        private void GetScrollTable()
        {
            int direction;
            if (isRight)
                direction = 1;
            else
                direction = -1;
            if (isBig)
            {
                scrollSize = frameSize;
            }
            else
            {
                scrollSize = frameSize / 2;
            }
            btnCurrentTime.Enabled = true;
            string uri = ConfigurationManager.AppSettings.Get("uri");
            ISharedData isd = (ISharedData)Activator.GetObject(typeof(ISharedData), uri);
            try
            {
                DateTime oldStart = Convert.ToDateTime(variables[0]["DateTime"]);
                DateTime start;
                if (direction == 1)
                {
                    start = oldStart.AddSeconds(scrollSize);
                }
                else
                {
                    start = oldStart.AddSeconds(-scrollSize);
                }
                DateTime end = start.AddSeconds(frameSize);
                getData = false;
                MessageCore.Table freshData;
                freshData = isd.GetDateRangeData(start, end);
                if ((int)freshData.Properties["seconds"] < 0.9 * (int)variables.Properties["seconds"])
                {
                    freshData = isd.GetCurrentData(frameSize);
                    start = (DateTime)freshData[0]["DateTime"];
                    end = (DateTime)freshData[freshData.Count - 1]["DateTime"];
                    Debug.WriteLine(String.Format("Count={0} start={1} end={2}", freshData.Count, start, end));
                    getData = true;
                    currentTime = true;
                }//end if
                variables = freshData.Clone() as MessageCore.Table;
            }//end try 
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message + " : " + DateTime.Now.ToString());
            }//end catch
        }//end GetscrollTable

        /// <summary>
        /// Gets the table to Zoom In or Zoom out.
        /// Depending if a flag is raised or not raised.
        /// </summary>
        /// <history>
        ///     Created [26/09/2005]
        /// </history>
        private void GetZoomTable()
        {
            if (isZoomIn)
            {
                frameSize /= 2;
                if (frameSize <= maxZoomIn)
                {
                    frameSize = maxZoomIn;
                    btnZoomIn.Enabled = false;
                }//end if
            }//end if
            else
            {
                frameSize *= 2;
                if (frameSize >= maxZoomOut)
                {
                    frameSize = maxZoomOut;
                    btnZoomOut.Enabled = false;
                }//end if
            }//end else
            GetExtraDataFromSharedData();
            btnUnzoom.Enabled = true;
        }//end GetZoomTable

        /// <summary>
        /// Decides if it gets the scroll data or the zoom data.
        /// </summary>
        /// <history>
        ///     Created [26/09/2005]
        /// </history>
        private void GetTable()
        {
            if (isScrolling)
            {
                if (scroll)
                {
                    GetScrollTable();
                    SetXAxisScale(variables);
                    scroll = false;
                }//end if
            }//end if
            else
            {
                if (isZooming)
                {
                    GetZoomTable();
                    isZooming = false;
                }//end if
            }//end else
        }//end GetTable

        /// <summary>
        /// Go back to the first mode of the page
        /// </summary>
        /// <history>
        ///     Created [06/11/2005]
        /// </history>
        private void UnZoomTable()
        {
            frameSize = pageSize;
            GetExtraDataFromSharedData();
        }//end UnZoomTable
        #endregion

        /// <summary>
        /// Calculates the average MW onto the heat so far
        /// </summary>
        /// <param name="PwrOn">PwrOn retrieved from the database</param>
        /// <param name="MWH">MWH retrieved from the database</param>
        /// <returns>An average MW depending on the time ON the heat</returns>
        /// <history>
        ///     Created [17/10/2005]
        /// </history>
        private static float GetAvgMW(float PwrOn, float MWH)
        {
            float avgMW;
            if (PwrOn == 0)
            {
                avgMW = 0;
            }//end if
            else
            {
                avgMW = (MWH * 60) / PwrOn;
            }//end else
            return avgMW;
        }//end GetAvgMW

        /// <summary>
        /// Gets the foamy slag average 
        /// </summary>
        /// <param name="points">How many points have been read</param>
        /// <param name="FoamySlag">FoamySlag</param>
        /// <returns>The average on the foamy slag factor</returns>
        /// <history>
        ///     Created [02/11/2005]
        /// </history>
        private float GetFoamyAvgFurnaceOn(int points, float FoamySlag)
        {
            float average;
            if (noConSteel)
            {
                if (foamy.Count > (points * 0.2))
                {
                    foamy.Dequeue();
                    foamy.Enqueue(FoamySlag);
                }//end if
                else
                {
                    foamy.Enqueue(FoamySlag);
                }//end else
            }//end if
            else
            {
                foamy.Enqueue(FoamySlag);
            }//end else
            object[] foamyArray = foamy.ToArray();
            float avgFoamy = 0;
            int eliminator = foamyArray.Length - Convert.ToInt32(points * 0.05);
            for (int i = 0; i < eliminator; i++)
            {
                avgFoamy += Math.Min(100, Convert.ToSingle(foamyArray[i], CultureInfo.InvariantCulture));
            }//end for
            average = avgFoamy / eliminator;
            return average;
        }//end GetFoamyAvg

        /// <summary>
        /// Gets the foamy slag average 
        /// </summary>
        /// <returns>The average on the foamy slag factor</returns>
        /// <history>
        ///     Created [02/11/2005]
        /// </history>
        private float GetFoamyAvgFurnaceOff()
        {
            float average;
            if (graphsAndTablesControls.HeatSummary.FoamySlagThisHeat == null || 
                  graphsAndTablesControls.HeatSummary.FoamySlagThisHeat.Length == 0)
            {
                average = 0;
            }//end if
            else
            {
                average = Convert.ToSingle(graphsAndTablesControls.HeatSummary.FoamySlagThisHeat,
                                CultureInfo.CurrentCulture);
            }//end else
            return average;
        }//end GetFoamyAvgFurnaceOff

        /// <summary>
        /// Calculates the values for the heat summary depending if a new heat occurred and their values
        /// </summary>
        /// <param name="eoh">EOH Number retrieved from the database</param>
        /// <param name="heatNumber">Heat Number retrieved from the database</param>
        /// <param name="mwh">MWH retrieved from the database</param>
        /// <param name="kwhPerTon">KWH per Ton retrieved from the database</param>
        /// <param name="powerOn">PwrOn retrieved from the database</param>
        /// <param name="powerOff">PwrOff retrieved from the database</param>
        /// <param name="utilization">Utilization retrieved from the database</param>
        /// <param name="averageMW">Actual Average MW calculated from the database</param>
        /// <param name="totalNG">Burner Gas retrieved from the database</param>
        /// <param name="totalO2">Lance + Burner Oxygen calculated from the database</param>
        /// <param name="totalC">Charge Carbon calculated from the database</param>
        /// <history>
        ///     Created [Improvement 20/09/2005]
        /// </history>
        private void UpdateHeatSummary(int eoh, int heatNumber, float mwh, float kwhPerTon, float powerOn, 
                        float powerOff, float utilization, float averageMW, float totalNG,
                        float totalO2, float totalC, int lastRow, float foamySlagAverage)
        {
            if (eohaux == 0)
            {
                graphsAndTablesControls.ThisHeatData(mwh, kwhPerTon, powerOn, powerOff, utilization, 
                                                     averageMW, totalNG, totalO2, totalC);
                eohaux = eoh;
                heatNumberAux = heatNumber;
            }//end if
            else
            {
                if (eohaux != eoh && heatNumberAux != heatNumber)
                {
                    graphsAndTablesControls.ChangeOfHeat(mwh, kwhPerTon, powerOn, powerOff, utilization, 
                                                        averageMW, totalNG, totalO2, totalC, foamySlagAverage); 
                    graphsAndTablesControls.InsertHeatSummaryToDataSet(heatSummary);
                    dataEntryControls.UpdateDataEntryControls(variables, heatNumber);
                    dataEntryControls.InsertDataEntryToDataSet(dataEntry);
                    eohaux = eoh;
                    heatNumberAux = heatNumber;
                }//end if
                else
                {
                    if (eohaux == eoh)
                    {
                        graphsAndTablesControls.ThisHeatData(mwh, kwhPerTon, powerOn, powerOff, utilization, 
                                                             averageMW, totalNG, totalO2, totalC);
                        dataEntryControls.CurrentDataEntry(heatNumber, variables);
                        eohaux = eoh;
                        heatNumberAux = heatNumber;
                    }//end if
                }//end else
            }//end else
        }//end UpdateHeatSummary

        /// <summary>
        /// Fill the basic information on the upper left corner.
        /// </summary>
        /// <param name="lastRow">Current last row of the data</param>
        /// <history>
        ///     Created [Improvement 20/09/2005]
        /// </history>
        private void UpdateBasicInfo(int lastRow)
        {
            MessageCore.DataLine data = variables[lastRow];
            string heatNumber = Convert.ToString(data["Heat Number"], CultureInfo.CurrentCulture);
            lblHeatId.Text = heatNumber;
            lblTapNo.Text = Convert.ToString(data["Furnace Tap"], CultureInfo.CurrentCulture);
            lblChargeWeight.Text = Convert.ToString(data["Weight"], CultureInfo.CurrentCulture);
            lblCharge.Text = Convert.ToString(data["Charge Number"], CultureInfo.CurrentCulture);
            lblTime.Text = DateTime.Now.ToString("hh:mm:ss tt", CultureInfo.CurrentCulture);
            lblDate.Text = DateTime.Now.ToString("dd/MMM/yyyy", CultureInfo.CurrentCulture);
        }//end UpdateBasicInfo

        #region -- Abbreviations, Scales, Values --
        /// <summary>
        /// Initializes the values
        /// </summary>
        /// <param name="variable">Current last row in table</param>
        /// <returns>A hashtable with the values</returns>
        /// <remarks>
        ///     Although this method may not seems clean or efficient the aim of this is
        ///     to have abbreviations, real values and scales on different places.
        /// </remarks>
        /// <history>
        ///     Created [12/09/2005]
        ///     Modified [23/09/2005]
        /// </history>
        private static Hashtable Values(int lastRow)
        {
            Hashtable values = new Hashtable();
            values["I2H"] = (Convert.ToSingle(variables[lastRow]["I2H"], CultureInfo.InvariantCulture) / 3000000);
            values["I2H per MWH"] = (Convert.ToSingle(variables[lastRow]["I2H per MWH"], CultureInfo.InvariantCulture) / 1000000);
            float AL_L_Volt = Convert.ToSingle(variables[lastRow]["L-L Voltage AB"], CultureInfo.CurrentCulture);
            float BL_L_Volt = Convert.ToSingle(variables[lastRow]["L-L Voltage BC"], CultureInfo.CurrentCulture);
            float CL_L_Volt = Convert.ToSingle(variables[lastRow]["L-L Voltage CA"], CultureInfo.CurrentCulture);
            values["L-L Voltage AB"] = AL_L_Volt;
            values["L-L Voltage BC"] = BL_L_Volt;
            values["L-L Voltage CA"] = CL_L_Volt;
            float avg_LL_Volt = (AL_L_Volt + BL_L_Volt + CL_L_Volt) / 3000;
            values["Average L-L Voltage"] = avg_LL_Volt;
            values["Phase A Voltage THD"] = variables[lastRow]["Phase A Voltage THD"];
            values["Phase B Voltage THD"] = variables[lastRow]["Phase B Voltage THD"];
            values["Phase C Voltage THD"] = variables[lastRow]["Phase C Voltage THD"];
            values["Phase A Current THD"] = variables[lastRow]["Phase A Current THD"];
            values["Phase B Current THD"] = variables[lastRow]["Phase B Current THD"];
            values["Phase C Current THD"] = variables[lastRow]["Phase C Current THD"];
            float AphCurr = Convert.ToSingle(variables[lastRow]["Phase A Secondary Current (kA)"], CultureInfo.CurrentCulture);
            values["Phase A Secondary Current (kA)"] = AphCurr;
            float BphCurr = Convert.ToSingle(variables[lastRow]["Phase B Secondary Current (kA)"], CultureInfo.CurrentCulture);
            values["Phase B Secondary Current (kA)"] = BphCurr;
            float CphCurr = Convert.ToSingle(variables[lastRow]["Phase C Secondary Current (kA)"], CultureInfo.CurrentCulture);
            values["Phase C Secondary Current (kA)"] = CphCurr;
            values["Power Factor (0-100%)"] = variables[lastRow]["Power Factor (0-100%)"];
            values["Power Real - MW"] = Convert.ToSingle(variables[lastRow]["Power Real - MW"], CultureInfo.CurrentCulture);
            values["Power Apparent - MVA"] = Convert.ToSingle(variables[lastRow]["Power Apparent - MVA"], CultureInfo.CurrentCulture);
            values["Power Reactive - MVAR"] = Convert.ToSingle(variables[lastRow]["Power Reactive - MVAR"], CultureInfo.CurrentCulture);
            values["MWH"] = variables[lastRow]["MWH"];
            values["KWH per Ton"] = variables[lastRow]["KWH per Ton"];
            values["Neutral Current"] = variables[lastRow]["Neutral Current"];
            values["Power On"] = variables[lastRow]["Power On"]; ;
            values["TapToTap"] = variables[lastRow]["TapToTap"]; ;
            values["Furnace Tap"] = variables[lastRow]["Furnace Tap"];
            values["Reactor Tap"] = variables[lastRow]["Reactor Tap"];
            values["Lance Oxygen"] = variables[lastRow]["Lance Oxygen"]; ;
            values["Burner Gas"] = variables[lastRow]["Burner Gas"]; ;
            values["Burner Oxygen"] = variables[lastRow]["Burner Oxygen"]; ;
            values["Stability Factor"] = variables[lastRow]["Stability Factor"]; ;
            values["Injection Carbon"] = variables[lastRow]["Injection Carbon"]; ;
            values["Electrode Pressure Phase A"] = variables[lastRow]["Electrode Pressure Phase A"];
            values["Electrode Pressure Phase B"] = variables[lastRow]["Electrode Pressure Phase B"];
            values["Electrode Pressure Phase C"] = variables[lastRow]["Electrode Pressure Phase C"];
            return values;
        }//end Values

        /// <summary>
        /// Initializes the Settings.config file and gets the variable scales 
        /// </summary>
        /// <returns>A hashtable with the values</returns>
        /// <history>
        ///     Created [12/09/2005]
        /// </history>
        private static Hashtable Scales()
        {
            VariableScales scales = (VariableScales)ConfigurationManager.GetSection("VariableScales");
            //Scales for the RT Report
            Hashtable variableScales = new Hashtable();
            variableScales["I2H"] = scales.I2H;
            variableScales["I2H per MWH"] = scales.I2HperMWH;
            variableScales["L-L Voltage AB"] = scales.LLVoltage;
            variableScales["L-L Voltage BC"] = scales.LLVoltage;
            variableScales["L-L Voltage CA"] = scales.LLVoltage;
            variableScales["Average L-L Voltage"] = scales.AverageLLVoltage;
            variableScales["Phase A Voltage THD"] = scales.VoltageTHD;
            variableScales["Phase B Voltage THD"] = scales.VoltageTHD;
            variableScales["Phase C Voltage THD"] = scales.VoltageTHD;
            variableScales["Phase A Current THD"] = scales.CurrentTHD;
            variableScales["Phase B Current THD"] = scales.CurrentTHD;
            variableScales["Phase C Current THD"] = scales.CurrentTHD;
            variableScales["Phase A Secondary Current (kA)"] = scales.SecondaryCurrent;
            variableScales["Phase B Secondary Current (kA)"] = scales.SecondaryCurrent;
            variableScales["Phase C Secondary Current (kA)"] = scales.SecondaryCurrent;
            variableScales["Power Factor (0-100%)"] = scales.PowerFactor;
            variableScales["Power Real - MW"] = scales.Power;
            variableScales["Power Apparent - MVA"] = scales.Power;
            variableScales["Power Reactive - MVAR"] = scales.Power;
            variableScales["MWH"] = scales.MWH;
            variableScales["KWH per Ton"] = scales.KWHperTon;
            variableScales["Neutral Current"] = scales.NeutralCurrent;
            variableScales["Power On"] = scales.PowerOn;
            variableScales["TapToTap"] = scales.TaptoTap;
            variableScales["Furnace Tap"] = scales.FurnaceTap;
            variableScales["Reactor Tap"] = scales.ReactorTap;
            variableScales["Lance Oxygen"] = scales.LanceOxygen;
            variableScales["Burner Gas"] = scales.BurnerGas;
            variableScales["Burner Oxygen"] = scales.BurnerOxygen;
            variableScales["Stability Factor"] = scales.StabilityFactor;
            variableScales["Injection Carbon"] = scales.InjectionCarbon;
            variableScales["Electrode Pressure Phase A"] = scales.ElectrodePressure;
            variableScales["Electrode Pressure Phase B"] = scales.ElectrodePressure;
            variableScales["Electrode Pressure Phase C"] = scales.ElectrodePressure;
            return variableScales;
        }//end Scales

        /// <summary>
        /// Initializes the Settings.config file and gets the variable abbreviations 
        /// </summary>
        /// <returns>A hashtable with the values</returns>
        /// <history>
        ///     Created [12/09/2005]
        /// </history>
        private static Hashtable Abbreviation()
        {
            VariableAbbreviations variableAbbreviationConfig = 
                        (VariableAbbreviations)ConfigurationManager.GetSection("VariableAbbreviations");
            //Abbreviations for the RT Report

            Hashtable variableAbbreviation = new Hashtable();
            variableAbbreviation["I2H"] = variableAbbreviationConfig.I2H;
            variableAbbreviation["I2H per MWH"] = variableAbbreviationConfig.I2HperMWH;
            variableAbbreviation["L-L Voltage AB"] = variableAbbreviationConfig.LLVoltageAB;
            variableAbbreviation["L-L Voltage BC"] = variableAbbreviationConfig.LLVoltageBC;
            variableAbbreviation["L-L Voltage CA"] = variableAbbreviationConfig.LLVoltageCA;
            variableAbbreviation["Average L-L Voltage"] = variableAbbreviationConfig.AvgLLVoltage;
            variableAbbreviation["Phase A Voltage THD"] = variableAbbreviationConfig.PhaseAVoltageTHD;
            variableAbbreviation["Phase B Voltage THD"] = variableAbbreviationConfig.PhaseBVoltageTHD;
            variableAbbreviation["Phase C Voltage THD"] = variableAbbreviationConfig.PhaseCVoltageTHD;
            variableAbbreviation["Phase A Current THD"] = variableAbbreviationConfig.PhaseACurrentTHD;
            variableAbbreviation["Phase B Current THD"] = variableAbbreviationConfig.PhaseBCurrentTHD;
            variableAbbreviation["Phase C Current THD"] = variableAbbreviationConfig.PhaseCCurrentTHD;
            variableAbbreviation["Phase A Secondary Current (kA)"] = variableAbbreviationConfig.PhaseASecondaryCurrent;
            variableAbbreviation["Phase B Secondary Current (kA)"] = variableAbbreviationConfig.PhaseBSecondaryCurrent;
            variableAbbreviation["Phase C Secondary Current (kA)"] = variableAbbreviationConfig.PhaseCSecondaryCurrent;
            variableAbbreviation["Power Factor (0-100%)"] = variableAbbreviationConfig.PowerFactor;
            variableAbbreviation["Power Real - MW"] = variableAbbreviationConfig.PowerReal;
            variableAbbreviation["Power Apparent - MVA"] = variableAbbreviationConfig.PowerApparent;
            variableAbbreviation["Power Reactive - MVAR"] = variableAbbreviationConfig.PowerReactive;
            variableAbbreviation["MWH"] = variableAbbreviationConfig.MWH;
            variableAbbreviation["KWH per Ton"] = variableAbbreviationConfig.KWHperTon;
            variableAbbreviation["Neutral Current"] = variableAbbreviationConfig.NeutralCurrent;
            variableAbbreviation["Power On"] = variableAbbreviationConfig.PowerOn;
            variableAbbreviation["TapToTap"] = variableAbbreviationConfig.TaptoTap;
            variableAbbreviation["Furnace Tap"] = variableAbbreviationConfig.FurnaceTap;
            variableAbbreviation["Reactor Tap"] = variableAbbreviationConfig.ReactorTap;
            variableAbbreviation["Lance Oxygen"] = variableAbbreviationConfig.LanceO2;
            variableAbbreviation["Burner Gas"] = variableAbbreviationConfig.BurnerGas;
            variableAbbreviation["Burner Oxygen"] = variableAbbreviationConfig.BurnerO2;
            variableAbbreviation["Stability Factor"] = variableAbbreviationConfig.StabilityFactor;
            variableAbbreviation["Injection Carbon"] = variableAbbreviationConfig.InjectionCarbon;
            variableAbbreviation["Electrode Pressure Phase A"] = variableAbbreviationConfig.ElectrodePressurePhaseA;
            variableAbbreviation["Electrode Pressure Phase B"] = variableAbbreviationConfig.ElectrodePressurePhaseB;
            variableAbbreviation["Electrode Pressure Phase C"] = variableAbbreviationConfig.ElectrodePressurePhaseC;
            return variableAbbreviation;
        }//end Abbreviation
        #endregion -- Abbreviations, Scales, Values --

        /// <summary>
        /// Adds the values onto the RT Graph
        /// </summary>
        /// <param name="variableAbbreviation">Hastable with the right abbreviation depending on the variable</param>
        /// <param name="variableScales">Hashtable with the right scale depending on the variable</param>
        /// <param name="variableValues">HashTable with the right values depending on the variable</param>
        /// <history>
        ///     Created [28/10/2005]
        /// </history>
        private void AddValuesToRTGraph(Hashtable variableAbbreviation,
                            Hashtable variableScales,
                            Hashtable variableValues)
        {
            int lastRow = variables.Count - 1;
            MessageCore.DataLine values = variables[lastRow];
            if (voltCurr)
            {
                float avgVolt = Convert.ToSingle(values["Average L-L Voltage"], CultureInfo.CurrentCulture);
                float AphCurr = Convert.ToSingle(values["Phase A Secondary Current (kA)"], CultureInfo.CurrentCulture);
                float BphCurr = Convert.ToSingle(values["Phase B Secondary Current (kA)"], CultureInfo.CurrentCulture);
                float CphCurr = Convert.ToSingle(values["Phase C Secondary Current (kA)"], CultureInfo.CurrentCulture);
                rtTableValues.VoltCurrRTValues(avgVolt, AphCurr, BphCurr, CphCurr);
            }//end if
            if (power)
            {
                float activePower = Convert.ToSingle(values["Power Real - MW"], CultureInfo.CurrentCulture);
                float apparentPower = Convert.ToSingle(values["Power Apparent - MVA"], CultureInfo.CurrentCulture);
                float reactivePower = Convert.ToSingle(values["Power Reactive - MVAR"], CultureInfo.CurrentCulture);
                rtTableValues.PowerRTValues(activePower, reactivePower, apparentPower);
            }//end if
            if (stability)
            {
                float stabIndex = Convert.ToSingle(values["Stability Factor"], CultureInfo.CurrentCulture);
                float activePower = Convert.ToSingle(values["Power Real - MW"], CultureInfo.CurrentCulture);
                rtTableValues.StabilityRTValues(stabIndex, activePower);
            }//end if
            if (trends)
            {
                if (trendsControls.IsAnyTrendSelected())
                {
                    rtTableValues.TrendsRTValues(variableValues, variableScales,
                                                variableAbbreviation, scales, trendsControls);
                }//end if
                else
                { 
                    rtTableValues.InitializeTrendsRTHeader();   
                }//end else
            }//end if
        }//end AddValuesToRTGraph

        /// <summary>
        /// Gets the trend values from the RT table.
        /// </summary>
        /// <returns>Array of floats with the 6 readings</returns>
        /// <param name="variableValues">HashTable with the right values depending on the variable</param>
        /// <param name="variableScales">Hashtable with the right scale depending on the variable</param>
        /// <param name="variableAbbreviation">Hastable with the right abbreviation depending on the variable</param>
        /// <param name="scales">Hashtable with the right value depending on the depending on scales</param>
        /// <param name="trendsControls">Trendscontrols taken from the combos of the trends</param>
        /// <history>
        ///     Created [28/10/2005]
        ///     Modified [Improvements 05/2006]
        ///     Modified [Improvements 30/08/2006]
        /// </history>
        private float[] GetTrendValues(Hashtable variableValues,
                                Hashtable variableScales,
                                Hashtable variableAbbreviation,
                                int[] scales,
                                TrendsControls trendsControls)
        {
            return rtTableValues.TrendsRTValues(variableValues, variableScales, variableAbbreviation, 
                                                                scales, trendsControls);
        }//end GetTrendValues

        #region -- Button Events --
        /// <summary>
        /// Executed when the Vol/Curr button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void btnVoltCurr_Click(object sender, System.EventArgs e)
        {
            try
            {
                setButtonImages("voltcurr", "./Images/VoltCurrSelected.gif");
                voltCurr = true;
                power = false;
                stability = false;
                trends = false;
                lastOption = "voltCurr";
                InitializeVoltAndCurrChart();
                rtTableValues.HideFoamySlagIndex();
                graphsAndTablesControls.ShowGraphsAndTables();
                PanelOverViewOptions.Visible = true;
                rtTableValues.ShowRTValues();
                ShowVoltAndCurrentData();
            }//end try
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message + " : " + DateTime.Now.ToString());
            }//end catch
        }//end btnVoltCurr_Click
        


        /// <summary>
        /// Shows the image of a file on a button and disposes the image the button showed before
        /// </summary>
        private static void SetButtonImage(PictureBox button, string imagePath)
        {
            Image shown = button.Image;
            button.Image = Image.FromFile(imagePath);
            if (shown != null)
                shown.Dispose();
        }

        private void  setButtonImages(string SelectedButton, string ImagePath)
        {
            SetButtonImage(pbtnVoltCurr, "./Images/VoltCurrUnSelected.gif");
            SetButtonImage(pbtnPower, "./Images/PowerUnSelected.gif");
            SetButtonImage(pbtnStability, "./Images/StabilityUnSelected.gif");
          
            switch (SelectedButton)
            {


                case "voltcurr":
                    SetButtonImage(pbtnVoltCurr, ImagePath);
                    break;


                case "power":
                       SetButtonImage(pbtnPower, ImagePath);
                    break;

                
                case "stability":
                    SetButtonImage(pbtnStability, ImagePath);
                    break;
           
           }
        }


        private void setSecondaryButtonImages(string SelectedButton, string ImagePath)
        {
            SetButtonImage(pbtnOverView, "./Images/OverviewUnSelected.gif");
            SetButtonImage(pbtnTrends, "./Images/GTrendsUnSelected.gif");
            SetButtonImage(pbtnDataEntry, "./Images/DEntryUnSelected.gif");
            PanelOverViewOptions.Visible = true;


            switch (SelectedButton)
            {


                case "overview":
                    SetButtonImage(pbtnOverView, ImagePath);
                    break;


                case "gtrends":

                    SetButtonImage(pbtnTrends, ImagePath);
                    PanelOverViewOptions.Visible = false;

                    break;


                case "dataEntry":

                    SetButtonImage(pbtnDataEntry, ImagePath);
                    PanelOverViewOptions.Visible = false;

                    break;

            }
        }



        /// <summary>
        /// Executed when the Power button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void btnPower_Click(object sender, System.EventArgs e)
        {
            try
            {
                setButtonImages("power", "./Images/PowerSelected.gif");
                voltCurr = false;
                power = true;
                stability = false;
                trends = false;
                lastOption = "power";
                InitializePowerChart();
                rtTableValues.HideFoamySlagIndex();
                graphsAndTablesControls.ShowGraphsAndTables();
                PanelOverViewOptions.Visible = true;
                rtTableValues.ShowRTValues();
                ShowPowerData();
            }//end try
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message + " : " + DateTime.Now.ToString());
            }//end catch
        }//end btnPower_Click

        /// <summary>
        /// Executed when the Stability button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void btnStability_Click(object sender, System.EventArgs e)
        {
            try
            {
                setButtonImages("stability", "./Images/StabilitySelected.gif");
                voltCurr = false;
                power = false;
                stability = true;
                trends = false;
                lastOption = "stability";
                InitializeStabilityChart();
                graphsAndTablesControls.ShowGraphsAndTables();
                PanelOverViewOptions.Visible = true;
                rtTableValues.ShowRTValues();
                ShowStabilityData();
            }//end try
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message + " : " + DateTime.Now.ToString());
            }//end catch
        }//end btnStability_Click

        /// <summary>
        /// Executed when the Trends button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created 
        /// </history>
        private void btnTrends_Click(object sender, System.EventArgs e)
        {
            setSecondaryButtonImages("gtrends", "./Images/GTrendsSelected.gif");
            zedGraphControl1.Invalidate();
            trends = true;
            overViewOption = lastOption;
            lastOption = "trends";
            InitializeTrendsChart();
            voltCurr = false;
            stability = false;
            power = false;
            zedGraphControl1.Visible = true;
            PanelZoomOptions.Visible = false;
            PanelScroll.Visible = true;
            lblScreen.Visible = true;
            dataEntryControls.Visible = false;
            btnOverView.Enabled = true;
            btnTrends.Enabled = false;
            btnDataEntry.Enabled = true;
            btnPower.Visible = false;
            btnStability.Visible = false;
            btnVoltCurr.Visible = false;
            rtTableValues.HideFoamySlagIndex();
            graphsAndTablesControls.HideGraphsAndTables();
            trendsControls.Visible = true;
            rtTableValues.ShowRTValues();
            rtTableValues.ShowRTValuesHeader2();
            ShowTrendsData();
        }//end btnTrends_Click

        /// <summary>
        /// Executed when the dataEntry button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void btnDataEntry_Click(object sender, System.EventArgs e)
        {
            setSecondaryButtonImages("dataEntry", "./Images/DEntrySelected.gif");
            if (lastOption == "trends")
                lastOption = overViewOption;
            zedGraphControl1.Visible = false;
            btnOverView.BackColor = Color.White;
            btnTrends.BackColor = Color.White;
            btnDataEntry.BackColor = Color.Yellow;
            dataEntryControls.Visible = true;
            dataEntryControls.BringToFront();
            rtTableValues.HideRTValues();
            PanelOverViewOptions.Visible = false;
            PanelZoomOptions.Visible = false;
            PanelScroll.Visible = false;
            graphsAndTablesControls.Visible = false;
            trendsControls.Visible = false;
            btnTrends.BackColor = Color.White;
            lblScreen.Visible = false;
            btnOverView.Enabled = true;
            btnTrends.Enabled = true;
            btnDataEntry.Enabled = false;
        }//end btnDataEntry_Click

        /// <summary>
        /// Executed when the OverView button is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void btnOverView_Click(object sender, System.EventArgs e)
        {
            setSecondaryButtonImages("overview", "./Images/OverviewSelected.gif");
            if (lastOption == "trends")
                lastOption = overViewOption;
            trends = false;
            zedGraphControl1.Visible = true;
            graphsAndTablesControls.ShowGraphsAndTables();
            PanelOverViewOptions.Visible = true;
            PanelScroll.Visible = true;
            PanelZoomOptions.Visible = true;
            rtTableValues.ShowRTValues();
            dataEntryControls.Visible = false;
            btnPower.Visible = true;
            trendsControls.Visible = false;
            btnTrends.Visible = true;
            btnVoltCurr.Visible = true;
            btnTrends.Enabled = true;
            btnDataEntry.Enabled = true;
            btnTrends.BackColor = Color.White;
            btnDataEntry.BackColor = Color.White;
            btnOverView.BackColor = Color.Yellow;
            btnDataEntry.BackColor = Color.White;
            btnStability.Visible = true;
            btnOverView.Enabled = false;
            lblScreen.Visible = true;
            if (lastOption == "voltCurr")
            {
                InitializeVoltAndCurrChart();
                ShowVoltAndCurrentData();
                voltCurr = true;
            }//end if
            else
            {
                if (lastOption == "power")
                {
                    InitializePowerChart();
                    ShowPowerData();
                    power = true;
                }//end if
                else
                {
                    if (lastOption == "stability")
                    {
                        InitializeStabilityChart();
                        ShowStabilityData();
                        stability = true;
                    }//end if
                }//end else
            }//end else
        }//end btnOverView_Click

        /// <summary>
        /// Execute when Unzoom button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void btnUnzoom_Click(object sender, System.EventArgs e)
        {
            zedGraphControl1.Invalidate();
            getData = true;
            if (ZoomClickDisabled())
            {
                zedGraphControl1.IsEnableHZoom = true;
                zedGraphControl1.IsEnableVZoom = true;
            }
            isZooming = false;
            userZoom = false;
            currentTime = true;
            frameSize = pageSize;
            btnZoomIn.Enabled = true;
            btnZoomOut.Enabled = true;
            unzoomClick = true;
            zedGraphControl1.ZoomOutAll(zedGraphControl1.GraphPane);
            UnZoomTable();
            unzoomClick = false;
        }//end btnUnzoom_Click

        /// <summary>
        /// Execute when Zoom In  button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void btnZoomIn_Click(object sender, System.EventArgs e)
        {
            zedGraphControl1.Invalidate();
            isZooming = true;
            isZoomIn = true;
            btnZoomOut.Enabled = true;
        }//end btnZoomIn_Click

        /// <summary>
        /// Execute when Zoom Out button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void btnZoomOut_Click(object sender, System.EventArgs e)
        {
            zedGraphControl1.Invalidate();
            isZooming = true;
            isZoomIn = false;
            btnZoomIn.Enabled = true;
        }//end btnZoomOut_Click
        
        /// <summary>
        /// Execute when Current Time button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void btnCurrentTime_Click(object sender, System.EventArgs e)
        {
            zedGraphControl1.Invalidate();
            currentTime = true;
            isScrolling = false;
            getData = true;
        }//end btnCurrentTime_Click

        /// <summary>
        /// Returns true if both the horizontal and the vertical zoom are disabled
        /// </summary>
        /// <returns>Returns true if neither the X nor the Y axis zoom is enabled</returns>
        /// <history>
        ///     Created
        /// </history>
        private bool ZoomClickDisabled()
        {
            if (!zedGraphControl1.IsEnableVZoom && !zedGraphControl1.IsEnableHZoom)
                return true;
            return false;
        }//end ZoomClickDisabled

        /// <summary>
        /// Execute when the Scroll left button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void btnScrollLeft_Click(object sender, System.EventArgs e)
        {
            zedGraphControl1.Invalidate();
            isScrolling = true;
            scroll = true;
            isBig = false;
            isRight = false;
            isZooming = false;
            currentTime = false;
        }//end btnScrollLeft_Click

        /// <summary>
        /// Execute when the Bigger Scroll left button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void btnBiggerScrollLeft_Click(object sender, System.EventArgs e)
        {
            zedGraphControl1.Invalidate();
            isScrolling = true;
            scroll = true;
            isBig = true;
            isRight = false;
            isZooming = false;
            currentTime = false;
        }//end btnBiggerScrollLeft_Click

        /// <summary>
        /// Execute when the Scroll right button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void btnScrollRight_Click(object sender, System.EventArgs e)
        {
            zedGraphControl1.Invalidate();
            isScrolling = true;
            isBig = false;
            scroll = true;
            isRight = true;
            isZooming = false;
            currentTime = false;
        }//end btnScrollRight_Click

        /// <summary>
        /// Execute when the Bigger Scroll right button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void btnBiggerScrollRight_Click(object sender, System.EventArgs e)
        {
            zedGraphControl1.Invalidate();
            isScrolling = true;
            scroll = true;
            isBig = true;
            isRight = true;
            isZooming = false;
            currentTime = false;
        }//end btnBiggerScrollRight_Click

        /// <summary>
        /// Refresh timer, everytime it calls for new values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            _event.Set();
            UseNexusData();
            CheckIntervalToPersistData(this.interval);
        }//end timer1_Tick
        #endregion -- Button Events --

        /// <summary>
        /// Convert the value given from X Axis to seconds
        /// </summary>
        /// <param name="currentValue"></param>
        /// <param name="unit"></param>
        /// <returns>double depends on the currentValue</returns>
        /// <history>
        ///     Created 
        /// </history>
        private double convertXAxisToSeconds(double currentValue, DateUnit unit)
        {
            int convert = 1;
            if (unit == DateUnit.Minute)
                convert = 60;
            else
                if (unit == DateUnit.Hour)
                    convert = 3600;
                else
                    if (unit == DateUnit.Day)
                        convert = 86400;
            return currentValue * convert;
        }//end convertToSeconds

        /// <summary>
        /// Event handler when a zoom in or zoom out is executed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="oldState">State of the scale before the zoom</param>
        /// <param name="newState">State of the scale after the zoom</param>
        /// <history>
        ///     Created 
        /// </history>
        private void zedGraphControl1_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            double newStep = convertXAxisToSeconds(newState.XAxis.Step, newState.XAxis.MajorUnit);
            double oldStep = convertXAxisToSeconds(oldState.XAxis.Step, oldState.XAxis.MajorUnit);
            if (newStep > oldStep)
            {
                userZoom = false;
                currentTime = true;
            }//end if
            else
            {
                double diff = newState.XAxis.Max - newState.XAxis.Min;
                if (diff < 0.0001)
                { // Horizontal line
                    sender.IsEnableHZoom = false;
                    sender.IsEnableVZoom = false;
                }//end if
                currentTime = false;
            }//end else
            btnUnzoom.Enabled = true;

        }//end zedGraphControl1_ZoomEvent

        //These are for the menu buttons
        #region -- ButtonAttributes --
        /// <summary>
        /// Setting up the attributes to display for a volt curr button is clicked
        /// </summary>
        /// <history>
        ///     Created
        /// </history>
        private void ShowVoltAndCurrentData()
        {
            lblScreen.Text = String.Format(CultureInfo.CurrentCulture, "Overview Screen");
            btnVoltCurr.BackColor = Color.Yellow;
            btnVoltCurr.Enabled = false;
            btnStability.Enabled = true;
            btnPower.Enabled = true;
            btnPower.BackColor = Color.White;
            btnStability.BackColor = Color.White;
            btnTrends.BackColor = Color.White;
            btnDataEntry.BackColor = Color.White;
            option = "voltCurr";
            rtTableValues.ShowRTValuesHeader2();
            rtTableValues.SetRTHeaderValues(option);
        }//end ShowVoltAndCurrentData

        /// <summary>
        /// Setting up the attributes to display for a Power button is clicked
        /// </summary>
        /// <history>
        ///     Created
        /// </history>
        private void ShowPowerData()
        {
            lblScreen.Text = String.Format(CultureInfo.CurrentCulture, "Overview Screen");
            btnVoltCurr.BackColor = Color.White;
            btnPower.BackColor = Color.Yellow;
            btnStability.BackColor = Color.White;
            btnTrends.BackColor = Color.White;
            btnDataEntry.BackColor = Color.White;
            btnVoltCurr.Enabled = true;
            btnStability.Enabled = true;
            btnPower.Enabled = false;
            rtTableValues.HideRTValuesHeader2();
            option = "power";
            rtTableValues.SetRTHeaderValues(option);
        }//end ShowPowerData

        /// <summary>
        /// Setting up the attributes to display for a Stability button is clicked
        /// </summary>
        /// <history>
        ///     Created
        /// </history>
        private void ShowStabilityData()
        {
            this.rtTableValues.ShowFoamySlagIndex();
            lblScreen.Text = String.Format(CultureInfo.CurrentCulture, "Overview Screen");
            btnVoltCurr.BackColor = Color.White;
            btnPower.BackColor = Color.White;
            btnStability.BackColor = Color.Yellow;
            btnTrends.BackColor = Color.White;
            btnDataEntry.BackColor = Color.White;
            rtTableValues.HideRTValuesHeader2();
            btnVoltCurr.Enabled = true;
            btnStability.Enabled = false;
            btnPower.Enabled = true;
            option = "stability";
            rtTableValues.SetRTHeaderValues(option);
        }//end ShowStabilityData
        
        /// <summary>
        /// Setting up the attributes to display for a Trends button is clicked
        /// </summary>
        /// <history>
        ///     Created
        /// </history>
        private void ShowTrendsData()
        {
            btnOverView.Enabled = true;
            btnTrends.Enabled = false;
            btnDataEntry.Enabled = true;
            btnPower.Visible = false;
            btnStability.Visible = false;
            btnVoltCurr.Visible = false;
            rtTableValues.HideFoamySlagIndex();
            graphsAndTablesControls.HideGraphsAndTables();
            rtTableValues.ShowRTValues();
            lblScreen.Text = String.Format(CultureInfo.CurrentCulture, "General Trends");
            btnVoltCurr.BackColor = Color.White;
            btnPower.BackColor = Color.White;
            btnStability.BackColor = Color.White;
            btnTrends.BackColor = Color.Yellow;
            btnDataEntry.BackColor = Color.White;
            btnOverView.BackColor = Color.White;
            rtTableValues.ShowRTValuesHeader2();
            option = "trends";
            rtTableValues.SetRTHeaderValues(option);
        }//end ShowTrendsData
        #endregion -- ButtonAttributes --

        /// <summary>
        /// Check when the form is going to be closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created
        /// </history>
        private void VM2HMIForm_Closing(object sender, CancelEventArgs e)
        {
            DialogResult result =
                                    MessageBox.Show("Do you want to quit the application?", "Confirmation",
                                    System.Windows.Forms.MessageBoxButtons.YesNo,
                                    System.Windows.Forms.MessageBoxIcon.Warning,
                                    System.Windows.Forms.MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                rtTableValues.PersistStabilityIndexData(stabilityIndex);
                dataEntry.Dispose();
                heatSummary.Dispose();
                dataReaderThread.Abort();
                this.Closing -= new CancelEventHandler(this.VM2HMIForm_Closing);
                Application.Exit();

            }//end if
            else
            {
                e.Cancel = true;
            }//end else
        }//end VM2HMIForm_Closing

        /// <summary>
        /// Check if the interval to persist the data has arrived and if so persists the stability index
        /// </summary>
        /// <param name="interval">Interval obtained from the configuration file</param>
        /// <history>
        ///     Created
        /// </history>
        private void CheckIntervalToPersistData(double interval)
        {
            if (this.startTime <= DateTime.Now.AddSeconds(-interval))
            {
                rtTableValues.PersistStabilityIndexData(stabilityIndex);
                this.startTime = DateTime.Now;
            }//end if
        }//end CheckIntervalToPersistHeatSummary

        /// <summary>
        /// Executed when the RT table control is loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created [Improvements]
        /// </history>
        private void rtTableValues_Load(object sender, EventArgs e)
        {

        }//end rtTableValues_Load

        /// <summary>
        /// Executed when the logo is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created [Improvements]
        /// </history>
        private void synolioLogo_Click(object sender, EventArgs e)
        {
            
        }//end synolioLogo_Click

        /// <summary>
        /// Executed when the form is loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        ///     Created [Improvements]
        /// </history>
        private void VM2HmiForm_Load(object sender, EventArgs e)
        {

        }//end VM2HmiForm_Load

    }
    #endregion -- Delegates --
}
