using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

using MessageCore;

namespace VM2HMI
{
    /// <summary>
    /// Bar graph of the average primary voltage (kV) of the last row of the real time data:
    /// the average of the three line to line voltages "L-L Voltage AB", "L-L Voltage BC" 
    /// and "L-L Voltage CA" (given in V), divided by 1000.
    /// The bar is scaled to MaxScaleValue and stands where KVAverageLocation and 
    /// KVAverageSize place it when its value is 0; its value is written above it.
    /// Min and Max show the lowest and the highest average voltage over the rows of the table.
    /// </summary>
    public class KVAverageGraph : System.Windows.Forms.UserControl
    {
        #region Constants
        /// <summary>
        /// Columns of the real time data with the three line to line voltages (V).
        /// </summary>
        private static readonly string[] voltageColumns = new string[] {
            "L-L Voltage AB",
            "L-L Voltage BC",
            "L-L Voltage CA" };

        /// <summary>
        /// Y of the top of the scale (the value MaxScaleValue).
        /// The base of the scale (the value 0) is the bottom of the bar when its value is 0.
        /// </summary>
        private const int ScaleTop = 18;

        /// <summary>
        /// Width of the texts of the scale, written on the left of the bar.
        /// </summary>
        private const int ScaleTextWidth = 26;

        /// <summary>
        /// Width of the texts written above and under the bar.
        /// </summary>
        private const int TextWidth = 72;
        #endregion

        #region Private Fields
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblYValue;
        private System.Windows.Forms.Label lblScale1;
        private System.Windows.Forms.Label lblScale2;
        private System.Windows.Forms.Label lblScale3;
        private System.Windows.Forms.Label lblScale4;
        private System.Windows.Forms.Label lblScale5;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblGraphBottom;

        /// <summary>
        /// Location of the bar when its value is 0.
        /// </summary>
        private Point kvAverageLocation = new Point(32, 107);

        /// <summary>
        /// Size of the bar when its value is 0.
        /// </summary>
        private Size kvAverageSize = new Size(15, 1);

        /// <summary>
        /// Value (kV) at the top of the scale.
        /// </summary>
        private int maxScaleValue = 80;

        /// <summary>
        /// Average voltage (kV) drawn by the bar.
        /// </summary>
        private float kvAverage;

        /// <summary>
        /// Color of the bar: the color of the average L-L voltage in the Volt/Curr chart.
        /// </summary>
        private readonly Color barColor = Color.Green;
        #endregion

