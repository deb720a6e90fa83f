using System;
using System.Resources;
using Synolio.WindowsControls.AutoResize;

namespace VM2HMI
{
    partial class VM2HmiForm
    {

        #region Windows Form Designer generated code



        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>


        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VM2HmiForm));
            this.synolioLogo = new System.Windows.Forms.PictureBox();
            this.lblLicensed = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnTrends = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnDataEntry = new System.Windows.Forms.Button();
            this.btnOverView = new System.Windows.Forms.Button();
            this.Panelbtns = new System.Windows.Forms.Panel();
            this.pbtnDataEntry = new System.Windows.Forms.PictureBox();
            this.pbtnTrends = new System.Windows.Forms.PictureBox();
            this.pbtnOverView = new System.Windows.Forms.PictureBox();
            this.PanelBasicInfo = new System.Windows.Forms.Panel();
            this.lblPlantName = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblTimeLabel = new System.Windows.Forms.Label();
            this.lblCharge = new System.Windows.Forms.Label();
            this.lblChargeLabel = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblChargeWeight = new System.Windows.Forms.Label();
            this.lblChargeWeightLabel = new System.Windows.Forms.Label();
            this.lblTapNo = new System.Windows.Forms.Label();
            this.lblTap = new System.Windows.Forms.Label();
            this.lblHeatId = new System.Windows.Forms.Label();
            this.lblHeat = new System.Windows.Forms.Label();
            this.resizeControl1 = new Synolio.WindowsControls.AutoResize.ResizeControl(this.components);
            this.eventList = new System.Windows.Forms.ListBox();
            this.PanelOverViewOptions = new System.Windows.Forms.Panel();
            this.pbtnStability = new System.Windows.Forms.PictureBox();
            this.pbtnPower = new System.Windows.Forms.PictureBox();
            this.pbtnVoltCurr = new System.Windows.Forms.PictureBox();
            this.btnStability = new System.Windows.Forms.Button();
            this.btnPower = new System.Windows.Forms.Button();
            this.btnVoltCurr = new System.Windows.Forms.Button();
            this.lblScreen = new System.Windows.Forms.Label();
            this.PanelZoomOptions = new System.Windows.Forms.Panel();
            this.pbtnCurrentTime = new System.Windows.Forms.PictureBox();
            this.pbtnZoomOut = new System.Windows.Forms.PictureBox();
            this.pbtnZoomIn = new System.Windows.Forms.PictureBox();
            this.pbtnUnzoom = new System.Windows.Forms.PictureBox();
            this.btnCurrentTime = new System.Windows.Forms.Button();
            this.btnZoomOut = new System.Windows.Forms.Button();
            this.btnZoomIn = new System.Windows.Forms.Button();
            this.btnUnzoom = new System.Windows.Forms.Button();
            this.btnBiggerScrollLeft = new System.Windows.Forms.Button();
            this.PanelScroll = new System.Windows.Forms.Panel();
            this.btnScrollRight = new System.Windows.Forms.Button();
            this.btnBiggerScrollRight = new System.Windows.Forms.Button();
            this.btnScrollLeft = new System.Windows.Forms.Button();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.label1 = new System.Windows.Forms.Label();
            this.graphsAndTablesControls = new VM2HMI.GraphsAndTablesControls();
            this.rtTableValues = new VM2HMI.RTTableValues();
            this.dataEntryControls = new VM2HMI.DataEntryControls();
            this.trendsControls = new VM2HMI.TrendsControls();
            ((System.ComponentModel.ISupportInitialize)(this.synolioLogo)).BeginInit();
            this.Panelbtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnDataEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnTrends)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnOverView)).BeginInit();
            this.PanelBasicInfo.SuspendLayout();
            this.PanelOverViewOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnStability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnVoltCurr)).BeginInit();
            this.PanelZoomOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnCurrentTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnZoomOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnZoomIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnUnzoom)).BeginInit();
            this.PanelScroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // synolioLogo
            // 
            resources.ApplyResources(this.synolioLogo, "synolioLogo");
            this.synolioLogo.Name = "synolioLogo";
            this.synolioLogo.TabStop = false;
            this.synolioLogo.Click += new System.EventHandler(this.synolioLogo_Click);

            // 
            // lblLicensed
            // 
            resources.ApplyResources(this.lblLicensed, "lblLicensed");
            this.lblLicensed.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblLicensed.Name = "lblLicensed";
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVersion.Name = "lblVersion";
            // 
            // btnTrends
            // 
            this.btnTrends.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnTrends, "btnTrends");
            this.btnTrends.Name = "btnTrends";
            this.btnTrends.Click += new System.EventHandler(this.btnTrends_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnDataEntry
            // 
            this.btnDataEntry.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnDataEntry, "btnDataEntry");
            this.btnDataEntry.Name = "btnDataEntry";
            this.btnDataEntry.Click += new System.EventHandler(this.btnDataEntry_Click);
            // 
            // btnOverView
            // 
            this.btnOverView.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.btnOverView, "btnOverView");
            this.btnOverView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOverView.Name = "btnOverView";
            this.btnOverView.UseVisualStyleBackColor = false;
            this.btnOverView.Click += new System.EventHandler(this.btnOverView_Click);
            // 
            // Panelbtns
            // 
            this.Panelbtns.Controls.Add(this.pbtnDataEntry);
            this.Panelbtns.Controls.Add(this.pbtnTrends);
            this.Panelbtns.Controls.Add(this.pbtnOverView);
            resources.ApplyResources(this.Panelbtns, "Panelbtns");
            this.Panelbtns.Name = "Panelbtns";
            // 
            // pbtnDataEntry
            // 
            this.pbtnDataEntry.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbtnDataEntry, "pbtnDataEntry");
            this.pbtnDataEntry.Name = "pbtnDataEntry";
            this.pbtnDataEntry.TabStop = false;
            this.pbtnDataEntry.Click += new System.EventHandler(this.btnDataEntry_Click);
            // 
            // pbtnTrends
            // 
            this.pbtnTrends.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbtnTrends, "pbtnTrends");
            this.pbtnTrends.Name = "pbtnTrends";
            this.pbtnTrends.TabStop = false;
            this.pbtnTrends.Click += new System.EventHandler(this.btnTrends_Click);
            // 
            // pbtnOverView
            // 
            this.pbtnOverView.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbtnOverView, "pbtnOverView");
            this.pbtnOverView.Name = "pbtnOverView";
            this.pbtnOverView.TabStop = false;
            this.pbtnOverView.Click += new System.EventHandler(this.btnOverView_Click);
            // 
            // PanelBasicInfo
            // 
            this.PanelBasicInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelBasicInfo.Controls.Add(this.lblPlantName);
            this.PanelBasicInfo.Controls.Add(this.lblTime);
            this.PanelBasicInfo.Controls.Add(this.lblTimeLabel);
            this.PanelBasicInfo.Controls.Add(this.lblCharge);
            this.PanelBasicInfo.Controls.Add(this.lblChargeLabel);
            this.PanelBasicInfo.Controls.Add(this.lblDate);
            this.PanelBasicInfo.Controls.Add(this.lblChargeWeight);
            this.PanelBasicInfo.Controls.Add(this.lblChargeWeightLabel);
            this.PanelBasicInfo.Controls.Add(this.lblTapNo);
            this.PanelBasicInfo.Controls.Add(this.lblTap);
            this.PanelBasicInfo.Controls.Add(this.lblHeatId);
            this.PanelBasicInfo.Controls.Add(this.lblHeat);
            resources.ApplyResources(this.PanelBasicInfo, "PanelBasicInfo");
            this.PanelBasicInfo.Name = "PanelBasicInfo";
            // 
            // lblPlantName
            // 
            this.lblPlantName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.lblPlantName, "lblPlantName");
            this.lblPlantName.Name = "lblPlantName";
            // 
            // lblTime
            // 
            this.lblTime.ForeColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.lblTime, "lblTime");
            this.lblTime.Name = "lblTime";
            // 
            // lblTimeLabel
            // 
            this.lblTimeLabel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblTimeLabel.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this.lblTimeLabel, "lblTimeLabel");
            this.lblTimeLabel.Name = "lblTimeLabel";
            // 
            // lblCharge
            // 
            this.lblCharge.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblCharge, "lblCharge");
            this.lblCharge.Name = "lblCharge";
            // 
            // lblChargeLabel
            // 
            this.lblChargeLabel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblChargeLabel.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this.lblChargeLabel, "lblChargeLabel");
            this.lblChargeLabel.Name = "lblChargeLabel";
            // 
            // lblDate
            // 
            this.lblDate.ForeColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // lblChargeWeight
            // 
            this.lblChargeWeight.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblChargeWeight, "lblChargeWeight");
            this.lblChargeWeight.Name = "lblChargeWeight";
            // 
            // lblChargeWeightLabel
            // 
            this.lblChargeWeightLabel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblChargeWeightLabel.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this.lblChargeWeightLabel, "lblChargeWeightLabel");
            this.lblChargeWeightLabel.Name = "lblChargeWeightLabel";
            // 
            // lblTapNo
            // 
            this.lblTapNo.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblTapNo, "lblTapNo");
            this.lblTapNo.Name = "lblTapNo";
            // 
            // lblTap
            // 
            this.lblTap.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblTap.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this.lblTap, "lblTap");
            this.lblTap.Name = "lblTap";
            // 
            // lblHeatId
            // 
            this.lblHeatId.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblHeatId, "lblHeatId");
            this.lblHeatId.Name = "lblHeatId";
            // 
            // lblHeat
            // 
            this.lblHeat.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblHeat.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this.lblHeat, "lblHeat");
            this.lblHeat.Name = "lblHeat";
            // 
            // resizeControl1
            // 
            this.resizeControl1.AutoCenterFormOnLoad = false;
            this.resizeControl1.Enabled = true;
            this.resizeControl1.HostContainer = this;
            this.resizeControl1.InitialHostContainerHeight = 620;
            this.resizeControl1.InitialHostContainerWidth = 863;
            this.resizeControl1.Tag = null;
            // 
            // eventList
            // 
            resources.ApplyResources(this.eventList, "eventList");
            this.eventList.Name = "eventList";
            // 
            // PanelOverViewOptions
            // 
            this.PanelOverViewOptions.BackColor = System.Drawing.Color.White;
            this.PanelOverViewOptions.Controls.Add(this.pbtnStability);
            this.PanelOverViewOptions.Controls.Add(this.pbtnPower);
            this.PanelOverViewOptions.Controls.Add(this.pbtnVoltCurr);
            resources.ApplyResources(this.PanelOverViewOptions, "PanelOverViewOptions");
            this.PanelOverViewOptions.ForeColor = System.Drawing.Color.Black;
            this.PanelOverViewOptions.Name = "PanelOverViewOptions";
            // 
            // pbtnStability
            // 
            this.pbtnStability.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbtnStability, "pbtnStability");
            this.pbtnStability.Name = "pbtnStability";
            this.pbtnStability.TabStop = false;
            this.pbtnStability.Click += new System.EventHandler(this.btnStability_Click);
            // 
            // pbtnPower
            // 
            this.pbtnPower.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbtnPower, "pbtnPower");
            this.pbtnPower.Name = "pbtnPower";
            this.pbtnPower.TabStop = false;
            this.pbtnPower.Click += new System.EventHandler(this.btnPower_Click);
            // 
            // pbtnVoltCurr
            // 
            this.pbtnVoltCurr.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbtnVoltCurr, "pbtnVoltCurr");
            this.pbtnVoltCurr.Name = "pbtnVoltCurr";
            this.pbtnVoltCurr.TabStop = false;
            this.pbtnVoltCurr.Click += new System.EventHandler(this.btnVoltCurr_Click);
            // 
            // btnStability
            // 
            this.btnStability.BackColor = System.Drawing.Color.White;
            this.btnStability.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnStability, "btnStability");
            this.btnStability.Name = "btnStability";
            this.btnStability.UseVisualStyleBackColor = false;
            this.btnStability.Click += new System.EventHandler(this.btnStability_Click);
            // 
            // btnPower
            // 
            this.btnPower.BackColor = System.Drawing.Color.White;
            this.btnPower.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnPower, "btnPower");
            this.btnPower.Name = "btnPower";
            this.btnPower.UseVisualStyleBackColor = false;
            this.btnPower.Click += new System.EventHandler(this.btnPower_Click);
            // 
            // btnVoltCurr
            // 
            resources.ApplyResources(this.btnVoltCurr, "btnVoltCurr");
            this.btnVoltCurr.BackColor = System.Drawing.Color.Yellow;
            this.btnVoltCurr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnVoltCurr.Name = "btnVoltCurr";
            this.btnVoltCurr.UseVisualStyleBackColor = false;
            this.btnVoltCurr.Click += new System.EventHandler(this.btnVoltCurr_Click);
            // 
            // lblScreen
            // 
            resources.ApplyResources(this.lblScreen, "lblScreen");
            this.lblScreen.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblScreen.Name = "lblScreen";
            // 
            // PanelZoomOptions
            // 
            this.PanelZoomOptions.Controls.Add(this.pbtnCurrentTime);
            this.PanelZoomOptions.Controls.Add(this.pbtnZoomOut);
            this.PanelZoomOptions.Controls.Add(this.pbtnZoomIn);
            this.PanelZoomOptions.Controls.Add(this.pbtnUnzoom);
            resources.ApplyResources(this.PanelZoomOptions, "PanelZoomOptions");
            this.PanelZoomOptions.Name = "PanelZoomOptions";
            // 
            // pbtnCurrentTime
            // 
            this.pbtnCurrentTime.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbtnCurrentTime, "pbtnCurrentTime");
            this.pbtnCurrentTime.Name = "pbtnCurrentTime";
            this.pbtnCurrentTime.TabStop = false;
            this.pbtnCurrentTime.Click += new System.EventHandler(this.btnCurrentTime_Click);
            // 
            // pbtnZoomOut
            // 
            this.pbtnZoomOut.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbtnZoomOut, "pbtnZoomOut");
            this.pbtnZoomOut.Name = "pbtnZoomOut";
            this.pbtnZoomOut.TabStop = false;
            this.pbtnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // pbtnZoomIn
            // 
            this.pbtnZoomIn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbtnZoomIn, "pbtnZoomIn");
            this.pbtnZoomIn.Name = "pbtnZoomIn";
            this.pbtnZoomIn.TabStop = false;
            this.pbtnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // pbtnUnzoom
            // 
            this.pbtnUnzoom.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbtnUnzoom, "pbtnUnzoom");
            this.pbtnUnzoom.Name = "pbtnUnzoom";
            this.pbtnUnzoom.TabStop = false;
            this.pbtnUnzoom.Click += new System.EventHandler(this.btnUnzoom_Click);
            // 
            // btnCurrentTime
            // 
            resources.ApplyResources(this.btnCurrentTime, "btnCurrentTime");
            this.btnCurrentTime.Name = "btnCurrentTime";
            this.btnCurrentTime.Click += new System.EventHandler(this.btnCurrentTime_Click);
            // 
            // btnZoomOut
            // 
            resources.ApplyResources(this.btnZoomOut, "btnZoomOut");
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomIn
            // 
            resources.ApplyResources(this.btnZoomIn, "btnZoomIn");
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnUnzoom
            // 
            resources.ApplyResources(this.btnUnzoom, "btnUnzoom");
            this.btnUnzoom.Name = "btnUnzoom";
            this.btnUnzoom.Click += new System.EventHandler(this.btnUnzoom_Click);
            // 
            // btnBiggerScrollLeft
            // 
            this.btnBiggerScrollLeft.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.btnBiggerScrollLeft, "btnBiggerScrollLeft");
            this.btnBiggerScrollLeft.Name = "btnBiggerScrollLeft";
            this.btnBiggerScrollLeft.Click += new System.EventHandler(this.btnBiggerScrollLeft_Click);
            // 
            // PanelScroll
            // 
            this.PanelScroll.BackColor = System.Drawing.Color.White;
            this.PanelScroll.Controls.Add(this.btnScrollRight);
            this.PanelScroll.Controls.Add(this.btnBiggerScrollRight);
            this.PanelScroll.Controls.Add(this.btnScrollLeft);
            this.PanelScroll.Controls.Add(this.btnBiggerScrollLeft);
            resources.ApplyResources(this.PanelScroll, "PanelScroll");
            this.PanelScroll.Name = "PanelScroll";
            // 
            // btnScrollRight
            // 
            this.btnScrollRight.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnScrollRight.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.btnScrollRight, "btnScrollRight");
            this.btnScrollRight.Name = "btnScrollRight";
            this.btnScrollRight.UseVisualStyleBackColor = false;
            this.btnScrollRight.Click += new System.EventHandler(this.btnScrollRight_Click);
            // 
            // btnBiggerScrollRight
            // 
            this.btnBiggerScrollRight.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.btnBiggerScrollRight, "btnBiggerScrollRight");
            this.btnBiggerScrollRight.Name = "btnBiggerScrollRight";
            this.btnBiggerScrollRight.Click += new System.EventHandler(this.btnBiggerScrollRight_Click);
            // 
            // btnScrollLeft
            // 
            this.btnScrollLeft.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.btnScrollLeft, "btnScrollLeft");
            this.btnScrollLeft.Name = "btnScrollLeft";
            this.btnScrollLeft.Click += new System.EventHandler(this.btnScrollLeft_Click);
            // 
            // zedGraphControl1
            // 
            resources.ApplyResources(this.zedGraphControl1, "zedGraphControl1");
            this.zedGraphControl1.IsAutoScrollRange = false;
            this.zedGraphControl1.IsEnableHPan = true;
            this.zedGraphControl1.IsEnableHZoom = true;
            this.zedGraphControl1.IsEnableVPan = true;
            this.zedGraphControl1.IsEnableVZoom = true;
            this.zedGraphControl1.IsPrintFillPage = true;
            this.zedGraphControl1.IsPrintKeepAspectRatio = true;
            this.zedGraphControl1.IsScrollY2 = false;
            this.zedGraphControl1.IsShowContextMenu = true;
            this.zedGraphControl1.IsShowCopyMessage = true;
            this.zedGraphControl1.IsShowCursorValues = false;
            this.zedGraphControl1.IsShowHScrollBar = false;
            this.zedGraphControl1.IsShowPointValues = false;
            this.zedGraphControl1.IsShowVScrollBar = false;
            this.zedGraphControl1.IsZooming = false;
            this.zedGraphControl1.IsZoomOnMouseCenter = false;
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.PanButtons = System.Windows.Forms.MouseButtons.Left;
            this.zedGraphControl1.PanButtons2 = System.Windows.Forms.MouseButtons.Middle;
            this.zedGraphControl1.PanModifierKeys2 = System.Windows.Forms.Keys.None;
            this.zedGraphControl1.PointDateFormat = "t";
            this.zedGraphControl1.PointValueFormat = "G";
            this.zedGraphControl1.ScrollMaxX = 0;
            this.zedGraphControl1.ScrollMaxY = 0;
            this.zedGraphControl1.ScrollMaxY2 = 0;
            this.zedGraphControl1.ScrollMinX = 0;
            this.zedGraphControl1.ScrollMinY = 0;
            this.zedGraphControl1.ScrollMinY2 = 0;
            this.zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.Left;
            this.zedGraphControl1.ZoomButtons2 = System.Windows.Forms.MouseButtons.None;
            this.zedGraphControl1.ZoomModifierKeys = System.Windows.Forms.Keys.None;
            this.zedGraphControl1.ZoomModifierKeys2 = System.Windows.Forms.Keys.None;
            this.zedGraphControl1.ZoomStepFraction = 0.1;
            this.zedGraphControl1.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.zedGraphControl1_ZoomEvent);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // graphsAndTablesControls
            // 
            this.graphsAndTablesControls.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.graphsAndTablesControls, "graphsAndTablesControls");
            this.graphsAndTablesControls.KVAverageLocation = new System.Drawing.Point(32, 107);
            this.graphsAndTablesControls.KVAverageSize = new System.Drawing.Size(15, 1);
            this.graphsAndTablesControls.MaxScaleValueKVAverage = 80;
            this.graphsAndTablesControls.MaxScaleValuePower = 175;
            this.graphsAndTablesControls.MaxScaleValueSecCurrent = 130;
            this.graphsAndTablesControls.Name = "graphsAndTablesControls";
            // 
            // rtTableValues
            // 
            this.rtTableValues.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.rtTableValues, "rtTableValues");
            this.rtTableValues.Name = "rtTableValues";
            this.rtTableValues.Load += new System.EventHandler(this.rtTableValues_Load);
            // 
            // dataEntryControls
            // 
            this.dataEntryControls.BackColor = System.Drawing.Color.White;
            this.dataEntryControls.CurrentBurnerO2Text = "";
            this.dataEntryControls.CurrentCarbonInjectionText = "";
            this.dataEntryControls.CurrentCastWeightText = "";
            this.dataEntryControls.CurrentChargeCarbonText = "";
            this.dataEntryControls.CurrentChargeWeightText = "";
            this.dataEntryControls.CurrentCrewText = "";
            this.dataEntryControls.CurrentHeatNumberText = "";
            this.dataEntryControls.CurrentLanceO2Text = "";
            this.dataEntryControls.CurrentLimeText = "";
            this.dataEntryControls.CurrentNaturalGasText = "";
            this.dataEntryControls.CurrentTapCarbonText = "";
            this.dataEntryControls.CurrentTapO2Text = "";
            this.dataEntryControls.CurrentTapWeightText = "";
            this.dataEntryControls.CurrentTemperatureText = "";
            this.dataEntryControls.CurrentUDF1Text = "";
            this.dataEntryControls.CurrentUDF2Text = "";
            this.dataEntryControls.CurrentUDF3Text = "";
            this.dataEntryControls.CurrentUDF4Text = "";
            this.dataEntryControls.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.dataEntryControls, "dataEntryControls");
            this.dataEntryControls.Name = "dataEntryControls";
            // 
            // trendsControls
            // 
            this.trendsControls.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.trendsControls, "trendsControls");
            this.trendsControls.Name = "trendsControls";

            // 
            // VM2HmiForm
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblLicensed);
            this.Controls.Add(this.synolioLogo);

            this.Controls.Add(this.PanelBasicInfo);
            this.Controls.Add(this.Panelbtns);
            this.Controls.Add(this.PanelScroll);
            this.Controls.Add(this.PanelZoomOptions);
            this.Controls.Add(this.lblScreen);
            this.Controls.Add(this.PanelOverViewOptions);

            this.Controls.Add(this.graphsAndTablesControls);
            this.Controls.Add(this.rtTableValues);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.zedGraphControl1);
            this.Controls.Add(this.eventList);
            this.Controls.Add(this.dataEntryControls);

            this.Controls.Add(this.btnVoltCurr);
            this.Controls.Add(this.btnPower);
            this.Controls.Add(this.btnStability);
            this.Controls.Add(this.btnOverView);
            this.Controls.Add(this.btnTrends);
            this.Controls.Add(this.btnDataEntry);
            this.Controls.Add(this.btnUnzoom);
            this.Controls.Add(this.btnZoomIn);
            this.Controls.Add(this.btnZoomOut);
            this.Controls.Add(this.btnCurrentTime);
            this.Controls.Add(this.trendsControls);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "VM2HmiForm";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.VM2HMIForm_Closing);
            this.Load += new System.EventHandler(this.VM2HmiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.synolioLogo)).EndInit();
            this.Panelbtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbtnDataEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnTrends)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnOverView)).EndInit();
            this.PanelBasicInfo.ResumeLayout(false);
            this.PanelOverViewOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbtnStability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnVoltCurr)).EndInit();
            this.PanelZoomOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbtnCurrentTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnZoomOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnZoomIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnUnzoom)).EndInit();
            this.PanelScroll.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblLicensed;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnTrends;
        private System.Windows.Forms.PictureBox synolioLogo;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnDataEntry;
        private System.Windows.Forms.Button btnOverView;
        private System.Windows.Forms.Panel Panelbtns;
        private System.Windows.Forms.Panel PanelBasicInfo;
        private System.Windows.Forms.Label lblPlantName;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblTimeLabel;
        private System.Windows.Forms.Label lblCharge;
        private System.Windows.Forms.Label lblChargeLabel;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblChargeWeight;
        private System.Windows.Forms.Label lblChargeWeightLabel;
        private System.Windows.Forms.Label lblTapNo;
        private System.Windows.Forms.Label lblTap;
        private System.Windows.Forms.Label lblHeatId;
        private System.Windows.Forms.Label lblHeat;
        private DataEntryControls dataEntryControls;
        private TrendsControls trendsControls;
        private ResizeControl resizeControl1;
        private System.Windows.Forms.ListBox eventList;
        private RTTableValues rtTableValues;
        private GraphsAndTablesControls graphsAndTablesControls;
        private System.Windows.Forms.Panel PanelOverViewOptions;
        private System.Windows.Forms.Button btnStability;
        private System.Windows.Forms.Button btnPower;
        private System.Windows.Forms.Button btnVoltCurr;
        private System.Windows.Forms.Label lblScreen;
        private System.Windows.Forms.Panel PanelZoomOptions;
        private System.Windows.Forms.Button btnUnzoom;
        private System.Windows.Forms.Button btnZoomIn;
        private System.Windows.Forms.Button btnZoomOut;
        private System.Windows.Forms.Button btnCurrentTime;
        private System.Windows.Forms.Button btnBiggerScrollLeft;
        private System.Windows.Forms.Button btnScrollLeft;
        private System.Windows.Forms.Button btnBiggerScrollRight;
        private System.Windows.Forms.Button btnScrollRight;
        private System.Windows.Forms.Panel PanelScroll;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.PictureBox pbtnVoltCurr;
        private System.Windows.Forms.PictureBox pbtnPower;
        private System.Windows.Forms.PictureBox pbtnStability;
        private System.Windows.Forms.PictureBox pbtnOverView;
        private System.Windows.Forms.PictureBox pbtnTrends;
        private System.Windows.Forms.PictureBox pbtnDataEntry;
        private System.Windows.Forms.PictureBox pbtnUnzoom;
        private System.Windows.Forms.PictureBox pbtnZoomIn;
        private System.Windows.Forms.PictureBox pbtnZoomOut;
        private System.Windows.Forms.PictureBox pbtnCurrentTime;
        private System.Windows.Forms.Label label1;

    }
}
