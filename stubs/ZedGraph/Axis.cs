// Stand-in for the ZedGraph charting library, used because the real one is not available here.
// Axes, their scales and fonts: they hold what the callers set; only Scale Min/Max is drawn with.

using System.Collections.Generic;
using System.Drawing;

namespace ZedGraph
{
	public enum AxisType
	{
		Linear,
		Date
	}

	public enum DateUnit
	{
		Day,
		Hour,
		Minute,
		Second
	}

	public enum AlignP
	{
		Inside
	}

	public class FontSpec
	{
		private float size = 12f;
		private Color fontColor = Color.Black;

		public float Size
		{
			get { return size; }
			set { size = value; }
		}

		public Color FontColor
		{
			get { return fontColor; }
			set { fontColor = value; }
		}
	}

	// Min == Max (as when never set) means: take the range of the data.
	public class Scale
	{
		private double min;
		private double max;
		private double step;
		private double minorStep;
		private DateUnit majorUnit = DateUnit.Day;
		private DateUnit minorUnit = DateUnit.Day;

		public double Min
		{
			get { return min; }
			set { min = value; }
		}

		public double Max
		{
			get { return max; }
			set { max = value; }
		}

		public double Step
		{
			get { return step; }
			set { step = value; }
		}

		public double MinorStep
		{
			get { return minorStep; }
			set { minorStep = value; }
		}

		public DateUnit MajorUnit
		{
			get { return majorUnit; }
			set { majorUnit = value; }
		}

		public DateUnit MinorUnit
		{
			get { return minorUnit; }
			set { minorUnit = value; }
		}
	}

	public abstract class Axis
	{
		private string title = "";
		private FontSpec titleFontSpec = new FontSpec();
		private FontSpec scaleFontSpec = new FontSpec();
		private Scale scale = new Scale();
		private AxisType type = AxisType.Linear;
		private string scaleFormat = "g";
		private AlignP scaleAlign = AlignP.Inside;
		private float minorTicSize = 2.5f;
		private float axisGap = 5f;
		private Color color = Color.Black;
		private Color gridColor = Color.Black;
		private bool isMinorCrossTic;
		private bool isOppositeTic = true;
		private bool isMinorInsideCrossTic;
		private bool isMinorOppositeTic = true;
		private bool isMinorInsideTic = true;

		public string Title
		{
			get { return title; }
			set { title = value; }
		}

		public FontSpec TitleFontSpec
		{
			get { return titleFontSpec; }
		}

		public FontSpec ScaleFontSpec
		{
			get { return scaleFontSpec; }
		}

		public Scale Scale
		{
			get { return scale; }
		}

		public AxisType Type
		{
			get { return type; }
			set { type = value; }
		}

		public string ScaleFormat
		{
			get { return scaleFormat; }
			set { scaleFormat = value; }
		}

		public AlignP ScaleAlign
		{
			get { return scaleAlign; }
			set { scaleAlign = value; }
		}

		// Min, Max, Step and MinorStep are the same values as on Scale.
		public double Min
		{
			get { return scale.Min; }
			set { scale.Min = value; }
		}

		public double Max
		{
			get { return scale.Max; }
			set { scale.Max = value; }
		}

		public double Step
		{
			get { return scale.Step; }
			set { scale.Step = value; }
		}

		public double MinorStep
		{
			get { return scale.MinorStep; }
			set { scale.MinorStep = value; }
		}

		public float MinorTicSize
		{
			get { return minorTicSize; }
			set { minorTicSize = value; }
		}

		public float AxisGap
		{
			get { return axisGap; }
			set { axisGap = value; }
		}

		public Color Color
		{
			get { return color; }
			set { color = value; }
		}

		public Color GridColor
		{
			get { return gridColor; }
			set { gridColor = value; }
		}

		public bool IsMinorCrossTic
		{
			get { return isMinorCrossTic; }
			set { isMinorCrossTic = value; }
		}

		public bool IsOppositeTic
		{
			get { return isOppositeTic; }
			set { isOppositeTic = value; }
		}

		public bool IsMinorInsideCrossTic
		{
			get { return isMinorInsideCrossTic; }
			set { isMinorInsideCrossTic = value; }
		}

		public bool IsMinorOppositeTic
		{
			get { return isMinorOppositeTic; }
			set { isMinorOppositeTic = value; }
		}

		public bool IsMinorInsideTic
		{
			get { return isMinorInsideTic; }
			set { isMinorInsideTic = value; }
		}
	}

	public class XAxis : Axis
	{
	}

	public class YAxis : Axis
	{
	}

	public class Y2Axis : Axis
	{
	}

	public class YAxisList : List<YAxis>
	{
	}

	public class Y2AxisList : List<Y2Axis>
	{
	}
}
