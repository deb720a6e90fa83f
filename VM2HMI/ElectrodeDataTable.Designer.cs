using System;

namespace VM2HMI
{
    partial class ElectrodeDataTable
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label CountPhasing;
        private System.Windows.Forms.Label PhaseAPhasing;
        private System.Windows.Forms.Label SinglePhasing;
        private System.Windows.Forms.Label ScrapCave;
        private System.Windows.Forms.Label PhaseBPhasing;
        private System.Windows.Forms.Label PhaseCPhasing;
        private System.Windows.Forms.Label MinPhasing;
        private System.Windows.Forms.Label CountScrap;
        private System.Windows.Forms.Label MinScrap;
        private System.Windows.Forms.Label PhaseCScrap;
        private System.Windows.Forms.Label PhaseBScrap;
        private System.Windows.Forms.Label PhaseAScrap;
        private System.Windows.Forms.Label MinNonConductor;
        private System.Windows.Forms.Label PhaseCNonConductor;
        private System.Windows.Forms.Label PhaseBNonConductor;
        private System.Windows.Forms.Label header;
        private System.Windows.Forms.Label singlePhasingPhaseAMinLabel;
        private System.Windows.Forms.Label singlePhasingPhaseBMinLabel;
        private System.Windows.Forms.Label singlePhasingPhaseCMinLabel;
        private System.Windows.Forms.Label singlePhasingPhaseCCountLabel;
        private System.Windows.Forms.Label singlePhasingPhaseBCountLabel;
        private System.Windows.Forms.Label singlePhasingPhaseACountLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label scrapCavePhaseCMinLabel;
        private System.Windows.Forms.Label scrapCavePhaseBMinLabel;
        private System.Windows.Forms.Label scrapCavePhaseAMinLabel;
        private System.Windows.Forms.Label scrapCavePhaseCCountLabel;
        private System.Windows.Forms.Label scrapCavePhaseBCountLabel;
        private System.Windows.Forms.Label scrapCavePhaseACountLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label nonconductorPhaseCMinLabel;
        private System.Windows.Forms.Label CountNonconductor;
        private System.Windows.Forms.Label PhaseANonconductor;
        private System.Windows.Forms.Label nonconductorPhaseCCountLabel;
        private System.Windows.Forms.Label nonconductorPhaseBCountLabel;
        private System.Windows.Forms.Label nonconductorPhaseACountLabel;
        private System.Windows.Forms.Label nonconductorPhaseBMinLabel;
        private System.Windows.Forms.Label nonconductorPhaseAMinLabel;
        private System.Windows.Forms.Label Nonconductor;





        private Synolio.WindowsControls.AutoResize.ResizeControl resizeControl1;


