namespace VM2HMI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Configuration;

    using MessageCore;

    using ZedGraph;

    public partial class RTTableValues : UserControl
    {
        #region Members
        private bool firstTime = true;

        private string fileName;
        #endregion

        #region Public Properties
        public TextBox FoamySlagTextBox
        {
            get
            {
                return this.txtFoamySlag;
            }
            set
            {
                this.txtFoamySlag = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label FoamySlagLabel
        {
            get
            {
                return this.lblFoamySlag;
            }
            set
            {
                this.lblFoamySlag = value;
                this.Invalidate();
                this.Update();
            }
        }
        public Label Color1Label
        {
            get
            {
                return this.Color1;
            }
            set
            {
                this.Color1 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label Color2Label
        {
            get
            {
                return this.Color2;
            }
            set
            {
                this.Color2 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label Color3Label
        {
            get
            {
                return this.Color3;
            }
            set
            {
                this.Color3 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label Color4Label
        {
            get
            {
                return this.Color4;
            }
            set
            {
                this.Color4 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label Color5Label
        {
            get
            {
                return this.Color5;
            }
            set
            {
                this.Color5 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label Color6Label
        {
            get
            {
                return this.Color6;
            }
            set
            {
                this.Color6 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label LineID1Label
        {
            get
            {
                return this.LineID1;
            }
            set
            {
                this.LineID1 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label LineID2Label
        {
            get
            {
                return this.LineID2;
            }
            set
            {
                this.LineID2 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label LineID3Label
        {
            get
            {
                return this.LineID3;
            }
            set
            {
                this.LineID3 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label LineID4Label
        {
            get
            {
                return this.LineID4;
            }
            set
            {
                this.LineID4 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label LineID5Label
        {
            get
            {
                return this.LineID5;
            }
            set
            {
                this.LineID5 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label LineID6Label
        {
            get
            {
                return this.LineID6;
            }
            set
            {
                this.LineID6 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label CurrentValue1Label
        {
            get
            {
                return this.CurrentValue1;
            }
            set
            {
                this.CurrentValue1 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label CurrentValue2Label
        {
            get
            {
                return this.CurrentValue2;
            }
            set
            {
                this.CurrentValue2 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label CurrentValue3Label
        {
            get
            {
                return this.CurrentValue3;
            }
            set
            {
                this.CurrentValue3 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label CurrentValue4Label
        {
            get
            {
                return this.CurrentValue4;
            }
            set
            {
                this.CurrentValue4 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label CurrentValue5Label
        {
            get
            {
                return this.CurrentValue5;
            }
            set
            {
                this.CurrentValue5 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label CurrentValue6Label
        {
            get
            {
                return this.CurrentValue6;
            }
            set
            {
                this.CurrentValue6 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValue1Label
        {
            get
            {
                return this.SliderValue1;
            }
            set
            {
                this.SliderValue1 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValue2Label
        {
            get
            {
                return this.SliderValue2;
            }
            set
            {
                this.SliderValue2 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValue3Label
        {
            get
            {
                return this.SliderValue3;
            }
            set
            {
                this.SliderValue3 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValue4Label
        {
            get
            {
                return this.SliderValue4;
            }
            set
            {
                this.SliderValue4 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValue5Label
        {
            get
            {
                return this.SliderValue5;
            }
            set
            {
                this.SliderValue5 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValue6Label
        {
            get
            {
                return this.SliderValue6;
            }
            set
            {
                this.SliderValue6 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValueTime1Label
        {
            get
            {
                return this.SliderValueTime1;
            }
            set
            {
                this.SliderValueTime1 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValueTime2Label
        {
            get
            {
                return this.SliderValueTime2;
            }
            set
            {
                this.SliderValueTime2 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValueTime3Label
        {
            get
            {
                return this.SliderValueTime3;
            }
            set
            {
                this.SliderValueTime3 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValueTime4Label
        {
            get
            {
                return this.SliderValueTime4;
            }
            set
            {
                this.SliderValueTime4 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValueTime5Label
        {
            get
            {
                return this.SliderValueTime5;
            }
            set
            {
                this.SliderValueTime5 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValueTime6Label
        {
            get
            {
                return this.SliderValueTime6;
            }
            set
            {
                this.SliderValueTime6 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValueDate1Label
        {
            get
            {
                return this.SliderValueDate1;
            }
            set
            {
                this.SliderValueDate1 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValueDate2Label
        {
            get
            {
                return this.SliderValueDate2;
            }
            set
            {
                this.SliderValueDate2 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValueDate3Label
        {
            get
            {
                return this.SliderValueDate3;
            }
            set
            {
                this.SliderValueDate3 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValueDate4Label
        {
            get
            {
                return this.SliderValueDate4;
            }
            set
            {
                this.SliderValueDate4 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValueDate5Label
        {
            get
            {
                return this.SliderValueDate5;
            }
            set
            {
                this.SliderValueDate5 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label SliderValueDate6Label
        {
            get
            {
                return this.SliderValueDate6;
            }
            set
            {
                this.SliderValueDate6 = value;
                this.Invalidate();
                this.Update();
            }
        }
        public Label UpperLine2Label
        {
            get
            {
                return this.upperLine2;
            }
            set
            {
                this.upperLine2 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label LowerLine2Label
        {
            get
            {
                return this.lowerLine2;
            }
            set
            {
                this.lowerLine2 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label Label7Label
        {
            get
            {
                return this.label7;
            }
            set
            {
                this.label7 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label Label8Label
        {
            get
            {
                return this.label8;
            }
            set
            {
                this.label8 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label Label9Label
        {
            get
            {
                return this.label9;
            }
            set
            {
                this.label9 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label Label10Label
        {
            get
            {
                return this.label10;
            }
            set
            {
                this.label10 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label Label11Label
        {
            get
            {
                return this.label11;
            }
            set
            {
                this.label11 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label HeaderLineID2
        {
            get
            {
                return this.lblLineID2;
            }
            set
            {
                this.lblLineID2 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label HeaderCurrentValue2
        {
            get
            {
                return this.lblCurrentValue2;
            }
            set
            {
                this.lblCurrentValue2 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label HeaderSliderValue2Label
        {
            get
            {
                return this.lblSliderValue2;
            }
            set
            {
                this.lblSliderValue2 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label HeaderSliderValueTime2Label
        {
            get
            {
                return this.lblSliderValueTime2;
            }
            set
            {
                this.lblSliderValueTime2 = value;
                this.Invalidate();
                this.Update();
            }
        }

        public Label HeaderSliderValueDate2Label
        {
            get
            {
                return this.lblSliderValueDate2;
            }
            set
            {
                this.lblSliderValueDate2 = value;
                this.Invalidate();
                this.Update();
            }
        }
        #endregion

        #region Construction
        public RTTableValues()
            : base()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            fileName = ConfigurationManager.AppSettings.Get("FoamySlagFileName");

            InitializeComponent();
        }
        #endregion

        #region Dispose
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
        }
        #endregion

        #region  Initialize Component
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtFoamySlag = new System.Windows.Forms.TextBox();
            this.lblFoamySlag = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lowerLine2 = new System.Windows.Forms.Label();
            this.upperLine2 = new System.Windows.Forms.Label();
            this.lowerLine1 = new System.Windows.Forms.Label();
            this.upperLine1 = new System.Windows.Forms.Label();
            this.SliderValueDate6 = new System.Windows.Forms.Label();
            this.SliderValueDate5 = new System.Windows.Forms.Label();
            this.SliderValueDate4 = new System.Windows.Forms.Label();
            this.Color6 = new System.Windows.Forms.Label();
            this.Color5 = new System.Windows.Forms.Label();
            this.Color4 = new System.Windows.Forms.Label();
            this.SliderValueTime6 = new System.Windows.Forms.Label();
            this.SliderValueTime5 = new System.Windows.Forms.Label();
            this.SliderValueTime4 = new System.Windows.Forms.Label();
            this.SliderValue6 = new System.Windows.Forms.Label();
            this.SliderValue5 = new System.Windows.Forms.Label();
            this.SliderValue4 = new System.Windows.Forms.Label();
            this.CurrentValue6 = new System.Windows.Forms.Label();
            this.CurrentValue5 = new System.Windows.Forms.Label();
            this.CurrentValue4 = new System.Windows.Forms.Label();
            this.LineID6 = new System.Windows.Forms.Label();
            this.LineID5 = new System.Windows.Forms.Label();
            this.LineID4 = new System.Windows.Forms.Label();
            this.SliderValueDate3 = new System.Windows.Forms.Label();
            this.SliderValueDate2 = new System.Windows.Forms.Label();
            this.SliderValueDate1 = new System.Windows.Forms.Label();
            this.Color3 = new System.Windows.Forms.Label();
            this.Color2 = new System.Windows.Forms.Label();
            this.Color1 = new System.Windows.Forms.Label();
            this.SliderValueTime3 = new System.Windows.Forms.Label();
            this.SliderValueTime2 = new System.Windows.Forms.Label();
            this.SliderValueTime1 = new System.Windows.Forms.Label();
            this.SliderValue3 = new System.Windows.Forms.Label();
            this.SliderValue2 = new System.Windows.Forms.Label();
            this.SliderValue1 = new System.Windows.Forms.Label();
            this.CurrentValue3 = new System.Windows.Forms.Label();
            this.CurrentValue2 = new System.Windows.Forms.Label();
            this.CurrentValue1 = new System.Windows.Forms.Label();
            this.LineID3 = new System.Windows.Forms.Label();
            this.LineID1 = new System.Windows.Forms.Label();
            this.LineID2 = new System.Windows.Forms.Label();
            this.lblSliderValueDate2 = new System.Windows.Forms.Label();
            this.lblSliderValueTime2 = new System.Windows.Forms.Label();
            this.lblSliderValue2 = new System.Windows.Forms.Label();
            this.lblCurrentValue2 = new System.Windows.Forms.Label();
            this.lblLineID2 = new System.Windows.Forms.Label();
            this.lblSliderValueDate1 = new System.Windows.Forms.Label();
            this.lblSliderValueTime1 = new System.Windows.Forms.Label();
            this.lblSliderValue1 = new System.Windows.Forms.Label();
            this.lblCurrentValue1 = new System.Windows.Forms.Label();
            this.lblLineID1 = new System.Windows.Forms.Label();
            this.resizeControl1 = new Synolio.WindowsControls.AutoResize.ResizeControl(this.components);
            this.SuspendLayout();
            // 
            // txtFoamySlag
            // 
            this.txtFoamySlag.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.txtFoamySlag.Location = new System.Drawing.Point(696, 24);
            this.txtFoamySlag.MaxLength = 6;
            this.txtFoamySlag.Name = "txtFoamySlag";
            this.txtFoamySlag.Size = new System.Drawing.Size(46, 20);
            this.txtFoamySlag.TabIndex = 238;
            this.txtFoamySlag.Text = "4";
            this.txtFoamySlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFoamySlag.Visible = false;
            this.txtFoamySlag.WordWrap = false;
            // 
            // lblFoamySlag
            // 
            this.lblFoamySlag.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.lblFoamySlag.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblFoamySlag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFoamySlag.Location = new System.Drawing.Point(544, 24);
            this.lblFoamySlag.Name = "lblFoamySlag";
            this.lblFoamySlag.Size = new System.Drawing.Size(152, 13);
            this.lblFoamySlag.TabIndex = 237;
            this.lblFoamySlag.Text = "Foamy Slag Index Threshold";
            this.lblFoamySlag.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 15);
            this.label1.TabIndex = 236;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label11.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.label11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(750, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1, 16);
            this.label11.TabIndex = 235;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label10.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.label10.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(670, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 15);
            this.label10.TabIndex = 234;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label9.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.label9.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(592, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 15);
            this.label9.TabIndex = 233;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label8.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.label8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(536, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(1, 15);
            this.label8.TabIndex = 232;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label7.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.label7.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(472, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(1, 15);
            this.label7.TabIndex = 231;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label6.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.label6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(384, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 15);
            this.label6.TabIndex = 230;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label5.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.label5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(304, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1, 15);
            this.label5.TabIndex = 229;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label4.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.label4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(224, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 15);
            this.label4.TabIndex = 228;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label3.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(160, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 15);
            this.label3.TabIndex = 227;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(96, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 15);
            this.label2.TabIndex = 226;
            // 
            // lowerLine2
            // 
            this.lowerLine2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lowerLine2.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.lowerLine2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lowerLine2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lowerLine2.Location = new System.Drawing.Point(384, 15);
            this.lowerLine2.Name = "lowerLine2";
            this.lowerLine2.Size = new System.Drawing.Size(366, 1);
            this.lowerLine2.TabIndex = 225;
            // 
            // upperLine2
            // 
            this.upperLine2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.upperLine2.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.upperLine2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.upperLine2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.upperLine2.Location = new System.Drawing.Point(384, 0);
            this.upperLine2.Name = "upperLine2";
            this.upperLine2.Size = new System.Drawing.Size(366, 1);
            this.upperLine2.TabIndex = 224;
            // 
            // lowerLine1
            // 
            this.lowerLine1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lowerLine1.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.lowerLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lowerLine1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lowerLine1.Location = new System.Drawing.Point(0, 15);
            this.lowerLine1.Name = "lowerLine1";
            this.lowerLine1.Size = new System.Drawing.Size(384, 1);
            this.lowerLine1.TabIndex = 223;
            // 
            // upperLine1
            // 
            this.upperLine1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.upperLine1.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.upperLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.upperLine1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.upperLine1.Location = new System.Drawing.Point(0, 0);
            this.upperLine1.Name = "upperLine1";
            this.upperLine1.Size = new System.Drawing.Size(384, 1);
            this.upperLine1.TabIndex = 222;
            // 
            // SliderValueDate6
            // 
            this.SliderValueDate6.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValueDate6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValueDate6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValueDate6.Location = new System.Drawing.Point(672, 48);
            this.SliderValueDate6.Name = "SliderValueDate6";
            this.SliderValueDate6.Size = new System.Drawing.Size(78, 13);
            this.SliderValueDate6.TabIndex = 221;
            this.SliderValueDate6.Visible = false;
            // 
            // SliderValueDate5
            // 
            this.SliderValueDate5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValueDate5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValueDate5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValueDate5.Location = new System.Drawing.Point(672, 32);
            this.SliderValueDate5.Name = "SliderValueDate5";
            this.SliderValueDate5.Size = new System.Drawing.Size(78, 13);
            this.SliderValueDate5.TabIndex = 220;
            // 
            // SliderValueDate4
            // 
            this.SliderValueDate4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValueDate4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValueDate4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValueDate4.Location = new System.Drawing.Point(672, 16);
            this.SliderValueDate4.Name = "SliderValueDate4";
            this.SliderValueDate4.Size = new System.Drawing.Size(78, 13);
            this.SliderValueDate4.TabIndex = 219;
            // 
            // Color6
            // 
            this.Color6.BackColor = System.Drawing.Color.White;
            this.Color6.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.Color6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Color6.Location = new System.Drawing.Point(384, 48);
            this.Color6.Name = "Color6";
            this.Color6.Size = new System.Drawing.Size(7, 7);
            this.Color6.TabIndex = 218;
            this.Color6.Visible = false;
            // 
            // Color5
            // 
            this.Color5.BackColor = System.Drawing.Color.Red;
            this.Color5.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.Color5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Color5.Location = new System.Drawing.Point(384, 33);
            this.Color5.Name = "Color5";
            this.Color5.Size = new System.Drawing.Size(7, 7);
            this.Color5.TabIndex = 217;
            // 
            // Color4
            // 
            this.Color4.BackColor = System.Drawing.Color.Orange;
            this.Color4.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.Color4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Color4.Location = new System.Drawing.Point(384, 18);
            this.Color4.Name = "Color4";
            this.Color4.Size = new System.Drawing.Size(7, 7);
            this.Color4.TabIndex = 216;
            // 
            // SliderValueTime6
            // 
            this.SliderValueTime6.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValueTime6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValueTime6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValueTime6.Location = new System.Drawing.Point(592, 48);
            this.SliderValueTime6.Name = "SliderValueTime6";
            this.SliderValueTime6.Size = new System.Drawing.Size(80, 13);
            this.SliderValueTime6.TabIndex = 215;
            this.SliderValueTime6.Visible = false;
            // 
            // SliderValueTime5
            // 
            this.SliderValueTime5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValueTime5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValueTime5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValueTime5.Location = new System.Drawing.Point(592, 32);
            this.SliderValueTime5.Name = "SliderValueTime5";
            this.SliderValueTime5.Size = new System.Drawing.Size(80, 13);
            this.SliderValueTime5.TabIndex = 214;
            // 
            // SliderValueTime4
            // 
            this.SliderValueTime4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValueTime4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValueTime4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValueTime4.Location = new System.Drawing.Point(592, 16);
            this.SliderValueTime4.Name = "SliderValueTime4";
            this.SliderValueTime4.Size = new System.Drawing.Size(80, 13);
            this.SliderValueTime4.TabIndex = 213;
            // 
            // SliderValue6
            // 
            this.SliderValue6.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValue6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValue6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValue6.Location = new System.Drawing.Point(536, 48);
            this.SliderValue6.Name = "SliderValue6";
            this.SliderValue6.Size = new System.Drawing.Size(56, 13);
            this.SliderValue6.TabIndex = 212;
            this.SliderValue6.Visible = false;
            // 
            // SliderValue5
            // 
            this.SliderValue5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValue5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValue5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValue5.Location = new System.Drawing.Point(536, 32);
            this.SliderValue5.Name = "SliderValue5";
            this.SliderValue5.Size = new System.Drawing.Size(56, 13);
            this.SliderValue5.TabIndex = 211;
            // 
            // SliderValue4
            // 
            this.SliderValue4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValue4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValue4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValue4.Location = new System.Drawing.Point(536, 16);
            this.SliderValue4.Name = "SliderValue4";
            this.SliderValue4.Size = new System.Drawing.Size(56, 13);
            this.SliderValue4.TabIndex = 210;
            // 
            // CurrentValue6
            // 
            this.CurrentValue6.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentValue6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CurrentValue6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentValue6.Location = new System.Drawing.Point(472, 48);
            this.CurrentValue6.Name = "CurrentValue6";
            this.CurrentValue6.Size = new System.Drawing.Size(63, 13);
            this.CurrentValue6.TabIndex = 209;
            this.CurrentValue6.Visible = false;
            // 
            // CurrentValue5
            // 
            this.CurrentValue5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentValue5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CurrentValue5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentValue5.Location = new System.Drawing.Point(472, 32);
            this.CurrentValue5.Name = "CurrentValue5";
            this.CurrentValue5.Size = new System.Drawing.Size(63, 13);
            this.CurrentValue5.TabIndex = 208;
            // 
            // CurrentValue4
            // 
            this.CurrentValue4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentValue4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CurrentValue4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentValue4.Location = new System.Drawing.Point(472, 16);
            this.CurrentValue4.Name = "CurrentValue4";
            this.CurrentValue4.Size = new System.Drawing.Size(63, 13);
            this.CurrentValue4.TabIndex = 207;
            // 
            // LineID6
            // 
            this.LineID6.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LineID6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LineID6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LineID6.Location = new System.Drawing.Point(392, 48);
            this.LineID6.Name = "LineID6";
            this.LineID6.Size = new System.Drawing.Size(80, 13);
            this.LineID6.TabIndex = 206;
            this.LineID6.Visible = false;
            // 
            // LineID5
            // 
            this.LineID5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LineID5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LineID5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LineID5.Location = new System.Drawing.Point(392, 32);
            this.LineID5.Name = "LineID5";
            this.LineID5.Size = new System.Drawing.Size(80, 13);
            this.LineID5.TabIndex = 205;
            this.LineID5.Text = "Phase C Current";
            // 
            // LineID4
            // 
            this.LineID4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LineID4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LineID4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LineID4.Location = new System.Drawing.Point(392, 16);
            this.LineID4.Name = "LineID4";
            this.LineID4.Size = new System.Drawing.Size(80, 13);
            this.LineID4.TabIndex = 204;
            this.LineID4.Text = "Phase B Current";
            // 
            // SliderValueDate3
            // 
            this.SliderValueDate3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValueDate3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValueDate3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValueDate3.Location = new System.Drawing.Point(304, 48);
            this.SliderValueDate3.Name = "SliderValueDate3";
            this.SliderValueDate3.Size = new System.Drawing.Size(78, 13);
            this.SliderValueDate3.TabIndex = 203;
            this.SliderValueDate3.Visible = false;
            // 
            // SliderValueDate2
            // 
            this.SliderValueDate2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValueDate2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValueDate2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValueDate2.Location = new System.Drawing.Point(304, 32);
            this.SliderValueDate2.Name = "SliderValueDate2";
            this.SliderValueDate2.Size = new System.Drawing.Size(78, 13);
            this.SliderValueDate2.TabIndex = 202;
            // 
            // SliderValueDate1
            // 
            this.SliderValueDate1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValueDate1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValueDate1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValueDate1.Location = new System.Drawing.Point(304, 16);
            this.SliderValueDate1.Name = "SliderValueDate1";
            this.SliderValueDate1.Size = new System.Drawing.Size(78, 13);
            this.SliderValueDate1.TabIndex = 201;
            // 
            // Color3
            // 
            this.Color3.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.Color3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Color3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Color3.Location = new System.Drawing.Point(3, 48);
            this.Color3.Name = "Color3";
            this.Color3.Size = new System.Drawing.Size(7, 7);
            this.Color3.TabIndex = 200;
            this.Color3.Visible = false;
            // 
            // Color2
            // 
            this.Color2.BackColor = System.Drawing.Color.Blue;
            this.Color2.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.Color2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Color2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Color2.Location = new System.Drawing.Point(3, 33);
            this.Color2.Name = "Color2";
            this.Color2.Size = new System.Drawing.Size(7, 7);
            this.Color2.TabIndex = 199;
            // 
            // Color1
            // 
            this.Color1.BackColor = System.Drawing.Color.Green;
            this.Color1.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.Color1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Color1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Color1.Location = new System.Drawing.Point(3, 18);
            this.Color1.Name = "Color1";
            this.Color1.Size = new System.Drawing.Size(7, 7);
            this.Color1.TabIndex = 198;
            // 
            // SliderValueTime3
            // 
            this.SliderValueTime3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValueTime3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValueTime3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValueTime3.Location = new System.Drawing.Point(224, 48);
            this.SliderValueTime3.Name = "SliderValueTime3";
            this.SliderValueTime3.Size = new System.Drawing.Size(80, 13);
            this.SliderValueTime3.TabIndex = 197;
            this.SliderValueTime3.Visible = false;
            // 
            // SliderValueTime2
            // 
            this.SliderValueTime2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValueTime2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValueTime2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValueTime2.Location = new System.Drawing.Point(224, 32);
            this.SliderValueTime2.Name = "SliderValueTime2";
            this.SliderValueTime2.Size = new System.Drawing.Size(80, 13);
            this.SliderValueTime2.TabIndex = 196;
            // 
            // SliderValueTime1
            // 
            this.SliderValueTime1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValueTime1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValueTime1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValueTime1.Location = new System.Drawing.Point(224, 16);
            this.SliderValueTime1.Name = "SliderValueTime1";
            this.SliderValueTime1.Size = new System.Drawing.Size(80, 13);
            this.SliderValueTime1.TabIndex = 195;
            // 
            // SliderValue3
            // 
            this.SliderValue3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValue3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValue3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValue3.Location = new System.Drawing.Point(160, 48);
            this.SliderValue3.Name = "SliderValue3";
            this.SliderValue3.Size = new System.Drawing.Size(56, 13);
            this.SliderValue3.TabIndex = 194;
            this.SliderValue3.Visible = false;
            // 
            // SliderValue2
            // 
            this.SliderValue2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValue2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValue2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValue2.Location = new System.Drawing.Point(160, 32);
            this.SliderValue2.Name = "SliderValue2";
            this.SliderValue2.Size = new System.Drawing.Size(56, 13);
            this.SliderValue2.TabIndex = 193;
            // 
            // SliderValue1
            // 
            this.SliderValue1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderValue1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SliderValue1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SliderValue1.Location = new System.Drawing.Point(160, 16);
            this.SliderValue1.Name = "SliderValue1";
            this.SliderValue1.Size = new System.Drawing.Size(56, 13);
            this.SliderValue1.TabIndex = 192;
            // 
            // CurrentValue3
            // 
            this.CurrentValue3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentValue3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CurrentValue3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentValue3.Location = new System.Drawing.Point(96, 48);
            this.CurrentValue3.Name = "CurrentValue3";
            this.CurrentValue3.Size = new System.Drawing.Size(60, 13);
            this.CurrentValue3.TabIndex = 191;
            this.CurrentValue3.Visible = false;
            // 
            // CurrentValue2
            // 
            this.CurrentValue2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentValue2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CurrentValue2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentValue2.Location = new System.Drawing.Point(96, 32);
            this.CurrentValue2.Name = "CurrentValue2";
            this.CurrentValue2.Size = new System.Drawing.Size(60, 13);
            this.CurrentValue2.TabIndex = 190;
            // 
            // CurrentValue1
            // 
            this.CurrentValue1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentValue1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CurrentValue1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentValue1.Location = new System.Drawing.Point(96, 16);
            this.CurrentValue1.Name = "CurrentValue1";
            this.CurrentValue1.Size = new System.Drawing.Size(60, 13);
            this.CurrentValue1.TabIndex = 189;
            // 
            // LineID3
            // 
            this.LineID3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LineID3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LineID3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LineID3.Location = new System.Drawing.Point(11, 48);
            this.LineID3.Name = "LineID3";
            this.LineID3.Size = new System.Drawing.Size(80, 13);
            this.LineID3.TabIndex = 188;
            this.LineID3.Visible = false;
            // 
            // LineID1
            // 
            this.LineID1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LineID1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LineID1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LineID1.Location = new System.Drawing.Point(11, 16);
            this.LineID1.Name = "LineID1";
            this.LineID1.Size = new System.Drawing.Size(80, 13);
            this.LineID1.TabIndex = 186;
            this.LineID1.Text = "L-L Voltage";
            // 
            // LineID2
            // 
            this.LineID2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LineID2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LineID2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LineID2.Location = new System.Drawing.Point(11, 32);
            this.LineID2.Name = "LineID2";
            this.LineID2.Size = new System.Drawing.Size(80, 13);
            this.LineID2.TabIndex = 187;
            this.LineID2.Text = "Phase A Current";
            // 
            // lblSliderValueDate2
            // 
            this.lblSliderValueDate2.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.lblSliderValueDate2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSliderValueDate2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSliderValueDate2.Location = new System.Drawing.Point(672, 0);
            this.lblSliderValueDate2.Name = "lblSliderValueDate2";
            this.lblSliderValueDate2.Size = new System.Drawing.Size(80, 11);
            this.lblSliderValueDate2.TabIndex = 185;
            this.lblSliderValueDate2.Text = "Slider Value Date";
            // 
            // lblSliderValueTime2
            // 
            this.lblSliderValueTime2.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.lblSliderValueTime2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSliderValueTime2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSliderValueTime2.Location = new System.Drawing.Point(592, 0);
            this.lblSliderValueTime2.Name = "lblSliderValueTime2";
            this.lblSliderValueTime2.Size = new System.Drawing.Size(80, 11);
            this.lblSliderValueTime2.TabIndex = 184;
            this.lblSliderValueTime2.Text = "Slider Value Time";
            // 
            // lblSliderValue2
            // 
            this.lblSliderValue2.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.lblSliderValue2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSliderValue2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSliderValue2.Location = new System.Drawing.Point(536, 0);
            this.lblSliderValue2.Name = "lblSliderValue2";
            this.lblSliderValue2.Size = new System.Drawing.Size(56, 11);
            this.lblSliderValue2.TabIndex = 183;
            this.lblSliderValue2.Text = "Slider Value";
            // 
            // lblCurrentValue2
            // 
            this.lblCurrentValue2.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.lblCurrentValue2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblCurrentValue2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCurrentValue2.Location = new System.Drawing.Point(472, 0);
            this.lblCurrentValue2.Name = "lblCurrentValue2";
            this.lblCurrentValue2.Size = new System.Drawing.Size(63, 11);
            this.lblCurrentValue2.TabIndex = 182;
            this.lblCurrentValue2.Text = "Curr. Value";
            // 
            // lblLineID2
            // 
            this.lblLineID2.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.lblLineID2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblLineID2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLineID2.Location = new System.Drawing.Point(384, 0);
            this.lblLineID2.Name = "lblLineID2";
            this.lblLineID2.Size = new System.Drawing.Size(87, 11);
            this.lblLineID2.TabIndex = 181;
            this.lblLineID2.Text = "Line ID";
            // 
            // lblSliderValueDate1
            // 
            this.lblSliderValueDate1.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.lblSliderValueDate1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSliderValueDate1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSliderValueDate1.Location = new System.Drawing.Point(304, 0);
            this.lblSliderValueDate1.Name = "lblSliderValueDate1";
            this.lblSliderValueDate1.Size = new System.Drawing.Size(80, 11);
            this.lblSliderValueDate1.TabIndex = 180;
            this.lblSliderValueDate1.Text = "Slider Value Date";
            // 
            // lblSliderValueTime1
            // 
            this.lblSliderValueTime1.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.lblSliderValueTime1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSliderValueTime1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSliderValueTime1.Location = new System.Drawing.Point(224, 0);
            this.lblSliderValueTime1.Name = "lblSliderValueTime1";
            this.lblSliderValueTime1.Size = new System.Drawing.Size(80, 11);
            this.lblSliderValueTime1.TabIndex = 179;
            this.lblSliderValueTime1.Text = "Slider Value Time";
            // 
            // lblSliderValue1
            // 
            this.lblSliderValue1.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.lblSliderValue1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSliderValue1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSliderValue1.Location = new System.Drawing.Point(160, 0);
            this.lblSliderValue1.Name = "lblSliderValue1";
            this.lblSliderValue1.Size = new System.Drawing.Size(56, 11);
            this.lblSliderValue1.TabIndex = 178;
            this.lblSliderValue1.Text = "Slider Value";
            // 
            // lblCurrentValue1
            // 
            this.lblCurrentValue1.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.lblCurrentValue1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblCurrentValue1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCurrentValue1.Location = new System.Drawing.Point(96, 0);
            this.lblCurrentValue1.Name = "lblCurrentValue1";
            this.lblCurrentValue1.Size = new System.Drawing.Size(63, 11);
            this.lblCurrentValue1.TabIndex = 177;
            this.lblCurrentValue1.Text = "Curr. Value";
            // 
            // lblLineID1
            // 
            this.lblLineID1.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.lblLineID1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblLineID1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLineID1.Location = new System.Drawing.Point(8, 0);
            this.lblLineID1.Name = "lblLineID1";
            this.lblLineID1.Size = new System.Drawing.Size(87, 11);
            this.lblLineID1.TabIndex = 176;
            this.lblLineID1.Text = "Line ID";
            // 
            // resizeControl1
            // 
            this.resizeControl1.AutoCenterFormOnLoad = false;
            this.resizeControl1.Enabled = true;
            this.resizeControl1.HostContainer = this;
            this.resizeControl1.InitialHostContainerHeight = 64D;
            this.resizeControl1.InitialHostContainerWidth = 760D;
            this.resizeControl1.Tag = null;
            // 
            // RTTableValues
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.txtFoamySlag);
            this.Controls.Add(this.lblFoamySlag);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lowerLine2);
            this.Controls.Add(this.upperLine2);
            this.Controls.Add(this.lowerLine1);
            this.Controls.Add(this.upperLine1);
            this.Controls.Add(this.SliderValueDate6);
            this.Controls.Add(this.SliderValueDate5);
            this.Controls.Add(this.SliderValueDate4);
            this.Controls.Add(this.Color6);
            this.Controls.Add(this.Color5);
            this.Controls.Add(this.Color4);
            this.Controls.Add(this.SliderValueTime6);
            this.Controls.Add(this.SliderValueTime5);
            this.Controls.Add(this.SliderValueTime4);
            this.Controls.Add(this.SliderValue6);
            this.Controls.Add(this.SliderValue5);
            this.Controls.Add(this.SliderValue4);
            this.Controls.Add(this.CurrentValue6);
            this.Controls.Add(this.CurrentValue5);
            this.Controls.Add(this.CurrentValue4);
            this.Controls.Add(this.LineID6);
            this.Controls.Add(this.LineID5);
            this.Controls.Add(this.LineID4);
            this.Controls.Add(this.SliderValueDate3);
            this.Controls.Add(this.SliderValueDate2);
            this.Controls.Add(this.SliderValueDate1);
            this.Controls.Add(this.Color3);
            this.Controls.Add(this.Color2);
            this.Controls.Add(this.Color1);
            this.Controls.Add(this.SliderValueTime3);
            this.Controls.Add(this.SliderValueTime2);
            this.Controls.Add(this.SliderValueTime1);
            this.Controls.Add(this.SliderValue3);
            this.Controls.Add(this.SliderValue2);
            this.Controls.Add(this.SliderValue1);
            this.Controls.Add(this.CurrentValue3);
            this.Controls.Add(this.CurrentValue2);
            this.Controls.Add(this.CurrentValue1);
            this.Controls.Add(this.LineID3);
            this.Controls.Add(this.LineID1);
            this.Controls.Add(this.LineID2);
            this.Controls.Add(this.lblSliderValueDate2);
            this.Controls.Add(this.lblSliderValueTime2);
            this.Controls.Add(this.lblSliderValue2);
            this.Controls.Add(this.lblCurrentValue2);
            this.Controls.Add(this.lblLineID2);
            this.Controls.Add(this.lblSliderValueDate1);
            this.Controls.Add(this.lblSliderValueTime1);
            this.Controls.Add(this.lblSliderValue1);
            this.Controls.Add(this.lblCurrentValue1);
            this.Controls.Add(this.lblLineID1);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RTTableValues";
            this.Size = new System.Drawing.Size(760, 64);
            this.ResumeLayout(false);

        }
        #endregion

        #region Controls
        private System.Windows.Forms.TextBox txtFoamySlag;
        private System.Windows.Forms.Label lblFoamySlag;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lowerLine2;
        private System.Windows.Forms.Label upperLine2;
        private System.Windows.Forms.Label lowerLine1;
        private System.Windows.Forms.Label upperLine1;
        private System.Windows.Forms.Label SliderValueDate6;
        private System.Windows.Forms.Label SliderValueDate5;
        private System.Windows.Forms.Label SliderValueDate4;
        private System.Windows.Forms.Label Color6;
        private System.Windows.Forms.Label Color5;
        private System.Windows.Forms.Label Color4;
        private System.Windows.Forms.Label SliderValueTime6;
        private System.Windows.Forms.Label SliderValueTime5;
        private System.Windows.Forms.Label SliderValueTime4;
        private System.Windows.Forms.Label SliderValue6;
        private System.Windows.Forms.Label SliderValue5;
        private System.Windows.Forms.Label SliderValue4;
        private System.Windows.Forms.Label CurrentValue6;
        private System.Windows.Forms.Label CurrentValue5;
        private System.Windows.Forms.Label CurrentValue4;
        private System.Windows.Forms.Label LineID6;
        private System.Windows.Forms.Label LineID5;
        private System.Windows.Forms.Label LineID4;
        private System.Windows.Forms.Label SliderValueDate3;
        private System.Windows.Forms.Label SliderValueDate2;
        private System.Windows.Forms.Label SliderValueDate1;
        private System.Windows.Forms.Label Color3;
        private System.Windows.Forms.Label Color2;
        private System.Windows.Forms.Label Color1;
        private System.Windows.Forms.Label SliderValueTime3;
        private System.Windows.Forms.Label SliderValueTime2;
        private System.Windows.Forms.Label SliderValueTime1;
        private System.Windows.Forms.Label SliderValue3;
        private System.Windows.Forms.Label SliderValue2;
        private System.Windows.Forms.Label SliderValue1;
        private System.Windows.Forms.Label CurrentValue3;
        private System.Windows.Forms.Label CurrentValue2;
        private System.Windows.Forms.Label CurrentValue1;
        private System.Windows.Forms.Label LineID3;
        private System.Windows.Forms.Label LineID1;
        private System.Windows.Forms.Label LineID2;
        private System.Windows.Forms.Label lblSliderValueDate2;
        private System.Windows.Forms.Label lblSliderValueTime2;
        private System.Windows.Forms.Label lblSliderValue2;
        private System.Windows.Forms.Label lblCurrentValue2;
        private System.Windows.Forms.Label lblLineID2;
        private System.Windows.Forms.Label lblSliderValueDate1;
        private System.Windows.Forms.Label lblSliderValueTime1;
        private System.Windows.Forms.Label lblSliderValue1;
        private System.Windows.Forms.Label lblCurrentValue1;
        private System.Windows.Forms.Label lblLineID1;
        private Synolio.WindowsControls.AutoResize.ResizeControl resizeControl1;
        private System.ComponentModel.IContainer components;
        #endregion
     }
}
