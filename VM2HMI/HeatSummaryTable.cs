/*
 * A Windows Forms control that draws a two-column summary table of furnace figures: the current
 * heat's column and the previous heat's column, each against a row of captions.
 * InitializeHeatSummaryTable loads the captions from the "HeatSummaryTable" section of the .config
 * file. ThisHeatData then rewrites the current column as new values arrive. ChangeOfHeat first
 * copies the current column's text into the previous column and then writes the new values. The
 * labels' Text is the only store of the values, and FillHeatSummaryDataTable reads the previous
 * column back into a new DataSet row. Every property setter repaints the control at once.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Data;
using System.Globalization;
using ConfigSectionObjects;
using System.Configuration;


namespace VM2HMI
{
    /// <summary>
    /// Table that shows the summary values of the current heat and of the last heat.
    /// </summary>
    public class HeatSummaryTable : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Light gray band, 160 by 13 at y=14, behind the two column captions so the header row
        /// reads as one strip.
        /// </summary>
        private System.Windows.Forms.Label lblGrayRectangle;
        private System.Windows.Forms.Label lblPowerOff;
        private System.Windows.Forms.Label lblPowerOn;
        private System.Windows.Forms.Label lblKwhTon;
        private System.Windows.Forms.Label lblTotalO2;
        private System.Windows.Forms.Label lblTotalNG;
        private System.Windows.Forms.Label lblAverageMW;
        private System.Windows.Forms.Label lblTotalC;
        private System.Windows.Forms.Label lblFoamySlag;
        /// <summary>
        /// label1, label2, label4, label8, line1, label6, label7, label3 and label5 have no text.
        /// They are 160 by 1 black labels that serve as the horizontal rules between rows.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblThisHeat;
        private System.Windows.Forms.Label lblLastHeat;
        /// <summary>
        /// The ThisHeat* value labels sit at x=75 and the LastHeat* ones at x=120, each 35 wide,
        /// with RightToLeft set. Each one holds the displayed value as text, and no separate
        /// numeric field backs it.
        /// </summary>
        private System.Windows.Forms.Label ThisHeatKwhTon;
        private System.Windows.Forms.Label ThisHeatPowerOn;
        private System.Windows.Forms.Label ThisHeatPowerOff;
        private System.Windows.Forms.Label ThisHeatAverageMW;
        private System.Windows.Forms.Label ThisHeatTotalNG;
        private System.Windows.Forms.Label ThisHeatTotalO2;
        private System.Windows.Forms.Label ThisHeatFoamySlag;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label LastHeatPowerOff;
        private System.Windows.Forms.Label LastHeatPowerOn;
        private System.Windows.Forms.Label LastHeatKwhTon;
        private System.Windows.Forms.Label LastHeatFoamySlag;
        private System.Windows.Forms.Label LastHeatTotalC;
        private System.Windows.Forms.Label LastHeatTotalO2;
        private System.Windows.Forms.Label LastHeatTotalNG;
        private System.Windows.Forms.Label LastHeatAverageMW;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label line1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Created on this.components with this control as HostContainer. Its initial host size of
        /// 170 by 176 equals the control's designed Size, so any change to the designed size should
        /// change both.
        /// </summary>
        private Synolio.WindowsControls.AutoResize.ResizeControl resizeControl1;
        private System.Windows.Forms.Label lblUtilization;
        private System.Windows.Forms.Label ThisHeatUtilization;
        private System.Windows.Forms.Label LastHeatUtilization;
        private System.Windows.Forms.Label lblMwh;
        private System.Windows.Forms.Label ThisHeatMwh;
        private System.Windows.Forms.Label LastHeatMwh;
        /// <summary>
        /// Declared apart from the other ThisHeat labels but set up and used the same way, at x=75,
        /// y=142.
        /// </summary>
        private System.Windows.Forms.Label ThisHeatTotalC;
        #region Public Properties

        /// <summary>
		/// This property gets and sets the information in the Header of the Heat Summary
		/// </summary>
		public string Header
		{
			get
			{
				// Returns whatever was last set, or an empty string before
				// InitializeHeatSummaryTable has run.
				return this.lblHeader.Text;
			}
			set
			{
                // Invalidate marks the control dirty and Update forces the paint to happen now
                // rather than at the next idle message. A burst of setters, as in
                // InitializeHeatSummaryTable, therefore costs one synchronous repaint per
                // property.
                this.lblHeader.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
		/// This property gets and sets the label that identify This Heat column of the table
		/// </summary>
		public string ThisHeat
		{
			get
			{
				return this.lblThisHeat.Text;
			}
			set
			{
                // Caption above the x=70 column, the one that UpdateHeatSummaryThisHeat fills.
                this.lblThisHeat.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
		/// This property gets and sets the label that identify Last Heat column
		/// </summary>
		public string LastHeat
		{
			get
			{
                return this.lblLastHeat.Text;
			}
			set
			{
                // Caption above the x=117 column, the one that UpdateHeatSummaryLastHeat fills.
                this.lblLastHeat.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
		/// This property gets and sets the label that identify MWh which goes on the left in the table
		/// </summary>
		public string Mwh
		{
			get
			{
                return this.lblMwh.Text;
			}
			set
			{
                this.lblMwh.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
		/// This property gets and sets the label that identify KWh/Ton which goes on the left in the table
		/// </summary>
		public string KwhTon
		{
			get
			{
                return this.lblKwhTon.Text;
			}
			set
			{
                this.lblKwhTon.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
		/// This property gets and sets the label that identify Power On which goes on the left in the table
		/// </summary>
		public string PowerOn
		{
			get
			{
                return this.lblPowerOn.Text;
			}
			set
			{
                this.lblPowerOn.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
		/// This property gets and sets the label that identify Power Off which goes on the left in the table
		/// </summary>
		public string PowerOff
		{
			get
			{
                return this.lblPowerOff.Text;
			}
			set
			{
                this.lblPowerOff.Text = value;
				this.Invalidate();
				this.Update();
			}
		}
		
        /// <summary>
		/// This property gets and sets the label that identify Utilization which goes on the left in the table
		/// </summary>
		public string Utilization
		{
			get
			{
                return this.lblUtilization.Text;
			}
			set
			{
                this.lblUtilization.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
		/// This property gets and sets the label that identify Average MW which goes on the left in the table
		/// </summary>
		public string AverageMW
		{
			get
			{
                return this.lblAverageMW.Text;
			}
			set
			{
                this.lblAverageMW.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
		/// This property gets and sets the label that identify Total NG which goes on the left in the table
		/// </summary>
		public string TotalNG
		{
			get
			{
                return this.lblTotalNG.Text;
			}
			set
			{
                this.lblTotalNG.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
		/// This property gets and sets the label that identify Total O2 which goes on the left in the table
		/// </summary>
		public string TotalO2
		{
			get
			{
                return this.lblTotalO2.Text;
			}
			set
			{
                this.lblTotalO2.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
		/// This property gets and sets the label that identify Total C which goes on the left in the table
		/// </summary>
		public string TotalC
		{
			get
			{
                return this.lblTotalC.Text;
			}
			set
			{
                this.lblTotalC.Text = value;
				this.Invalidate();
				this.Update();
			}
		}
		
        /// <summary>
		/// This property gets and sets the label that identify Foamy Slag which goes on the left in the table
		/// </summary>
		public string FoamySlag
		{
			get
			{
                return this.lblFoamySlag.Text;
			}
			set
			{
                // The foamy slag caption sits on the last row at y=156, below the rule drawn by
                // label8.
                this.lblFoamySlag.Text = value;
				this.Invalidate();
				this.Update();
			}
		}
        /// <summary>
        /// This property gets and sets the information in the This Heat column for MwH value
        /// </summary>
        public string MwhThisHeat
        {
            get
            {
                // UpdateHeatSummaryLastHeat reads this text when a heat changes, so the next "last
                // heat" value is exactly the string shown here.
                return this.ThisHeatMwh.Text;
            }
            set
            {
                this.ThisHeatMwh.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        /// <summary>
        /// This property gets and sets the information in the Last Heat column for MwH value
        /// </summary>
        public string MwhLastHeat
        {
            get
            {
                // FillHeatSummaryDataTable reads this string into the row's "MWH" column.
                return this.LastHeatMwh.Text;
            }
            set
            {
                this.LastHeatMwh.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        /// <summary>
		/// This property gets and sets the information in the This Heat column for KwhTon value
		/// </summary>
		public string KwhTonThisHeat
		{
			get
			{
                return this.ThisHeatKwhTon.Text;
			}
			set
			{
                this.ThisHeatKwhTon.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
        /// This property gets and sets the information in the Last Heat column for KwhTon value
        /// </summary>
        public string KwhTonLastHeat
        {
            get
            {
                return this.LastHeatKwhTon.Text;
            }
            set
            {
                this.LastHeatKwhTon.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        /// <summary>
		/// This property gets and sets the information in the This Heat column for PowerOn value
		/// </summary>
		public string PowerOnThisHeat
		{
			get
			{
                return this.ThisHeatPowerOn.Text;
			}
			set
			{
                this.ThisHeatPowerOn.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
        /// This property gets and sets the information in the Last Heat column for PowerOn value
        /// </summary>
        public string PowerOnLastHeat
        {
            get
            {
                return this.LastHeatPowerOn.Text;
            }
            set
            {
                this.LastHeatPowerOn.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        /// <summary>
		/// This property gets and sets the information in the This Heat column for PowerOff value
		/// </summary>
		public string PowerOffThisHeat
		{
			get
			{
                return this.ThisHeatPowerOff.Text;
			}
			set
			{
                this.ThisHeatPowerOff.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
        /// This property gets and sets the information in the Last Heat column for PowerOffvalue
        /// </summary>
        public string PowerOffLastHeat
        {
            get
            {
                return this.LastHeatPowerOff.Text;
            }
            set
            {
                this.LastHeatPowerOff.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        /// <summary>
		/// This property gets and sets the information in the This Heat column for utilization value
		/// </summary>
		public string UtilizationThisHeat
		{
			get
			{
                return this.ThisHeatUtilization.Text;
			}
			set
			{
                this.ThisHeatUtilization.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
        /// This property gets and sets the information in the Last Heat column for Utilization value
        /// </summary>
        public string UtilizationLastHeat
        {
            get
            {
                return this.LastHeatUtilization.Text;
            }
            set
            {
                this.LastHeatUtilization.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        /// <summary>
		/// This property gets and sets the information in the This Heat column for AverageMW value
		/// </summary>
		public string AverageMWThisHeat
		{
			get
			{
                return this.ThisHeatAverageMW.Text;
			}
			set
			{
                this.ThisHeatAverageMW.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
        /// This property gets and sets the information in the Last Heat column for AverageMW value
        /// </summary>
        public string AverageMWLastHeat
        {
            get
            {
                return this.LastHeatAverageMW.Text;
            }
            set
            {
                this.LastHeatAverageMW.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        /// <summary>
		/// This property gets and sets the information in the This Heat column for TotalNG value
		/// </summary>
		public string TotalNGThisHeat
		{
			get
			{
                return this.ThisHeatTotalNG.Text;
			}
			set
			{
                this.ThisHeatTotalNG.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
        /// This property gets and sets the information in the Last Heat column for TotalNG value
        /// </summary>
        public string TotalNGLastHeat
        {
            get
            {
                return this.LastHeatTotalNG.Text;
            }
            set
            {
                this.LastHeatTotalNG.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        /// <summary>
		/// This property gets and sets the information in the This Heat column for TotalO2 value
		/// </summary>
		public string TotalO2ThisHeat
		{
			get
			{
                return this.ThisHeatTotalO2.Text;
			}
			set
			{
                this.ThisHeatTotalO2.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
        /// This property gets and sets the information in the Last Heat column for TotalO2 value
        /// </summary>
        public string TotalO2LastHeat
        {
            get
            {
                return this.LastHeatTotalO2.Text;
            }
            set
            {
                this.LastHeatTotalO2.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        /// <summary>
		/// This property gets and sets the information in the This Heat column for TotalC value
		/// </summary>
		public string TotalCThisHeat
		{
			get
			{
                return this.ThisHeatTotalC.Text;
			}
			set
			{
                this.ThisHeatTotalC.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
        /// This property gets and sets the information in the Last Heat column for TotalC value
        /// </summary>
        public string TotalCLastHeat
        {
            get
            {
                return this.LastHeatTotalC.Text;
            }
            set
            {
                this.LastHeatTotalC.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        /// <summary>
		/// This property gets and sets the information in the This Heat column for FoamySlag value
		/// </summary>
		public string FoamySlagThisHeat
		{
			get
			{
                // UpdateHeatSummaryThisHeat has no foamy slag argument, so this label changes only
                // through this property's setter.
                return this.ThisHeatFoamySlag.Text;
			}
			set
			{
                this.ThisHeatFoamySlag.Text = value;
				this.Invalidate();
				this.Update();
			}
		}

        /// <summary>
        /// This property gets and sets the information in the Last Heat column for FoamySlag value
        /// </summary>
        public string FoamySlagLastHeat
        {
            get
            {
                return this.LastHeatFoamySlag.Text;
            }
            set
            {
                this.LastHeatFoamySlag.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        #endregion

        /// <summary>
        /// Fill colour that OnPaint uses for the whole client area under the child labels.
        /// </summary>
        private Color backgroundColor = Color.White;

        /// <summary>
        /// Pen colour for the one-pixel outline that OnPaint draws.
        /// </summary>
        private Color borderColor = Color.Black;

        public HeatSummaryTable()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // UserPaint together with AllPaintingInWmPaint sends both background and foreground
            // painting through OnPaint. This lets the fill there replace the default erase.
            this.SetStyle(ControlStyles.UserPaint, true);
            // Off-screen buffering keeps the synchronous repaints forced by every setter from
            // flickering.
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            // Runs after the styles are set, so the child labels are created on a control already
            // in its final paint mode.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // components holds resizeControl1, which was created with this container. The
                // child labels are disposed by base.Dispose through the Controls collection.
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
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblGrayRectangle = new System.Windows.Forms.Label();
            this.lblPowerOff = new System.Windows.Forms.Label();
            this.lblPowerOn = new System.Windows.Forms.Label();
            this.lblKwhTon = new System.Windows.Forms.Label();
            this.lblMwh = new System.Windows.Forms.Label();
            this.lblTotalO2 = new System.Windows.Forms.Label();
            this.lblTotalNG = new System.Windows.Forms.Label();
            this.lblAverageMW = new System.Windows.Forms.Label();
            this.lblUtilization = new System.Windows.Forms.Label();
            this.lblTotalC = new System.Windows.Forms.Label();
            this.lblFoamySlag = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblThisHeat = new System.Windows.Forms.Label();
            this.lblLastHeat = new System.Windows.Forms.Label();
            this.ThisHeatMwh = new System.Windows.Forms.Label();
            this.ThisHeatKwhTon = new System.Windows.Forms.Label();
            this.ThisHeatPowerOn = new System.Windows.Forms.Label();
            this.ThisHeatPowerOff = new System.Windows.Forms.Label();
            this.ThisHeatUtilization = new System.Windows.Forms.Label();
            this.ThisHeatAverageMW = new System.Windows.Forms.Label();
            this.ThisHeatTotalNG = new System.Windows.Forms.Label();
            this.ThisHeatTotalO2 = new System.Windows.Forms.Label();
            this.ThisHeatTotalC = new System.Windows.Forms.Label();
            this.ThisHeatFoamySlag = new System.Windows.Forms.Label();
            this.LastHeatFoamySlag = new System.Windows.Forms.Label();
            this.LastHeatTotalC = new System.Windows.Forms.Label();
            this.LastHeatTotalO2 = new System.Windows.Forms.Label();
            this.LastHeatTotalNG = new System.Windows.Forms.Label();
            this.LastHeatAverageMW = new System.Windows.Forms.Label();
            this.LastHeatUtilization = new System.Windows.Forms.Label();
            this.LastHeatPowerOff = new System.Windows.Forms.Label();
            this.LastHeatPowerOn = new System.Windows.Forms.Label();
            this.LastHeatKwhTon = new System.Windows.Forms.Label();
            this.LastHeatMwh = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.line1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.resizeControl1 = new Synolio.WindowsControls.AutoResize.ResizeControl(this.components);
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(56, 1);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(80, 14);
            this.lblHeader.TabIndex = 0;
            // 
            // lblGrayRectangle
            // 
            this.lblGrayRectangle.BackColor = System.Drawing.Color.LightGray;
            this.lblGrayRectangle.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrayRectangle.Location = new System.Drawing.Point(5, 14);
            this.lblGrayRectangle.Name = "lblGrayRectangle";
            this.lblGrayRectangle.Size = new System.Drawing.Size(160, 13);
            this.lblGrayRectangle.TabIndex = 1;
            // 
            // lblPowerOff
            // 
            this.lblPowerOff.BackColor = System.Drawing.Color.White;
            this.lblPowerOff.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPowerOff.Location = new System.Drawing.Point(5, 72);
            this.lblPowerOff.Name = "lblPowerOff";
            this.lblPowerOff.Size = new System.Drawing.Size(65, 11);
            this.lblPowerOff.TabIndex = 5;
            // 
            // lblPowerOn
            // 
            this.lblPowerOn.BackColor = System.Drawing.Color.White;
            this.lblPowerOn.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPowerOn.Location = new System.Drawing.Point(5, 56);
            this.lblPowerOn.Name = "lblPowerOn";
            this.lblPowerOn.Size = new System.Drawing.Size(65, 11);
            this.lblPowerOn.TabIndex = 4;
            // 
            // lblKwhTon
            // 
            this.lblKwhTon.BackColor = System.Drawing.Color.White;
            this.lblKwhTon.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKwhTon.Location = new System.Drawing.Point(5, 41);
            this.lblKwhTon.Name = "lblKwhTon";
            this.lblKwhTon.Size = new System.Drawing.Size(65, 11);
            this.lblKwhTon.TabIndex = 3;
            // 
            // lblMwh
            // 
            this.lblMwh.BackColor = System.Drawing.Color.White;
            this.lblMwh.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMwh.Location = new System.Drawing.Point(5, 28);
            this.lblMwh.Name = "lblMwh";
            this.lblMwh.Size = new System.Drawing.Size(65, 11);
            this.lblMwh.TabIndex = 2;
            // 
            // lblTotalO2
            // 
            this.lblTotalO2.BackColor = System.Drawing.Color.White;
            this.lblTotalO2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalO2.Location = new System.Drawing.Point(5, 128);
            this.lblTotalO2.Name = "lblTotalO2";
            this.lblTotalO2.Size = new System.Drawing.Size(65, 11);
            this.lblTotalO2.TabIndex = 9;
            // 
            // lblTotalNG
            // 
            this.lblTotalNG.BackColor = System.Drawing.Color.White;
            this.lblTotalNG.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNG.Location = new System.Drawing.Point(5, 114);
            this.lblTotalNG.Name = "lblTotalNG";
            this.lblTotalNG.Size = new System.Drawing.Size(68, 11);
            this.lblTotalNG.TabIndex = 8;
            // 
            // lblAverageMW
            // 
            this.lblAverageMW.BackColor = System.Drawing.Color.White;
            this.lblAverageMW.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAverageMW.Location = new System.Drawing.Point(5, 100);
            this.lblAverageMW.Name = "lblAverageMW";
            this.lblAverageMW.Size = new System.Drawing.Size(65, 11);
            this.lblAverageMW.TabIndex = 51;
            // 
            // lblUtilization
            // 
            this.lblUtilization.BackColor = System.Drawing.Color.White;
            this.lblUtilization.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtilization.Location = new System.Drawing.Point(5, 86);
            this.lblUtilization.Name = "lblUtilization";
            this.lblUtilization.Size = new System.Drawing.Size(65, 11);
            this.lblUtilization.TabIndex = 6;
            // 
            // lblTotalC
            // 
            this.lblTotalC.BackColor = System.Drawing.Color.White;
            this.lblTotalC.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalC.Location = new System.Drawing.Point(5, 142);
            this.lblTotalC.Name = "lblTotalC";
            this.lblTotalC.Size = new System.Drawing.Size(65, 11);
            this.lblTotalC.TabIndex = 10;
            // 
            // lblFoamySlag
            // 
            this.lblFoamySlag.BackColor = System.Drawing.Color.White;
            this.lblFoamySlag.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFoamySlag.Location = new System.Drawing.Point(5, 156);
            this.lblFoamySlag.Name = "lblFoamySlag";
            this.lblFoamySlag.Size = new System.Drawing.Size(65, 13);
            this.lblFoamySlag.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 1);
            this.label1.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 1);
            this.label2.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Black;
            this.label4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 1);
            this.label4.TabIndex = 16;
            // 
            // lblThisHeat
            // 
            this.lblThisHeat.BackColor = System.Drawing.Color.LightGray;
            this.lblThisHeat.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThisHeat.Location = new System.Drawing.Point(70, 14);
            this.lblThisHeat.Name = "lblThisHeat";
            this.lblThisHeat.Size = new System.Drawing.Size(48, 13);
            this.lblThisHeat.TabIndex = 21;
            // 
            // lblLastHeat
            // 
            this.lblLastHeat.BackColor = System.Drawing.Color.LightGray;
            this.lblLastHeat.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastHeat.Location = new System.Drawing.Point(117, 14);
            this.lblLastHeat.Name = "lblLastHeat";
            this.lblLastHeat.Size = new System.Drawing.Size(48, 13);
            this.lblLastHeat.TabIndex = 22;
            // 
            // ThisHeatMwh
            // 
            this.ThisHeatMwh.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThisHeatMwh.Location = new System.Drawing.Point(75, 28);
            this.ThisHeatMwh.Name = "ThisHeatMwh";
            this.ThisHeatMwh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ThisHeatMwh.Size = new System.Drawing.Size(35, 11);
            this.ThisHeatMwh.TabIndex = 23;
            // 
            // ThisHeatKwhTon
            // 
            this.ThisHeatKwhTon.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThisHeatKwhTon.Location = new System.Drawing.Point(75, 41);
            this.ThisHeatKwhTon.Name = "ThisHeatKwhTon";
            this.ThisHeatKwhTon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ThisHeatKwhTon.Size = new System.Drawing.Size(35, 11);
            this.ThisHeatKwhTon.TabIndex = 24;
            // 
            // ThisHeatPowerOn
            // 
            this.ThisHeatPowerOn.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThisHeatPowerOn.Location = new System.Drawing.Point(75, 56);
            this.ThisHeatPowerOn.Name = "ThisHeatPowerOn";
            this.ThisHeatPowerOn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ThisHeatPowerOn.Size = new System.Drawing.Size(35, 11);
            this.ThisHeatPowerOn.TabIndex = 25;
            // 
            // ThisHeatPowerOff
            // 
            this.ThisHeatPowerOff.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThisHeatPowerOff.Location = new System.Drawing.Point(75, 72);
            this.ThisHeatPowerOff.Name = "ThisHeatPowerOff";
            this.ThisHeatPowerOff.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ThisHeatPowerOff.Size = new System.Drawing.Size(35, 11);
            this.ThisHeatPowerOff.TabIndex = 26;
            // 
            // ThisHeatUtilization
            // 
            this.ThisHeatUtilization.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThisHeatUtilization.Location = new System.Drawing.Point(75, 86);
            this.ThisHeatUtilization.Name = "ThisHeatUtilization";
            this.ThisHeatUtilization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ThisHeatUtilization.Size = new System.Drawing.Size(35, 11);
            this.ThisHeatUtilization.TabIndex = 27;
            // 
            // ThisHeatAverageMW
            // 
            this.ThisHeatAverageMW.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThisHeatAverageMW.Location = new System.Drawing.Point(75, 100);
            this.ThisHeatAverageMW.Name = "ThisHeatAverageMW";
            this.ThisHeatAverageMW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ThisHeatAverageMW.Size = new System.Drawing.Size(35, 11);
            this.ThisHeatAverageMW.TabIndex = 50;
            // 
            // ThisHeatTotalNG
            // 
            this.ThisHeatTotalNG.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThisHeatTotalNG.Location = new System.Drawing.Point(75, 114);
            this.ThisHeatTotalNG.Name = "ThisHeatTotalNG";
            this.ThisHeatTotalNG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ThisHeatTotalNG.Size = new System.Drawing.Size(35, 11);
            this.ThisHeatTotalNG.TabIndex = 29;
            // 
            // ThisHeatTotalO2
            // 
            this.ThisHeatTotalO2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThisHeatTotalO2.Location = new System.Drawing.Point(75, 128);
            this.ThisHeatTotalO2.Name = "ThisHeatTotalO2";
            this.ThisHeatTotalO2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ThisHeatTotalO2.Size = new System.Drawing.Size(35, 11);
            this.ThisHeatTotalO2.TabIndex = 30;
            // 
            // ThisHeatTotalC
            // 
            this.ThisHeatTotalC.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThisHeatTotalC.Location = new System.Drawing.Point(75, 142);
            this.ThisHeatTotalC.Name = "ThisHeatTotalC";
            this.ThisHeatTotalC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ThisHeatTotalC.Size = new System.Drawing.Size(35, 11);
            this.ThisHeatTotalC.TabIndex = 31;
            // 
            // ThisHeatFoamySlag
            // 
            this.ThisHeatFoamySlag.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThisHeatFoamySlag.Location = new System.Drawing.Point(75, 156);
            this.ThisHeatFoamySlag.Name = "ThisHeatFoamySlag";
            this.ThisHeatFoamySlag.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ThisHeatFoamySlag.Size = new System.Drawing.Size(35, 11);
            this.ThisHeatFoamySlag.TabIndex = 32;
            // 
            // LastHeatFoamySlag
            // 
            this.LastHeatFoamySlag.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastHeatFoamySlag.Location = new System.Drawing.Point(120, 156);
            this.LastHeatFoamySlag.Name = "LastHeatFoamySlag";
            this.LastHeatFoamySlag.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LastHeatFoamySlag.Size = new System.Drawing.Size(35, 11);
            this.LastHeatFoamySlag.TabIndex = 42;
            // 
            // LastHeatTotalC
            // 
            this.LastHeatTotalC.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastHeatTotalC.Location = new System.Drawing.Point(120, 142);
            this.LastHeatTotalC.Name = "LastHeatTotalC";
            this.LastHeatTotalC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LastHeatTotalC.Size = new System.Drawing.Size(35, 11);
            this.LastHeatTotalC.TabIndex = 41;
            // 
            // LastHeatTotalO2
            // 
            this.LastHeatTotalO2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastHeatTotalO2.Location = new System.Drawing.Point(120, 128);
            this.LastHeatTotalO2.Name = "LastHeatTotalO2";
            this.LastHeatTotalO2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LastHeatTotalO2.Size = new System.Drawing.Size(35, 11);
            this.LastHeatTotalO2.TabIndex = 40;
            // 
            // LastHeatTotalNG
            // 
            this.LastHeatTotalNG.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastHeatTotalNG.Location = new System.Drawing.Point(120, 114);
            this.LastHeatTotalNG.Name = "LastHeatTotalNG";
            this.LastHeatTotalNG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LastHeatTotalNG.Size = new System.Drawing.Size(35, 11);
            this.LastHeatTotalNG.TabIndex = 39;
            // 
            // LastHeatAverageMW
            // 
            this.LastHeatAverageMW.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastHeatAverageMW.Location = new System.Drawing.Point(120, 100);
            this.LastHeatAverageMW.Name = "LastHeatAverageMW";
            this.LastHeatAverageMW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LastHeatAverageMW.Size = new System.Drawing.Size(35, 11);
            this.LastHeatAverageMW.TabIndex = 49;
            // 
            // LastHeatUtilization
            // 
            this.LastHeatUtilization.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastHeatUtilization.Location = new System.Drawing.Point(120, 86);
            this.LastHeatUtilization.Name = "LastHeatUtilization";
            this.LastHeatUtilization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LastHeatUtilization.Size = new System.Drawing.Size(35, 11);
            this.LastHeatUtilization.TabIndex = 37;
            // 
            // LastHeatPowerOff
            // 
            this.LastHeatPowerOff.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastHeatPowerOff.Location = new System.Drawing.Point(120, 72);
            this.LastHeatPowerOff.Name = "LastHeatPowerOff";
            this.LastHeatPowerOff.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LastHeatPowerOff.Size = new System.Drawing.Size(35, 11);
            this.LastHeatPowerOff.TabIndex = 36;
            // 
            // LastHeatPowerOn
            // 
            this.LastHeatPowerOn.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastHeatPowerOn.Location = new System.Drawing.Point(120, 56);
            this.LastHeatPowerOn.Name = "LastHeatPowerOn";
            this.LastHeatPowerOn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LastHeatPowerOn.Size = new System.Drawing.Size(35, 11);
            this.LastHeatPowerOn.TabIndex = 35;
            // 
            // LastHeatKwhTon
            // 
            this.LastHeatKwhTon.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastHeatKwhTon.Location = new System.Drawing.Point(120, 41);
            this.LastHeatKwhTon.Name = "LastHeatKwhTon";
            this.LastHeatKwhTon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LastHeatKwhTon.Size = new System.Drawing.Size(35, 11);
            this.LastHeatKwhTon.TabIndex = 34;
            // 
            // LastHeatMwh
            // 
            this.LastHeatMwh.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastHeatMwh.Location = new System.Drawing.Point(120, 28);
            this.LastHeatMwh.Name = "LastHeatMwh";
            this.LastHeatMwh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LastHeatMwh.Size = new System.Drawing.Size(35, 11);
            this.LastHeatMwh.TabIndex = 33;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Black;
            this.label8.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(5, 155);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 1);
            this.label8.TabIndex = 43;
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.Color.Black;
            this.line1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.line1.Location = new System.Drawing.Point(5, 40);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(160, 1);
            this.line1.TabIndex = 44;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(160, 1);
            this.label6.TabIndex = 45;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Black;
            this.label7.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(5, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(160, 1);
            this.label7.TabIndex = 46;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 1);
            this.label3.TabIndex = 47;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Black;
            this.label5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(5, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 1);
            this.label5.TabIndex = 48;
            // 
            // resizeControl1
            // 
            this.resizeControl1.AutoCenterFormOnLoad = false;
            this.resizeControl1.Enabled = true;
            this.resizeControl1.HostContainer = this;
            this.resizeControl1.InitialHostContainerHeight = 176D;
            this.resizeControl1.InitialHostContainerWidth = 170D;
            this.resizeControl1.Tag = null;
            // 
            // HeatSummaryTable
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.LastHeatFoamySlag);
            this.Controls.Add(this.LastHeatTotalC);
            this.Controls.Add(this.LastHeatTotalO2);
            this.Controls.Add(this.LastHeatTotalNG);
            this.Controls.Add(this.LastHeatAverageMW);
            this.Controls.Add(this.LastHeatUtilization);
            this.Controls.Add(this.LastHeatPowerOff);
            this.Controls.Add(this.LastHeatPowerOn);
            this.Controls.Add(this.LastHeatKwhTon);
            this.Controls.Add(this.LastHeatMwh);
            this.Controls.Add(this.ThisHeatFoamySlag);
            this.Controls.Add(this.ThisHeatTotalC);
            this.Controls.Add(this.ThisHeatTotalO2);
            this.Controls.Add(this.ThisHeatTotalNG);
            this.Controls.Add(this.ThisHeatAverageMW);
            this.Controls.Add(this.ThisHeatUtilization);
            this.Controls.Add(this.ThisHeatPowerOff);
            this.Controls.Add(this.ThisHeatPowerOn);
            this.Controls.Add(this.ThisHeatKwhTon);
            this.Controls.Add(this.ThisHeatMwh);
            this.Controls.Add(this.lblLastHeat);
            this.Controls.Add(this.lblThisHeat);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFoamySlag);
            this.Controls.Add(this.lblTotalC);
            this.Controls.Add(this.lblTotalO2);
            this.Controls.Add(this.lblTotalNG);
            this.Controls.Add(this.lblAverageMW);
            this.Controls.Add(this.lblUtilization);
            this.Controls.Add(this.lblPowerOff);
            this.Controls.Add(this.lblPowerOn);
            this.Controls.Add(this.lblKwhTon);
            this.Controls.Add(this.lblMwh);
            this.Controls.Add(this.lblGrayRectangle);
            this.Controls.Add(this.lblHeader);
            this.Name = "HeatSummaryTable";
            this.Size = new System.Drawing.Size(170, 176);
            this.ResumeLayout(false);

        }
        #endregion

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // Raises the Paint event for outside handlers before the background and border are
            // drawn.
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // A new brush and pen are made on every paint, and the finally block disposes them
            // even if drawing throws.
            SolidBrush backgroundBrush = new SolidBrush(backgroundColor);
            Pen borderPen = new Pen(borderColor);
            try
            {
                //drawing the background
                g.FillRectangle(backgroundBrush, 0, 0, (this.Size.Width - 1), (this.Size.Height - 1));
                // drawing outline rectangle
                g.DrawRectangle(borderPen, 0, 0, (this.Size.Width - 1), (this.Size.Height - 1));
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                backgroundBrush.Dispose();
                borderPen.Dispose();
            }
        }

        /// <summary>
        /// This method is called once to initialize the control and all its properties.
        /// The source for the initial values is the .config file.
        /// </summary>
        public void InitializeHeatSummaryTable()
        {
            //read the properties of the HeatSummaryTable section from the .config file:
			try
			{	
				//Create an instance of the HeatSummaryTable ConfigSectionObject and 
				//populate it with the HeatSummaryTable section defined in the .config file:
				ConfigSectionObjects.HeatSummaryTable Config = (ConfigSectionObjects.HeatSummaryTable) ConfigurationManager.GetSection("HeatSummaryTable");
				
				// GetSection returns null when the section is absent, and then this first read
				// throws a NullReferenceException that the ConfigurationException catch does not
				// handle. Each of the 13 assignments goes through a repainting setter. Config.Name
				// becomes the header text, and the other fields become the column and row
				// captions.
				Header = Config.Name;
				ThisHeat = Config.ThisHeat;
				LastHeat = Config.LastHeat;
				Mwh = Config.MWH;
				KwhTon = Config.KWHTON;
				PowerOn = Config.PowerOn;
				PowerOff = Config.PowerOff;
				Utilization = Config.Util;
				AverageMW = Config.AVGMW;
				TotalNG = Config.TotalNG;
				TotalO2 = Config.TotalO2;
				TotalC = Config.TotalC;
				FoamySlag = Config.FoamySlag;
			}
			catch (ConfigurationException)
			{
				// Configuration errors reach the caller with their original stack trace.
				throw;
			}
        }

        /// <summary>
        /// Copies text only, so whatever format the current column holds, two decimals or the
        /// general float form, carries over as is. It has to run before UpdateHeatSummaryThisHeat
        /// overwrites the current column, or the previous heat's figures are lost. FoamySlag is
        /// copied too, taking whatever was last set through FoamySlagThisHeat.
        /// </summary>
        private void UpdateHeatSummaryLastHeat()
        {
            this.MwhLastHeat = this.MwhThisHeat;
            this.KwhTonLastHeat = this.KwhTonThisHeat;
            this.PowerOnLastHeat = this.PowerOnThisHeat;
            this.PowerOffLastHeat = this.PowerOffThisHeat;
            this.UtilizationLastHeat = this.UtilizationThisHeat;
            this.AverageMWLastHeat = this.AverageMWThisHeat;
            this.TotalNGLastHeat = this.TotalNGThisHeat;
            this.TotalO2LastHeat = this.TotalO2ThisHeat;
            this.TotalCLastHeat = this.TotalCThisHeat;
            this.FoamySlagLastHeat = this.FoamySlagThisHeat;
            
        } 

        /// <summary>
        /// The nine figures map to nine current-column labels. The first six are shown with two
        /// decimals, and the three totals appear as they stand.
        /// </summary>
        private void UpdateHeatSummaryThisHeat(float Mwh, float kwhPerTon, float powerOn, float powerOff, float utilization, float averageMW, 
                                                float totalNG, float totalO2, float totalC)
        {
            // String.Format with f2 gives two decimals and no group separators, for example 3.5f
            // becomes "3.50" and 1234.5f becomes "1234.50". The decimal separator comes from the
            // current culture, because String.Format uses it. Passing InvariantCulture to
            // Convert.ToString on a string returns the same string.
            this.MwhThisHeat = Convert.ToString(String.Format("{0:f2}", Mwh), CultureInfo.InvariantCulture);
            this.KwhTonThisHeat = Convert.ToString(String.Format("{0:f2}", kwhPerTon), CultureInfo.InvariantCulture);
            this.PowerOnThisHeat = Convert.ToString(String.Format("{0:f2}", powerOn), CultureInfo.InvariantCulture);
            this.PowerOffThisHeat = Convert.ToString(String.Format("{0:f2}", powerOff), CultureInfo.InvariantCulture);
            this.UtilizationThisHeat = Convert.ToString(String.Format("{0:f2}", utilization), CultureInfo.InvariantCulture);
            this.AverageMWThisHeat = Convert.ToString(String.Format("{0:f2}", averageMW), CultureInfo.InvariantCulture);
            // The totals use the float's own general format with the invariant '.' separator and
            // no fixed decimals, for example 250f becomes "250" and 12.5f becomes "12.5". This
            // column therefore does not line up in decimals with the rows above.
            this.TotalNGThisHeat = Convert.ToString(totalNG, CultureInfo.InvariantCulture);
            this.TotalO2ThisHeat = Convert.ToString(totalO2, CultureInfo.InvariantCulture);
            this.TotalCThisHeat = Convert.ToString(totalC, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Use this for updates during a heat. Only the current column changes, and the previous
        /// heat's column stays as it is.
        /// </summary>
        public void ThisHeatData(float Mwh, float kwhPerTon, float powerOn, float powerOff, float utilization, float averageMW, 
                                                float totalNG, float totalO2, float totalC)
        {
            UpdateHeatSummaryThisHeat( Mwh,  kwhPerTon,  powerOn,  powerOff,  utilization,  averageMW, totalNG,  totalO2,  totalC);
        }

        /// <summary>
        /// Use this when a new heat starts. The outgoing figures move into the previous column and
        /// the new figures replace the current column. Calling ThisHeatData instead would drop the
        /// outgoing heat's figures.
        /// </summary>
        public void ChangeOfHeat(float Mwh, float kwhPerTon, float powerOn, float powerOff, float utilization, float averageMW, 
                                                float totalNG, float totalO2, float totalC)
        {
            UpdateHeatSummaryLastHeat();
            UpdateHeatSummaryThisHeat( Mwh,  kwhPerTon,  powerOn,  powerOff,  utilization,  averageMW, totalNG,  totalO2,  totalC);
        }

        public void FillHeatSummaryDataTable(DataSet heatSummary)
        {
            if(heatSummary == null)
            {
                // The string given here becomes the exception's ParamName, not its message.
                throw(new ArgumentNullException("heatSummary is null"));
            }
            DataRow heatSummaryRow;
            // The first table must exist. A DataSet with no tables throws here, outside the try,
            // and the exception reaches the caller.
            heatSummaryRow = heatSummary.Tables[0].NewRow();
            
            //delete the first row of the table because we know that it'll be the same and it will be useless to show it.
            if(heatSummary.Tables[0].Rows.Count > 0)
            {
                // Only one row goes per call. A row added since the last AcceptChanges is removed
                // outright. Otherwise the row is only marked Deleted and stays in Rows until
                // AcceptChanges, so Rows.Count does not drop until then. With one row present, the
                // table ends up holding just the new row.
                heatSummary.Tables[0].Rows[0].Delete();
            }
            
            try
            {
                //the last heat data is shown
                heatSummaryRow["MWH"] = this.MwhLastHeat;
                // Each column must exist by this name, and each label string must convert to that
                // column's DataType. A missing column or a failed conversion throws, the catch
                // below logs it, and the row is never added. Any earlier Delete still stands.
                heatSummaryRow["KWHTon"] = this.KwhTonLastHeat;
                heatSummaryRow["PowerOn"] = this.PowerOnLastHeat;
                heatSummaryRow["PowerOff"] = this.PowerOffLastHeat;
                heatSummaryRow["Utilization"] = this.UtilizationLastHeat;
                heatSummaryRow["AverageMW"] = this.AverageMWLastHeat;
                heatSummaryRow["TotalNG"] = this.TotalNGLastHeat;
                heatSummaryRow["TotalO2"] = this.TotalO2LastHeat;
                heatSummaryRow["TotalC"] = this.TotalCLastHeat;
                heatSummaryRow["FoamySlag"] = this.FoamySlagLastHeat;

                // The new row is appended at the end in the Added state.
                heatSummary.Tables[0].Rows.Add(heatSummaryRow);
            }
            catch(Exception ex)
            {
				// Debug.WriteLine is compiled only in DEBUG builds, so in release builds a failure
				// here leaves no trace.
				Debug.WriteLine(ex.Message + " : " + DateTime.Now.ToString());
            }
        }
    }
}
