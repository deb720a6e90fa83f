using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

using MessageCore;

namespace VM2HMI
{
    /// <summary>
    /// Bar graph of three values of the last row of the real time data:
    /// the real, reactive and apparent power (MW, MVAR, MVA) or the secondary
    /// current of the three phases (kA).
    /// Each value is a bar of its own color scaled to MaxScaleValue, with its
    /// value written above it in a box (GraphValue1Image..GraphValue3Image) 
    /// and its header written below it.
    /// Min and Max show the lowest and the highest value reached by the three
    /// bars over the rows of the table.
    /// </summary>
    public class Graph : System.Windows.Forms.UserControl
    {
        #region Constants
        /// <summary>
        /// Columns of the real time data shown by the power graph, in the order of the bars.
        /// </summary>
        private static readonly string[] powerColumns = new string[] {
            "Power Real - MW",
            "Power Reactive - MVAR",
            "Power Apparent - MVA" };

        /// <summary>
        /// Columns of the real time data shown by the secondary current graph, in the order of the bars.
        /// </summary>
        private static readonly string[] secondaryCurrentColumns = new string[] {
            "Phase A Secondary Current (kA)",
            "Phase B Secondary Current (kA)",
            "Phase C Secondary Current (kA)" };

        /// <summary>
        /// Y of the top of the scale (the value MaxScaleValue).
        /// </summary>
        private const int ScaleTop = 18;

        /// <summary>
        /// Y of the base of the scale (the value 0), where the bars stand.
        /// </summary>
        private const int ScaleBase = 122;

        /// <summary>
        /// X of the vertical axis.
        /// </summary>
        private const int AxisX = 27;

        /// <summary>
        /// X where the scale ends on the right.
        /// </summary>
        private const int ScaleRight = 132;

        /// <summary>
        /// Left of the first column (value box, bar and header); the columns follow each other.
        /// </summary>
        private const int FirstColumnLeft = 30;

        /// <summary>
        /// Width of a column.
        /// </summary>
        private const int ColumnWidth = 34;

        /// <summary>
        /// Space between the left of the column and its bar.
        /// </summary>
        private const int BarMargin = 5;

        /// <summary>
        /// Width of a bar.
        /// </summary>
        private const int BarWidth = 24;
        #endregion

        #region Private Fields
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblYValue1;
        private System.Windows.Forms.Label lblYValue2;
        private System.Windows.Forms.Label lblYValue3;
        private System.Windows.Forms.Label lblScale1;
        private System.Windows.Forms.Label lblScale2;
        private System.Windows.Forms.Label lblScale3;
        private System.Windows.Forms.Label lblScale4;
        private System.Windows.Forms.Label lblScale5;
        private System.Windows.Forms.Label lblHeaderFirst;
        private System.Windows.Forms.Label lblHeaderSecond;
        private System.Windows.Forms.Label lblHeaderThird;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblGraphBottom;

        /// <summary>
        /// Value at the top of the scale.
        /// </summary>
        private int maxScaleValue = 100;

        /// <summary>
        /// Colors of the three bars.
        /// </summary>
        private Color firstColor = Color.Blue;
        private Color secondColor = Color.Orange;
        private Color thirdColor = Color.Red;

