/*
 * Draws a two-dimensional line chart with GDI+ from one shared list of X values and any number of
 * named Y series, each with its own colour, thickness, tick style and spline flag. Callers supply
 * data through SetXValues and AddSeries. While AutoScale is on, these reset the drawn X and Y
 * ranges to the extremes of the data. Paint lays out the frame and axes through GraphCommon, maps
 * every series to pixels, and draws lines, ticks, an optional legend and an optional click label.
 * MouseDown uses the pixel geometry stored by the last Paint to find the data point nearest a
 * click, and MouseUp stores where that point's label goes; neither mouse call draws, so the label
 * appears only on the next Paint.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EllaNex.EvvinexCharts
{
	/// <summary>
	/// Class for Drawing a 2D Line Graph
	/// </summary>
	
	//This class is used to draw a 2D Line Graph
	internal class TwoDLineGraph
	{
		// Holds the X values for all data
		private ArrayList XPoints;
		
		// Holds the Y values and info for all data
		// in LineSeries objects
		private ArrayList YSeries;

		// Max and Min values for the X axis of the data to display
		private int XMin, XMax;
		// Max and Min values for the Y axis of the data to display
		private int YMin, YMax;
		
		// Point on the screen for the origin of the graph
		// and the extent of the graph
		private Point GraphOrigin, GraphExtent;
		
		// visual origin of axes
		private Point AxesOrigin;


		// Colors
		private Color BackGround, AxesColor, TitColor, SubTitColor;
		/// <summary>
		/// Colour of the series that holds the point nearest the last recorded click. Paint passes
		/// it to GraphCommon.PaintClick for the label.
		/// </summary>
		private Color ClosestColor;


		// The Titles
		private string GraphTitle;
		private string GraphSubTitle;
		// Axis labels too
		private string GraphXAxisLabel, GraphYAxisLabel;


		// Font variables, use standard sans serif
		private Font TitFont, SubTitFont;

		// Format of the title string
		private StringFormat TitFormat, SubTitFormat;
		
		// Where/how big is the title 
		private RectangleF TitRectangle, SubTitRectangle;

		// Min x value to draw and Max x value to draw
		private double m_MinXDraw, m_MaxXDraw;

		// Min y value to draw and Max y value to draw
		private double m_MinYDraw, m_MaxYDraw;

		// Auto Scale bool
		private bool m_AutoScale;

		// Show Legend boolean
		private	bool ShowLegend;

		// Draw Mouse Click Coordinates boolean
		private bool DrawCoords;
		// Set once a point has been clicked
		private bool MouseClicked;
		// Draw gridlines boolean
		private bool Grid;


		// Holds clicked coordinates data.
		private double[] Coords;
		/// <summary>
		/// Data-space X and Y of the point nearest the last click, filled by MouseDown. Coords
		/// holds the same point in pixels.
		/// </summary>
		private double[] PointClicked;

		/// <summary>
		/// Index into YSeries of the series that holds that point. Paint checks it against the
		/// current count before indexing with it.
		/// </summary>
		private int ClosestSeries;

		/// <summary>
		/// Pixel position set by MouseUp and passed to PaintClick as the place to draw the
		/// coordinate label.
		/// </summary>
		private Point CoordLabelPoint;


		// LegendPosition enumeration
		private LegendPosition LP;
		
		// X Size of legend
		private float LegSizeX;
		// Alpha To Display Legend
		private byte LegAlpha;
		// Color of Legend
		private Color LegColor;


		/// <summary>
		/// Creates an empty graph with settings that
		/// draw a readable chart
		/// </summary>
		public TwoDLineGraph()
		{
			// XPoints stays null until SetXValues runs, and MouseDown returns early while it is
			// null. YSeries starts as an empty list rather than null, so counting and looping over
			// series works before any series is added.
			YSeries = new ArrayList();
			// Two slots, data X then data Y, overwritten in place by each click that finds a
			// point.
			PointClicked = new double[2];

			// The defaults give black axes and title on white. The legend fill is also white, so
			// its header is shaded 20 darker per channel, to 235,235,235 (see PaintLegend).
			BackGround = Color.White;
			AxesColor = Color.Black;
			TitColor = Color.Black;
			SubTitColor = Color.DimGray;
			LegColor = Color.White;

			// Titles and axis labels start empty and are passed unchanged to
			// GraphCommon.PaintFrame on every Paint.
			GraphTitle = "";
			GraphSubTitle = "";
			GraphXAxisLabel = "";
			GraphYAxisLabel = "";

			// Sets the subtitle font too
			TitleFont = new Font(FontFamily.GenericSansSerif.Name, 16, FontStyle.Bold, GraphicsUnit.Pixel);
			// Setting the font through the TitleFont property just above also builds SubTitFont,
			// at 10 pixels in the same family. The title is centred on one line and cut with an
			// ellipsis when it is too long.
			TitFormat = new StringFormat(StringFormatFlags.NoWrap);
			TitFormat.Alignment = StringAlignment.Center;
			TitFormat.Trimming = StringTrimming.EllipsisCharacter;
			// The subtitle gets its own copy of the title format. Later changes made through
			// TitleFormat, whether replacing the object or editing its properties, do not reach
			// the subtitle.
			SubTitFormat = new StringFormat(TitFormat);

			// AutoScale starts on, so the first SetXValues and AddSeries calls set the drawn
			// ranges from the data. When turned on, the legend starts in the NE corner, 100 pixels
			// wide, with alpha 180 out of 255.
			m_AutoScale = true;
			LP = LegendPosition.NE;
			LegSizeX = 100;
			LegAlpha = 180;
		}


		/// <summary>
		/// Sets the x values for the graph
		/// (Required for graphing)
		/// </summary>
		/// <param name="xPoints">An array of x points</param>

		public void SetXValues(double[] xPoints)
		{


			// Each call replaces the whole X list. The values are copied one by one, so later
			// edits to the caller's array do not reach the graph. Series added earlier are kept
			// and are not checked against the new list here; Paint and MouseDown run that check.
			XPoints = new ArrayList(xPoints.Length);


			try
			{
				for(int i=0; i<xPoints.Length; i++)
				{
					XPoints.Add(xPoints[i]);
				}
			}
			catch(ArgumentOutOfRangeException e)
			{
				MessageBox.Show("Error: " + e.ToString());
				return;
			}


			// With AutoScale on, the X draw range becomes the smallest and largest value given:
			// {3, 1, 7} gives MinXDraw 1 and MaxXDraw 7. An empty array leaves MaxXDraw at
			// Double.MinValue and MinXDraw at Double.MaxValue, the starting values of the two
			// searches. With AutoScale off, a range set by hand is kept.
			if(AutoScale)
			{
				MaxXDraw = FindXMax(XPoints);
				MinXDraw = FindXMin(XPoints);
			}
			
		}


		/// <summary>
		/// Adds an series of y values to the graph
		/// (Required for graphing)
		/// </summary>
		/// <param name="name">The Series title</param>
		/// <param name="color">The Series color</param>
		/// <param name="thickness">Line thickness of the Series</param>
		/// <param name="spline">Interpolation type of Series</param>
		/// <param name="tickMark">Type of TickMark for the Series</param>
		/// <param name="data">Actual series data</param>

		public void AddSeries(string name, Color color, float thickness, bool drawPoints, bool spline, TickMark tickMark, double[] data)
		{
			// The data is copied into a new list of boxed doubles, so the caller may reuse its
			// array. Its length is not compared with the X values here.
			ArrayList temp = new ArrayList(data.Length);
			
			for(int i=0; i<data.Length; i++)
			{
				temp.Add(data[i]);
			}

			// The spline flag is set after construction; the other settings go through the
			// constructor. Names need not be unique. RemoveSeries removes only the first series
			// that matches.
			LineSeries newSeries = new LineSeries(name, color, thickness, drawPoints, tickMark, temp);
			newSeries.DrawSpline = spline;

			// Series are listed in the legend in the order they were added, and MouseDown searches
			// them in that order.
			YSeries.Add(newSeries);

			// As for the X range, the Y draw range is recomputed from the data only while AutoScale
			// is on.
			if(AutoScale)
			{
				// Min and max run over every value of every series: series {2, 5} and {-1, 4} give
				// MinYDraw -1 and MaxYDraw 5.
				MaxYDraw = FindYMax(YSeries);
				MinYDraw = FindYMin(YSeries);
			}
		}


		/// <summary>
		/// Removes a series of values from the graph
		/// </summary>
		/// <param name="name">Series title</param>

		public bool RemoveSeries(string name)
		{
			for(int i=0; i<YSeries.Count; i++)
			{
				// Only the first series with a matching name is removed. As in AddSeries, the Y draw
				// range is recomputed from the series left only while AutoScale is on. A clicked
				// point is forgotten, as it may have been the removed series'.
				if(((LineSeries)YSeries[i]).Name.CompareTo(name) == 0)
				{
					// The method returns right after this removal, so shifting the later entries
					// down by one cannot make the loop skip or revisit any of them.
					YSeries.RemoveAt(i);
					if(AutoScale)
					{
						MaxYDraw = FindYMax(YSeries);
						MinYDraw = FindYMin(YSeries);
					}
					MouseClicked = false;
					return true;
				}
			}

			// No series has the name. Nothing changes, including the ranges and any recorded
			// click, and the caller gets false.
			return false;
		}


		/// <summary>
		/// Toggles the view state and actions of
		/// the legend
		/// </summary>
		public bool DrawLegend
		{
			// Paint calls PaintLegend only while this is true. It starts false, so no legend is
			// drawn until a caller turns it on.
			get { return ShowLegend; }
			set { ShowLegend = value; }
		}


		/// <summary>
		/// Sets the position of the legend
		/// </summary>
		public LegendPosition LegPosition
		{
			// Chooses which case of the switch in PaintLegend places the legend. A value with no
			// case draws no legend.
			get { return LP; }
			set { LP = value; }
		}


		/// <summary>
		/// Width of legend
		/// </summary>
		public float LegendSizeX
		{
			// The legend's width in pixels. PaintLegend skips the legend when the width is under
			// 24, which leaves no room for the two 12-pixel corner columns, or when it does not
			// fit across the plot.
			get { return LegSizeX; }
			set { LegSizeX = value; }
		}


		/// <summary>
		/// Transparency of legend
		/// </summary>
		public byte LegendAlpha
		{
			// Alpha from 0 (invisible) to 255 (opaque). It replaces the alpha of the legend's
			// fill, text, borders and series swatches alike.
			get { return LegAlpha; }
			set { LegAlpha = value; }
		}

		
		/// <summary>
		/// Toggles click coord 'hover'
		/// </summary>
		public bool DrawClicks
		{
			// While false, MouseDown records nothing and Paint draws no click label. A click
			// recorded earlier is kept and shows again when this is turned back on.
			get { return DrawCoords; }
			set { DrawCoords = value; }
		}


		/// <summary>
		/// Toggles auto scale on/off
		/// </summary>
		public bool AutoScale
		{
			// Read only when data changes. Turning it on does not rescale until the next
			// SetXValues, AddSeries or successful RemoveSeries, and turning it off keeps the
			// ranges last computed. Paint also reads it, clipping the series to the plot while it
			// is off.
			get { return m_AutoScale; }
			set { m_AutoScale = value; }
		}


		/// <summary>
		/// The Minimum X-Axis value.
		/// </summary>
		public double MinXDraw
		{
			// Left end of the drawn X range. A value set by hand is overwritten by the next
			// SetXValues while AutoScale is on.
			get { return m_MinXDraw; }
			set { m_MinXDraw = value; }
		}

		
		/// <summary>
		/// The MAXimum X-Axis value.
		/// </summary>
		public double MaxXDraw
		{
			// Right end of the drawn X range. Paint and MouseDown both scale X positions by the
			// span that GraphCommon.Span gives between this value and MinXDraw.
			get { return m_MaxXDraw; }
			set { m_MaxXDraw = value; }
		}
		

		/// <summary>
		/// The Minimum Y-Axis value
		/// </summary>
		public double MinYDraw
		{
			// Bottom of the drawn Y range. AddSeries and RemoveSeries overwrite it while AutoScale
			// is on, so set AutoScale to false first to keep a chosen value.
			get { return m_MinYDraw; }
			set { m_MinYDraw = value; }
		}


		/// <summary>
		/// The MAXimum Y-Axis value.
		/// </summary>
		public double MaxYDraw
		{
			// Top of the drawn Y range. Together with MinYDraw, it sets how a data Y value maps to
			// the pixel rows between the plot's bottom and top edges.
			get { return m_MaxYDraw; }
			set { m_MaxYDraw = value; }
		}


		/// <summary>
		/// Sets the background color
		/// </summary>
		public Color BGColor
		{
			// Filled over the whole visible clip area at the start of every Paint, including when
			// only the mismatch message is shown.
			get { return BackGround; }
			set { BackGround = value; }
		}


		/// <summary>
		/// Sets the legend background
		/// </summary>
		public Color LegendBG
		{
			// Legend fill colour. Its own alpha is dropped and LegAlpha is used instead. When all
			// three channels exceed 20, the legend header is drawn 20 darker in each channel.
			get { return LegColor; }
			set { LegColor = value; }
		}


		/// <summary>
		/// Sets the axis color
		/// </summary>
		public Color AxisColor
		{
			// Used for the axes and frame, and also, with LegAlpha, for the legend's text and
			// border lines.
			get { return AxesColor; }
			set { AxesColor = value; }
		}
		

		/// <summary>
		/// Sets the title color
		/// </summary>
		public Color TitleColor
		{
			get { return TitColor; }
			set { TitColor = value; }
		}


		/// <summary>
		/// Sets the title to be displayed
		/// </summary>
		public string Title
		{
			get { return GraphTitle;}
			set { GraphTitle = value; }
		}


		/// <summary>
		/// Sets the sub title to be displayed
		/// </summary>
		public string SubTitle
		{
			get { return GraphSubTitle; }
			set { GraphSubTitle = value; }
		}


		/// <summary>
		/// Sets the sub title color
		/// </summary>
		public Color SubTitleColor
		{
			get { return SubTitColor; }
			set { SubTitColor = value; }
		}


		/// <summary>
		/// Sets the title for the label axis
		/// </summary>
		public string XLabel
		{
			get { return GraphXAxisLabel; }
			set { GraphXAxisLabel = value; }
		}


		/// <summary>
		/// Sets the title for the numerical axis
		/// </summary>
		public string YLabel
		{
			get { return GraphYAxisLabel; }
			set { GraphYAxisLabel = value; }
		}
	


		/// <summary>
		/// Font of the title
		/// </summary>
		public Font TitleFont
		{
			get { return TitFont; }
			set 
			{ 
				// Setting the title font also replaces the subtitle font with a 10-pixel regular
				// font of the same family.
				TitFont = value;
				SubTitFont = new Font(TitFont.FontFamily.Name, 10, FontStyle.Regular, GraphicsUnit.Pixel);
			}
		}
		

		/// <summary>
		/// Sets the allignment of the title
		/// </summary>
		public StringFormat TitleFormat
		{
			// Only the title uses this object. The subtitle keeps the copy made in the
			// constructor.
			get { return TitFormat; }
			set { TitFormat = value; }
		}


		/// <summary>
		/// Toggles gridlines on/off
		/// </summary>
		public bool DrawGrid
		{
			// Passed to both GraphCommon.PaintAxis calls in Paint.
			get { return Grid; }
			set { Grid = value; }
		}


		/// <summary>
		/// Used to transform mouse coords
		/// to display coords
		/// </summary>
		/// <param name="x">x coord of point clicked</param>
		/// <param name="y">y coord of point clicked</param>

		public void MouseDown(int x, int y)
		{	
			// Nothing is recorded unless click tracking is on and there are at least two X values
			// to define a horizontal span, nor while a series that does not line up with the X
			// values is reported in place of the graph.
			if(XPoints == null || !DrawCoords || XPoints.Count < 2 || GraphCommon.Mismatched(YSeries, XPoints) != null) 
				return;
			
			// The click in client pixels. It is compared with data points mapped into the same
			// pixel space.
			double dx = x;
			double dy = y;
			// The starting distance is 2^31 pixels; any point closer than that replaces it as the
			// nearest.
			double mdist = Math.Pow(2, 31);
			double dist;
			double[] tempCoord = new double[2];
			// Holds each X value in pixels. It is filled once because every series shares the X
			// list.
			double[] tXp = new double[XPoints.Count];
			double[] tY;

			LineSeries tSeries;

			// Range of values to scale: the one the graph is drawn with
			double xPointMin = MinXDraw;
			double xPointMax = MaxXDraw;
			double yPointMin = MinYDraw;
			double yPointMax = MaxYDraw;

			// X Cooridates (Same for all series)

			for(int i=0; i<XPoints.Count; i++)
			{
				// Linear map from a data X value to a pixel column, using the plot corners stored
				// by the last Paint. For example, with MinXDraw 0, a span of 10, GraphOrigin.X 50
				// and GraphExtent.X 450, X = 5 maps to 5/10 * 400 + 50 = 250.
				tXp[i] = (((double)XPoints[i] - xPointMin)/GraphCommon.Span(xPointMin, xPointMax) * (GraphExtent.X - GraphOrigin.X)) + GraphOrigin.X;
			}

			// Every point of every series is compared, so the search costs one distance per data
			// value.
			for(int j=0; j<YSeries.Count; j++)
			{
				tSeries = (LineSeries)YSeries[j];
				// Rebuilt for each series. Only the shared index k ties each Y value to the X
				// pixel tXp[k] at the same position.
				tY = new double[tSeries.Data.Count];
			
				// Y Cooridates
				for(int k=0; k<tSeries.Data.Count; k++)
				{
					
					// Screen rows grow downward, so the scaled value is subtracted from the bottom
					// edge. With MinYDraw 0, a span of 100, GraphOrigin.Y 400 and GraphExtent.Y
					// 40, Y = 50 maps to 400 - 0.5 * 360 = 220. The straight-line pixel distance
					// to the click is worked out next.
					tY[k] = GraphOrigin.Y - (((double)tSeries.Data[k] - yPointMin)/GraphCommon.Span(yPointMin, yPointMax) * (GraphOrigin.Y - GraphExtent.Y));
					
					// Distance formula =  ((y2 - y1)^2 + (x2 - x1)^2)^(1/2)
					dist = Math.Sqrt(Math.Pow(Math.Abs(dx - tXp[k]), 2) + Math.Pow(Math.Abs(dy - tY[k]), 2));


					// Closest point
					if(dist < mdist)
					{
						// The strict < keeps the first of equally near points, so a tie goes to
						// the earlier series and, within it, to the earlier index. Pixel
						// coordinates go to tempCoord for the marker, and data values go to
						// PointClicked for the label text.
						tempCoord[0] = tXp[k];
						tempCoord[1] = tY[k];
						PointClicked[0] = (double)XPoints[k];
						PointClicked[1] = (double)tSeries.Data[k];

						mdist = dist;

						// The winning series' colour and index are kept so that Paint can label
						// the point with that series' name and colour.
						ClosestColor = tSeries.Color;
						ClosestSeries = j;
					}

				}
			}
		
			// Coords takes the new array only after the whole search ends. MouseClicked then tells
			// Paint that there is a point to label.
			Coords = tempCoord;
			MouseClicked = true;
			
		}


		/// <summary>
		/// Sets where the coordinates of the
		/// clicked point are drawn
		/// </summary>
		/// <param name="x">x coord where the mouse was released</param>
		/// <param name="y">y coord where the mouse was released</param>

		public void MouseUp(int x, int y)
		{
			// Only stores where the label goes; MouseDown chose the point. Nothing changes on
			// screen until the next Paint.
			CoordLabelPoint = new Point(x, y);
		}


		/// <summary>
		/// Draws the graph over the visible clip bounds
		/// </summary>
		/// <param name="g">Graphics to draw on</param>

		public void Paint(Graphics g)
		{
			// The background covers the visible clip bounds rather than a fixed control size, so
			// the graph fills whatever area the given Graphics exposes.
			g.FillRectangle(new SolidBrush(BackGround), g.VisibleClipBounds);

			// A series that does not line up with the x values
			// is reported instead of the graph
			string mismatch = GraphCommon.Mismatched(YSeries, XPoints);
			if(mismatch != null)
			{
				ShowSizeMismatch(mismatch, g);
				return;
			}

			// PaintFrame draws the titles, axis labels and frame and returns the rectangle left
			// for the plot. The title and subtitle rectangles come back through out parameters
			// into the fields.
			Rectangle plot = GraphCommon.PaintFrame(g, GraphTitle, TitFont, TitColor, TitFormat, GraphSubTitle, SubTitFont, SubTitColor, SubTitFormat, GraphXAxisLabel, GraphYAxisLabel, AxesColor, out TitRectangle, out SubTitRectangle);
			// Screen Y grows downward, so the origin is the plot's bottom-left corner and the
			// extent its top-right. MouseDown and PaintLegend read these fields, so they hold the
			// layout of the last Paint that got past the mismatch check.
			GraphOrigin = new Point(plot.Left, plot.Bottom);
			GraphExtent = new Point(plot.Right, plot.Top);
			AxesOrigin = GraphOrigin;

			// Both spans are worked out once and shared by the axes and every series, so the tick
			// marks and the lines use the same scale.
			double xSpan = GraphCommon.Span(MinXDraw, MaxXDraw);
			double ySpan = GraphCommon.Span(MinYDraw, MaxYDraw);
			// The call with false gets the X range and the one with true gets the Y range. Both
			// start from AxesOrigin, which here equals the plot's bottom-left corner.
			GraphCommon.PaintAxis(g, false, MinXDraw, xSpan, AxesOrigin, GraphExtent, AxesColor, Grid);
			GraphCommon.PaintAxis(g, true, MinYDraw, ySpan, AxesOrigin, GraphExtent, AxesColor, Grid);

			// A range set by hand may leave data outside the plot,
			// so the series are then cut at its edges
			GraphicsState state = g.Save();
			if(!AutoScale)
				g.IntersectClip(plot);

			// Series are drawn in list order, so a later series covers an earlier one where their
			// lines cross.
			for(int j=0; j<YSeries.Count; j++)
			{
				LineSeries tSeries = (LineSeries)YSeries[j];
				// SeriesPoints turns one series into pixel points with the same origin, extent and
				// spans as the axes.
				PointF[] points = GraphCommon.SeriesPoints(XPoints, tSeries, MinXDraw, xSpan, MinYDraw, ySpan, GraphOrigin, GraphExtent);
				// The series thickness is the pen width for its line, and PaintTick receives it as
				// well.
				Pen tPen = new Pen(tSeries.Color, tSeries.Thickness);

				// A line needs at least two points, so a one-point series shows only its tick, and
				// only when DrawPoints is set. DrawCurve draws a cardinal spline through the
				// points; DrawLines draws straight segments between them.
				if(points.Length > 1 && tSeries.DrawSpline)
					g.DrawCurve(tPen, points);
				else if(points.Length > 1)
					g.DrawLines(tPen, points);

				// DrawPoints is part of the loop condition, so the loop body never runs for a
				// series with ticks turned off.
				for(int k=0; tSeries.DrawPoints && k<points.Length; k++)
				{
					GraphCommon.PaintTick(g, tSeries.Tick, tSeries.Color, tSeries.Thickness, points[k].X, points[k].Y);
				}
			}

			// Restoring the saved state removes the clip before the legend and click label are
			// drawn, so these are not cut at the plot edges even when AutoScale is off.
			g.Restore(state);

			// The legend is drawn after every series, so it sits on top of the lines.
			if(ShowLegend)
				PaintLegend(g);

			// The label needs click tracking on, a recorded click, and a series index that still
			// exists in the list.
			if(DrawCoords && MouseClicked && ClosestSeries < YSeries.Count)
				GraphCommon.PaintClick(g, Coords, PointClicked, ((LineSeries)YSeries[ClosestSeries]).Name, ClosestColor, CoordLabelPoint);
		}


		#region Min and max
		// Finds the min x value in the ArrayList 'x'
		private double FindXMin(ArrayList x)
		{
			// The sentinel is the largest double, so an empty list returns it, and any value
			// found replaces it.
			double tempMin = Double.MaxValue;

			// Each entry is unboxed as a double. SetXValues fills the list only from a double
			// array.
			for(int i = 0; i<x.Count; i++)
			{
				if((double)x[i] < tempMin)
					tempMin = (double)x[i];
			}

			return tempMin;
		}


		// Finds the max x value in the ArrayList 'x'
		private double FindXMax(ArrayList x)
		{
			// The sentinel is the lowest double, so an empty list returns it.
			double tempMax = Double.MinValue;

			// The same scan for the largest value: {3, 1, 7} returns 7.
			for(int i = 0; i<x.Count; i++)
			{
				if((double)x[i] > tempMax)
					tempMax = (double)x[i];
			}

			return tempMax;
		}


		// Finds min y value in the ArrayList 'x',
		// which is an ArrayList of LineSeries
		private double FindYMin(ArrayList x)
		{
			// Scans all series together, so the result is the lowest value in any series. With no
			// series, or only empty ones, Double.MaxValue comes back.
			double tempMin = Double.MaxValue;


			LineSeries tSeries;
			for(int i=0; i<x.Count; i++)
			{
				tSeries = (LineSeries)x[i];
				ArrayList tlist = tSeries.Data;


				for(int j=0; j<tSeries.Data.Count; j++)
				{
					if((double)tlist[j] < tempMin)
						tempMin = (double)tlist[j];
				}
				tlist = null;
			}

			return tempMin;
		}


		// Finds the max y value in the ArrayList 'x',
		// which is an ArrayList of LineSeries
		private double FindYMax(ArrayList x)
		{
			// Mirror of FindYMin: returns the largest value across every series, or
			// Double.MinValue when there is none.
			double tempMax = Double.MinValue;
			
			LineSeries ySeries;
			for(int i=0; i<x.Count; i++)
			{
				ySeries = (LineSeries)x[i];
				ArrayList tList = ySeries.Data;


				for(int j=0; j<ySeries.Data.Count; j++)
				{
					if((double)tList[j] > tempMax)
						tempMax = (double)tList[j];
				}
			}

			return tempMax;
		}
		#endregion


		// Draws an error message if the x and y
		// values for a value of the Series are
		// out of Range (ie. there is a missing
		// y value for a given x value)

		private void ShowSizeMismatch(string SeriesName, Graphics g)
		{
			// The message is centred across the whole visible area on one line and trimmed with an
			// ellipsis when the text is too long.
			RectangleF area = g.VisibleClipBounds;
			Font f = new Font(FontFamily.GenericSansSerif.Name, 15, FontStyle.Italic, GraphicsUnit.Pixel);
			StringFormat sf = new StringFormat(StringFormatFlags.NoWrap);
			sf.Alignment = StringAlignment.Center;
			sf.Trimming = StringTrimming.EllipsisCharacter;

		
			// The string returned by GraphCommon.Mismatched is shown inside quotes, in red.
			g.DrawString("Data Size Mismatch in Series " + "'" + SeriesName + "'", f, new Pen(Color.Red).Brush, area, sf);
		}


		// Draws the legend at the selected position

		private void PaintLegend(Graphics g)
		{

			
			SolidBrush tBrush, tBack, sBrush;

			// tBrush draws text and borders in the axis colour. tBack fills the body in the legend
			// colour. Both use LegAlpha in place of their own alpha.
			tBrush = new SolidBrush(Color.FromArgb(LegAlpha, AxesColor.R, AxesColor.G, AxesColor.B));
			tBack = new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R, LegColor.G, LegColor.B));

			// Series names are centred both ways in their cells and trimmed with an ellipsis, so a
			// long name stays inside the legend's width.
			StringFormat sFormatNormal = new StringFormat(StringFormatFlags.NoWrap);
			sFormatNormal.Alignment = StringAlignment.Center;
			sFormatNormal.Trimming = StringTrimming.EllipsisCharacter;
			sFormatNormal.LineAlignment = StringAlignment.Center;
			
			// The header format is built with the same settings as the name format. Because it is
			// a separate object, either one can be changed without affecting the other.
			StringFormat sFormatTitle = new StringFormat(StringFormatFlags.NoWrap);
			sFormatTitle.Alignment = StringAlignment.Center;
			sFormatTitle.Trimming = StringTrimming.EllipsisCharacter;
			sFormatTitle.LineAlignment = StringAlignment.Center;
			float txtSize;
		

			// The legend is a stack of rows, each txtSize + 2 = 12 pixels high: a header row, one
			// row per series, and a footer row. Each row has a 12-pixel left cell, a name cell
			// Width - 24 wide, and a 12-pixel right cell. The outer cells carry the rounded
			// corners and the side borders.
			RectangleF tLegend;
			RectangleF tArcSeriesBuffer;
			RectangleF tSeriesNameBuffer;
			RectangleF arcSeriesBuffer;

			RectangleF bArcSeriesBuffer;
			RectangleF bSeriesNameBuffer;
			RectangleF bArcSeriesBuffer2;
			int tSeries;

			Font tFont;
			Font tFont2;

			
			// All eight cases run the same drawing steps. They differ in where the legend's
			// top-left corner goes and in which edge of the plot they test against.
			switch(LegPosition)
			{
				// Any LegendPosition value without a case below returns without drawing.
				default:
					return;
				#region N
				case LegendPosition.North:
				{
				
					
					// North: centred across the plot, 5 pixels below its top edge.
					float tX, tY, tWidth, tHeight;

					// Set the legend dimensions and
					// location
				
				
					txtSize = 10;
					tWidth = LegendSizeX;
					// The starting height is 12 * (count + 1). It is raised below.
					tHeight = 12 * (YSeries.Count + 1);
					// Centred across the plot: with the plot running from X 50 to 450 and a width
					// of 100, tX = (400 - 100) / 2 + 50 = 200.
					tX = ((GraphExtent.X - GraphOrigin.X) - tWidth)/2 + GraphOrigin.X;
					tY = GraphExtent.Y + 5;


					tLegend = new RectangleF(tX, tY, tWidth, tHeight);

					tSeries = YSeries.Count;
				
					// 12 * (count + 2) is always 12 more than the starting height, so the legend
					// ends one row taller. With 3 series it becomes 60 pixels: a header, three
					// rows and a footer.
					if(12 * (tSeries + 2) > (tLegend.Height))
					{
						tLegend.Height = 12 * (tSeries + 2);
					}
					

				
				#region Yay safety bounding boxes
					// A legend that would reach below the plot's bottom edge is not drawn at all,
					// rather than being cut off. With too many series for the plot's height, the
					// legend does not appear.
					if(tLegend.Bottom > GraphOrigin.Y)
					{
						return;
					}
					else if(tLegend.Width < 24)
					{
						// Under 24 pixels wide, the two corner columns leave the name cell no
						// width.
						return;
					}
					else if(tLegend.Width > (GraphExtent.X - GraphOrigin.X))
					{
						// North compares the width with the plot width alone. The other positions
						// add the 5-pixel margin before comparing.
						return;
					}


				#endregion


					// Names use a 10-pixel regular font and the header a 9.25-pixel bold one, both
					// in the generic sans-serif family.
					tFont = new Font(FontFamily.GenericSansSerif.Name, txtSize, FontStyle.Regular, GraphicsUnit.Pixel);
					tFont2 = new Font(FontFamily.GenericSansSerif.Name, txtSize - 0.75f, FontStyle.Bold, GraphicsUnit.Pixel);



					// Draw legend box

					tArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top, 12, txtSize + 2);
					// Header row cells, all at the legend's top: the left corner, the name area,
					// and the right corner.
					tSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top, tLegend.Width - 24, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, tLegend.Top, 12, txtSize + 2);


					
					// Each channel must exceed 20 because Color.FromArgb rejects channels below 0.
					// The header is then 20 darker; for example, white 255,255,255 becomes
					// 235,235,235. A darker legend colour gets a header in the same shade as the
					// body.
					if(LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						// The 23.8-pixel pies, set 0.1 inside the 24-pixel box of the border arcs,
						// fill the rounded top corners. The sweep from 180 to 270 degrees is the
						// top-left quarter, and 270 to 360 is the top-right. The name fill is
						// widened by 1 pixel on each side to meet them.
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}
					else
					{
						g.FillPie(tBack, tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(tBack, tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}

					// The header text is centred in the name cell in the bold font.
					g.DrawString("Legend", tFont2, tBrush, tSeriesNameBuffer, sFormatTitle);

					// Top border: a quarter arc of radius 12 at each top corner, joined by a line
					// along the top of the name cell, plus a line across the full width under the
					// header.
					g.DrawArc(new Pen(tBrush), tArcSeriesBuffer.Left, tArcSeriesBuffer.Top, 24, 24, 180, 90);
					// Runs from the top-left of the name cell to the top-left of the right cell,
					// that is from Left + 12 to Right - 12, meeting the ends of both arcs.
					g.DrawLine(new Pen(tBrush), tSeriesNameBuffer.Location, arcSeriesBuffer.Location);

					g.DrawLine(new Pen(tBrush), tLegend.Left, tSeriesNameBuffer.Bottom, tLegend.Right, tSeriesNameBuffer.Bottom);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top, 24, 24, 270, 90);


					// One row per series, in YSeries order.
					for(int i=0; i<tSeries; i++)
					{
						// Row i starts (i + 1) * 12 pixels below the top, because the header takes
						// row 0. For example, the third series (i = 2) starts 36 pixels down.
						bArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top + (i + 1) * (txtSize + 2), 12, txtSize + 2);
						arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer.Top, 12, txtSize + 2);

						bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (i + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
				
						// The series colour with LegAlpha as its alpha, used for the swatch stroke
						// and tick.
						sBrush = new SolidBrush(Color.FromArgb(LegAlpha, ((LineSeries)YSeries[i]).Color.R, ((LineSeries)YSeries[i]).Color.G, ((LineSeries)YSeries[i]).Color.B));

						// Draw legend creation
						g.FillRectangle(tBack, bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Width, bArcSeriesBuffer.Height + 1);
						// Each fill is one pixel taller than the row, so it overlaps the row below
						// by a pixel.
						g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height + 1);
						g.FillRectangle(tBack, arcSeriesBuffer.Left, arcSeriesBuffer.Top, arcSeriesBuffer.Width, arcSeriesBuffer.Height + 1);

						// Side borders run down the outer edges of the row and continue the corner
						// arcs.
						g.DrawLine(new Pen(tBrush), bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Left, bArcSeriesBuffer.Bottom);
						g.DrawLine(new Pen(tBrush), arcSeriesBuffer.Right, arcSeriesBuffer.Top, arcSeriesBuffer.Right, arcSeriesBuffer.Bottom);

					
						// The swatch centre is the middle of the left cell, 6 pixels in and 6 down
						// from the row's corner.
						float tMX = bArcSeriesBuffer.Left + bArcSeriesBuffer.Width / 2;
						float tMY = bArcSeriesBuffer.Top + bArcSeriesBuffer.Height /2;
					
					
						Pen tLeg = new Pen(sBrush, 1.65F);
						// A 9-pixel sample of the series line, 1.65 wide, drawn whether or not
						// ticks are on.
						g.DrawLine(tLeg, tMX - 4.5F, tMY, tMX + 4.5F, tMY);
					
						// A tick is added on top of the stroke only for series that draw points,
						// which matches how they appear in the chart.
						if(((LineSeries)YSeries[i]).DrawPoints)
						{
						
							// Vertex arrays for the filled polygon markers. Only Triangle, Bowtie
							// and Diamond fill them.
							PointF[] arrowPoints = new PointF[3];
							PointF[] cornerPoints = new PointF[4];
							float tSize = 0;
							switch(((LineSeries)YSeries[i]).Tick)
							{
								case TickMark.Dot:
								{
									// Dot: a 5-pixel disc centred on the swatch.
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
							
								#region If angryface :[
								case TickMark.Plus:
								{
									// Plus: a vertical and a horizontal stroke, each 6 pixels,
									// crossing at the centre.
									g.DrawLine(tLeg, tMX, tMY - 3, tMX, tMY + 3);
									g.DrawLine(tLeg, tMX - 3, tMY, tMX + 3, tMY);
									break;
								}
							
							

								case TickMark.Cross:
								{
									// Cross: two diagonals spanning 6 by 6 pixels.
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX + 3, tMY + 3);
									g.DrawLine(tLeg, tMX + 3, tMY - 3, tMX - 3, tMY + 3);
									break;
								}
						

							
								case TickMark.Triangle:
								{
									// An upward triangle with half-size 3.5, so it is 7 pixels
									// wide at the base and 7 pixels high.
									tSize = 3.5F;
									PointF tp1, tp2, tp3;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY + tSize);
									tp3 = new PointF(tMX + tSize, tMY + tSize);

									arrowPoints[0] = tp1;
									arrowPoints[1] = tp2;
									arrowPoints[2] = tp3;
								
									g.FillPolygon(sBrush, arrowPoints, FillMode.Winding);
									break;
								}
							
								case TickMark.Square:
								{
									// A 4.5-pixel square centred on the swatch.
									g.FillRectangle(sBrush, tMX - 2.25F, tMY - 2.25F, 4.5F, 4.5F);
									break;
								}
							
								case TickMark.Caret:
								{
									// Caret: a V with its point at the centre and arms rising 3
									// pixels to each side.
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX, tMY);
									g.DrawLine(tLeg, tMX, tMY, tMX + 3, tMY - 3);
									break;
								}
						
							

								case TickMark.Bowtie:
								{
									// Bowtie: the corners go top, left, right, bottom, so the
									// outline crosses itself. Winding fill gives two triangles
									// meeting at the centre.
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY -  tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX + tSize, tMY);
									tp4 = new PointF(tMX, tMY + tSize);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								case TickMark.Diamond:
								{
									// Diamond: the corners go in order around the outline, giving
									// a rhombus 8 pixels high and 8 wide.
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX, tMY + tSize);
									tp4 = new PointF(tMX + tSize, tMY);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								#endregion
							// Any tick value without its own case gets the Dot marker.
							default:
								{
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
							}
						}
					
						// The name is drawn last in the row, so it sits on top of the row's fills.
						g.DrawString(((LineSeries)YSeries[i]).Name, tFont, tBrush, bSeriesNameBuffer, sFormatNormal);

					}
				
					// The footer row starts (count + 1) * 12 below the top, which is 48 for 3
					// series, and ends at 60, the legend's full height.
					bArcSeriesBuffer2 = new RectangleF(tLegend.Left, tLegend.Top + (tSeries + 1) * (txtSize + 2), 12, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer2.Top, 12, txtSize + 2);
					bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (tSeries + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
			
					// Bottom corners: pies from 90 to 180 degrees (bottom-left) and from 0 to 90
					// (bottom-right). Their boxes are raised 11.9 pixels so the lower half of each
					// circle lands in the footer row.
					g.FillPie(tBack, bArcSeriesBuffer2.Left + 0.1F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 90, 90);
					// The footer's name fill keeps the exact row height, because there is no row
					// below it to overlap.
					g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height);
					g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 0, 90);
				
					// The bottom arcs and the line from Left + 12 to Right - 12 along the footer's
					// bottom close the outline.
					g.DrawArc(new Pen(tBrush), bArcSeriesBuffer2.Left, bArcSeriesBuffer2.Top - 12, 24, 24, 90, 90);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top - 12, 24, 24, 0, 90);
					g.DrawLine(new Pen(tBrush), bArcSeriesBuffer2.Right, bArcSeriesBuffer2.Bottom, arcSeriesBuffer.Left, arcSeriesBuffer.Bottom);
				
					break;
				}
				#endregion
				#region NE
				case LegendPosition.NE:
				{
				
								
				
					// NE: top-right corner, 5 pixels in from the plot's right and top edges. The
					// drawing steps match the North case.
					float tX, tY, tWidth, tHeight;

					// Set the legend dimensions and
					// location
				
				
					txtSize = 10;
					tWidth = LegendSizeX;
					tHeight = 12 * (YSeries.Count + 1);
					// With a plot right edge at 450 and a width of 100, tX = 450 - 100 - 5 = 345,
					// so the legend spans 345 to 445.
					tX = (GraphExtent.X - tWidth) - 5;
					// The same top margin as North.
					tY = GraphExtent.Y + 5;


					tLegend = new RectangleF(tX, tY, tWidth, tHeight);

					tSeries = YSeries.Count;
					
					// As in every case, this raises the height to 12 * (count + 2).
					if(12 * (tSeries + 2) > (tLegend.Height))
					{
						tLegend.Height = 12 * (tSeries + 2);
					}
					

					#region Yay safety bounding boxes
					// With the legend 5 pixels down and 12 * (count + 2) tall, a plot 360 pixels
					// high fits up to 27 series (348 + 5 = 353) but not 28 (360 + 5 = 365).
					if(tLegend.Bottom > GraphOrigin.Y)
					{
						return;
					}
					else if(tLegend.Width < 24)
					{
						return;
					}
					else if(tLegend.Width + 5 > (GraphExtent.X - GraphOrigin.X))
					{
						// The width plus the 5-pixel margin must fit inside the plot width.
						return;
					}


				#endregion


					tFont = new Font(FontFamily.GenericSansSerif.Name, txtSize, FontStyle.Regular, GraphicsUnit.Pixel);
					tFont2 = new Font(FontFamily.GenericSansSerif.Name, txtSize - 0.75f, FontStyle.Bold, GraphicsUnit.Pixel);



					// Draw legend box

					tArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top, 12, txtSize + 2);
					tSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top, tLegend.Width - 24, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, tLegend.Top, 12, txtSize + 2);


					
					// The same header shading rule as North: darker by 20 only when every channel
					// leaves room for it.
					if(LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}
					else
					{
						g.FillPie(tBack, tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(tBack, tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}

					// The header label is the fixed word "Legend", not a series name.
					g.DrawString("Legend", tFont2, tBrush, tSeriesNameBuffer, sFormatTitle);

					g.DrawArc(new Pen(tBrush), tArcSeriesBuffer.Left, tArcSeriesBuffer.Top, 24, 24, 180, 90);
					g.DrawLine(new Pen(tBrush), tSeriesNameBuffer.Location, arcSeriesBuffer.Location);

					g.DrawLine(new Pen(tBrush), tLegend.Left, tSeriesNameBuffer.Bottom, tLegend.Right, tSeriesNameBuffer.Bottom);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top, 24, 24, 270, 90);


					// Series rows, drawn exactly as in North.
					for(int i=0; i<tSeries; i++)
					{
						bArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top + (i + 1) * (txtSize + 2), 12, txtSize + 2);
						arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer.Top, 12, txtSize + 2);

						bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (i + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
				
						// As in North, each series' swatch takes its colour but the legend's
						// alpha.
						sBrush = new SolidBrush(Color.FromArgb(LegAlpha, ((LineSeries)YSeries[i]).Color.R, ((LineSeries)YSeries[i]).Color.G, ((LineSeries)YSeries[i]).Color.B));

						// Draw legend creation
						g.FillRectangle(tBack, bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Width, bArcSeriesBuffer.Height + 1);
						g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height + 1);
						g.FillRectangle(tBack, arcSeriesBuffer.Left, arcSeriesBuffer.Top, arcSeriesBuffer.Width, arcSeriesBuffer.Height + 1);

						g.DrawLine(new Pen(tBrush), bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Left, bArcSeriesBuffer.Bottom);
						g.DrawLine(new Pen(tBrush), arcSeriesBuffer.Right, arcSeriesBuffer.Top, arcSeriesBuffer.Right, arcSeriesBuffer.Bottom);

					
						float tMX = bArcSeriesBuffer.Left + bArcSeriesBuffer.Width / 2;
						float tMY = bArcSeriesBuffer.Top + bArcSeriesBuffer.Height /2;
					
					
						Pen tLeg = new Pen(sBrush, 1.65F);
						g.DrawLine(tLeg, tMX - 4.5F, tMY, tMX + 4.5F, tMY);
					
						if(((LineSeries)YSeries[i]).DrawPoints)
						{
						
							PointF[] arrowPoints = new PointF[3];
							PointF[] cornerPoints = new PointF[4];
							float tSize = 0;
							// Marker shapes and sizes are the same as in North, one case per
							// TickMark value.
							switch(((LineSeries)YSeries[i]).Tick)
							{
								case TickMark.Dot:
								{
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
							
								#region If angryface :[
								case TickMark.Plus:
								{
									g.DrawLine(tLeg, tMX, tMY - 3, tMX, tMY + 3);
									g.DrawLine(tLeg, tMX - 3, tMY, tMX + 3, tMY);
									break;
								}
							
							

								case TickMark.Cross:
								{
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX + 3, tMY + 3);
									g.DrawLine(tLeg, tMX + 3, tMY - 3, tMX - 3, tMY + 3);
									break;
								}
						

							
								case TickMark.Triangle:
								{
									tSize = 3.5F;
									PointF tp1, tp2, tp3;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY + tSize);
									tp3 = new PointF(tMX + tSize, tMY + tSize);

									arrowPoints[0] = tp1;
									arrowPoints[1] = tp2;
									arrowPoints[2] = tp3;
								
									g.FillPolygon(sBrush, arrowPoints, FillMode.Winding);
									break;
								}
							
								case TickMark.Square:
								{
									g.FillRectangle(sBrush, tMX - 2.25F, tMY - 2.25F, 4.5F, 4.5F);
									break;
								}
							
								case TickMark.Caret:
								{
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX, tMY);
									g.DrawLine(tLeg, tMX, tMY, tMX + 3, tMY - 3);
									break;
								}
						
							

								case TickMark.Bowtie:
								{
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY -  tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX + tSize, tMY);
									tp4 = new PointF(tMX, tMY + tSize);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								case TickMark.Diamond:
								{
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX, tMY + tSize);
									tp4 = new PointF(tMX + tSize, tMY);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								#endregion
							default:
								{
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
								
							}
						}
					
						// Long names are trimmed with an ellipsis to the name cell's width.
						g.DrawString(((LineSeries)YSeries[i]).Name, tFont, tBrush, bSeriesNameBuffer, sFormatNormal);

					}
				
					// Footer and closing outline, as in the North case.
					bArcSeriesBuffer2 = new RectangleF(tLegend.Left, tLegend.Top + (tSeries + 1) * (txtSize + 2), 12, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer2.Top, 12, txtSize + 2);
					bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (tSeries + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
			
					g.FillPie(tBack, bArcSeriesBuffer2.Left + 0.1F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 90, 90);
					g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height);
					g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 0, 90);
				
					g.DrawArc(new Pen(tBrush), bArcSeriesBuffer2.Left, bArcSeriesBuffer2.Top - 12, 24, 24, 90, 90);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top - 12, 24, 24, 0, 90);
					g.DrawLine(new Pen(tBrush), bArcSeriesBuffer2.Right, bArcSeriesBuffer2.Bottom, arcSeriesBuffer.Left, arcSeriesBuffer.Bottom);
				
					break;
				
				}
				#endregion
				#region NW
				case LegendPosition.NW:
				{
				
							
				
					// NW: top-left corner, 5 pixels inside the plot's left and top edges.
					float tX, tY, tWidth, tHeight;

					// Set the legend dimensions and
					// location
				
				
					txtSize = 10;
					tWidth = LegendSizeX;
					tHeight = 12 * (YSeries.Count + 1);
					// With a plot left edge at 50, tX = 55, so a 100-pixel legend spans 55 to 155.
					tX = GraphOrigin.X + 5;
					tY = GraphExtent.Y + 5;


					tLegend = new RectangleF(tX, tY, tWidth, tHeight);

					tSeries = YSeries.Count;
					
					if(12 * (tSeries + 2) > (tLegend.Height))
					{
						tLegend.Height = 12 * (tSeries + 2);
					}
					

					#region Yay safety bounding boxes
					// Anchored at the top, so only running past the bottom edge is tested.
					if(tLegend.Bottom > GraphOrigin.Y)
					{
						return;
					}
					else if(tLegend.Width < 24)
					{
						return;
					}
					else if(tLegend.Width + 5 > (GraphExtent.X - GraphOrigin.X))
					{
						// The same width test as NE, West, East, SW, SE and South: the width plus
						// 5 must fit the plot width.
						return;
					}


				#endregion


					tFont = new Font(FontFamily.GenericSansSerif.Name, txtSize, FontStyle.Regular, GraphicsUnit.Pixel);
					tFont2 = new Font(FontFamily.GenericSansSerif.Name, txtSize - 0.75f, FontStyle.Bold, GraphicsUnit.Pixel);



					// Draw legend box

					tArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top, 12, txtSize + 2);
					tSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top, tLegend.Width - 24, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, tLegend.Top, 12, txtSize + 2);


					
					// The same header shading as the other positions.
					if(LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}
					else
					{
						g.FillPie(tBack, tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(tBack, tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}

					g.DrawString("Legend", tFont2, tBrush, tSeriesNameBuffer, sFormatTitle);

					g.DrawArc(new Pen(tBrush), tArcSeriesBuffer.Left, tArcSeriesBuffer.Top, 24, 24, 180, 90);
					g.DrawLine(new Pen(tBrush), tSeriesNameBuffer.Location, arcSeriesBuffer.Location);

					g.DrawLine(new Pen(tBrush), tLegend.Left, tSeriesNameBuffer.Bottom, tLegend.Right, tSeriesNameBuffer.Bottom);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top, 24, 24, 270, 90);


					// Series rows, as in North.
					for(int i=0; i<tSeries; i++)
					{
						bArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top + (i + 1) * (txtSize + 2), 12, txtSize + 2);
						arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer.Top, 12, txtSize + 2);

						bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (i + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
				
						sBrush = new SolidBrush(Color.FromArgb(LegAlpha, ((LineSeries)YSeries[i]).Color.R, ((LineSeries)YSeries[i]).Color.G, ((LineSeries)YSeries[i]).Color.B));

						// Draw legend creation
						g.FillRectangle(tBack, bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Width, bArcSeriesBuffer.Height + 1);
						g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height + 1);
						g.FillRectangle(tBack, arcSeriesBuffer.Left, arcSeriesBuffer.Top, arcSeriesBuffer.Width, arcSeriesBuffer.Height + 1);

						g.DrawLine(new Pen(tBrush), bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Left, bArcSeriesBuffer.Bottom);
						g.DrawLine(new Pen(tBrush), arcSeriesBuffer.Right, arcSeriesBuffer.Top, arcSeriesBuffer.Right, arcSeriesBuffer.Bottom);

					
						float tMX = bArcSeriesBuffer.Left + bArcSeriesBuffer.Width / 2;
						float tMY = bArcSeriesBuffer.Top + bArcSeriesBuffer.Height /2;
					
					
						// The swatch pen is also used for the stroke markers (Plus, Cross, Caret),
						// so they get its 1.65 width.
						Pen tLeg = new Pen(sBrush, 1.65F);
						g.DrawLine(tLeg, tMX - 4.5F, tMY, tMX + 4.5F, tMY);
					
						if(((LineSeries)YSeries[i]).DrawPoints)
						{
						
							PointF[] arrowPoints = new PointF[3];
							PointF[] cornerPoints = new PointF[4];
							float tSize = 0;
							// tSize sets only the half-size of the filled polygon markers. The
							// stroke and disc markers use fixed offsets.
							switch(((LineSeries)YSeries[i]).Tick)
							{
								case TickMark.Dot:
								{
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
							
								#region If angryface :[
								case TickMark.Plus:
								{
									g.DrawLine(tLeg, tMX, tMY - 3, tMX, tMY + 3);
									g.DrawLine(tLeg, tMX - 3, tMY, tMX + 3, tMY);
									break;
								}
							
							

								case TickMark.Cross:
								{
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX + 3, tMY + 3);
									g.DrawLine(tLeg, tMX + 3, tMY - 3, tMX - 3, tMY + 3);
									break;
								}
						

							
								case TickMark.Triangle:
								{
									tSize = 3.5F;
									PointF tp1, tp2, tp3;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY + tSize);
									tp3 = new PointF(tMX + tSize, tMY + tSize);

									arrowPoints[0] = tp1;
									arrowPoints[1] = tp2;
									arrowPoints[2] = tp3;
								
									g.FillPolygon(sBrush, arrowPoints, FillMode.Winding);
									break;
								}
							
								case TickMark.Square:
								{
									g.FillRectangle(sBrush, tMX - 2.25F, tMY - 2.25F, 4.5F, 4.5F);
									break;
								}
							
								case TickMark.Caret:
								{
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX, tMY);
									g.DrawLine(tLeg, tMX, tMY, tMX + 3, tMY - 3);
									break;
								}
						
							

								case TickMark.Bowtie:
								{
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY -  tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX + tSize, tMY);
									tp4 = new PointF(tMX, tMY + tSize);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								case TickMark.Diamond:
								{
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX, tMY + tSize);
									tp4 = new PointF(tMX + tSize, tMY);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								#endregion
							default:
								{
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
							}
						}
					
						// Names are centred in their cell, as in the other cases.
						g.DrawString(((LineSeries)YSeries[i]).Name, tFont, tBrush, bSeriesNameBuffer, sFormatNormal);

					}
				
					// Footer row and bottom outline, placed the same way as in North.
					bArcSeriesBuffer2 = new RectangleF(tLegend.Left, tLegend.Top + (tSeries + 1) * (txtSize + 2), 12, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer2.Top, 12, txtSize + 2);
					bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (tSeries + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
			
					g.FillPie(tBack, bArcSeriesBuffer2.Left + 0.1F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 90, 90);
					g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height);
					g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 0, 90);
				
					g.DrawArc(new Pen(tBrush), bArcSeriesBuffer2.Left, bArcSeriesBuffer2.Top - 12, 24, 24, 90, 90);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top - 12, 24, 24, 0, 90);
					g.DrawLine(new Pen(tBrush), bArcSeriesBuffer2.Right, bArcSeriesBuffer2.Bottom, arcSeriesBuffer.Left, arcSeriesBuffer.Bottom);
				
					break;
				
				}
				#endregion
				#region W
				case LegendPosition.West:
				{
					
					
					// West: against the left edge, centred vertically using the starting height.
					float tX, tY, tWidth, tHeight;

					// Set the legend dimensions and
					// location
				
				
					txtSize = 10;
					tWidth = LegendSizeX;
					tHeight = 12 * (YSeries.Count + 1);
					// The same left margin as NW.
					tX = GraphOrigin.X + 5;
					// The centring uses the height before it is raised below, so the final legend
					// reaches 12 pixels further below the centre than above it. For example, with
					// a plot top of 40, a bottom of 400 and 3 series, tY = 40 + 180 - 24 = 196,
					// and the final 60-pixel legend ends at 256.
					tY = GraphExtent.Y + (GraphOrigin.Y - GraphExtent.Y)/2 - tHeight/2;

					tLegend = new RectangleF(tX, tY, tWidth, tHeight);

					tSeries = YSeries.Count;
					
					if(12 * (tSeries + 2) > (tLegend.Height))
					{
						tLegend.Height = 12 * (tSeries + 2);
					}
					

					#region Yay safety bounding boxes
					// Only the bottom is tested. When the bottom fits, the top fits too, because
					// the legend extends further below its centre than above it.
					if(tLegend.Bottom > GraphOrigin.Y)
					{
						return;
					}
					else if(tLegend.Width < 24)
					{
						return;
					}
					else if(tLegend.Width + 5 > (GraphExtent.X - GraphOrigin.X))
					{
						// The same width-plus-margin test as the other positions.
						return;
					}


				#endregion


					tFont = new Font(FontFamily.GenericSansSerif.Name, txtSize, FontStyle.Regular, GraphicsUnit.Pixel);
					tFont2 = new Font(FontFamily.GenericSansSerif.Name, txtSize - 0.75f, FontStyle.Bold, GraphicsUnit.Pixel);



					// Draw legend box

					tArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top, 12, txtSize + 2);
					tSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top, tLegend.Width - 24, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, tLegend.Top, 12, txtSize + 2);


					
					// The same header shading rule as North.
					if(LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}
					else
					{
						g.FillPie(tBack, tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(tBack, tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}

					g.DrawString("Legend", tFont2, tBrush, tSeriesNameBuffer, sFormatTitle);

					g.DrawArc(new Pen(tBrush), tArcSeriesBuffer.Left, tArcSeriesBuffer.Top, 24, 24, 180, 90);
					g.DrawLine(new Pen(tBrush), tSeriesNameBuffer.Location, arcSeriesBuffer.Location);

					g.DrawLine(new Pen(tBrush), tLegend.Left, tSeriesNameBuffer.Bottom, tLegend.Right, tSeriesNameBuffer.Bottom);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top, 24, 24, 270, 90);


					// Series rows, as in North.
					for(int i=0; i<tSeries; i++)
					{
						bArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top + (i + 1) * (txtSize + 2), 12, txtSize + 2);
						arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer.Top, 12, txtSize + 2);

						bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (i + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
				
						sBrush = new SolidBrush(Color.FromArgb(LegAlpha, ((LineSeries)YSeries[i]).Color.R, ((LineSeries)YSeries[i]).Color.G, ((LineSeries)YSeries[i]).Color.B));

						// Draw legend creation
						g.FillRectangle(tBack, bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Width, bArcSeriesBuffer.Height + 1);
						g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height + 1);
						g.FillRectangle(tBack, arcSeriesBuffer.Left, arcSeriesBuffer.Top, arcSeriesBuffer.Width, arcSeriesBuffer.Height + 1);

						g.DrawLine(new Pen(tBrush), bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Left, bArcSeriesBuffer.Bottom);
						g.DrawLine(new Pen(tBrush), arcSeriesBuffer.Right, arcSeriesBuffer.Top, arcSeriesBuffer.Right, arcSeriesBuffer.Bottom);

					
						float tMX = bArcSeriesBuffer.Left + bArcSeriesBuffer.Width / 2;
						float tMY = bArcSeriesBuffer.Top + bArcSeriesBuffer.Height /2;
					
					
						Pen tLeg = new Pen(sBrush, 1.65F);
						g.DrawLine(tLeg, tMX - 4.5F, tMY, tMX + 4.5F, tMY);
					
						if(((LineSeries)YSeries[i]).DrawPoints)
						{
						
							PointF[] arrowPoints = new PointF[3];
							PointF[] cornerPoints = new PointF[4];
							float tSize = 0;
							// The same marker cases as North.
							switch(((LineSeries)YSeries[i]).Tick)
							{
								case TickMark.Dot:
								{
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
							
								#region If angryface :[
								case TickMark.Plus:
								{
									g.DrawLine(tLeg, tMX, tMY - 3, tMX, tMY + 3);
									g.DrawLine(tLeg, tMX - 3, tMY, tMX + 3, tMY);
									break;
								}
							
							

								case TickMark.Cross:
								{
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX + 3, tMY + 3);
									g.DrawLine(tLeg, tMX + 3, tMY - 3, tMX - 3, tMY + 3);
									break;
								}
						

							
								case TickMark.Triangle:
								{
									tSize = 3.5F;
									PointF tp1, tp2, tp3;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY + tSize);
									tp3 = new PointF(tMX + tSize, tMY + tSize);

									arrowPoints[0] = tp1;
									arrowPoints[1] = tp2;
									arrowPoints[2] = tp3;
								
									g.FillPolygon(sBrush, arrowPoints, FillMode.Winding);
									break;
								}
							
								case TickMark.Square:
								{
									g.FillRectangle(sBrush, tMX - 2.25F, tMY - 2.25F, 4.5F, 4.5F);
									break;
								}
							
								case TickMark.Caret:
								{
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX, tMY);
									g.DrawLine(tLeg, tMX, tMY, tMX + 3, tMY - 3);
									break;
								}
						
							

								case TickMark.Bowtie:
								{
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY -  tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX + tSize, tMY);
									tp4 = new PointF(tMX, tMY + tSize);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								case TickMark.Diamond:
								{
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX, tMY + tSize);
									tp4 = new PointF(tMX + tSize, tMY);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								#endregion
							default:
								{
										g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
							}
						}
					
						g.DrawString(((LineSeries)YSeries[i]).Name, tFont, tBrush, bSeriesNameBuffer, sFormatNormal);

					}
				
					// Footer and bottom outline, as in North.
					bArcSeriesBuffer2 = new RectangleF(tLegend.Left, tLegend.Top + (tSeries + 1) * (txtSize + 2), 12, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer2.Top, 12, txtSize + 2);
					bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (tSeries + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
			
					g.FillPie(tBack, bArcSeriesBuffer2.Left + 0.1F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 90, 90);
					g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height);
					g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 0, 90);
				
					g.DrawArc(new Pen(tBrush), bArcSeriesBuffer2.Left, bArcSeriesBuffer2.Top - 12, 24, 24, 90, 90);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top - 12, 24, 24, 0, 90);
					g.DrawLine(new Pen(tBrush), bArcSeriesBuffer2.Right, bArcSeriesBuffer2.Bottom, arcSeriesBuffer.Left, arcSeriesBuffer.Bottom);
				
					break;
				}
				#endregion
				#region E
				case LegendPosition.East:
				{
		
		
		
					// East: against the right edge, centred vertically like West.
					float tX, tY, tWidth, tHeight;

					// Set the legend dimensions and
					// location
				
				
					txtSize = 10;
					tWidth = LegendSizeX;
					tHeight = 12 * (YSeries.Count + 1);
					// The same horizontal placement as NE: the right side sits 5 pixels inside the
					// plot's right edge.
					tX = (GraphExtent.X - 5) - tWidth;
					// The same vertical centring as West, based on the height before it is raised,
					// so the legend's middle lies 6 pixels below the plot's middle.
					tY = GraphExtent.Y + (GraphOrigin.Y - GraphExtent.Y)/2 - tHeight/2;


					tLegend = new RectangleF(tX, tY, tWidth, tHeight);

					tSeries = YSeries.Count;
					
					if(12 * (tSeries + 2) > (tLegend.Height))
					{
						tLegend.Height = 12 * (tSeries + 2);
					}
					

					#region Yay safety bounding boxes
					// Only the bottom is tested, for the same reason as in West.
					if(tLegend.Bottom > GraphOrigin.Y)
					{
						return;
					}
					else if(tLegend.Width < 24)
					{
						return;
					}
					else if(tLegend.Width + 5 > (GraphExtent.X - GraphOrigin.X))
					{
						// The same width-plus-margin test.
						return;
					}


				#endregion


					tFont = new Font(FontFamily.GenericSansSerif.Name, txtSize, FontStyle.Regular, GraphicsUnit.Pixel);
					tFont2 = new Font(FontFamily.GenericSansSerif.Name, txtSize - 0.75f, FontStyle.Bold, GraphicsUnit.Pixel);



					// Draw legend box

					tArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top, 12, txtSize + 2);
					tSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top, tLegend.Width - 24, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, tLegend.Top, 12, txtSize + 2);


					// Header shading, as in North.
					if(LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}
					else
					{
						g.FillPie(tBack, tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(tBack, tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}

					g.DrawString("Legend", tFont2, tBrush, tSeriesNameBuffer, sFormatTitle);

					g.DrawArc(new Pen(tBrush), tArcSeriesBuffer.Left, tArcSeriesBuffer.Top, 24, 24, 180, 90);
					g.DrawLine(new Pen(tBrush), tSeriesNameBuffer.Location, arcSeriesBuffer.Location);

					g.DrawLine(new Pen(tBrush), tLegend.Left, tSeriesNameBuffer.Bottom, tLegend.Right, tSeriesNameBuffer.Bottom);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top, 24, 24, 270, 90);


					// Series rows, as in North.
					for(int i=0; i<tSeries; i++)
					{
						bArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top + (i + 1) * (txtSize + 2), 12, txtSize + 2);
						arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer.Top, 12, txtSize + 2);

						bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (i + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
				
						sBrush = new SolidBrush(Color.FromArgb(LegAlpha, ((LineSeries)YSeries[i]).Color.R, ((LineSeries)YSeries[i]).Color.G, ((LineSeries)YSeries[i]).Color.B));

						// Draw legend creation
						g.FillRectangle(tBack, bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Width, bArcSeriesBuffer.Height + 1);
						g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height + 1);
						g.FillRectangle(tBack, arcSeriesBuffer.Left, arcSeriesBuffer.Top, arcSeriesBuffer.Width, arcSeriesBuffer.Height + 1);

						g.DrawLine(new Pen(tBrush), bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Left, bArcSeriesBuffer.Bottom);
						g.DrawLine(new Pen(tBrush), arcSeriesBuffer.Right, arcSeriesBuffer.Top, arcSeriesBuffer.Right, arcSeriesBuffer.Bottom);

					
						float tMX = bArcSeriesBuffer.Left + bArcSeriesBuffer.Width / 2;
						float tMY = bArcSeriesBuffer.Top + bArcSeriesBuffer.Height /2;
					
					
						Pen tLeg = new Pen(sBrush, 1.65F);
						g.DrawLine(tLeg, tMX - 4.5F, tMY, tMX + 4.5F, tMY);
					
						if(((LineSeries)YSeries[i]).DrawPoints)
						{
						
							PointF[] arrowPoints = new PointF[3];
							PointF[] cornerPoints = new PointF[4];
							float tSize = 0;
							// The same marker cases as North.
							switch(((LineSeries)YSeries[i]).Tick)
							{
								case TickMark.Dot:
								{
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
							
								#region If angryface :[
								case TickMark.Plus:
								{
									g.DrawLine(tLeg, tMX, tMY - 3, tMX, tMY + 3);
									g.DrawLine(tLeg, tMX - 3, tMY, tMX + 3, tMY);
									break;
								}
							
							

								case TickMark.Cross:
								{
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX + 3, tMY + 3);
									g.DrawLine(tLeg, tMX + 3, tMY - 3, tMX - 3, tMY + 3);
									break;
								}
						

							
								case TickMark.Triangle:
								{
									tSize = 3.5F;
									PointF tp1, tp2, tp3;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY + tSize);
									tp3 = new PointF(tMX + tSize, tMY + tSize);

									arrowPoints[0] = tp1;
									arrowPoints[1] = tp2;
									arrowPoints[2] = tp3;
								
									g.FillPolygon(sBrush, arrowPoints, FillMode.Winding);
									break;
								}
							
								case TickMark.Square:
								{
									g.FillRectangle(sBrush, tMX - 2.25F, tMY - 2.25F, 4.5F, 4.5F);
									break;
								}
							
								case TickMark.Caret:
								{
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX, tMY);
									g.DrawLine(tLeg, tMX, tMY, tMX + 3, tMY - 3);
									break;
								}
						
							

								case TickMark.Bowtie:
								{
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY -  tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX + tSize, tMY);
									tp4 = new PointF(tMX, tMY + tSize);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								case TickMark.Diamond:
								{
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX, tMY + tSize);
									tp4 = new PointF(tMX + tSize, tMY);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								#endregion
							default:
								{
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
							}
						}
					
						g.DrawString(((LineSeries)YSeries[i]).Name, tFont, tBrush, bSeriesNameBuffer, sFormatNormal);

					}
				
					// Footer and bottom outline, as in North.
					bArcSeriesBuffer2 = new RectangleF(tLegend.Left, tLegend.Top + (tSeries + 1) * (txtSize + 2), 12, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer2.Top, 12, txtSize + 2);
					bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (tSeries + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
			
					g.FillPie(tBack, bArcSeriesBuffer2.Left + 0.1F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 90, 90);
					g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height);
					g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 0, 90);
				
					g.DrawArc(new Pen(tBrush), bArcSeriesBuffer2.Left, bArcSeriesBuffer2.Top - 12, 24, 24, 90, 90);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top - 12, 24, 24, 0, 90);
					g.DrawLine(new Pen(tBrush), bArcSeriesBuffer2.Right, bArcSeriesBuffer2.Bottom, arcSeriesBuffer.Left, arcSeriesBuffer.Bottom);
				
					break;
				}
				#endregion
				#region SW
				case LegendPosition.SW:
				{
				
					
					// SW: bottom-left corner.
					float tX, tY, tWidth, tHeight;

					// Set the legend dimensions and
					// location
				
				
					txtSize = 10;
					tWidth = LegendSizeX;
					tHeight = 12 * (YSeries.Count + 1);
					// The same left margin as NW and West.
					tX = GraphOrigin.X + 5;
					// The extra 12 pixels subtracted make up for the height being raised below, so
					// the final bottom is GraphOrigin.Y - 5.5. For example, with a bottom edge at
					// 400 and 3 series, tY = 400 - 48 - 12 - 5.5 = 334.5; the height becomes 60
					// and the bottom 394.5.
					tY = GraphOrigin.Y - tHeight - 12 - 5.5F;


					tLegend = new RectangleF(tX, tY, tWidth, tHeight);

					tSeries = YSeries.Count;
					
					if(12 * (tSeries + 2) > (tLegend.Height))
					{
						tLegend.Height = 12 * (tSeries + 2);
					}
					

					#region Yay safety bounding boxes
					// Legends anchored at the bottom test the top instead: a legend that would
					// rise above the plot's top edge is not drawn.
					if(tLegend.Top < GraphExtent.Y)
					{
						return;
					}
					else if(tLegend.Width < 24)
					{
						return;
					}
					else if(tLegend.Width + 5 > (GraphExtent.X - GraphOrigin.X))
					{
						// The same width-plus-margin test.
						return;
					}


				#endregion


					tFont = new Font(FontFamily.GenericSansSerif.Name, txtSize, FontStyle.Regular, GraphicsUnit.Pixel);
					tFont2 = new Font(FontFamily.GenericSansSerif.Name, txtSize - 0.75f, FontStyle.Bold, GraphicsUnit.Pixel);



					// Draw legend box

					tArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top, 12, txtSize + 2);
					tSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top, tLegend.Width - 24, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, tLegend.Top, 12, txtSize + 2);


					// Header shading, as in North.
					if(LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}
					else
					{
						g.FillPie(tBack, tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(tBack, tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}

					g.DrawString("Legend", tFont2, tBrush, tSeriesNameBuffer, sFormatTitle);

					g.DrawArc(new Pen(tBrush), tArcSeriesBuffer.Left, tArcSeriesBuffer.Top, 24, 24, 180, 90);
					g.DrawLine(new Pen(tBrush), tSeriesNameBuffer.Location, arcSeriesBuffer.Location);

					g.DrawLine(new Pen(tBrush), tLegend.Left, tSeriesNameBuffer.Bottom, tLegend.Right, tSeriesNameBuffer.Bottom);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top, 24, 24, 270, 90);


					// Series rows, as in North.
					for(int i=0; i<tSeries; i++)
					{
						bArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top + (i + 1) * (txtSize + 2), 12, txtSize + 2);
						arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer.Top, 12, txtSize + 2);

						bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (i + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
				
						sBrush = new SolidBrush(Color.FromArgb(LegAlpha, ((LineSeries)YSeries[i]).Color.R, ((LineSeries)YSeries[i]).Color.G, ((LineSeries)YSeries[i]).Color.B));

						// Draw legend creation
						g.FillRectangle(tBack, bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Width, bArcSeriesBuffer.Height + 1);
						g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height + 1);
						g.FillRectangle(tBack, arcSeriesBuffer.Left, arcSeriesBuffer.Top, arcSeriesBuffer.Width, arcSeriesBuffer.Height + 1);

						g.DrawLine(new Pen(tBrush), bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Left, bArcSeriesBuffer.Bottom);
						g.DrawLine(new Pen(tBrush), arcSeriesBuffer.Right, arcSeriesBuffer.Top, arcSeriesBuffer.Right, arcSeriesBuffer.Bottom);

					
						float tMX = bArcSeriesBuffer.Left + bArcSeriesBuffer.Width / 2;
						float tMY = bArcSeriesBuffer.Top + bArcSeriesBuffer.Height /2;
					
					
						Pen tLeg = new Pen(sBrush, 1.65F);
						g.DrawLine(tLeg, tMX - 4.5F, tMY, tMX + 4.5F, tMY);
					
						if(((LineSeries)YSeries[i]).DrawPoints)
						{
						
							PointF[] arrowPoints = new PointF[3];
							PointF[] cornerPoints = new PointF[4];
							float tSize = 0;
							// The same marker cases as North.
							switch(((LineSeries)YSeries[i]).Tick)
							{
								case TickMark.Dot:
								{
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
							
								#region If angryface :[
								case TickMark.Plus:
								{
									g.DrawLine(tLeg, tMX, tMY - 3, tMX, tMY + 3);
									g.DrawLine(tLeg, tMX - 3, tMY, tMX + 3, tMY);
									break;
								}
							
							

								case TickMark.Cross:
								{
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX + 3, tMY + 3);
									g.DrawLine(tLeg, tMX + 3, tMY - 3, tMX - 3, tMY + 3);
									break;
								}
						

							
								case TickMark.Triangle:
								{
									tSize = 3.5F;
									PointF tp1, tp2, tp3;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY + tSize);
									tp3 = new PointF(tMX + tSize, tMY + tSize);

									arrowPoints[0] = tp1;
									arrowPoints[1] = tp2;
									arrowPoints[2] = tp3;
								
									g.FillPolygon(sBrush, arrowPoints, FillMode.Winding);
									break;
								}
							
								case TickMark.Square:
								{
									g.FillRectangle(sBrush, tMX - 2.25F, tMY - 2.25F, 4.5F, 4.5F);
									break;
								}
							
								case TickMark.Caret:
								{
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX, tMY);
									g.DrawLine(tLeg, tMX, tMY, tMX + 3, tMY - 3);
									break;
								}
						
							

								case TickMark.Bowtie:
								{
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY -  tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX + tSize, tMY);
									tp4 = new PointF(tMX, tMY + tSize);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								case TickMark.Diamond:
								{
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX, tMY + tSize);
									tp4 = new PointF(tMX + tSize, tMY);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								#endregion
							default:
								{
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
							}
						}
					
						g.DrawString(((LineSeries)YSeries[i]).Name, tFont, tBrush, bSeriesNameBuffer, sFormatNormal);

					}
				
					// Footer and bottom outline, as in North.
					bArcSeriesBuffer2 = new RectangleF(tLegend.Left, tLegend.Top + (tSeries + 1) * (txtSize + 2), 12, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer2.Top, 12, txtSize + 2);
					bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (tSeries + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
			
					g.FillPie(tBack, bArcSeriesBuffer2.Left + 0.1F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 90, 90);
					g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height);
					g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 0, 90);
				
					g.DrawArc(new Pen(tBrush), bArcSeriesBuffer2.Left, bArcSeriesBuffer2.Top - 12, 24, 24, 90, 90);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top - 12, 24, 24, 0, 90);
					g.DrawLine(new Pen(tBrush), bArcSeriesBuffer2.Right, bArcSeriesBuffer2.Bottom, arcSeriesBuffer.Left, arcSeriesBuffer.Bottom);
				
					break;
				
				}
				#endregion
				#region SE
				case LegendPosition.SE:
				{
				
				
					// SE: bottom-right corner.
					float tX, tY, tWidth, tHeight;

					// Set the legend dimensions and
					// location
				
				
					txtSize = 10;
					tWidth = LegendSizeX;
					tHeight = 12 * (YSeries.Count + 1);
					// The same horizontal placement as NE and East.
					tX = (GraphExtent.X - 5) - tWidth;
					// The same vertical placement as SW, ending 5.5 pixels above the plot's bottom
					// once the height is raised.
					tY = GraphOrigin.Y - tHeight - 12 - 5.5F;


					tLegend = new RectangleF(tX, tY, tWidth, tHeight);

					tSeries = YSeries.Count;
					
					if(12 * (tSeries + 2) > (tLegend.Height))
					{
						tLegend.Height = 12 * (tSeries + 2);
					}
					

					#region Yay safety bounding boxes
					// Only the top is tested, as in SW.
					if(tLegend.Top < GraphExtent.Y)
					{
						return;
					}
					else if(tLegend.Width < 24)
					{
						return;
					}
					else if(tLegend.Width + 5 > (GraphExtent.X - GraphOrigin.X))
					{
						// The same width-plus-margin test.
						return;
					}


				#endregion


					tFont = new Font(FontFamily.GenericSansSerif.Name, txtSize, FontStyle.Regular, GraphicsUnit.Pixel);
					tFont2 = new Font(FontFamily.GenericSansSerif.Name, txtSize - 0.75f, FontStyle.Bold, GraphicsUnit.Pixel);



					// Draw legend box

					tArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top, 12, txtSize + 2);
					tSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top, tLegend.Width - 24, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, tLegend.Top, 12, txtSize + 2);


					// Header shading, as in North.
					if(LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);			
					}
					else
					{
						g.FillPie(tBack, tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(tBack, tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}

					g.DrawString("Legend", tFont2, tBrush, tSeriesNameBuffer, sFormatTitle);

					g.DrawArc(new Pen(tBrush), tArcSeriesBuffer.Left, tArcSeriesBuffer.Top, 24, 24, 180, 90);
					g.DrawLine(new Pen(tBrush), tSeriesNameBuffer.Location, arcSeriesBuffer.Location);

					g.DrawLine(new Pen(tBrush), tLegend.Left, tSeriesNameBuffer.Bottom, tLegend.Right, tSeriesNameBuffer.Bottom);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top, 24, 24, 270, 90);


					// Series rows, as in North.
					for(int i=0; i<tSeries; i++)
					{
						bArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top + (i + 1) * (txtSize + 2), 12, txtSize + 2);
						arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer.Top, 12, txtSize + 2);

						bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (i + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
				
						sBrush = new SolidBrush(Color.FromArgb(LegAlpha, ((LineSeries)YSeries[i]).Color.R, ((LineSeries)YSeries[i]).Color.G, ((LineSeries)YSeries[i]).Color.B));

						// Draw legend creation
						g.FillRectangle(tBack, bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Width, bArcSeriesBuffer.Height + 1);
						g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height + 1);
						g.FillRectangle(tBack, arcSeriesBuffer.Left, arcSeriesBuffer.Top, arcSeriesBuffer.Width, arcSeriesBuffer.Height + 1);

						g.DrawLine(new Pen(tBrush), bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Left, bArcSeriesBuffer.Bottom);
						g.DrawLine(new Pen(tBrush), arcSeriesBuffer.Right, arcSeriesBuffer.Top, arcSeriesBuffer.Right, arcSeriesBuffer.Bottom);

					
						float tMX = bArcSeriesBuffer.Left + bArcSeriesBuffer.Width / 2;
						float tMY = bArcSeriesBuffer.Top + bArcSeriesBuffer.Height /2;
					
					
						Pen tLeg = new Pen(sBrush, 1.65F);
						g.DrawLine(tLeg, tMX - 4.5F, tMY, tMX + 4.5F, tMY);
					
						if(((LineSeries)YSeries[i]).DrawPoints)
						{
						
							PointF[] arrowPoints = new PointF[3];
							PointF[] cornerPoints = new PointF[4];
							float tSize = 0;
							// The same marker cases as North.
							switch(((LineSeries)YSeries[i]).Tick)
							{
								case TickMark.Dot:
								{
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
							
								#region If angryface :[
								case TickMark.Plus:
								{
									g.DrawLine(tLeg, tMX, tMY - 3, tMX, tMY + 3);
									g.DrawLine(tLeg, tMX - 3, tMY, tMX + 3, tMY);
									break;
								}
							
							

								case TickMark.Cross:
								{
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX + 3, tMY + 3);
									g.DrawLine(tLeg, tMX + 3, tMY - 3, tMX - 3, tMY + 3);
									break;
								}
						

							
								case TickMark.Triangle:
								{
									tSize = 3.5F;
									PointF tp1, tp2, tp3;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY + tSize);
									tp3 = new PointF(tMX + tSize, tMY + tSize);

									arrowPoints[0] = tp1;
									arrowPoints[1] = tp2;
									arrowPoints[2] = tp3;
								
									g.FillPolygon(sBrush, arrowPoints, FillMode.Winding);
									break;
								}
							
								case TickMark.Square:
								{
									g.FillRectangle(sBrush, tMX - 2.25F, tMY - 2.25F, 4.5F, 4.5F);
									break;
								}
							
								case TickMark.Caret:
								{
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX, tMY);
									g.DrawLine(tLeg, tMX, tMY, tMX + 3, tMY - 3);
									break;
								}
						
							

								case TickMark.Bowtie:
								{
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY -  tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX + tSize, tMY);
									tp4 = new PointF(tMX, tMY + tSize);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								case TickMark.Diamond:
								{
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX, tMY + tSize);
									tp4 = new PointF(tMX + tSize, tMY);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								#endregion
							default:
								{
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
							}
						}
					
						g.DrawString(((LineSeries)YSeries[i]).Name, tFont, tBrush, bSeriesNameBuffer, sFormatNormal);

					}
				
					// Footer and bottom outline, as in North.
					bArcSeriesBuffer2 = new RectangleF(tLegend.Left, tLegend.Top + (tSeries + 1) * (txtSize + 2), 12, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer2.Top, 12, txtSize + 2);
					bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (tSeries + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
			
					g.FillPie(tBack, bArcSeriesBuffer2.Left + 0.1F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 90, 90);
					g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height);
					g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 0, 90);
				
					g.DrawArc(new Pen(tBrush), bArcSeriesBuffer2.Left, bArcSeriesBuffer2.Top - 12, 24, 24, 90, 90);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top - 12, 24, 24, 0, 90);
					g.DrawLine(new Pen(tBrush), bArcSeriesBuffer2.Right, bArcSeriesBuffer2.Bottom, arcSeriesBuffer.Left, arcSeriesBuffer.Bottom);
				
					break;
				}
				#endregion
				#region S
				case LegendPosition.South:
				{
				
				
					// South: centred across the plot at its bottom edge.
					float tX, tY, tWidth, tHeight;

					// Set the legend dimensions and
					// location
				
				
					txtSize = 10;
					tWidth = LegendSizeX;
					tHeight = 12 * (YSeries.Count + 1);
					// The same horizontal centring as North: with the plot from 50 to 450 and a
					// width of 100, tX = 200.
					tX = ((GraphExtent.X - GraphOrigin.X) - tWidth)/2 + GraphOrigin.X;
					// The same vertical placement as SW and SE.
					tY = GraphOrigin.Y - tHeight - 12 - 5.5F;


					tLegend = new RectangleF(tX, tY, tWidth, tHeight);

					tSeries = YSeries.Count;
					
					if(12 * (tSeries + 2) > (tLegend.Height))
					{
						tLegend.Height = 12 * (tSeries + 2);
					}
					

					#region Yay safety bounding boxes
					// Only the top is tested, as for the other bottom-anchored positions.
					if(tLegend.Top < GraphExtent.Y)
					{
						return;
					}
					else if(tLegend.Width < 24)
					{
						return;
					}
					else if(tLegend.Width + 5 > (GraphExtent.X - GraphOrigin.X))
					{
						// South adds the 5-pixel margin to its width test, while North, which uses
						// the same centring, does not.
						return;
					}


				#endregion


					tFont = new Font(FontFamily.GenericSansSerif.Name, txtSize, FontStyle.Regular, GraphicsUnit.Pixel);
					tFont2 = new Font(FontFamily.GenericSansSerif.Name, txtSize - 0.75f, FontStyle.Bold, GraphicsUnit.Pixel);



					// Draw legend box

					tArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top, 12, txtSize + 2);
					tSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top, tLegend.Width - 24, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, tLegend.Top, 12, txtSize + 2);


					// Header shading, as in North.
					if(LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha, LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)), arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}
					else
					{
						g.FillPie(tBack, tArcSeriesBuffer.Left + 0.1F, tArcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 180, 90);
						g.FillRectangle(tBack, tSeriesNameBuffer.Left - 1, tSeriesNameBuffer.Top, tSeriesNameBuffer.Width + 2, tSeriesNameBuffer.Height + 1);
						g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, arcSeriesBuffer.Top + 0.1F, 23.8F, 23.8F, 270, 90);
					}

					g.DrawString("Legend", tFont2, tBrush, tSeriesNameBuffer, sFormatTitle);

					g.DrawArc(new Pen(tBrush), tArcSeriesBuffer.Left, tArcSeriesBuffer.Top, 24, 24, 180, 90);
					g.DrawLine(new Pen(tBrush), tSeriesNameBuffer.Location, arcSeriesBuffer.Location);

					g.DrawLine(new Pen(tBrush), tLegend.Left, tSeriesNameBuffer.Bottom, tLegend.Right, tSeriesNameBuffer.Bottom);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top, 24, 24, 270, 90);


					// Series rows, as in North.
					for(int i=0; i<tSeries; i++)
					{
						bArcSeriesBuffer = new RectangleF(tLegend.Left, tLegend.Top + (i + 1) * (txtSize + 2), 12, txtSize + 2);
						arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer.Top, 12, txtSize + 2);

						bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (i + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
				
						sBrush = new SolidBrush(Color.FromArgb(LegAlpha, ((LineSeries)YSeries[i]).Color.R, ((LineSeries)YSeries[i]).Color.G, ((LineSeries)YSeries[i]).Color.B));

						// Draw legend creation
						g.FillRectangle(tBack, bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Width, bArcSeriesBuffer.Height + 1);
						g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height + 1);
						g.FillRectangle(tBack, arcSeriesBuffer.Left, arcSeriesBuffer.Top, arcSeriesBuffer.Width, arcSeriesBuffer.Height + 1);

						g.DrawLine(new Pen(tBrush), bArcSeriesBuffer.Left, bArcSeriesBuffer.Top, bArcSeriesBuffer.Left, bArcSeriesBuffer.Bottom);
						g.DrawLine(new Pen(tBrush), arcSeriesBuffer.Right, arcSeriesBuffer.Top, arcSeriesBuffer.Right, arcSeriesBuffer.Bottom);

					
						float tMX = bArcSeriesBuffer.Left + bArcSeriesBuffer.Width / 2;
						float tMY = bArcSeriesBuffer.Top + bArcSeriesBuffer.Height /2;
					
					
						Pen tLeg = new Pen(sBrush, 1.65F);
						g.DrawLine(tLeg, tMX - 4.5F, tMY, tMX + 4.5F, tMY);
					
						if(((LineSeries)YSeries[i]).DrawPoints)
						{
						
							PointF[] arrowPoints = new PointF[3];
							PointF[] cornerPoints = new PointF[4];
							float tSize = 0;
							// The same marker cases as North.
							switch(((LineSeries)YSeries[i]).Tick)
							{
								case TickMark.Dot:
								{
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
								}
							
								#region If angryface :[
								case TickMark.Plus:
								{
									g.DrawLine(tLeg, tMX, tMY - 3, tMX, tMY + 3);
									g.DrawLine(tLeg, tMX - 3, tMY, tMX + 3, tMY);
									break;
								}
							
							

								case TickMark.Cross:
								{
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX + 3, tMY + 3);
									g.DrawLine(tLeg, tMX + 3, tMY - 3, tMX - 3, tMY + 3);
									break;
								}
						

							
								case TickMark.Triangle:
								{
									tSize = 3.5F;
									PointF tp1, tp2, tp3;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY + tSize);
									tp3 = new PointF(tMX + tSize, tMY + tSize);

									arrowPoints[0] = tp1;
									arrowPoints[1] = tp2;
									arrowPoints[2] = tp3;
								
									g.FillPolygon(sBrush, arrowPoints, FillMode.Winding);
									break;
								}
							
								case TickMark.Square:
								{
									g.FillRectangle(sBrush, tMX - 2.25F, tMY - 2.25F, 4.5F, 4.5F);
									break;
								}
							
								case TickMark.Caret:
								{
									g.DrawLine(tLeg, tMX - 3, tMY - 3, tMX, tMY);
									g.DrawLine(tLeg, tMX, tMY, tMX + 3, tMY - 3);
									break;
								}
						
							

								case TickMark.Bowtie:
								{
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY -  tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX + tSize, tMY);
									tp4 = new PointF(tMX, tMY + tSize);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								case TickMark.Diamond:
								{
									tSize = 4;
									PointF tp1, tp2, tp3, tp4;
									tp1 = new PointF(tMX, tMY - tSize);
									tp2 = new PointF(tMX - tSize, tMY);
									tp3 = new PointF(tMX, tMY + tSize);
									tp4 = new PointF(tMX + tSize, tMY);

									cornerPoints[0] = tp1;
									cornerPoints[1] = tp2;
									cornerPoints[2] = tp3;
									cornerPoints[3] = tp4;
								
									g.FillPolygon(sBrush, cornerPoints, FillMode.Winding);
									break;
								}
								#endregion
							// Any tick value without its own case falls back to the Dot marker.
							default:
									g.FillEllipse(sBrush, tMX - 2.5F, tMY - 2.5F, 5, 5);
									break;
							}
						}
						
						// The name goes on top of the row's fills, centred in the name cell.
						g.DrawString(((LineSeries)YSeries[i]).Name, tFont, tBrush, bSeriesNameBuffer, sFormatNormal);

					}
				
					// Footer row, at (count + 1) * 12 below the legend's top.
					bArcSeriesBuffer2 = new RectangleF(tLegend.Left, tLegend.Top + (tSeries + 1) * (txtSize + 2), 12, txtSize + 2);
					arcSeriesBuffer = new RectangleF(tLegend.Right - 12, bArcSeriesBuffer2.Top, 12, txtSize + 2);
					bSeriesNameBuffer = new RectangleF(tLegend.Left + 12, tLegend.Top + (tSeries + 1) * (txtSize + 2), tLegend.Width - 24, txtSize + 2);
			
					g.FillPie(tBack, bArcSeriesBuffer2.Left + 0.1F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 90, 90);
					g.FillRectangle(tBack, bSeriesNameBuffer.Left - 1, bSeriesNameBuffer.Top, bSeriesNameBuffer.Width + 2, bSeriesNameBuffer.Height);
					g.FillPie(tBack, arcSeriesBuffer.Left - 11.9F, bArcSeriesBuffer2.Top - 11.9F, 23.8F, 23.8F, 0, 90);
				
					g.DrawArc(new Pen(tBrush), bArcSeriesBuffer2.Left, bArcSeriesBuffer2.Top - 12, 24, 24, 90, 90);
					g.DrawArc(new Pen(tBrush), arcSeriesBuffer.Left - 12, arcSeriesBuffer.Top - 12, 24, 24, 0, 90);
					g.DrawLine(new Pen(tBrush), bArcSeriesBuffer2.Right, bArcSeriesBuffer2.Bottom, arcSeriesBuffer.Left, arcSeriesBuffer.Bottom);
				
					// Leaves the switch; the legend is complete.
					break;
				}
				#endregion
			}
		}
	}
}
