// Stand-in for the ZedGraph charting library, used because the real one is not available here.
// GraphPane holds the axes and curves and draws them plainly: lines on white, no ticks or legend.

using System;
using System.Collections.Generic;
using System.Drawing;

namespace ZedGraph
{
	public enum SymbolType
	{
		None
	}

	public enum StepType
	{
		NonStep,
		ForwardStep
	}

	public class PointPair
	{
		public double X;
		public double Y;

		public PointPair(double x, double y)
		{
			X = x;
			Y = y;
		}
	}

	public class PointPairList : List<PointPair>
	{
		public void Add(double x, double y)
		{
			Add(new PointPair(x, y));
		}
	}

	public class Line
	{
		private Color color;
		private StepType stepType = StepType.NonStep;

		public Line(Color color)
		{
			this.color = color;
		}

		public Color Color
		{
			get { return color; }
			set { color = value; }
		}

		public StepType StepType
		{
			get { return stepType; }
			set { stepType = value; }
		}
	}

	public class LineItem
	{
		private string label;
		private PointPairList points;
		private Line line;
		private int yAxisIndex;

		public LineItem(string label, PointPairList points, Color color, SymbolType symbolType)
		{
			this.label = label;
			this.points = points != null ? points : new PointPairList();
			line = new Line(color);
		}

		public string Label
		{
			get { return label; }
			set { label = value; }
		}

		public PointPairList Points
		{
			get { return points; }
		}

		public Line Line
		{
			get { return line; }
		}

		// Index in GraphPane.YAxisList of the axis this curve is scaled by.
		public int YAxisIndex
		{
			get { return yAxisIndex; }
			set { yAxisIndex = value; }
		}
	}

	public class CurveList : List<LineItem>
	{
	}

	public class Legend
	{
		private bool isVisible = true;

		public bool IsVisible
		{
			get { return isVisible; }
			set { isVisible = value; }
		}
	}

	public class GraphPane
	{
		private string title = "";
		private XAxis xAxis = new XAxis();
		private YAxisList yAxisList = new YAxisList();
		private Y2AxisList y2AxisList = new Y2AxisList();
		private CurveList curveList = new CurveList();
		private Legend legend = new Legend();

		public GraphPane()
		{
			yAxisList.Add(new YAxis());
		}

		public string Title
		{
			get { return title; }
			set { title = value; }
		}

		public XAxis XAxis
		{
			get { return xAxis; }
		}

		public YAxisList YAxisList
		{
			get { return yAxisList; }
		}

		public Y2AxisList Y2AxisList
		{
			get { return y2AxisList; }
		}

		public CurveList CurveList
		{
			get { return curveList; }
		}

		public Legend Legend
		{
			get { return legend; }
		}

		public LineItem AddCurve(string label, PointPairList points, Color color, SymbolType symbolType)
		{
			LineItem curve = new LineItem(label, points, color, symbolType);
			curveList.Add(curve);
			return curve;
		}

		// Draws the pane into rect: title, a frame, and each curve as a line.
		// x is scaled by XAxis, y by the YAxisList entry at the curve's YAxisIndex;
		// a scale whose Min and Max do not make a range takes the data's range.
		public void Draw(Graphics g, Rectangle rect)
		{
			g.FillRectangle(Brushes.White, rect);
			int top = rect.Top + 10;
			if (title != null && title.Length > 0)
			{
				using (Font font = new Font(FontFamily.GenericSansSerif, 10f))
				{
					g.DrawString(title, font, Brushes.Black, rect.Left + 10, rect.Top + 4);
					top += font.Height + 4;
				}
			}
			Rectangle plot = new Rectangle(rect.Left + 10, top, rect.Width - 20, rect.Bottom - 10 - top);
			if (plot.Width < 2 || plot.Height < 2)
				return;
			g.DrawRectangle(Pens.Gray, plot);

			double xMin = xAxis.Scale.Min;
			double xMax = xAxis.Scale.Max;
			if (!IsRange(xMin, xMax))
			{
				xMin = double.MaxValue;
				xMax = double.MinValue;
				foreach (LineItem curve in curveList)
					DataRange(curve.Points, true, ref xMin, ref xMax);
				FixRange(ref xMin, ref xMax);
			}

			Region oldClip = g.Clip;
			g.SetClip(plot);
			foreach (LineItem curve in curveList)
			{
				double yMin = 0;
				double yMax = 0;
				if (curve.YAxisIndex >= 0 && curve.YAxisIndex < yAxisList.Count)
				{
					yMin = yAxisList[curve.YAxisIndex].Scale.Min;
					yMax = yAxisList[curve.YAxisIndex].Scale.Max;
				}
				if (!IsRange(yMin, yMax))
				{
					yMin = double.MaxValue;
					yMax = double.MinValue;
					DataRange(curve.Points, false, ref yMin, ref yMax);
					FixRange(ref yMin, ref yMax);
				}

				List<PointF> pts = new List<PointF>();
				bool step = curve.Line.StepType == StepType.ForwardStep;
				foreach (PointPair p in curve.Points)
				{
					if (!IsValue(p.X) || !IsValue(p.Y))
						continue;
					float px = Clamp(plot.Left + (p.X - xMin) / (xMax - xMin) * plot.Width);
					float py = Clamp(plot.Bottom - (p.Y - yMin) / (yMax - yMin) * plot.Height);
					if (step && pts.Count > 0)
						pts.Add(new PointF(px, pts[pts.Count - 1].Y));
					pts.Add(new PointF(px, py));
				}
				if (pts.Count > 1)
				{
					using (Pen pen = new Pen(curve.Line.Color))
					{
						g.DrawLines(pen, pts.ToArray());
					}
				}
			}
			g.Clip = oldClip;
		}

		private static bool IsValue(double v)
		{
			return !double.IsNaN(v) && !double.IsInfinity(v) && v != double.MaxValue;
		}

		private static bool IsRange(double min, double max)
		{
			return IsValue(min) && IsValue(max) && max > min;
		}

		private static void DataRange(PointPairList points, bool isX, ref double min, ref double max)
		{
			foreach (PointPair p in points)
			{
				double v = isX ? p.X : p.Y;
				if (!IsValue(v))
					continue;
				if (v < min)
					min = v;
				if (v > max)
					max = v;
			}
		}

		// Makes a range of what DataRange found: none gives 0..1, one value v gives v-1..v+1.
		private static void FixRange(ref double min, ref double max)
		{
			if (min > max)
			{
				min = 0;
				max = 1;
			}
			else if (!(max > min))
			{
				min -= 1;
				max += 1;
			}
		}

		// Keeps far-off points within what GDI+ can draw.
		private static float Clamp(double v)
		{
			return (float)Math.Max(-100000.0, Math.Min(100000.0, v));
		}
	}
}