        /// <summary>
        /// Heights of the three bars, set by DrawGraph and painted by OnPaint.
        /// </summary>
        private int[] barHeights = new int[3];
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
        /// This property gets and sets the header written under the first bar
        /// </summary>
        public string HeaderFirst
        {
            get
            {
                return this.lblHeaderFirst.Text;
            }
            set
            {
                this.lblHeaderFirst.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the header written under the second bar
        /// </summary>
        public string HeaderSecond
        {
            get
            {
                return this.lblHeaderSecond.Text;
            }
            set
            {
                this.lblHeaderSecond.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the header written under the third bar
        /// </summary>
        public string HeaderThird
        {
            get
            {
                return this.lblHeaderThird.Text;
            }
            set
            {
                this.lblHeaderThird.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the color of the first bar
        /// </summary>
        public Color FirstColor
        {
            get
            {
                return this.firstColor;
            }
            set
            {
                this.firstColor = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the color of the second bar
        /// </summary>
        public Color SecondColor
        {
            get
            {
                return this.secondColor;
            }
            set
            {
                this.secondColor = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the color of the third bar
        /// </summary>
        public Color ThirdColor
        {
            get
            {
                return this.thirdColor;
            }
            set
            {
                this.thirdColor = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the color of the value written above the first bar
        /// </summary>
        public Color GraphValueFirstColor
        {
            get
            {
                return this.lblYValue1.ForeColor;
            }
            set
            {
                this.lblYValue1.ForeColor = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the color of the value written above the second bar
        /// </summary>
        public Color GraphValueSecondColor
        {
            get
            {
                return this.lblYValue2.ForeColor;
            }
            set
            {
                this.lblYValue2.ForeColor = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the color of the value written above the third bar
        /// </summary>
        public Color GraphValueThirdColor
        {
            get
            {
                return this.lblYValue3.ForeColor;
            }
            set
            {
                this.lblYValue3.ForeColor = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the image of the box where the value of the first bar is written
        /// </summary>
        public Image GraphValue1Image
        {
            get
            {
                return this.lblYValue1.Image;
            }
            set
            {
                this.lblYValue1.Image = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the image of the box where the value of the second bar is written
        /// </summary>
        public Image GraphValue2Image
        {
            get
            {
                return this.lblYValue2.Image;
            }
            set
            {
                this.lblYValue2.Image = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the image of the box where the value of the third bar is written
        /// </summary>
        public Image GraphValue3Image
        {
            get
            {
                return this.lblYValue3.Image;
            }
            set
            {
                this.lblYValue3.Image = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the value written above the first bar
        /// </summary>
        public string YValue1
        {
            get
            {
                return this.lblYValue1.Text;
            }
            set
            {
                this.lblYValue1.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the value written above the second bar
        /// </summary>
        public string YValue2
        {
            get
            {
                return this.lblYValue2.Text;
            }
            set
            {
                this.lblYValue2.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the value written above the third bar
        /// </summary>
        public string YValue3
        {
            get
            {
                return this.lblYValue3.Text;
            }
            set
            {
                this.lblYValue3.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the text of the scale at its top (the value of MaxScaleValue)
        /// </summary>
        public string Scale1
        {
            get
            {
                return this.lblScale1.Text;
            }
            set
            {
                this.lblScale1.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the text of the scale at three quarters of its height
        /// </summary>
        public string Scale2
        {
            get
            {
                return this.lblScale2.Text;
            }
            set
            {
                this.lblScale2.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the text of the scale at half its height
        /// </summary>
        public string Scale3
        {
            get
            {
                return this.lblScale3.Text;
            }
            set
            {
                this.lblScale3.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the text of the scale at a quarter of its height
        /// </summary>
        public string Scale4
        {
            get
            {
                return this.lblScale4.Text;
            }
            set
            {
                this.lblScale4.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the text of the scale at its base (the value 0)
        /// </summary>
        public string Scale5
        {
            get
            {
                return this.lblScale5.Text;
            }
            set
            {
                this.lblScale5.Text = value;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the value at the top of the scale: a bar of this value fills the scale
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
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// This property gets and sets the label that shows the lowest value of the graph in the table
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
        /// This property gets and sets the label that shows the highest value of the graph in the table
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

        public Graph()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            InitializeComponent();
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
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblYValue1 = new System.Windows.Forms.Label();
            this.lblYValue2 = new System.Windows.Forms.Label();
            this.lblYValue3 = new System.Windows.Forms.Label();
            this.lblScale1 = new System.Windows.Forms.Label();
            this.lblScale2 = new System.Windows.Forms.Label();
            this.lblScale3 = new System.Windows.Forms.Label();
            this.lblScale4 = new System.Windows.Forms.Label();
            this.lblScale5 = new System.Windows.Forms.Label();
            this.lblHeaderFirst = new System.Windows.Forms.Label();
            this.lblHeaderSecond = new System.Windows.Forms.Label();
            this.lblHeaderThird = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblGraphBottom = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblYValue1
            // 
            this.lblYValue1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYValue1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblYValue1.Location = new System.Drawing.Point(FirstColumnLeft, 1);
            this.lblYValue1.Name = "lblYValue1";
            this.lblYValue1.Size = new System.Drawing.Size(ColumnWidth, 14);
            this.lblYValue1.TabIndex = 0;
            this.lblYValue1.Text = "0.0";
            this.lblYValue1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblYValue2
            // 
            this.lblYValue2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYValue2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblYValue2.Location = new System.Drawing.Point(FirstColumnLeft + ColumnWidth, 1);
            this.lblYValue2.Name = "lblYValue2";
            this.lblYValue2.Size = new System.Drawing.Size(ColumnWidth, 14);
            this.lblYValue2.TabIndex = 1;
            this.lblYValue2.Text = "0.0";
            this.lblYValue2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblYValue3
            // 
            this.lblYValue3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYValue3.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblYValue3.Location = new System.Drawing.Point(FirstColumnLeft + 2 * ColumnWidth, 1);
            this.lblYValue3.Name = "lblYValue3";
            this.lblYValue3.Size = new System.Drawing.Size(ColumnWidth, 14);
            this.lblYValue3.TabIndex = 2;
            this.lblYValue3.Text = "0.0";
            this.lblYValue3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblScale1
            // 
            this.lblScale1.Location = new System.Drawing.Point(0, ScaleTop - 7);
            this.lblScale1.Name = "lblScale1";
            this.lblScale1.Size = new System.Drawing.Size(AxisX - 2, 14);
            this.lblScale1.TabIndex = 3;
            this.lblScale1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblScale2
            // 
            this.lblScale2.Location = new System.Drawing.Point(0, ScaleTop + (ScaleBase - ScaleTop) / 4 - 7);
            this.lblScale2.Name = "lblScale2";
            this.lblScale2.Size = new System.Drawing.Size(AxisX - 2, 14);
            this.lblScale2.TabIndex = 4;
            this.lblScale2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblScale3
            // 
            this.lblScale3.Location = new System.Drawing.Point(0, ScaleTop + (ScaleBase - ScaleTop) / 2 - 7);
            this.lblScale3.Name = "lblScale3";
            this.lblScale3.Size = new System.Drawing.Size(AxisX - 2, 14);
            this.lblScale3.TabIndex = 5;
            this.lblScale3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblScale4
            // 
            this.lblScale4.Location = new System.Drawing.Point(0, ScaleTop + 3 * (ScaleBase - ScaleTop) / 4 - 7);
            this.lblScale4.Name = "lblScale4";
            this.lblScale4.Size = new System.Drawing.Size(AxisX - 2, 14);
            this.lblScale4.TabIndex = 6;
            this.lblScale4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblScale5
            // 
            this.lblScale5.Location = new System.Drawing.Point(0, ScaleBase - 7);
            this.lblScale5.Name = "lblScale5";
            this.lblScale5.Size = new System.Drawing.Size(AxisX - 2, 14);
            this.lblScale5.TabIndex = 7;
            this.lblScale5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeaderFirst
            // 
            this.lblHeaderFirst.Location = new System.Drawing.Point(FirstColumnLeft, ScaleBase + 3);
            this.lblHeaderFirst.Name = "lblHeaderFirst";
            this.lblHeaderFirst.Size = new System.Drawing.Size(ColumnWidth, 14);
            this.lblHeaderFirst.TabIndex = 8;
            this.lblHeaderFirst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHeaderSecond
            // 
            this.lblHeaderSecond.Location = new System.Drawing.Point(FirstColumnLeft + ColumnWidth, ScaleBase + 3);
            this.lblHeaderSecond.Name = "lblHeaderSecond";
            this.lblHeaderSecond.Size = new System.Drawing.Size(ColumnWidth, 14);
            this.lblHeaderSecond.TabIndex = 9;
            this.lblHeaderSecond.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHeaderThird
            // 
            this.lblHeaderThird.Location = new System.Drawing.Point(FirstColumnLeft + 2 * ColumnWidth, ScaleBase + 3);
            this.lblHeaderThird.Name = "lblHeaderThird";
            this.lblHeaderThird.Size = new System.Drawing.Size(ColumnWidth, 14);
            this.lblHeaderThird.TabIndex = 10;
            this.lblHeaderThird.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMin
            // 
            this.lblMin.Location = new System.Drawing.Point(0, ScaleBase + 18);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(66, 14);
            this.lblMin.TabIndex = 11;
            this.lblMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMax
            // 
            this.lblMax.Location = new System.Drawing.Point(66, ScaleBase + 18);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(68, 14);
            this.lblMax.TabIndex = 12;
            this.lblMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGraphBottom
            // 
            this.lblGraphBottom.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphBottom.Location = new System.Drawing.Point(0, ScaleBase + 34);
            this.lblGraphBottom.Name = "lblGraphBottom";
            this.lblGraphBottom.Size = new System.Drawing.Size(ScaleRight + 2, 15);
            this.lblGraphBottom.TabIndex = 13;
            this.lblGraphBottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Graph
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblGraphBottom);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.lblHeaderThird);
            this.Controls.Add(this.lblHeaderSecond);
            this.Controls.Add(this.lblHeaderFirst);
            this.Controls.Add(this.lblScale5);
            this.Controls.Add(this.lblScale4);
            this.Controls.Add(this.lblScale3);
            this.Controls.Add(this.lblScale2);
            this.Controls.Add(this.lblScale1);
            this.Controls.Add(this.lblYValue3);
            this.Controls.Add(this.lblYValue2);
            this.Controls.Add(this.lblYValue1);
            this.Name = "Graph";
            this.Size = new System.Drawing.Size(150, 190);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Draws the background, the lines of the scale, the three bars and the axis.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Color[] barColors = new Color[] { firstColor, secondColor, thirdColor };
            using (SolidBrush backgroundBrush = new SolidBrush(this.BackColor))
            using (Pen axisPen = new Pen(this.ForeColor))
            using (Pen gridPen = new Pen(Color.LightGray))
            {
                gridPen.DashStyle = DashStyle.Dot;
                //drawing the background
                g.FillRectangle(backgroundBrush, 0, 0, this.Size.Width, this.Size.Height);
                //drawing the lines of the scale at a quarter, half and three quarters, and at its top
                for (int i = 0; i < 4; i++)
                {
                    int y = ScaleTop + i * (ScaleBase - ScaleTop) / 4;
                    g.DrawLine(gridPen, AxisX, y, ScaleRight, y);
                    g.DrawLine(axisPen, AxisX - 2, y, AxisX, y);
                }
                //drawing the bars, standing on the base of the scale
                for (int i = 0; i < barHeights.Length; i++)
                {
                    if (barHeights[i] > 0)
                    {
                        using (SolidBrush barBrush = new SolidBrush(barColors[i]))
                        {
                            g.FillRectangle(barBrush, FirstColumnLeft + i * ColumnWidth + BarMargin, 
                                ScaleBase - barHeights[i], BarWidth, barHeights[i]);
                        }
                    }
                }
                //drawing the axis and the base where the bars stand
                g.DrawLine(axisPen, AxisX, ScaleTop, AxisX, ScaleBase);
                g.DrawLine(axisPen, AxisX - 2, ScaleBase, ScaleRight, ScaleBase);
            }
        }

        /// <summary>
        /// Draws the three bars of a graph with the values of the last row of the table, 
        /// and writes in min and max the lowest and the highest of these values over the rows 
        /// of the table up to the last row.
        /// </summary>
        /// <param name="graph">Graph to draw</param>
        /// <param name="variables">Real time data</param>
        /// <param name="min">Label where the lowest value is written</param>
        /// <param name="max">Label where the highest value is written</param>
        /// <param name="maxScaleValue">Value that fills the height of the scale</param>
        /// <param name="lastRow">Index of the row whose values are shown</param>
        /// <param name="isPower">true to show the power (MW, MVAR, MVA); false to show the 
        /// secondary current of the phases A, B and C (kA)</param>
        public void DrawGraph(Graph graph, Table variables, Label min, Label max, int maxScaleValue, int lastRow, bool isPower)
        {
            string[] columns = isPower ? powerColumns : secondaryCurrentColumns;

            //the values of the last row
            DataLine row = variables[lastRow];
            float value1;
            float value2;
            float value3;
            TryReadValue(row, columns[0], out value1);
            TryReadValue(row, columns[1], out value2);
            TryReadValue(row, columns[2], out value3);

            graph.YValue1 = FormatValue(value1);
            graph.YValue2 = FormatValue(value2);
            graph.YValue3 = FormatValue(value3);

            graph.barHeights[0] = BarHeight(value1, maxScaleValue);
            graph.barHeights[1] = BarHeight(value2, maxScaleValue);
            graph.barHeights[2] = BarHeight(value3, maxScaleValue);

            //the lowest and the highest values of the three bars in the table
            float lowest = float.MaxValue;
            float highest = float.MinValue;
            for (int i = 0; i <= lastRow; i++)
            {
                DataLine line = variables[i];
                for (int j = 0; j < columns.Length; j++)
                {
                    float value;
                    if (TryReadValue(line, columns[j], out value))
                    {
                        lowest = Math.Min(lowest, value);
                        highest = Math.Max(highest, value);
                    }
                }
            }
            ShowRange(min, max, lowest, highest);

            graph.Invalidate();
            graph.Update();
        }

        #region Private Methods
        /// <summary>
        /// Height of the bar of a value on the scale.
        /// A value under 0 gives no bar, a value over maxScaleValue fills the scale.
        /// </summary>
        private static int BarHeight(float value, int maxScaleValue)
        {
            if (maxScaleValue <= 0 || value <= 0)
            {
                return 0;
            }
            float ratio = Math.Min(value / maxScaleValue, 1F);
            return (int)Math.Round(ratio * (ScaleBase - ScaleTop));
        }

        /// <summary>
        /// Reads a value of a row. Returns false, with the value 0, when the cell is empty.
        /// </summary>
        internal static bool TryReadValue(DataLine row, string column, out float value)
        {
            object cell = row[column];
            if (cell == null || cell is DBNull)
            {
                value = 0;
                return false;
            }
            value = Convert.ToSingle(cell, CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>
        /// Writes in min and max the lowest and the highest value, or nothing when no value was read 
        /// (lowest is still above highest).
        /// </summary>
        internal static void ShowRange(Label min, Label max, float lowest, float highest)
        {
            bool found = lowest <= highest;
            min.Text = found ? "Min " + FormatValue(lowest) : String.Empty;
            max.Text = found ? "Max " + FormatValue(highest) : String.Empty;
        }

        /// <summary>
        /// Writes a value with one decimal as the graph shows it.
        /// </summary>
        internal static string FormatValue(float value)
        {
            return value.ToString("f1", CultureInfo.CurrentCulture);
        }
        #endregion
    }
}