        public string Header
        {
            get { return header.Text; }
            set
            {
                header.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        public string PhasingText
        {
            get { return SinglePhasing.Text; }
            set
            {
                SinglePhasing.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string PhasingPhaseA
        {
            get { return PhaseAPhasing.Text; }
            set
            {
                PhaseAPhasing.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string PhasingPhaseB
        {
            get { return PhaseBPhasing.Text; }
            set
            {
                PhaseBPhasing.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string PhasingPhaseC
        {
            get { return PhaseCPhasing.Text; }
            set
            {
                PhaseCPhasing.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string PhasingMin
        {
            get { return MinPhasing.Text; }
            set
            {
                MinPhasing.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string PhasingCount
        {
            get { return CountPhasing.Text; }
            set
            {
                CountPhasing.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        public string CaveText
        {
            get { return ScrapCave.Text; }
            set
            {
                ScrapCave.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string ScrapPhaseA
        {
            get { return PhaseAScrap.Text; }
            set
            {
                PhaseAScrap.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string ScrapPhaseB
        {
            get { return PhaseBScrap.Text; }
            set
            {
                PhaseBScrap.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string ScrapPhaseC
        {
            get { return PhaseCScrap.Text; }
            set
            {
                PhaseCScrap.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string ScrapMin
        {
            get { return MinScrap.Text; }
            set
            {
                MinScrap.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string ScrapCount
        {
            get { return CountScrap.Text; }
            set
            {
                CountScrap.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        public string NonconductorText
        {
            get { return Nonconductor.Text; }
            set
            {
                Nonconductor.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        public string NonconductorPhaseA
        {
            get { return PhaseANonconductor.Text; }
            set
            {
                PhaseANonconductor.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string NonconductorPhaseB
        {
            get { return PhaseBNonConductor.Text; }
            set
            {
                PhaseBNonConductor.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string NonconductorPhaseC
        {
            get { return PhaseCNonConductor.Text; }
            set
            {
                PhaseCNonConductor.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string NonconductorMin
        {
            get { return MinNonConductor.Text; }
            set
            {
                MinNonConductor.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string NonconductorCount
        {
            get { return CountNonconductor.Text; }
            set
            {
                CountNonconductor.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        public string SinglePhasingPhaseAMin
        {
            get { return singlePhasingPhaseAMinLabel.Text; }
            set
            {
                singlePhasingPhaseAMinLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string SinglePhasingPhaseBMin
        {
            get { return singlePhasingPhaseBMinLabel.Text; }
            set
            {
                singlePhasingPhaseBMinLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string SinglePhasingPhaseCMin
        {
            get { return singlePhasingPhaseCMinLabel.Text; }
            set
            {
                singlePhasingPhaseCMinLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string SinglePhasingPhaseACount
        {
            get { return singlePhasingPhaseACountLabel.Text; }
            set
            {
                singlePhasingPhaseACountLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string SinglePhasingPhaseBCount
        {
            get { return singlePhasingPhaseBCountLabel.Text; }
            set
            {
                singlePhasingPhaseBCountLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string SinglePhasingPhaseCCount
        {
            get { return singlePhasingPhaseCCountLabel.Text; }
            set
            {
                singlePhasingPhaseCCountLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        public string ScrapCavePhaseAMin
        {
            get { return scrapCavePhaseAMinLabel.Text; }
            set
            {
                scrapCavePhaseAMinLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string ScrapCavePhaseBMin
        {
            get { return scrapCavePhaseBMinLabel.Text; }
            set
            {
                scrapCavePhaseBMinLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string ScrapCavePhaseCMin
        {
            get { return scrapCavePhaseCMinLabel.Text; }
            set
            {
                scrapCavePhaseCMinLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string ScrapCavePhaseACount
        {
            get { return scrapCavePhaseACountLabel.Text; }
            set
            {
                scrapCavePhaseACountLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string ScrapCavePhaseBCount
        {
            get { return scrapCavePhaseBCountLabel.Text; }
            set
            {
                scrapCavePhaseBCountLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string ScrapCavePhaseCCount
        {
            get { return scrapCavePhaseCCountLabel.Text; }
            set
            {
                scrapCavePhaseCCountLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }


        public string NonconductorPhaseAMin
        {
            get { return nonconductorPhaseAMinLabel.Text; }
            set
            {
                nonconductorPhaseAMinLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string NonconductorPhaseBMin
        {
            get { return nonconductorPhaseBMinLabel.Text; }
            set
            {
                nonconductorPhaseBMinLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string NonconductorPhaseCMin
        {
            get { return nonconductorPhaseCMinLabel.Text; }
            set
            {
                nonconductorPhaseCMinLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string NonconductorPhaseACount
        {
            get { return nonconductorPhaseACountLabel.Text; }
            set
            {
                nonconductorPhaseACountLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string NonconductorPhaseBCount
        {
            get { return nonconductorPhaseBCountLabel.Text; }
            set
            {
                nonconductorPhaseBCountLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }
        public string NonconductorPhaseCCount
        {
            get { return nonconductorPhaseCCountLabel.Text; }
            set
            {
                nonconductorPhaseCCountLabel.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        #region Drawing code

        // Declare a color to fill the rectangle.
        private System.Drawing.Color backgroundColor = System.Drawing.Color.White;
        private System.Drawing.Color borderColor = System.Drawing.Color.Black;

        #endregion

        public ElectrodeDataTable()
        {
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);

            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SinglePhasing = new System.Windows.Forms.Label();
            this.ScrapCave = new System.Windows.Forms.Label();
            this.PhaseAPhasing = new System.Windows.Forms.Label();
            this.Nonconductor = new System.Windows.Forms.Label();
            this.PhaseBPhasing = new System.Windows.Forms.Label();
            this.PhaseCPhasing = new System.Windows.Forms.Label();
            this.MinPhasing = new System.Windows.Forms.Label();
            this.CountScrap = new System.Windows.Forms.Label();
            this.MinScrap = new System.Windows.Forms.Label();
            this.PhaseCScrap = new System.Windows.Forms.Label();
            this.PhaseBScrap = new System.Windows.Forms.Label();
            this.PhaseAScrap = new System.Windows.Forms.Label();
            this.CountNonconductor = new System.Windows.Forms.Label();
            this.MinNonConductor = new System.Windows.Forms.Label();
            this.PhaseCNonConductor = new System.Windows.Forms.Label();
            this.PhaseBNonConductor = new System.Windows.Forms.Label();
            this.PhaseANonconductor = new System.Windows.Forms.Label();
            this.CountPhasing = new System.Windows.Forms.Label();
            this.header = new System.Windows.Forms.Label();
            this.singlePhasingPhaseAMinLabel = new System.Windows.Forms.Label();
            this.singlePhasingPhaseBMinLabel = new System.Windows.Forms.Label();
            this.singlePhasingPhaseCMinLabel = new System.Windows.Forms.Label();
            this.singlePhasingPhaseCCountLabel = new System.Windows.Forms.Label();
            this.singlePhasingPhaseBCountLabel = new System.Windows.Forms.Label();
            this.singlePhasingPhaseACountLabel = new System.Windows.Forms.Label();
            this.scrapCavePhaseCCountLabel = new System.Windows.Forms.Label();
            this.scrapCavePhaseBCountLabel = new System.Windows.Forms.Label();
            this.scrapCavePhaseACountLabel = new System.Windows.Forms.Label();
            this.scrapCavePhaseCMinLabel = new System.Windows.Forms.Label();
            this.scrapCavePhaseBMinLabel = new System.Windows.Forms.Label();
            this.scrapCavePhaseAMinLabel = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.nonconductorPhaseCCountLabel = new System.Windows.Forms.Label();
            this.nonconductorPhaseBCountLabel = new System.Windows.Forms.Label();
            this.nonconductorPhaseACountLabel = new System.Windows.Forms.Label();
            this.nonconductorPhaseCMinLabel = new System.Windows.Forms.Label();
            this.nonconductorPhaseBMinLabel = new System.Windows.Forms.Label();
            this.nonconductorPhaseAMinLabel = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            this.resizeControl1 = new Synolio.WindowsControls.AutoResize.ResizeControl(this.components);
            this.SuspendLayout();
            // 
            // SinglePhasing
            // 
            this.SinglePhasing.BackColor = System.Drawing.Color.LightGray;
            this.SinglePhasing.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SinglePhasing.Location = new System.Drawing.Point(5, 13);
            this.SinglePhasing.Name = "SinglePhasing";
            this.SinglePhasing.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SinglePhasing.Size = new System.Drawing.Size(160, 13);
            this.SinglePhasing.TabIndex = 1;
            this.SinglePhasing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ScrapCave
            // 
            this.ScrapCave.BackColor = System.Drawing.Color.LightGray;
            this.ScrapCave.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                          System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScrapCave.Location = new System.Drawing.Point(5, 68);
            this.ScrapCave.Name = "ScrapCave";
            this.ScrapCave.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ScrapCave.Size = new System.Drawing.Size(160, 13);
            this.ScrapCave.TabIndex = 2;
            this.ScrapCave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PhaseAPhasing
            // 
            this.PhaseAPhasing.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhaseAPhasing.Location = new System.Drawing.Point(5, 27);
            this.PhaseAPhasing.Name = "PhaseAPhasing";
            this.PhaseAPhasing.Size = new System.Drawing.Size(40, 12);
            this.PhaseAPhasing.TabIndex = 4;
            // 
            // Nonconductor
            // 
            this.Nonconductor.BackColor = System.Drawing.Color.LightGray;
            this.Nonconductor.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                             System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nonconductor.Location = new System.Drawing.Point(5, 121);
            this.Nonconductor.Name = "Nonconductor";
            this.Nonconductor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Nonconductor.Size = new System.Drawing.Size(160, 13);
            this.Nonconductor.TabIndex = 5;
            this.Nonconductor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PhaseBPhasing
            // 
            this.PhaseBPhasing.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhaseBPhasing.Location = new System.Drawing.Point(50, 27);
            this.PhaseBPhasing.Name = "PhaseBPhasing";
            this.PhaseBPhasing.Size = new System.Drawing.Size(40, 12);
            this.PhaseBPhasing.TabIndex = 7;
            // 
            // PhaseCPhasing
            // 
            this.PhaseCPhasing.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhaseCPhasing.Location = new System.Drawing.Point(95, 27);
            this.PhaseCPhasing.Name = "PhaseCPhasing";
            this.PhaseCPhasing.Size = new System.Drawing.Size(40, 12);
            this.PhaseCPhasing.TabIndex = 8;
            // 
            // MinPhasing
            // 
            this.MinPhasing.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                           System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinPhasing.Location = new System.Drawing.Point(138, 40);
            this.MinPhasing.Name = "MinPhasing";
            this.MinPhasing.Size = new System.Drawing.Size(20, 12);
            this.MinPhasing.TabIndex = 9;
            // 
            // CountScrap
            // 
            this.CountScrap.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                           System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CountScrap.Location = new System.Drawing.Point(138, 108);
            this.CountScrap.Name = "CountScrap";
            this.CountScrap.Size = new System.Drawing.Size(27, 12);
            this.CountScrap.TabIndex = 16;
            // 
            // MinScrap
            // 
            this.MinScrap.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                         System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinScrap.Location = new System.Drawing.Point(138, 95);
            this.MinScrap.Name = "MinScrap";
            this.MinScrap.Size = new System.Drawing.Size(20, 12);
            this.MinScrap.TabIndex = 15;
            // 
            // PhaseCScrap
            // 
            this.PhaseCScrap.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                            System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhaseCScrap.Location = new System.Drawing.Point(95, 82);
            this.PhaseCScrap.Name = "PhaseCScrap";
            this.PhaseCScrap.Size = new System.Drawing.Size(40, 12);
            this.PhaseCScrap.TabIndex = 14;
            // 
            // PhaseBScrap
            // 
            this.PhaseBScrap.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                            System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhaseBScrap.Location = new System.Drawing.Point(50, 82);
            this.PhaseBScrap.Name = "PhaseBScrap";
            this.PhaseBScrap.Size = new System.Drawing.Size(40, 12);
            this.PhaseBScrap.TabIndex = 13;
            // 
            // PhaseAScrap
            // 
            this.PhaseAScrap.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                            System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhaseAScrap.Location = new System.Drawing.Point(5, 82);
            this.PhaseAScrap.Name = "PhaseAScrap";
            this.PhaseAScrap.Size = new System.Drawing.Size(40, 12);
            this.PhaseAScrap.TabIndex = 12;
            // 
            // CountNonconductor
            // 
            this.CountNonconductor.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                                  System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CountNonconductor.Location = new System.Drawing.Point(138, 160);
            this.CountNonconductor.Name = "CountNonconductor";
            this.CountNonconductor.Size = new System.Drawing.Size(27, 13);
            this.CountNonconductor.TabIndex = 22;
            // 
            // MinNonConductor
            // 
            this.MinNonConductor.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinNonConductor.Location = new System.Drawing.Point(138, 146);
            this.MinNonConductor.Name = "MinNonConductor";
            this.MinNonConductor.Size = new System.Drawing.Size(20, 13);
            this.MinNonConductor.TabIndex = 21;
            // 
            // PhaseCNonConductor
            // 
            this.PhaseCNonConductor.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhaseCNonConductor.Location = new System.Drawing.Point(95, 135);
            this.PhaseCNonConductor.Name = "PhaseCNonConductor";
            this.PhaseCNonConductor.Size = new System.Drawing.Size(40, 12);
            this.PhaseCNonConductor.TabIndex = 20;
            // 
            // PhaseBNonConductor
            // 
            this.PhaseBNonConductor.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhaseBNonConductor.Location = new System.Drawing.Point(50, 135);
            this.PhaseBNonConductor.Name = "PhaseBNonConductor";
            this.PhaseBNonConductor.Size = new System.Drawing.Size(40, 12);
            this.PhaseBNonConductor.TabIndex = 19;
            // 
            // PhaseANonconductor
            // 
            this.PhaseANonconductor.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhaseANonconductor.Location = new System.Drawing.Point(5, 135);
            this.PhaseANonconductor.Name = "PhaseANonconductor";
            this.PhaseANonconductor.Size = new System.Drawing.Size(40, 12);
            this.PhaseANonconductor.TabIndex = 18;
            // 
            // CountPhasing
            // 
            this.CountPhasing.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                             System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CountPhasing.Location = new System.Drawing.Point(138, 52);
            this.CountPhasing.Name = "CountPhasing";
            this.CountPhasing.Size = new System.Drawing.Size(27, 12);
            this.CountPhasing.TabIndex = 24;
            // 
            // header
            // 
            this.header.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold,
                                                       System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.Location = new System.Drawing.Point(56, 1);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(100, 12);
            this.header.TabIndex = 25;
            // 
            // singlePhasingPhaseAMinLabel
            // 
            this.singlePhasingPhaseAMinLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                                            System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.singlePhasingPhaseAMinLabel.Location = new System.Drawing.Point(5, 40);
            this.singlePhasingPhaseAMinLabel.Name = "singlePhasingPhaseAMinLabel";
            this.singlePhasingPhaseAMinLabel.Size = new System.Drawing.Size(40, 12);
            this.singlePhasingPhaseAMinLabel.TabIndex = 26;
            this.singlePhasingPhaseAMinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // singlePhasingPhaseBMinLabel
            // 
            this.singlePhasingPhaseBMinLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                                            System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.singlePhasingPhaseBMinLabel.Location = new System.Drawing.Point(50, 40);
            this.singlePhasingPhaseBMinLabel.Name = "singlePhasingPhaseBMinLabel";
            this.singlePhasingPhaseBMinLabel.Size = new System.Drawing.Size(40, 12);
            this.singlePhasingPhaseBMinLabel.TabIndex = 27;
            this.singlePhasingPhaseBMinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // singlePhasingPhaseCMinLabel
            // 
            this.singlePhasingPhaseCMinLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                                            System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.singlePhasingPhaseCMinLabel.Location = new System.Drawing.Point(95, 40);
            this.singlePhasingPhaseCMinLabel.Name = "singlePhasingPhaseCMinLabel";
            this.singlePhasingPhaseCMinLabel.Size = new System.Drawing.Size(40, 12);
            this.singlePhasingPhaseCMinLabel.TabIndex = 28;
            this.singlePhasingPhaseCMinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // singlePhasingPhaseCCountLabel
            // 
            this.singlePhasingPhaseCCountLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.singlePhasingPhaseCCountLabel.Location = new System.Drawing.Point(95, 52);
            this.singlePhasingPhaseCCountLabel.Name = "singlePhasingPhaseCCountLabel";
            this.singlePhasingPhaseCCountLabel.Size = new System.Drawing.Size(40, 12);
            this.singlePhasingPhaseCCountLabel.TabIndex = 31;
            this.singlePhasingPhaseCCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // singlePhasingPhaseBCountLabel
            // 
            this.singlePhasingPhaseBCountLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.singlePhasingPhaseBCountLabel.Location = new System.Drawing.Point(50, 52);
            this.singlePhasingPhaseBCountLabel.Name = "singlePhasingPhaseBCountLabel";
            this.singlePhasingPhaseBCountLabel.Size = new System.Drawing.Size(40, 12);
            this.singlePhasingPhaseBCountLabel.TabIndex = 30;
            this.singlePhasingPhaseBCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // singlePhasingPhaseACountLabel
            // 
            this.singlePhasingPhaseACountLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.singlePhasingPhaseACountLabel.Location = new System.Drawing.Point(5, 52);
            this.singlePhasingPhaseACountLabel.Name = "singlePhasingPhaseACountLabel";
            this.singlePhasingPhaseACountLabel.Size = new System.Drawing.Size(40, 12);
            this.singlePhasingPhaseACountLabel.TabIndex = 29;
            this.singlePhasingPhaseACountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scrapCavePhaseCCountLabel
            // 
            this.scrapCavePhaseCCountLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scrapCavePhaseCCountLabel.Location = new System.Drawing.Point(95, 108);
            this.scrapCavePhaseCCountLabel.Name = "scrapCavePhaseCCountLabel";
            this.scrapCavePhaseCCountLabel.Size = new System.Drawing.Size(40, 12);
            this.scrapCavePhaseCCountLabel.TabIndex = 37;
            this.scrapCavePhaseCCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scrapCavePhaseBCountLabel
            // 
            this.scrapCavePhaseBCountLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scrapCavePhaseBCountLabel.Location = new System.Drawing.Point(50, 108);
            this.scrapCavePhaseBCountLabel.Name = "scrapCavePhaseBCountLabel";
            this.scrapCavePhaseBCountLabel.Size = new System.Drawing.Size(40, 12);
            this.scrapCavePhaseBCountLabel.TabIndex = 36;
            this.scrapCavePhaseBCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scrapCavePhaseACountLabel
            // 
            this.scrapCavePhaseACountLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scrapCavePhaseACountLabel.Location = new System.Drawing.Point(5, 108);
            this.scrapCavePhaseACountLabel.Name = "scrapCavePhaseACountLabel";
            this.scrapCavePhaseACountLabel.Size = new System.Drawing.Size(40, 12);
            this.scrapCavePhaseACountLabel.TabIndex = 35;
            this.scrapCavePhaseACountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scrapCavePhaseCMinLabel
            // 
            this.scrapCavePhaseCMinLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scrapCavePhaseCMinLabel.Location = new System.Drawing.Point(95, 95);
            this.scrapCavePhaseCMinLabel.Name = "scrapCavePhaseCMinLabel";
            this.scrapCavePhaseCMinLabel.Size = new System.Drawing.Size(40, 12);
            this.scrapCavePhaseCMinLabel.TabIndex = 34;
            this.scrapCavePhaseCMinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scrapCavePhaseBMinLabel
            // 
            this.scrapCavePhaseBMinLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scrapCavePhaseBMinLabel.Location = new System.Drawing.Point(50, 95);
            this.scrapCavePhaseBMinLabel.Name = "scrapCavePhaseBMinLabel";
            this.scrapCavePhaseBMinLabel.Size = new System.Drawing.Size(40, 12);
            this.scrapCavePhaseBMinLabel.TabIndex = 33;
            this.scrapCavePhaseBMinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scrapCavePhaseAMinLabel
            // 
            this.scrapCavePhaseAMinLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scrapCavePhaseAMinLabel.Location = new System.Drawing.Point(5, 95);
            this.scrapCavePhaseAMinLabel.Name = "scrapCavePhaseAMinLabel";
            this.scrapCavePhaseAMinLabel.Size = new System.Drawing.Size(40, 12);
            this.scrapCavePhaseAMinLabel.TabIndex = 32;
            this.scrapCavePhaseAMinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Black;
            label3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                  System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(5, 108);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(160, 1);
            label3.TabIndex = 38;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Black;
            label2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                  System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(5, 51);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(160, 1);
            label2.TabIndex = 39;
            // 
            // nonconductorPhaseCCountLabel
            // 
            this.nonconductorPhaseCCountLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nonconductorPhaseCCountLabel.Location = new System.Drawing.Point(95, 160);
            this.nonconductorPhaseCCountLabel.Name = "nonconductorPhaseCCountLabel";
            this.nonconductorPhaseCCountLabel.Size = new System.Drawing.Size(40, 12);
            this.nonconductorPhaseCCountLabel.TabIndex = 45;
            this.nonconductorPhaseCCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nonconductorPhaseBCountLabel
            // 
            this.nonconductorPhaseBCountLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nonconductorPhaseBCountLabel.Location = new System.Drawing.Point(50, 160);
            this.nonconductorPhaseBCountLabel.Name = "nonconductorPhaseBCountLabel";
            this.nonconductorPhaseBCountLabel.Size = new System.Drawing.Size(40, 12);
            this.nonconductorPhaseBCountLabel.TabIndex = 44;
            this.nonconductorPhaseBCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nonconductorPhaseACountLabel
            // 
            this.nonconductorPhaseACountLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nonconductorPhaseACountLabel.Location = new System.Drawing.Point(5, 160);
            this.nonconductorPhaseACountLabel.Name = "nonconductorPhaseACountLabel";
            this.nonconductorPhaseACountLabel.Size = new System.Drawing.Size(40, 12);
            this.nonconductorPhaseACountLabel.TabIndex = 43;
            this.nonconductorPhaseACountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nonconductorPhaseCMinLabel
            // 
            this.nonconductorPhaseCMinLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                                           System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nonconductorPhaseCMinLabel.Location = new System.Drawing.Point(95, 146);
            this.nonconductorPhaseCMinLabel.Name = "nonconductorPhaseCMinLabel";
            this.nonconductorPhaseCMinLabel.Size = new System.Drawing.Size(40, 12);
            this.nonconductorPhaseCMinLabel.TabIndex = 42;
            this.nonconductorPhaseCMinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nonconductorPhaseBMinLabel
            // 
            this.nonconductorPhaseBMinLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                                           System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nonconductorPhaseBMinLabel.Location = new System.Drawing.Point(50, 146);
            this.nonconductorPhaseBMinLabel.Name = "nonconductorPhaseBMinLabel";
            this.nonconductorPhaseBMinLabel.Size = new System.Drawing.Size(40, 12);
            this.nonconductorPhaseBMinLabel.TabIndex = 41;
            this.nonconductorPhaseBMinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nonconductorPhaseAMinLabel
            // 
            this.nonconductorPhaseAMinLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                                           System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nonconductorPhaseAMinLabel.Location = new System.Drawing.Point(5, 146);
            this.nonconductorPhaseAMinLabel.Name = "nonconductorPhaseAMinLabel";
            this.nonconductorPhaseAMinLabel.Size = new System.Drawing.Size(40, 12);
            this.nonconductorPhaseAMinLabel.TabIndex = 40;
            this.nonconductorPhaseAMinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Black;
            label4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular,
                                                  System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(5, 158);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(160, 1);
            label4.TabIndex = 46;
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
            // ElectrodeDataTable
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(label4);
            this.Controls.Add(this.nonconductorPhaseCCountLabel);
            this.Controls.Add(this.nonconductorPhaseBCountLabel);
            this.Controls.Add(this.nonconductorPhaseACountLabel);
            this.Controls.Add(this.nonconductorPhaseCMinLabel);
            this.Controls.Add(this.nonconductorPhaseBMinLabel);
            this.Controls.Add(this.nonconductorPhaseAMinLabel);
            this.Controls.Add(label2);
            this.Controls.Add(label3);
            this.Controls.Add(this.scrapCavePhaseCCountLabel);
            this.Controls.Add(this.scrapCavePhaseBCountLabel);
            this.Controls.Add(this.scrapCavePhaseACountLabel);
            this.Controls.Add(this.scrapCavePhaseCMinLabel);
            this.Controls.Add(this.scrapCavePhaseBMinLabel);
            this.Controls.Add(this.scrapCavePhaseAMinLabel);
            this.Controls.Add(this.singlePhasingPhaseCCountLabel);
            this.Controls.Add(this.singlePhasingPhaseBCountLabel);
            this.Controls.Add(this.singlePhasingPhaseACountLabel);
            this.Controls.Add(this.singlePhasingPhaseCMinLabel);
            this.Controls.Add(this.singlePhasingPhaseBMinLabel);
            this.Controls.Add(this.singlePhasingPhaseAMinLabel);
            this.Controls.Add(this.header);
            this.Controls.Add(this.CountPhasing);
            this.Controls.Add(this.CountNonconductor);
            this.Controls.Add(this.MinNonConductor);
            this.Controls.Add(this.PhaseCNonConductor);
            this.Controls.Add(this.PhaseBNonConductor);
            this.Controls.Add(this.PhaseANonconductor);
            this.Controls.Add(this.CountScrap);
            this.Controls.Add(this.MinScrap);
            this.Controls.Add(this.PhaseCScrap);
            this.Controls.Add(this.PhaseBScrap);
            this.Controls.Add(this.PhaseAScrap);
            this.Controls.Add(this.MinPhasing);
            this.Controls.Add(this.PhaseCPhasing);
            this.Controls.Add(this.PhaseBPhasing);
            this.Controls.Add(this.Nonconductor);
            this.Controls.Add(this.PhaseAPhasing);
            this.Controls.Add(this.ScrapCave);
            this.Controls.Add(this.SinglePhasing);
            this.Name = "ElectrodeDataTable";
            this.Size = new System.Drawing.Size(170, 176);
            this.ResumeLayout(false);

        }

        #endregion

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);

            System.Drawing.Graphics g = e.Graphics;

            using (System.Drawing.SolidBrush sb = new System.Drawing.SolidBrush(this.backgroundColor))
            using (System.Drawing.Pen p = new System.Drawing.Pen(this.borderColor))
            {
                try
                {
                    g.FillRectangle(sb, 0, 0, this.Size.Width - 1, this.Size.Height - 1);
                    g.DrawRectangle(p, 0, 0, this.Size.Width - 1, this.Size.Height - 1);
                }
                catch (Exception)
                {
                    throw;
                }
            }

        }


    }
}
