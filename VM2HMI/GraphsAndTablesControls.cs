/*
 * A Windows Forms user control that lays out three graphs (an average kV graph, a
 * secondary-current graph and a power graph) and two tables (electrode data and heat summary). Its
 * properties pass through to those child controls and repaint at once. DrawGraphs hands one data
 * table and row index to every graph. Heat summary totals are written to an XML file in the
 * working directory and read back at start-up to fill the table's last-heat fields. At start-up,
 * InitializeHeatSummaryPersistedData either loads that file or, if it is missing, creates the
 * columns; InsertHeatSummaryToDataSet then writes the file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MessageCore;
using ZedGraph;
using System.IO;
using System.Globalization;
using Synolio.WindowsControls.AutoResize;

namespace VM2HMI
{
    /// <summary>
    /// Summary description for GraphsAndTablesControls.
    /// </summary>
    public class GraphsAndTablesControls : System.Windows.Forms.UserControl
    {
        #region private fields
        /// <summary>
        /// Child controls are created in InitializeComponent, so they are non-null once the
        /// constructor has run; the pass-through properties below depend on that.
        /// </summary>
        private HeatSummaryTable tableHeatSummary;
        private ElectrodeDataTable tableElectrodeData;
        private KVAverageGraph graphkVavg;
        private Graph graphSecCurrent;
        private Graph graphPower;
        #endregion
        #region public properties
        /// <summary>
        /// Setting this swaps only the field reference. Invalidate followed by Update makes the
        /// repaint run synchronously instead of waiting for the next paint message.
        /// </summary>
        public HeatSummaryTable HeatSummary
        {
            get { return tableHeatSummary; }
            set
            {
                tableHeatSummary = value;

                this.Invalidate();
                this.Update();
            }
        }

        public ElectrodeDataTable ElectrodeData
        {
            get { return tableElectrodeData; }
            set
            {
                tableElectrodeData = value;

                this.Invalidate();
                this.Update();
            }
        }

        public KVAverageGraph KVAverage
        {
            get { return graphkVavg; }
            set
            {
                graphkVavg = value;

                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// Reads and writes the Min label owned by the kV graph; the getter dereferences
        /// graphkVavg, so it fails if KVAverage has been set to null.
        /// </summary>
        public Label KVAverageMin
        {
            get { return graphkVavg.Min; }
            set
            {
                graphkVavg.Min = value;

                this.Invalidate();
                this.Update();
            }
        }

        public Label KVAverageMax
        {
            get { return graphkVavg.Max; }
            set
            {
                graphkVavg.Max = value;

                this.Invalidate();
                this.Update();
            }
        }

        public Point KVAverageLocation
        {
            get { return graphkVavg.KVAverageLocation; }
            set
            {
                graphkVavg.KVAverageLocation = value;

                this.Invalidate();
                this.Update();
            }
        }

        public Size KVAverageSize
        {
            get { return graphkVavg.KVAverageSize; }
            set
            {
                graphkVavg.KVAverageSize = value;

                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This value is not passed to DrawKVAverageGraph in DrawGraphs, unlike the scale values of
        /// the other two graphs.
        /// </summary>
        public int MaxScaleValueKVAverage
        {
            get { return graphkVavg.MaxScaleValue; }
            set
            {
                graphkVavg.MaxScaleValue = value;

                this.Invalidate();
                this.Update();
            }
        }

        public Graph SecCurrent
        {
            get { return graphSecCurrent; }
            set
            {
                graphSecCurrent = value;

                this.Invalidate();
                this.Update();
            }
        }

        public Label SecCurrentMin
        {
            get { return graphSecCurrent.Min; }
            set
            {
                graphSecCurrent.Min = value;

                this.Invalidate();
                this.Update();
            }
        }

        public Label SecCurrentMax
        {
            get { return graphSecCurrent.Max; }
            set
            {
                graphSecCurrent.Max = value;

                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// Goes through the SecCurrent property rather than the field; both refer to the same
        /// object.
        /// </summary>
        public int MaxScaleValueSecCurrent
        {
            get { return SecCurrent.MaxScaleValue; }
            set
            {
                SecCurrent.MaxScaleValue = value;

                this.Invalidate();
                this.Update();
            }
        }

        public Graph Power
        {
            get { return graphPower; }
            set
            {
                graphPower = value;

                this.Invalidate();
                this.Update();
            }
        }

        public Label PowerMin
        {
            get { return graphPower.Min; }
            set
            {
                graphPower.Min = value;

                this.Invalidate();
                this.Update();
            }
        }

        public Label PowerMax
        {
            get { return graphPower.Max; }
            set
            {
                graphPower.Max = value;

                this.Invalidate();
                this.Update();
            }
        }

        public int MaxScaleValuePower
        {
            get { return Power.MaxScaleValue; }
            set
            {
                Power.MaxScaleValue = value;

                this.Invalidate();
                this.Update();
            }
        }

        #endregion

        /// <summary>
        /// Constructed with the components container, so it is disposed with that container. It
        /// scales the children relative to the starting size of 707 by 177 set in
        /// InitializeComponent.
        /// </summary>
        private Synolio.WindowsControls.AutoResize.ResizeControl resizeControl1;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Setting AllPaintingInWmPaint, UserPaint and DoubleBuffer together paints into an
        /// off-screen buffer, which reduces flicker when the graphs redraw often.
        /// </summary>
        public GraphsAndTablesControls()
        {
            this.SetStyle(
               ControlStyles.AllPaintingInWmPaint |
               ControlStyles.UserPaint |
               ControlStyles.DoubleBuffer, true);

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only managed disposal goes through the container, which includes resizeControl1; the
            // child controls are released by base.Dispose through the Controls collection.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphsAndTablesControls));
            this.tableHeatSummary = new HeatSummaryTable();
            this.tableElectrodeData = new ElectrodeDataTable();
            this.graphkVavg = new VM2HMI.KVAverageGraph();
            this.graphSecCurrent = new VM2HMI.Graph();
            this.graphPower = new VM2HMI.Graph();
            this.resizeControl1 = new Synolio.WindowsControls.AutoResize.ResizeControl(this.components);
            this.SuspendLayout();
            // 
            // tableHeatSummary
            // 
            tableHeatSummary.AverageMW = "";
            tableHeatSummary.AverageMWLastHeat = "";
            tableHeatSummary.AverageMWThisHeat = "";
            tableHeatSummary.BackColor = System.Drawing.Color.White;
            tableHeatSummary.FoamySlag = "";
            tableHeatSummary.FoamySlagLastHeat = "";
            tableHeatSummary.FoamySlagThisHeat = "";
            tableHeatSummary.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            tableHeatSummary.Header = "";
            tableHeatSummary.KwhTon = "";
            tableHeatSummary.KwhTonLastHeat = "";
            tableHeatSummary.KwhTonThisHeat = "";
            tableHeatSummary.LastHeat = "";
            tableHeatSummary.Location = new System.Drawing.Point(528, 0);
            tableHeatSummary.Mwh = "";
            tableHeatSummary.MwhLastHeat = "";
            tableHeatSummary.MwhThisHeat = "";
            tableHeatSummary.Name = "tableHeatSummary";
            tableHeatSummary.PowerOff = "";
            tableHeatSummary.PowerOffLastHeat = "";
            tableHeatSummary.PowerOffThisHeat = "";
            tableHeatSummary.PowerOn = "";
            tableHeatSummary.PowerOnLastHeat = "";
            tableHeatSummary.PowerOnThisHeat = "";
            tableHeatSummary.Size = new System.Drawing.Size(170, 176);
            tableHeatSummary.TabIndex = 14;
            tableHeatSummary.ThisHeat = "";
            tableHeatSummary.TotalC = "";
            tableHeatSummary.TotalCLastHeat = "";
            tableHeatSummary.TotalCThisHeat = "";
            tableHeatSummary.TotalNG = "";
            tableHeatSummary.TotalNGLastHeat = "";
            tableHeatSummary.TotalNGThisHeat = "";
            tableHeatSummary.TotalO2 = "";
            tableHeatSummary.TotalO2LastHeat = "";
            tableHeatSummary.TotalO2ThisHeat = "";
            tableHeatSummary.Utilization = "";
            tableHeatSummary.UtilizationLastHeat = "";
            tableHeatSummary.UtilizationThisHeat = "";
            // 
            // tableElectrodeData
            // 
            tableElectrodeData.BackColor = System.Drawing.Color.White;
            tableElectrodeData.CaveText = "";
            tableElectrodeData.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            tableElectrodeData.Header = "";
            tableElectrodeData.Location = new System.Drawing.Point(352, 0);
            tableElectrodeData.Name = "tableElectrodeData";
            tableElectrodeData.NonconductorCount = "";
            tableElectrodeData.NonconductorMin = "";
            tableElectrodeData.NonconductorPhaseA = "";
            tableElectrodeData.NonconductorPhaseACount = "";
            tableElectrodeData.NonconductorPhaseAMin = "";
            tableElectrodeData.NonconductorPhaseB = "";
            tableElectrodeData.NonconductorPhaseBCount = "";
            tableElectrodeData.NonconductorPhaseBMin = "";
            tableElectrodeData.NonconductorPhaseC = "";
            tableElectrodeData.NonconductorPhaseCCount = "";
            tableElectrodeData.NonconductorPhaseCMin = "";
            tableElectrodeData.NonconductorText = "";
            tableElectrodeData.PhasingCount = "";
            tableElectrodeData.PhasingMin = "";
            tableElectrodeData.PhasingPhaseA = "";
            tableElectrodeData.PhasingPhaseB = "";
            tableElectrodeData.PhasingPhaseC = "";
            tableElectrodeData.PhasingText = "";
            tableElectrodeData.ScrapCavePhaseACount = "";
            tableElectrodeData.ScrapCavePhaseAMin = "";
            tableElectrodeData.ScrapCavePhaseBCount = "";
            tableElectrodeData.ScrapCavePhaseBMin = "";
            tableElectrodeData.ScrapCavePhaseCCount = "";
            tableElectrodeData.ScrapCavePhaseCMin = "";
            tableElectrodeData.ScrapCount = "";
            tableElectrodeData.ScrapMin = "";
            tableElectrodeData.ScrapPhaseA = "";
            tableElectrodeData.ScrapPhaseB = "";
            tableElectrodeData.ScrapPhaseC = "";
            tableElectrodeData.SinglePhasingPhaseACount = "";
            tableElectrodeData.SinglePhasingPhaseAMin = "";
            tableElectrodeData.SinglePhasingPhaseBCount = "";
            tableElectrodeData.SinglePhasingPhaseBMin = "";
            tableElectrodeData.SinglePhasingPhaseCCount = "";
            tableElectrodeData.SinglePhasingPhaseCMin = "";
            tableElectrodeData.Size = new System.Drawing.Size(170, 176);
            tableElectrodeData.TabIndex = 13;
            this.tableElectrodeData.Load += new System.EventHandler(this.tableElectrodeData_Load);
            // 
            // graphkVavg
            // 
            this.graphkVavg.BackColor = System.Drawing.Color.White;
            this.graphkVavg.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.graphkVavg.ForeColor = System.Drawing.Color.Black;
            this.graphkVavg.GraphBottomLabel = "Primary";
            this.graphkVavg.KVAverageLocation = new System.Drawing.Point(103, 89);
            this.graphkVavg.KVAverageSize = new System.Drawing.Size(73, 1);
            this.graphkVavg.Location = new System.Drawing.Point(0, 0);
            this.graphkVavg.MaxScaleValue = 80;
            this.graphkVavg.Name = "graphkVavg";
            this.graphkVavg.Size = new System.Drawing.Size(86, 176);
            this.graphkVavg.TabIndex = 15;
            this.graphkVavg.YValue = "0.0";
            // 
            // graphSecCurrent
            // 
            this.graphSecCurrent.BackColor = System.Drawing.Color.White;
            this.graphSecCurrent.FirstColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(173)));
            this.graphSecCurrent.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.graphSecCurrent.GraphBottomLabel = "Secondary Current(kA)";
            this.graphSecCurrent.GraphValue1Image = ((System.Drawing.Image)(resources.GetObject("graphSecCurrent.GraphValue1Image")));
            this.graphSecCurrent.GraphValue2Image = ((System.Drawing.Image)(resources.GetObject("graphSecCurrent.GraphValue2Image")));
            this.graphSecCurrent.GraphValue3Image = ((System.Drawing.Image)(resources.GetObject("graphSecCurrent.GraphValue3Image")));
            this.graphSecCurrent.GraphValueFirstColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(173)));
            this.graphSecCurrent.GraphValueSecondColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(160)), ((System.Byte)(43)));
            this.graphSecCurrent.GraphValueThirdColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(31)), ((System.Byte)(24)));
            this.graphSecCurrent.HeaderFirst = "IA";
            this.graphSecCurrent.HeaderSecond = "IB";
            this.graphSecCurrent.HeaderThird = "IC";
            this.graphSecCurrent.Location = new System.Drawing.Point(72, 0);
            this.graphSecCurrent.MaxScaleValue = 100;
            this.graphSecCurrent.Name = "graphSecCurrent";
            this.graphSecCurrent.Scale1 = "130";
            this.graphSecCurrent.Scale2 = "97";
            this.graphSecCurrent.Scale3 = "65";
            this.graphSecCurrent.Scale4 = "32";
            this.graphSecCurrent.Scale5 = "0";
            this.graphSecCurrent.SecondColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(160)), ((System.Byte)(43)));
            this.graphSecCurrent.Size = new System.Drawing.Size(150, 190);
            this.graphSecCurrent.TabIndex = 16;
            this.graphSecCurrent.ThirdColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(31)), ((System.Byte)(24)));
            this.graphSecCurrent.YValue1 = "0.0";
            this.graphSecCurrent.YValue2 = "0.0";
            this.graphSecCurrent.YValue3 = "0.0";
            // 
            // graphPower
            // 
            this.graphPower.BackColor = System.Drawing.Color.White;
            this.graphPower.FirstColor = System.Drawing.Color.FromArgb(((System.Byte)(153)), ((System.Byte)(85)), ((System.Byte)(0)));
            this.graphPower.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.graphPower.ForeColor = System.Drawing.Color.Black;
            this.graphPower.GraphBottomLabel = "Power";
            this.graphPower.GraphValue1Image = ((System.Drawing.Image)(resources.GetObject("graphPower.GraphValue1Image")));
            this.graphPower.GraphValue2Image = ((System.Drawing.Image)(resources.GetObject("graphPower.GraphValue2Image")));
            this.graphPower.GraphValue3Image = ((System.Drawing.Image)(resources.GetObject("graphPower.GraphValue3Image")));
            this.graphPower.GraphValueFirstColor = System.Drawing.Color.FromArgb(((System.Byte)(153)), ((System.Byte)(85)), ((System.Byte)(0)));
            this.graphPower.GraphValueSecondColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(133)), ((System.Byte)(173)));
            this.graphPower.GraphValueThirdColor = System.Drawing.Color.FromArgb(((System.Byte)(136)), ((System.Byte)(0)), ((System.Byte)(147)));
            this.graphPower.HeaderFirst = "MW";
            this.graphPower.HeaderSecond = "MVAR";
            this.graphPower.HeaderThird = "MVA";
            this.graphPower.Location = new System.Drawing.Point(208, 0);
            this.graphPower.MaxScaleValue = 175;
            this.graphPower.Name = "graphPower";
            this.graphPower.Scale1 = "175";
            this.graphPower.Scale2 = "131";
            this.graphPower.Scale3 = "87";
            this.graphPower.Scale4 = "43";
            this.graphPower.Scale5 = "0";
            this.graphPower.SecondColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(133)), ((System.Byte)(173)));
            this.graphPower.Size = new System.Drawing.Size(150, 190);
            this.graphPower.TabIndex = 17;
            this.graphPower.ThirdColor = System.Drawing.Color.FromArgb(((System.Byte)(136)), ((System.Byte)(0)), ((System.Byte)(147)));
            this.graphPower.YValue1 = "0.0";
            this.graphPower.YValue2 = "0.0";
            this.graphPower.YValue3 = "0.0";
            // 
            // resizeControl1
            // 
            this.resizeControl1.AutoCenterFormOnLoad = false;
            this.resizeControl1.Enabled = true;
            this.resizeControl1.HostContainer = this;
            this.resizeControl1.InitialHostContainerHeight = 177D;
            this.resizeControl1.InitialHostContainerWidth = 707D;
            this.resizeControl1.Tag = null;
            // 
            // GraphsAndTablesControls
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableHeatSummary);
            this.Controls.Add(this.tableElectrodeData);
            this.Controls.Add(this.graphPower);
            this.Controls.Add(this.graphSecCurrent);
            this.Controls.Add(this.graphkVavg);
            this.Name = "GraphsAndTablesControls";
            this.Size = new System.Drawing.Size(707, 177);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The kV graph gets only the table and row, while each three-value graph receives itself,
        /// its own Min and Max labels and its MaxScaleValue. The final flag is true for power and
        /// false for current, so swapping the two calls also changes which flag each graph gets.
        /// </summary>
        public void DrawGraphs(Table variables, int lastRow)
        {
            //Draw the graph for the Avg KV
            KVAverage.DrawKVAverageGraph(variables, lastRow);

            //Draw the Power Graph
            Power.DrawGraph(
                Power,
                variables,
                PowerMin,
                PowerMax,
                MaxScaleValuePower,
                lastRow,
                true);

            //Draw the Secondary Current Graph
            SecCurrent.DrawGraph(
                SecCurrent,
                variables,
                SecCurrentMin,
                SecCurrentMax,
                MaxScaleValueSecCurrent,
                lastRow,
                false);
        }

        /// <summary>
        /// A null row is rejected here with ArgumentException before it reaches the electrode
        /// table.
        /// </summary>
        public void UpdateElectrodeData(DataLine lastRow)
        {
            if (lastRow == null)
            {
                throw new ArgumentException("LastRow is null");
            }

            ElectrodeData.UpdateElectrodeData(lastRow);
        }

        /// <summary>
        /// Forwards the running totals of the current heat to the heat summary table unchanged.
        /// </summary>
        public void ThisHeatData(float mwh, float kwhPerTon, float powerOn, float powerOff, float utilization, float averageMW, float totalNG, float totalO2, float totalC)
        {
            HeatSummary.ThisHeatData(mwh, kwhPerTon, powerOn, powerOff, utilization, averageMW, totalNG, totalO2, totalC);
        }

        /// <summary>
        /// Forwards the nine heat totals to the heat summary table's ChangeOfHeat.
        /// </summary>
        public void ChangeOfHeat(float mwh, float kwhPerTon, float powerOn, float powerOff, float utilization, float averageMW, float totalNG, float totalO2, float totalC, float foamySlagAverage)
        {
            HeatSummary.ChangeOfHeat(mwh, kwhPerTon, powerOn, powerOff, utilization, averageMW, totalNG, totalO2, totalC);
        }

        /// <summary>
        /// Hiding this control also hides every child graph and table, because child visibility
        /// follows the parent.
        /// </summary>
        public void HideGraphsAndTables()
        {
            this.Visible = false;
        }

        public void ShowGraphsAndTables()
        {
            this.Visible = true;
        }

        /// <summary>
        /// Resets both tables. The graphs are not touched here.
        /// </summary>
        public void InitializeHeatSummaryAndElectrodeData()
        {
            HeatSummary.InitializeHeatSummaryTable();

            ElectrodeData.InitializeElectrodeDataTable();
        }

        #region Functions to Handle Heat Summary Data Table
        //Method to Save, Read and Fill Heat Summary DataSet
        //This section is used when a "Change Of Heat" is reseted 
        //and the new HeatSummaryTable information is displayed
        #region Functions to Handle persistence of Heat data for last heat

        public void InsertHeatSummaryToDataSet(DataSet heatSummary)
        {

            // Expects heatSummary to already contain at least one table, since Tables[0] is
            // indexed directly. Clearing first means the table holds only what
            // FillHeatSummaryDataTable adds in this call before the file is rewritten.
            if (heatSummary == null)
            {
                throw new ArgumentException("DataSet is null");
            }

            //Delete all existing data from DataTable
            heatSummary.Tables[0].Rows.Clear();

            //We are now inserting all current heat summary values into DataSet
            FillHeatSummaryDataTable(heatSummary);

            //Save New Heat Summary Information
            PersistHeatSummaryData(heatSummary);

        }

        private void FillHeatSummaryDataTable(DataSet heatSummary)
        {
            HeatSummary.FillHeatSummaryDataTable(heatSummary);
        }
       
        /// <summary>
        /// Adds ten Single columns to Tables[0], which must already exist. The names must match
        /// those read in AssingLastHeatSummary. Calling this twice on the same table throws,
        /// because DataColumnCollection rejects duplicate column names.
        /// </summary>
        public void CreateHeatSummaryTable(DataSet heatSummary)
        {

            //MWH
            DataColumn column = new DataColumn("MWH", System.Type.GetType("System.Single"));
            heatSummary.Tables[0].Columns.Add(column);
            //KWHTon
            column = new DataColumn("KWHTon", System.Type.GetType("System.Single"));
            heatSummary.Tables[0].Columns.Add(column);
            //PowerOn
            column = new DataColumn("PowerOn", System.Type.GetType("System.Single"));
            heatSummary.Tables[0].Columns.Add(column);
            //PowerOff
            column = new DataColumn("PowerOff", System.Type.GetType("System.Single"));
            heatSummary.Tables[0].Columns.Add(column);
            //Utilization
            column = new DataColumn("Utilization", System.Type.GetType("System.Single"));
            heatSummary.Tables[0].Columns.Add(column);
            //AverageMW
            column = new DataColumn("AverageMW", System.Type.GetType("System.Single"));
            heatSummary.Tables[0].Columns.Add(column);
            //TotalNG
            column = new DataColumn("TotalNG", System.Type.GetType("System.Single"));
            heatSummary.Tables[0].Columns.Add(column);
            //TotalO2
            column = new DataColumn("TotalO2", System.Type.GetType("System.Single"));
            heatSummary.Tables[0].Columns.Add(column);
            //TotalC
            column = new DataColumn("TotalC", System.Type.GetType("System.Single"));
            heatSummary.Tables[0].Columns.Add(column);
            //FoamySlag Avg %
            column = new DataColumn("FoamySlag", System.Type.GetType("System.Single"));
            heatSummary.Tables[0].Columns.Add(column); 
        }

     
        /// <summary>
        /// Only FileNotFoundException is caught, so a missing file leads to building the columns
        /// for later saves. Any other read or parse error, or a file with no rows, propagates to
        /// the caller.
        /// </summary>
        public void InitializeHeatSummaryPersistedData(DataSet heatSummary)
        {
            try
            {
                ReadHeatSummaryPersistedData(heatSummary);

                AssingLastHeatSummary(heatSummary);
            }
            catch (FileNotFoundException)
            {
                CreateHeatSummaryTable(heatSummary);
            }
        }
               
        /// <summary>
        /// The relative file name resolves against the process's current working directory, not
        /// against the executable's folder.
        /// </summary>
        private static void ReadHeatSummaryPersistedData(DataSet heatSummary)
        {
            if (heatSummary == null)
            {
                throw new ArgumentException("DataSet is null");
            }

            // With InferSchema the columns come from the XML content, so loaded values may not be
            // typed as Single. Convert.ToString in AssingLastHeatSummary accepts either type.
            heatSummary.ReadXml(@"persistedHeatSummary.xml", 
                                  XmlReadMode.InferSchema);        
        }

        private static void PersistHeatSummaryData(DataSet heatSummary)
        {
            // Overwrites the file on every save. WriteSchema embeds the table's schema alongside
            // the rows.
            heatSummary.WriteXml(@"persistedHeatSummary.xml", 
                                  XmlWriteMode.WriteSchema);

        }

        /// <summary>
        /// Only the first row is used, and each column name must exist or the indexer throws. If a
        /// cell holds a Single, CurrentCulture picks the decimal mark, so 12.5 shows as "12,5"
        /// under a comma-decimal culture; a string value passes through unchanged.
        /// </summary>
        private void AssingLastHeatSummary(DataSet heatSummary)
        {
            DataRow row = heatSummary.Tables[0].Rows[0];

            HeatSummary.MwhLastHeat = Convert.ToString(row["MWH"], CultureInfo.CurrentCulture);
            HeatSummary.KwhTonLastHeat = Convert.ToString(row["KWHTon"], CultureInfo.CurrentCulture);
            HeatSummary.PowerOnLastHeat = Convert.ToString(row["PowerOn"], CultureInfo.CurrentCulture);
            HeatSummary.PowerOffLastHeat = Convert.ToString(row["PowerOff"], CultureInfo.CurrentCulture);
            HeatSummary.UtilizationLastHeat = Convert.ToString(row["Utilization"], CultureInfo.CurrentCulture);
            HeatSummary.AverageMWLastHeat = Convert.ToString(row["AverageMW"], CultureInfo.CurrentCulture);
            HeatSummary.TotalNGLastHeat = Convert.ToString(row["TotalNG"], CultureInfo.CurrentCulture);
            HeatSummary.TotalO2LastHeat = Convert.ToString(row["TotalO2"], CultureInfo.CurrentCulture);
            HeatSummary.TotalCLastHeat = Convert.ToString(row["TotalC"], CultureInfo.CurrentCulture);
            HeatSummary.FoamySlagLastHeat = Convert.ToString(row["FoamySlag"], CultureInfo.CurrentCulture);
        }
        #endregion
        #endregion

        /// <summary>
        /// Subscribed to tableElectrodeData.Load in InitializeComponent. It has no body, so loading
        /// the table triggers no extra work here.
        /// </summary>
        private void tableElectrodeData_Load(object sender, EventArgs e)
        {

        }
    }
}
