// Stand-in for the ZedGraph charting library, used because the real one is not available here.
// The control paints its GraphPane; there is no mouse zoom, pan, scrolling, menu or printing,
// and the settings for those are only kept.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZedGraph
{
	// The scale of an axis at one moment.
	public class ScaleState
	{
		private double min;
		private double max;
		private double step;
		private double minorStep;
		private DateUnit majorUnit;
		private DateUnit minorUnit;

		public ScaleState(Axis axis)
		{
			min = axis.Scale.Min;
			max = axis.Scale.Max;
			step = axis.Scale.Step;
			minorStep = axis.Scale.MinorStep;
			majorUnit = axis.Scale.MajorUnit;
			minorUnit = axis.Scale.MinorUnit;
		}

		public double Min
		{
			get { return min; }
		}

		public double Max
		{
			get { return max; }
		}

		public double Step
		{
			get { return step; }
		}

		public double MinorStep
		{
			get { return minorStep; }
		}

		public DateUnit MajorUnit
		{
			get { return majorUnit; }
		}

		public DateUnit MinorUnit
		{
			get { return minorUnit; }
		}
	}

	// The scales of a pane at one moment, as handed to ZoomEvent.
	public class ZoomState
	{
		private ScaleState xAxis;

		public ZoomState(GraphPane pane)
		{
			xAxis = new ScaleState(pane.XAxis);
		}

		public ScaleState XAxis
		{
			get { return xAxis; }
		}
	}

	public class ZedGraphControl : UserControl
	{
		public delegate void ZoomEventHandler(ZedGraphControl sender, ZoomState oldState, ZoomState newState);

		// Never raised by this stand-in: it has no mouse zoom.
		public event ZoomEventHandler ZoomEvent;

		private GraphPane graphPane = new GraphPane();
		private bool isAutoScrollRange;
		private bool isEnableHPan = true;
		private bool isEnableVPan = true;
		private bool isEnableHZoom = true;
		private bool isEnableVZoom = true;
		private bool isPrintFillPage = true;
		private bool isPrintKeepAspectRatio = true;
		private bool isScrollY2;
		private bool isShowContextMenu = true;
		private bool isShowCopyMessage = true;
		private bool isShowCursorValues;
		private bool isShowHScrollBar;
		private bool isShowPointValues;
		private bool isShowVScrollBar;
		private bool isZooming;
		private bool isZoomOnMouseCenter;
		private MouseButtons panButtons = MouseButtons.Left;
		private MouseButtons panButtons2 = MouseButtons.Middle;
		private Keys panModifierKeys2 = Keys.None;
		private MouseButtons zoomButtons = MouseButtons.Left;
		private MouseButtons zoomButtons2 = MouseButtons.None;
		private Keys zoomModifierKeys = Keys.None;
		private Keys zoomModifierKeys2 = Keys.None;
		private string pointDateFormat = "g";
		private string pointValueFormat = "G";
		private double scrollMinX;
		private double scrollMaxX;
		private double scrollMinY;
		private double scrollMaxY;
		private double scrollMinY2;
		private double scrollMaxY2;
		private double zoomStepFraction = 0.1;

		public ZedGraphControl()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
				| ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			BackColor = Color.White;
		}

		public GraphPane GraphPane
		{
			get { return graphPane; }
			set { graphPane = value; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (graphPane != null)
				graphPane.Draw(e.Graphics, ClientRectangle);
			else
				e.Graphics.Clear(Color.White);
			base.OnPaint(e);
		}

		// Sets the axes back to before any zoom; with no mouse zoom here there is none
		// to undo, so this only repaints.
		public void ZoomOutAll(GraphPane primaryPane)
		{
			Invalidate();
		}

		protected virtual void OnZoomEvent(ZoomState oldState, ZoomState newState)
		{
			if (ZoomEvent != null)
				ZoomEvent(this, oldState, newState);
		}

		public bool IsAutoScrollRange
		{
			get { return isAutoScrollRange; }
			set { isAutoScrollRange = value; }
		}

		public bool IsEnableHPan
		{
			get { return isEnableHPan; }
			set { isEnableHPan = value; }
		}

		public bool IsEnableVPan
		{
			get { return isEnableVPan; }
			set { isEnableVPan = value; }
		}

		public bool IsEnableHZoom
		{
			get { return isEnableHZoom; }
			set { isEnableHZoom = value; }
		}

		public bool IsEnableVZoom
		{
			get { return isEnableVZoom; }
			set { isEnableVZoom = value; }
		}

		// Both IsEnableHZoom and IsEnableVZoom.
		public bool IsEnableZoom
		{
			get { return isEnableHZoom && isEnableVZoom; }
			set { isEnableHZoom = value; isEnableVZoom = value; }
		}

		public bool IsPrintFillPage
		{
			get { return isPrintFillPage; }
			set { isPrintFillPage = value; }
		}

		public bool IsPrintKeepAspectRatio
		{
			get { return isPrintKeepAspectRatio; }
			set { isPrintKeepAspectRatio = value; }
		}

		public bool IsScrollY2
		{
			get { return isScrollY2; }
			set { isScrollY2 = value; }
		}

		public bool IsShowContextMenu
		{
			get { return isShowContextMenu; }
			set { isShowContextMenu = value; }
		}

		public bool IsShowCopyMessage
		{
			get { return isShowCopyMessage; }
			set { isShowCopyMessage = value; }
		}

		public bool IsShowCursorValues
		{
			get { return isShowCursorValues; }
			set { isShowCursorValues = value; }
		}

		public bool IsShowHScrollBar
		{
			get { return isShowHScrollBar; }
			set { isShowHScrollBar = value; }
		}

		public bool IsShowPointValues
		{
			get { return isShowPointValues; }
			set { isShowPointValues = value; }
		}

		public bool IsShowVScrollBar
		{
			get { return isShowVScrollBar; }
			set { isShowVScrollBar = value; }
		}

		public bool IsZooming
		{
			get { return isZooming; }
			set { isZooming = value; }
		}

		public bool IsZoomOnMouseCenter
		{
			get { return isZoomOnMouseCenter; }
			set { isZoomOnMouseCenter = value; }
		}

		public MouseButtons PanButtons
		{
			get { return panButtons; }
			set { panButtons = value; }
		}

		public MouseButtons PanButtons2
		{
			get { return panButtons2; }
			set { panButtons2 = value; }
		}

		public Keys PanModifierKeys2
		{
			get { return panModifierKeys2; }
			set { panModifierKeys2 = value; }
		}

		public MouseButtons ZoomButtons
		{
			get { return zoomButtons; }
			set { zoomButtons = value; }
		}

		public MouseButtons ZoomButtons2
		{
			get { return zoomButtons2; }
			set { zoomButtons2 = value; }
		}

		public Keys ZoomModifierKeys
		{
			get { return zoomModifierKeys; }
			set { zoomModifierKeys = value; }
		}

		public Keys ZoomModifierKeys2
		{
			get { return zoomModifierKeys2; }
			set { zoomModifierKeys2 = value; }
		}

		public string PointDateFormat
		{
			get { return pointDateFormat; }
			set { pointDateFormat = value; }
		}

		public string PointValueFormat
		{
			get { return pointValueFormat; }
			set { pointValueFormat = value; }
		}

		public double ScrollMinX
		{
			get { return scrollMinX; }
			set { scrollMinX = value; }
		}

		public double ScrollMaxX
		{
			get { return scrollMaxX; }
			set { scrollMaxX = value; }
		}

		public double ScrollMinY
		{
			get { return scrollMinY; }
			set { scrollMinY = value; }
		}

		public double ScrollMaxY
		{
			get { return scrollMaxY; }
			set { scrollMaxY = value; }
		}

		public double ScrollMinY2
		{
			get { return scrollMinY2; }
			set { scrollMinY2 = value; }
		}

		public double ScrollMaxY2
		{
			get { return scrollMaxY2; }
			set { scrollMaxY2 = value; }
		}

		public double ZoomStepFraction
		{
			get { return zoomStepFraction; }
			set { zoomStepFraction = value; }
		}
	}
}