        #region Public Properties
        /// <summary>
        /// This property gets and sets the title written under the graph
        /// </summary>
        public string GraphBottomLabel
        {
            get
            {
                return this.lblGraphBottom.Text;
            }
            set
            {
                this.lblGraphBottom.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the value written above the bar
        /// </summary>
        public string YValue
        {
            get
            {
                return this.lblYValue.Text;
            }
            set
            {
                this.lblYValue.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the location of the bar when its value is 0: 
        /// the bar grows upwards from there
        /// </summary>
        public Point KVAverageLocation
        {
            get
            {
                return this.kvAverageLocation;
            }
            set
            {
                this.kvAverageLocation = value;
                LayoutGraph();
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the size of the bar when its value is 0: 
        /// its width is the width of the bar, its bottom is the base of the scale
        /// </summary>
        public Size KVAverageSize
        {
            get
            {
                return this.kvAverageSize;
            }
            set
            {
                this.kvAverageSize = value;
                LayoutGraph();
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the value (kV) at the top of the scale: a bar of this value fills the scale
        /// </summary>
        public int MaxScaleValue
        {
            get
            {
                return this.maxScaleValue;
            }
            set
            {
                this.maxScaleValue = value;
                LayoutGraph();
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the label that shows the lowest average voltage in the table
        /// </summary>
        public Label Min
        {
            get
            {
                return this.lblMin;
            }
            set
            {
                this.lblMin = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the label that shows the highest average voltage in the table
        /// </summary>
        public Label Max
        {
            get
            {
                return this.lblMax;
            }
            set
            {
                this.lblMax = value;
                this.Invalidate();
                this.Update();
            }
        }
        #endregion

        public KVAverageGraph()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            InitializeComponent();

            LayoutGraph();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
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
        /// The texts are placed around the bar by LayoutGraph.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblYValue = new System.Windows.Forms.Label();
            this.lblScale1 = new System.Windows.Forms.Label();
            this.lblScale2 = new System.Windows.Forms.Label();
            this.lblScale3 = new System.Windows.Forms.Label();
            this.lblScale4 = new System.Windows.Forms.Label();
            this.lblScale5 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblGraphBottom = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblYValue
            // 
            this.lblYValue.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYValue.Name = "lblYValue";
            this.lblYValue.Size = new System.Drawing.Size(TextWidth, 14);
            this.lblYValue.TabIndex = 0;
            this.lblYValue.Text = "0.0";
            this.lblYValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblScale1
            // 
            this.lblScale1.Name = "lblScale1";
            this.lblScale1.Size = new System.Drawing.Size(ScaleTextWidth, 14);
            this.lblScale1.TabIndex = 1;
            this.lblScale1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblScale2
            // 
            this.lblScale2.Name = "lblScale2";
            this.lblScale2.Size = new System.Drawing.Size(ScaleTextWidth, 14);
            this.lblScale2.TabIndex = 2;
            this.lblScale2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblScale3
            // 
            this.lblScale3.Name = "lblScale3";
            this.lblScale3.Size = new System.Drawing.Size(ScaleTextWidth, 14);
            this.lblScale3.TabIndex = 3;
            this.lblScale3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblScale4
            // 
            this.lblScale4.Name = "lblScale4";
            this.lblScale4.Size = new System.Drawing.Size(ScaleTextWidth, 14);
            this.lblScale4.TabIndex = 4;
            this.lblScale4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblScale5
            // 
            this.lblScale5.Name = "lblScale5";
            this.lblScale5.Size = new System.Drawing.Size(ScaleTextWidth, 14);
            this.lblScale5.TabIndex = 5;
            this.lblScale5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeader
            // 
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(TextWidth, 14);
            this.lblHeader.TabIndex = 6;
            this.lblHeader.Text = "kV";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMin
            // 
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(TextWidth, 14);
            this.lblMin.TabIndex = 7;
            this.lblMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMax
            // 
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(TextWidth, 14);
            this.lblMax.TabIndex = 8;
            this.lblMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGraphBottom
            // 
            this.lblGraphBottom.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphBottom.Name = "lblGraphBottom";
            this.lblGraphBottom.Size = new System.Drawing.Size(TextWidth, 15);
            this.lblGraphBottom.TabIndex = 9;
            this.lblGraphBottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KVAverageGraph
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblGraphBottom);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblScale5);
            this.Controls.Add(this.lblScale4);
            this.Controls.Add(this.lblScale3);
            this.Controls.Add(this.lblScale2);
            this.Controls.Add(this.lblScale1);
            this.Controls.Add(this.lblYValue);
            this.Name = "KVAverageGraph";
            this.Size = new System.Drawing.Size(86, 176);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Draws the background, the lines of the scale, the bar and the axis.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int scaleBase = ScaleBase;
            int axisX = kvAverageLocation.X - 4;
            int scaleRight = kvAverageLocation.X + kvAverageSize.Width + 4;
            using (SolidBrush backgroundBrush = new SolidBrush(this.BackColor))
            using (Pen axisPen = new Pen(this.ForeColor))
            using (Pen gridPen = new Pen(Color.LightGray))
            {
                gridPen.DashStyle = DashStyle.Dot;
                //drawing the background
                g.FillRectangle(backgroundBrush, 0, 0, this.Size.Width, this.Size.Height);
                if (scaleBase > ScaleTop)
                {
                    //drawing the lines of the scale at a quarter, half and three quarters, and at its top
                    for (int i = 0; i < 4; i++)
                    {
                        int y = ScaleTop + i * (scaleBase - ScaleTop) / 4;
                        g.DrawLine(gridPen, axisX, y, scaleRight, y);
                        g.DrawLine(axisPen, axisX - 2, y, axisX, y);
                    }
                }
                //drawing the bar, standing on the base of the scale
                Rectangle bar = BarBounds();
                using (SolidBrush barBrush = new SolidBrush(barColor))
                {
                    g.FillRectangle(barBrush, bar);
                }
                //drawing the axis and the base where the bar stands
                if (scaleBase > ScaleTop)
                {
                    g.DrawLine(axisPen, axisX, ScaleTop, axisX, scaleBase);
                }
                g.DrawLine(axisPen, axisX - 2, scaleBase, scaleRight, scaleBase);
            }
        }

        /// <summary>
        /// Draws the bar of the average voltage (kV) of the last row of the table, and writes 
        /// in Min and Max the lowest and the highest average voltage over the rows of the table 
        /// up to the last row.
        /// The average voltage is (L-L Voltage AB + L-L Voltage BC + L-L Voltage CA) / 3000.
        /// </summary>
        /// <param name="variables">Real time data</param>
        /// <param name="lastRow">Index of the row whose value is shown</param>
        public void DrawKVAverageGraph(Table variables, int lastRow)
        {
            //the value of the last row
            float value;
            if (!ReadKVAverage(variables[lastRow], out value))
            {
                value = 0;
            }
            this.kvAverage = value;
            YValue = Graph.FormatValue(value);

            //the lowest and the highest values in the table
            float lowest = float.MaxValue;
            float highest = float.MinValue;
            for (int i = 0; i <= lastRow; i++)
            {
                if (ReadKVAverage(variables[i], out value))
                {
                    lowest = Math.Min(lowest, value);
                    highest = Math.Max(highest, value);
                }
            }
            Graph.ShowRange(Min, Max, lowest, highest);

            this.Invalidate();
            this.Update();
        }

        #region Private Methods
        /// <summary>
        /// Y of the base of the scale (the value 0): the bottom of the bar when its value is 0.
        /// </summary>
        private int ScaleBase
        {
            get
            {
                return kvAverageLocation.Y + kvAverageSize.Height;
            }
        }

        /// <summary>
        /// Places the texts of the scale and the texts above and under the bar 
        /// from the location and the size of the bar when its value is 0, 
        /// and writes the values of the scale from MaxScaleValue.
        /// </summary>
        private void LayoutGraph()
        {
            int scaleBase = ScaleBase;
            int barCenter = kvAverageLocation.X + kvAverageSize.Width / 2;
            int scaleTextLeft = kvAverageLocation.X - 6 - ScaleTextWidth;
            int textLeft = Math.Max(0, barCenter - TextWidth / 2);

            this.lblYValue.Location = new Point(textLeft, 1);

            Label[] scale = new Label[] { lblScale1, lblScale2, lblScale3, lblScale4, lblScale5 };
            for (int i = 0; i < scale.Length; i++)
            {
                int y = ScaleTop + i * (scaleBase - ScaleTop) / 4;
                scale[i].Location = new Point(scaleTextLeft, y - 7);
                scale[i].Text = Convert.ToString(maxScaleValue * (4 - i) / 4, CultureInfo.CurrentCulture);
            }

            this.lblHeader.Location = new Point(textLeft, scaleBase + 3);
            this.lblMin.Location = new Point(textLeft, scaleBase + 17);
            this.lblMax.Location = new Point(textLeft, scaleBase + 31);
            this.lblGraphBottom.Location = new Point(textLeft, scaleBase + 46);
        }

        /// <summary>
        /// Bounds of the bar of the average voltage on the scale: the bar stands on the 
        /// base of the scale and is never lower than when its value is 0.
        /// A value over MaxScaleValue fills the scale.
        /// </summary>
        private Rectangle BarBounds()
        {
            int fullHeight = ScaleBase - ScaleTop;
            int height = kvAverageSize.Height;
            if (maxScaleValue > 0 && kvAverage > 0 && fullHeight > 0)
            {
                float ratio = Math.Min(kvAverage / maxScaleValue, 1F);
                height = Math.Max(height, (int)Math.Round(ratio * fullHeight));
            }
            return new Rectangle(kvAverageLocation.X, ScaleBase - height, kvAverageSize.Width, height);
        }

        /// <summary>
        /// Reads the average voltage (kV) of a row: the average of its three line to line voltages (V).
        /// Returns false when one of them is empty.
        /// </summary>
        private static bool ReadKVAverage(DataLine row, out float kvAverage)
        {
            float sum = 0;
            for (int i = 0; i < voltageColumns.Length; i++)
            {
                float voltage;
                if (!Graph.TryReadValue(row, voltageColumns[i], out voltage))
                {
                    kvAverage = 0;
                    return false;
                }
                sum += voltage;
            }
            kvAverage = sum / 3000;
            return true;
        }
        #endregion
    }
}
