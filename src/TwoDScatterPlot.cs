/*
 * Holds x values and named y series for a scatter plot and draws them with System.Drawing: titles,
 * axes, an optional grid, one marker per value, an optional legend, and a label for the point
 * nearest a mouse click. SetXValues and AddSeries copy the caller's arrays into ArrayLists and
 * refresh the drawing ranges MinXDraw..MaxYDraw. Paint asks GraphCommon for the plot rectangle,
 * stores its corners in GraphOrigin and GraphExtent, and maps each value through those corners and
 * ranges. MouseDown reuses the same corners and ranges to find the drawn point nearest a click, so
 * it only matches the picture after a Paint has run. MouseUp stores where the pick label goes, and
 * the next Paint draws it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Diagnostics;//for debug

namespace EllaNex.EvvinexCharts
	{
	/// <summary>
	/// Draws various plots
	/// </summary>
	internal class TwoDScatterPlot
		{
		/// <summary>
		/// XPoints stays null until SetXValues runs, and MouseDown tests for that. YSeries holds
		/// ScatterSeries objects in the order they were added, which is also their legend row order
		/// and the index kept in ClosestSeries.
		/// </summary>
		private	ArrayList XPoints,YSeries;
		
		private int XMin,XMax,YMin,YMax;
		/// <summary>
		/// Paint resets these from the frame rectangle. GraphOrigin is the bottom-left pixel of the
		/// plot area and GraphExtent the top-right, so Y shrinks from origin to extent. MouseDown
		/// reads whatever the last Paint left here.
		/// </summary>
		private Point GraphOrigin,GraphExtent,AxesOrigin;
		
		/// <summary>
		/// ClosestColor is the color of the series that owns the point picked by the last
		/// MouseDown.
		/// </summary>
		private Color BackGround,AxesColor,TitColor,SubTitColor,ClosestColor;
		private string GraphTitle,GraphSubTitle,GraphXAxisLabel,GraphYAxisLabel;
		
		/// <summary>
		/// SubTitFont is rebuilt by the TitleFont setter from the title's font family at a fixed 10
		/// pixels, so it cannot be set on its own.
		/// </summary>
		private Font TitFont,SubTitFont;
		private StringFormat TitFormat;
		private StringFormat SubTitFormat;
		/// <summary>
		/// Both rectangles are written through PaintFrame's out parameters on every Paint that gets
		/// past the mismatch check.
		/// </summary>
		private RectangleF TitRectangle,SubTitRectangle;
		
		/// <summary>
		/// The x pair comes from SetXValues and the y pair from every AddSeries and RemoveSeries.
		/// Paint and MouseDown both map through these four values, so a picked point is always the
		/// one drawn at that spot.
		/// </summary>
		private double MinXDraw,MaxXDraw,MinYDraw,MaxYDraw;
			
		/// <summary>
		/// MouseClicked turns true after MouseDown finishes a pick and false when a series is
		/// removed. Paint needs both it and DrawCoords before it draws the pick label.
		/// </summary>
		private bool AutoScale, ShowLegend, DrawCoords, MouseClicked, Grid;
			
		/// <summary>
		/// Coords holds the pixel position of the picked point. PointClicked holds its data values,
		/// x first and y second.
		/// </summary>
		private double[] Coords;
		private double[] PointClicked;

		/// <summary>
		/// Index into YSeries of the series owning the picked point. Paint checks it against
		/// YSeries.Count before using it.
		/// </summary>
		private int ClosestSeries;
		/// <summary>
		/// Pixel position set by MouseUp where the pick label is drawn.
		/// </summary>
		private Point CoordLabelPoint;

		/// <summary>
		/// Defaults to the top-right corner in the constructor. PaintLegend switches on it to
		/// choose where the box goes.
		/// </summary>
		private LegendPosition LP;
		private float LegSizeX;
		/// <summary>
		/// Alpha from 0 to 255 applied to the legend fill, the legend text and the legend markers,
		/// but not to the plot's own markers.
		/// </summary>
		private byte LegAlpha;
		private Color LegColor;

		/// <summary>
		/// Creates an empty plot whose settings draw a readable graph once x values and a series
		/// are given.
		/// </summary>
		public TwoDScatterPlot()
			{
			YSeries=new ArrayList();
			// Allocated once here. Each pick overwrites its two slots in place instead of
			// replacing the array.
			PointClicked=new double[2];

			// White background and black axes and title, with a grey subtitle and a white legend,
			// so a plot is readable with no further settings.
			BackGround=Color.White;
			AxesColor=Color.Black;
			TitColor=Color.Black;
			SubTitColor=Color.DimGray;
			LegColor=Color.White;

			GraphTitle="";
			GraphSubTitle="";
			GraphXAxisLabel="";
			GraphYAxisLabel="";

			// Also sets the subtitle font.
			TitleFont=new Font(FontFamily.GenericSansSerif.Name,16,FontStyle.Bold,GraphicsUnit.Pixel);
			// NoWrap with ellipsis trimming keeps a long title on one line and cuts it with an
			// ellipsis instead of wrapping it into the plot area.
			TitFormat=new StringFormat(StringFormatFlags.NoWrap);
			TitFormat.Alignment=StringAlignment.Center;
			TitFormat.Trimming=StringTrimming.EllipsisCharacter;
			// The copy is made after the title format is configured, so the subtitle starts with
			// the same centering and trimming. Replacing TitleFormat later changes only the title.
			SubTitFormat=new StringFormat(TitFormat);

			// In the shown code this flag only decides whether SetXValues recomputes the x range.
			// The y range is recomputed on every add or remove regardless.
			AutoScale=true;
			LP=LegendPosition.NE;
			// A 100-pixel legend leaves 76 pixels for names between the two 12-pixel end cells.
			LegSizeX=100;
			LegAlpha=180;
			}
		
		/// <summary>
		/// Sets the x axis data values, to be used for all data sets.
		/// </summary>
		public void SetXValues(double[] xPoints)
			{
			// Each call replaces every earlier x value rather than appending. A null array throws
			// here, before the try block is reached.
			XPoints=new ArrayList(xPoints.Length);
			
			// If the listed exception is raised, its text is shown in a message box and the method
			// returns before the x range is recomputed.
			try
				{
				for (int i=0;i<xPoints.Length;i++)
					{
					XPoints.Add(xPoints[i]);
					}
				}
			catch(System.ArgumentOutOfRangeException e)
				{
				System.Windows.Forms.MessageBox.Show("Error: "+e.ToString());
				return;
				}
			
			// For example, x values {3, 1, 7} set MinXDraw to 1 and MaxXDraw to 7. The y range is
			// left alone.
			if(AutoScale==true)
				{
				MaxXDraw=FindXMax(XPoints);
				MinXDraw=FindXMin(XPoints);
				}
			}

		/// <summary>
		/// Adds a data series, which can be of different dimensionality for each set. 
		/// Note that a value with be required for every X axis point, so if they do 
		/// not match, the shorter data set will produce an error.  If an error
		/// is detected the display will show the type of error.
		/// </summary>
		public void AddSeries(string name, Color color, float thickness, TickMark tickMark, double[] data)
			{
			ScatterSeries UserSeries;
			// Values are copied one by one into a new list, so later changes to the caller's array
			// do not reach the plot.
			ArrayList NewArrayList=new ArrayList(data.Length);

			for (int i=0;i<data.Length;i++)
				{
				NewArrayList.Add(data[i]);
				}
			
			UserSeries=new ScatterSeries(name,color,thickness,tickMark,NewArrayList);
			// The new series is appended at the end, so it gets the next legend row and is drawn
			// over earlier series. Names are not checked, so the same name can be added twice.
			YSeries.Add(UserSeries);
			// The range covers every value of every series. For example, series {2, 5} and {-1, 3}
			// give MinYDraw -1 and MaxYDraw 5.
			MaxYDraw=FindYMax(YSeries);
			MinYDraw=FindYMin(YSeries);
			}

		/// <summary>
		/// Removes a previously added data series, by its name.
		/// </summary>
		/// <returns>Returns false if no series name matches the one passed.</returns>
		public bool RemoveSeries(string name)
			{
			// The search runs from index 0 and stops at the first match, so only the earliest of
			// any duplicate names is removed.
			for(int i=0;i<YSeries.Count;i++)
				{
				// String.CompareTo is a culture-sensitive comparison, so a match is a zero result
				// under the current culture rather than an ordinal equality.
				if (((ScatterSeries)YSeries[i]).Name.CompareTo(name)==0)
					{
					// As in AddSeries, the y draw range is recomputed to cover the series left. A
					// clicked point is forgotten, as it may have been the removed series'.
					YSeries.RemoveAt(i);
					MaxYDraw=FindYMax(YSeries);
					MinYDraw=FindYMin(YSeries);
					MouseClicked=false;
					return true;
					}
				}
			
			// Nothing matched, so the series, the ranges and any stored pick are all left
			// unchanged.
			return false;
			}
		
		/// <summary>
		/// Whether or not to draw the legend.
		/// </summary>
		public bool DrawLegend
			{
			get
				{
				return ShowLegend;
				}

			set
				{
				ShowLegend=value;
				}
			}
		
		/// <summary>
		/// Determines the position of the legend on the graph.
		/// </summary>
		public LegendPosition LegPosition
			{
			set
				{
				LP=value;
				}
			get
				{
				return LP;
				}
			}
		
		/// <summary>
		/// Rectangle width of the legend. Rectangle length computed as 12 unit (pixels)  * # of series (plus label, plus padding).
		/// </summary>
		public float LegendSizeX
			{
			// Read by each PaintLegend call. A width under 24 pixels, or one too wide for the plot
			// area, makes PaintLegend return without drawing a legend.
			set
				{
				LegSizeX=value;
				}
			get
				{
				return LegSizeX;
				}
			}

		/// <summary>
		/// Alpha value of the legend rectangle; equal to 255-transparency.  Suggested value is 180.
		/// </summary>
		public byte LegendAlpha
			{
			// PaintLegend combines this alpha with the RGB of the legend color, the axes color and
			// each series color, replacing their own alpha.
			set
				{
				LegAlpha=value;
				}
			get
				{
				return LegAlpha;
				}
			}

		/// <summary>
		/// Whether or not the display will show the coordinates where the user clicked on the GraphOnScreen.
		/// Note that the calculation is only show for the closest data point to that clicked.
		/// </summary>
		public bool DrawClicks
			{
			set
				{
				// Turning this off makes MouseDown ignore clicks and makes Paint hide the label,
				// but the stored pick is kept. Turning it back on shows the old pick again if
				// MouseClicked is still true.
				DrawCoords=value;
				}

			get
				{
				return DrawCoords;
				}
			}
		
		/// <summary>
		/// Background color of the graph.
		/// </summary>
		public Color BGColor
			{
			set
				{
				BackGround=value;
				}

			get
				{
				return BackGround;
				}
			}
		
		/// <summary>
		/// Background color of the legend, which is of the user specified transparency.
		/// </summary>
		public Color LegendBG
			{
			get
				{
				return LegColor;
				}
			set
				{
				LegColor=value;
				}
			}
		
		/// <summary>
		/// Color of all axes lines, tics, axes fonts and legend text.
		/// </summary>
		public Color AxisColor
			{
			get
				{
				return AxesColor;
				}
			// PaintLegend also takes this color's RGB for the legend's text and outline.
			set
				{
				AxesColor=value;
				}
			}
		
		/// <summary>
		/// Title color of all text.
		/// </summary>
		public Color TitleColor
			{
			get
				{
				return TitColor;
				}
			set
				{
				TitColor=value;
				}
			}
		
		/// <summary>
		/// Title of the graph.
		/// </summary>
		public string Title
			{
			get
				{
				return GraphTitle;
				}
			set
				{
				GraphTitle=value;
				}
			}
		
		/// <summary>
		/// Sub-title, a string which will show under the main title, in front of the SubTitleColor variable.
		/// </summary>
		public string SubTitle
			{
			get
				{
				return GraphSubTitle;
				}
			set
				{
				GraphSubTitle=value;
				}
			}
		
		/// <summary>
		/// SubTitle color of all text.
		/// </summary>
		public Color SubTitleColor
			{
			get
				{
				return SubTitColor;
				}
			set
				{
				SubTitColor=value;
				}
			}
		
		/// <summary>
		/// Label of the x axis.
		/// </summary>
		public string XLabel
			{
			set
				{
				GraphXAxisLabel=value;
				}
			get
				{
				return GraphXAxisLabel;
				}
			}

		/// <summary>
		/// Label of the y axis.
		/// </summary>
		public string YLabel
			{
			set
				{
				GraphYAxisLabel=value;
				}
			get
				{
				return GraphYAxisLabel;
				}
			}

		/// <summary>
		/// Font of the title.
		/// </summary>
		public Font TitleFont
			{
			set
				{
				// A null value throws when the next line reads its FontFamily, after the field has
				// already been set.
				TitFont=value;
				// The subtitle always follows the title's family at a fixed 10-pixel regular size,
				// whatever the title's size and style.
				SubTitFont=new Font(TitFont.FontFamily.Name,10,FontStyle.Regular,GraphicsUnit.Pixel);
				}
			get
				{
				return TitFont;
				}
			}
		
		/// <summary>
		/// Drawing format of the title.  Modeled after StringFormat in C#.  It is suggested to 
		/// use the StringFlag (in this case: StringFormatFlags.NoWrap) and 
		/// TrimmingMode (in this case:StringTrimming.EllipsisCharacter), 
		/// which will manage hopedfully all editing of the title.
		/// </summary>
		public StringFormat TitleFormat
			{
			set
				{
				// Only the title uses this format. The subtitle keeps the copy made in the
				// constructor.
				TitFormat=value;
				}

			get
				{
				return TitFormat;
				}
			}
		
		/// <summary>
		/// Whether or not to show a grid on the graph.
		/// </summary>
		public bool DrawGrid
			{
			set
				{
				Grid=value;
				}
			get
				{
				return Grid;
				}
			}

		/// <summary>
		/// Tells the PlotDisplay that the mouse was clicked at a certain screen position.  
		/// Note that the PlotDisplay only calculates and shows the coordinates of the closest 
		/// data pointed to the mouse click.
		/// </summary>
		public void MouseDown(int x,int y)
			{
			if(XPoints==null) //need x data to draw points;
				return;
			
			if(!DrawCoords) //no data draw
				return;
			
			// At least two x values are needed for a point to be picked.
			if(XPoints.Count<2) //need some data to draw
				return;

			// A series that does not line up with the x values is reported instead of the plot,
			// so there is no point to pick.
			if(GraphCommon.Mismatched(YSeries,XPoints)!=null)
				return;
		
			// The click is in the same pixel space as GraphOrigin and GraphExtent, which is the
			// space of the control that was last painted.
			double mx=x,my=y;
			// Starting at 2 to the 31st pixels makes any on-screen distance smaller, so the first
			// point measured becomes the first candidate.
			double d,dmin=Math.Pow(2,31);
			
			double[] cClosest=new double[2];
			// The pixel x of each value is computed once here and shared by every series, since
			// all series use the same x values.
			double[] xPixels=new double[XPoints.Count];
			double[] yPixels;

			ScatterSeries sc;
			// The range is the one the plot is drawn with, so the picked point is the drawn one
			// nearest the click.
			double XSeriesMin=MinXDraw,XSeriesMax=MaxXDraw;
			double YSeriesMin=MinYDraw,YSeriesMax=MaxYDraw;
			
			// For example, with MinXDraw 0, MaxXDraw 10, GraphOrigin.X 50 and GraphExtent.X 450,
			// the value 5 maps to 0.5 × 400 + 50 = 250.
			for (int i=0;i<XPoints.Count;i++)
				{
				// Screen x is found by linear interpolation between GraphOrigin.X and
				// GraphExtent.X. If every x value is equal, the range is taken one unit wide, as
				// the plot is drawn.
				xPixels[i]=(((double)XPoints[i]-XSeriesMin)/GraphCommon.Span(XSeriesMin,XSeriesMax))*(GraphExtent.X-GraphOrigin.X) + GraphOrigin.X;
				}

			for (int i=0;i<YSeries.Count;i++)
				{
				sc=(ScatterSeries)YSeries[i];
				yPixels=new double[sc.Data.Count];
				// Index j is shared between the series data and xPixels/XPoints, which line up as
				// checked above.
				for (int j=0;j<sc.Data.Count;j++)
					{
					// Y is measured up from the origin because screen y grows downward. For
					// example, the value 25 in a 0 to 100 range with GraphOrigin.Y 300 and
					// GraphExtent.Y 20 maps to 300 − 0.25 × 280 = 230.
					yPixels[j]=GraphOrigin.Y - (((double)sc.Data[j]-YSeriesMin)/GraphCommon.Span(YSeriesMin,YSeriesMax))*(GraphOrigin.Y-GraphExtent.Y);
				
					// This is the straight-line pixel distance. For example, a click at (253, 234)
					// is 5 pixels from a point drawn at (250, 230).
					d=Math.Sqrt(Math.Pow(Math.Abs(mx-xPixels[j]),2) + Math.Pow(Math.Abs(my-yPixels[j]),2));
					
					// The strict less-than means that on equal distances the earlier series, and
					// within it the earlier index, keeps the pick.
					if(d<dmin)
						{
						cClosest[0]=xPixels[j];
						cClosest[1]=yPixels[j];
						
						// The data values, not the pixels, are what the label shows. They are read
						// from the same index j as the winning pixels.
						PointClicked[0]=(double)XPoints[j];
						PointClicked[1]=(double)sc.Data[j];
				
						dmin=d;
						
						// The color and series index are stored with the pick so Paint can label
						// it without searching again.
						ClosestColor=sc.Color;
						ClosestSeries=i;
						}
					}
				}

			// With no series the inner loop never runs, so cClosest stays {0, 0}. Paint's
			// ClosestSeries < YSeries.Count test then keeps the label hidden.
			Coords=cClosest;
			MouseClicked=true;
			}

		/// <summary>
		/// Tells the PlotDisplay where the mouse was released, which is where the coordinates of
		/// the clicked point are drawn.
		/// </summary>
		public void MouseUp(int x,int y)
			{
			// Only stores the position. The label moves at the next Paint, not here.
			CoordLabelPoint=new Point(x,y);
			}

		/// <summary>
		/// Draws the plot over the visible clip bounds: titles, axes, a marker for every value of
		/// every series, the legend and the clicked point.
		/// </summary>
		public void Paint(Graphics g)
			{
			// The fill comes first so every Paint starts from a blank background. The mismatch
			// message is also drawn on top of it.
			g.FillRectangle(new SolidBrush(BackGround),g.VisibleClipBounds);

			// A series that does not line up with the x values is reported instead of the plot.
			string Mismatch=GraphCommon.Mismatched(YSeries,XPoints);
			if(Mismatch!=null)
				{
				ShowSizeMismatch(Mismatch,g);
				return;
				}

			// The returned rectangle bounds the plot area left after the titles and axis labels.
			// The title rectangles come back through the out parameters.
			Rectangle Plot=GraphCommon.PaintFrame(g,GraphTitle,TitFont,TitColor,TitFormat,GraphSubTitle,SubTitFont,SubTitColor,SubTitFormat,GraphXAxisLabel,GraphYAxisLabel,AxesColor,out TitRectangle,out SubTitRectangle);
			// The origin is the bottom-left corner because screen y grows downward, and the extent
			// is the top-right corner.
			GraphOrigin=new Point(Plot.Left,Plot.Bottom);
			GraphExtent=new Point(Plot.Right,Plot.Top);
			AxesOrigin=GraphOrigin;

			// Each span is computed once and used by both axes and every series, so ticks and
			// markers share one scale.
			double XSpan=GraphCommon.Span(MinXDraw,MaxXDraw);
			double YSpan=GraphCommon.Span(MinYDraw,MaxYDraw);
			GraphCommon.PaintAxis(g,false,MinXDraw,XSpan,AxesOrigin,GraphExtent,AxesColor,Grid);
			GraphCommon.PaintAxis(g,true,MinYDraw,YSpan,AxesOrigin,GraphExtent,AxesColor,Grid);

			// Series are drawn in the order they were added, so a later series' markers cover
			// earlier ones at the same pixel.
			for (int i=0;i<YSeries.Count;i++)
				{
				ScatterSeries sc=(ScatterSeries)YSeries[i];
				PointF[] Points=GraphCommon.SeriesPoints(XPoints,sc,MinXDraw,XSpan,MinYDraw,YSpan,GraphOrigin,GraphExtent);

				// Each value gets only its marker. No lines join the points of a series.
				for (int j=0;j<Points.Length;j++)
					{
					GraphCommon.PaintTick(g,sc.Tick,sc.Color,sc.Thickness,Points[j].X,Points[j].Y);
					}
				}

			// The legend is drawn after the markers, so its translucent box sits over any markers
			// beneath it.
			if(ShowLegend)
				PaintLegend(g);

			// The index check hides a pick whose series no longer exists in YSeries.
			if(DrawCoords && MouseClicked && ClosestSeries<YSeries.Count)
				GraphCommon.PaintClick(g,Coords,PointClicked,((ScatterSeries)YSeries[ClosestSeries]).Name,ClosestColor,CoordLabelPoint);
			}
		
		/// <summary>
		/// Returns the smallest x value. An empty list gives Double.MaxValue, which would become
		/// MinXDraw.
		/// </summary>
		private double FindXMin(ArrayList x)
			{
			// The starting minimum is the largest double. An empty list returns that value.
			double	sMin=Double.MaxValue;
			
			for (int i=0;i<x.Count;i++)
				{
				if((double)x[i]<sMin)
					sMin=(double)x[i];
				}
	
			return sMin;
			}

		/// <summary>
		/// Mirror of FindXMin, returning the largest value. An empty list gives Double.MinValue.
		/// </summary>
		private double FindXMax(ArrayList x)
			{
			// The starting maximum is the lowest double. An empty list returns that value.
			double	sMax=Double.MinValue;
			
			for (int i=0;i<x.Count;i++)
				{
				if((double)x[i]>sMax)
					sMax=(double)x[i];
				}
	
			return sMax;
			}

		/// <summary>
		/// The list passed in holds ScatterSeries objects, not numbers, so each one is cast and its
		/// Data is scanned in turn.
		/// </summary>
		private double FindYMin(ArrayList x)
			{
			// Scans every value of every series, so the minimum is shared across all series. With
			// no series, or only empty ones, the result stays the largest double.
			double	sMin=Double.MaxValue;
			ScatterSeries ds;  
			ArrayList tempList;
			
			for (int i=0;i<x.Count;i++)
				{
				ds=(ScatterSeries)(x[i]);
				tempList=ds.Data;
			
				for(int j=0;j<ds.Data.Count;j++)
					{
					if((double)tempList[j]<sMin)
						sMin=(double)tempList[j];
					}
				}

			return sMin;
			}
		
		/// <summary>
		/// Shared maximum over all series. When every series is removed, the maximum left is
		/// Double.MinValue and the minimum is Double.MaxValue.
		/// </summary>
		private double FindYMax(ArrayList x)
			{
			// Scans every value of every series for a shared maximum. With no series, the result
			// stays the lowest double.
			double	sMax=Double.MinValue;
			ScatterSeries ds;  
			ArrayList tempList;
			
			for (int i=0;i<x.Count;i++)
				{
				ds=(ScatterSeries)(x[i]);
				tempList=ds.Data;
			
				for(int j=0;j<ds.Data.Count;j++)
					{
					if((double)tempList[j]>sMax)
						sMax=(double)tempList[j];
					}
				}

			return sMax;
			}
		
		/// <summary>
		/// Draws the string returned by GraphCommon.Mismatched in place of the whole plot, so no
		/// axes, markers or legend appear while a size mismatch exists.
		/// </summary>
		private void ShowSizeMismatch(string SeriesName,Graphics g)
			{
			RectangleF Rect;
			Font aFont;
			StringFormat SFormat;
			// The pen is only used for its Brush, which paints the text red.
			Pen aPen=new Pen(Color.Red);

			Rect=g.VisibleClipBounds;
			aFont=new Font(FontFamily.GenericSansSerif.Name,15,FontStyle.Underline,GraphicsUnit.Pixel);
			
			SFormat=new StringFormat(StringFormatFlags.NoWrap);
			SFormat.Alignment=StringAlignment.Center;
			SFormat.Trimming=StringTrimming.EllipsisCharacter;
			
			// With no line alignment set, the message sits at the top of the clip bounds, centered
			// across it. A long name is cut with an ellipsis.
			g.DrawString("Data Size Mismatch in Series '"+SeriesName+"'",aFont,aPen.Brush,Rect,SFormat);
			}

		/// <summary>
		/// Draws a rounded box with a header row reading "Legend", one 12-pixel row per series
		/// showing its marker and name, and a footer row that closes the rounded corners. Every
		/// position case draws the same thing and differs only in where the box starts and which
		/// bounds checks apply. If a check fails, the method returns before anything of the legend
		/// has been drawn.
		/// </summary>
		private void PaintLegend(System.Drawing.Graphics g)
			{
			// Text and outline use the axes color's RGB with the legend alpha, so they fade along
			// with the fill.
			Brush TextColor=new SolidBrush(Color.FromArgb(LegAlpha,AxesColor.R,AxesColor.G,AxesColor.B));
			// LegBrush fills the series and footer rows. The header is filled darker when the
			// color allows it.
			SolidBrush LegBrush=new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R,LegColor.G,LegColor.B));
			Brush SM;
			
			// SFormat is used for series names and MyFormat for the header. Both center text both
			// ways on one line and cut overflow with an ellipsis.
			StringFormat SFormat=new StringFormat(StringFormatFlags.NoWrap);
			SFormat.Alignment=StringAlignment.Center;
			SFormat.Trimming=StringTrimming.EllipsisCharacter;
			SFormat.LineAlignment=StringAlignment.Center;
			StringFormat MyFormat=new StringFormat(StringFormatFlags.NoWrap);
			MyFormat.Alignment=StringAlignment.Center;
			MyFormat.Trimming=StringTrimming.EllipsisCharacter;
			MyFormat.LineAlignment=StringAlignment.Center;

			float Size_x;
			float Size_y;
			float xc;
			float yc;
		
			int j;

			RectangleF Mine;
			RectangleF LRectStart;
			RectangleF LRectLab;
			RectangleF LRectEnd;

			RectangleF LegRectStart;	//for next series
			RectangleF LegRect;	//for next series
			RectangleF LegRectEnd;	//for next series
			int h;
			Font Tiny;
			Font LegFont;
			PointF TempPt;
			Pen LegPen;
			
			// DiaP and the four corner points are reused by the Bowtie and Diamond markers in
			// every row, and each use overwrites all four.
			PointF[] DiaP = new PointF[4];
			PointF Diamond0=new PointF();
			PointF Diamond1=new PointF();
			PointF Diamond2=new PointF();
			PointF Diamond3=new PointF();


			// The property simply returns LP. A position without a case here draws no legend.
			switch(LegPosition)
				{
				case LegendPosition.North:
					#region North
					// The starting height allows 12 pixels per series plus one. For example, 3
					// series give 48 pixels, which is raised further below.
					Size_x=LegendSizeX;
					Size_y=12*(YSeries.Count+1);

					// Centers the box across the plot. For example, a plot from 50 to 450 with a
					// 100-pixel legend gives xc = (400 − 100) / 2 + 50 = 200, so the box spans 200
					// to 300.
					xc=(GraphExtent.X-GraphOrigin.X-Size_x)/2+GraphOrigin.X;  //center
					// The box starts 5 pixels below the top edge of the plot area.
					yc=GraphExtent.Y+5;	//top-center

					//top legend area
					Mine=new RectangleF(xc,yc,Size_x,Size_y);
					h=YSeries.Count;
				
					// LegLabSizeX is used as the 10-pixel font size, and LegLabSizeY is the
					// 12-pixel row height that every row offset below is built on.
					float LegLabSizeX=10;
					float LegLabSizeY=12;

					LegFont=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX,FontStyle.Regular,GraphicsUnit.Pixel);
					// The header font is 0.75 pixel smaller than the name font and bold.
					Tiny=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX-0.75f,FontStyle.Bold,GraphicsUnit.Pixel);
					
					// Size_y is 12 × (h + 1), so this test always passes and the height becomes 12
					// × (h + 2): a header, h series rows and a footer. For example, 3 series give
					// 60 pixels.
					if((12.0f*(h+2))>Mine.Height)
						Mine.Height=(12.0f*(h+2));
				
					// For example, with GraphExtent.Y 20 and GraphOrigin.Y 300 the box starts at
					// 25, so 12 × (h + 2) must not exceed 275, which allows up to 20 series.
					if(Mine.Bottom>GraphOrigin.Y)  //off the screen, or too small
						return;

					// Below 24 pixels the two 12-pixel end cells would overlap and leave no room
					// for a name.
					if(Mine.Width<24)  //off the screen, or too small
						return;

					// Unlike the other positions, North compares the bare width with the plot
					// width and adds no 5-pixel margin.
					if(Mine.Width>(GraphExtent.X-GraphOrigin.X))  //off the screen, or too small
						return;

					// The header row splits into a 12-pixel start cell, a middle label cell and a
					// 12-pixel end cell. The series rows and the footer use the same split.
					LRectStart=new RectangleF(Mine.Left,Mine.Top,12,LegLabSizeY);
					LRectLab=new RectangleF(Mine.Left+12,Mine.Top,Mine.Width-12*2,LegLabSizeY);
					LRectEnd=new RectangleF(Mine.Right-12,Mine.Top,12,LegLabSizeY);

					// The header is darkened by 20 on each channel only when all three channels
					// exceed 20, so none can go below the 0 that Color.FromArgb requires. For
					// example, white becomes (235, 235, 235).
					if(LegColor.R>20)
						{
						if(LegColor.G>20)
							{
							if(LegColor.B>20)
								{
								// The 23.8-pixel square offset by 0.1 is a circle of radius 11.9
								// centered 12 pixels in from the corner. Start 180 with sweep 90
								// fills its top-left quarter, which rounds the corner. The middle
								// fill is 1 pixel wider on each side and 1 taller so the pieces
								// overlap without gaps.
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								// The ellipse starts 11.9 pixels left of the end cell, which puts
								// its center 12 pixels in from the right edge. The 270 to 360
								// quarter rounds the top-right corner.
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							else
								{
								g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							}
						else
							{
							g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
							g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
							g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
							}
						}
					else
						{
						g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
						g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
						g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
						}

					// The header text is centered both ways in the middle cell, between the two
					// rounded ends.
					g.DrawString("Legend",Tiny,TextColor,LRectLab,MyFormat);

					// The outline arcs have radius 12 to match the filled quarters. The top line
					// runs from Left + 12 to Right − 12 between them, and the next line separates
					// the header from the rows.
					g.DrawArc(new Pen(TextColor),LRectStart.Left,LRectStart.Top, 2*12,2*12,180,90);
					g.DrawLine(new Pen(TextColor),LRectLab.Location,LRectEnd.Location);
					g.DrawLine(new Pen(TextColor),Mine.Left,LRectLab.Bottom,Mine.Right,LRectLab.Bottom);
					g.DrawArc(new Pen(TextColor),LRectEnd.Left-12,LRectEnd.Top,2*12,2*12,270,90);
					
					// Row j starts at Mine.Top + (j + 1) × 12. For example, j = 0 starts 12 pixels
					// down, just under the header.
					for (j=0;j<h;j++)
						{
						LegRectStart=new RectangleF(Mine.Left,Mine.Top+(j+1)*LegLabSizeY,12,LegLabSizeY);
						LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
						LegRect=new RectangleF(Mine.Left+12,Mine.Top+(j+1)*LegLabSizeY,Mine.Width - 12*2,LegLabSizeY);
	
						// The marker brush keeps the series RGB but takes the legend alpha, so the
						// series' own alpha is not used here.
						SM=new SolidBrush(
							Color.FromArgb(LegAlpha,
							((ScatterSeries)YSeries[j]).Color.R,
							((ScatterSeries)YSeries[j]).Color.G,
							((ScatterSeries)YSeries[j]).Color.B)
							);
				
						// Series rows use the plain legend brush, so the darkened header stands
						// out from them. The extra pixel of height closes gaps between rows.
						g.FillRectangle(LegBrush,LegRectStart.Left,LegRectStart.Top,LegRectStart.Width,LegRectStart.Height+1);
						g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height+1);
						g.FillRectangle(LegBrush,LegRectEnd.Left,LegRectEnd.Top,LegRectEnd.Width,LegRectEnd.Height+1);

						// These draw the left and right borders of the row, joining the header
						// arcs to the footer arcs.
						g.DrawLine(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top,LegRectStart.Left,LegRectStart.Bottom);
						g.DrawLine(new Pen(TextColor),LegRectEnd.Right,LegRectEnd.Top,LegRectEnd.Right,LegRectEnd.Bottom);
						
						// The marker is centered in the 12-pixel start cell, 6 pixels in from each
						// of its edges.
						TempPt=new PointF();
						TempPt.X=LegRectStart.Left+LegRectStart.Width/2;
						TempPt.Y=LegRectStart.Top+LegRectStart.Height/2;

						// The 2-pixel pen is used only by the line-based markers: Plus, Cross and
						// Caret.
						LegPen=new Pen(SM,2);

						// Every marker stays within 4.5 pixels of the cell center, so it fits
						// inside the 12-pixel start cell.
						switch(((ScatterSeries)YSeries[j]).Tick)
							{
							#region switch
							case TickMark.Dot:
								// 0.1666 × 12 is about 2, so this 8-pixel circle starts 2 pixels
								// into the cell and is centered at its middle.
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							
							case TickMark.Plus:
								// An upright plus sign with 8-pixel arms centered on the cell.
								g.DrawLine(LegPen,TempPt.X,TempPt.Y-4,TempPt.X,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y,TempPt.X+4,TempPt.Y);
								break;
							
							case TickMark.Cross:
								// The two diagonals of a square 8 pixels on a side, forming an X.
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-4,TempPt.X+4,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X+4,TempPt.Y-4,TempPt.X-4,TempPt.Y+4);
								break;
							
							case TickMark.Triangle:
								// An apex-up triangle: the tip is 4 pixels above center and the
								// 8-pixel base is 4 pixels below it.
								Size_x=4;
								PointF Triangle0=new PointF(TempPt.X,TempPt.Y-Size_x);
								PointF Triangle1=new PointF(TempPt.X-Size_x,TempPt.Y+Size_x);
								PointF Triangle2=new PointF(TempPt.X+Size_x,TempPt.Y+Size_x);
								PointF[] TriangleP=new PointF[3]{Triangle0,Triangle1,Triangle2};

								g.FillPolygon(SM,TriangleP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
							
							case TickMark.Square:
								// An 8 by 8 square centered on the cell.
								g.FillRectangle(SM,TempPt.X-4,TempPt.Y-4,4*2,4*2);
								break;

							case TickMark.Caret:
								// The strokes meet at y + 2 below their outer ends, which is lower
								// on screen, giving a V shape.
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-2,TempPt.X,TempPt.Y+2);
								g.DrawLine(LegPen,TempPt.X,TempPt.Y+2,TempPt.X+4,TempPt.Y-2);
								break;

							case TickMark.Bowtie:
								// The vertices go top, left, right, bottom, so the outline crosses
								// itself at the center. With the winding fill, only the upper-left
								// and lower-right triangles are filled, not a full diamond.
								Size_x=4.5f;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X+Size_x;
								Diamond2.Y=TempPt.Y;
								
								Diamond3.X=TempPt.X;
								Diamond3.Y=TempPt.Y+Size_x;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							case TickMark.Diamond:
								// Unlike the Bowtie, this order goes top, left, bottom, right
								// around the rim, so a whole diamond of radius 4 is filled.
								Size_x=4;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X;
								Diamond2.Y=TempPt.Y+Size_x;
								
								Diamond3.X=TempPt.X+Size_x;
								Diamond3.Y=TempPt.Y;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							default:
								// Any tick value without its own case is drawn as the Dot marker.
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							#endregion
							}

						// The name is centered in the middle cell, which is Mine.Width − 24 wide,
						// and is cut with an ellipsis if longer.
						g.DrawString(((ScatterSeries)YSeries[j]).Name,LegFont,TextColor,LegRect,SFormat);
						}

					// The footer takes the last 12 pixels of the box. For example, 3 series put it
					// from Top + 48 to Top + 60.
					LegRectStart=new RectangleF(Mine.Left,Mine.Top+(h+1)*LegLabSizeY,12,LegLabSizeY);
					LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
					LegRect=new RectangleF(Mine.Left+12,Mine.Top+(h+1)*LegLabSizeY,Mine.Width - 12*2,LegLabSizeY);

					// These ellipses start 11.9 pixels above the footer, so they are centered on
					// the footer's top corners. The 90 to 180 and 0 to 90 quarters fill the
					// rounded bottom-left and bottom-right corners down to Mine.Bottom.
					g.FillPie(LegBrush,LegRectStart.Left+0.1f,LegRectStart.Top -11.9f ,23.8f,23.8f,90,90);
					// No +1 is added here because nothing lies below the footer that would need
					// the overlap.
					g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height);			
					g.FillPie(LegBrush,LegRectEnd.Left-11.9f,LegRectStart.Top-11.9f,23.8f,23.8f,0,90);

					// Both arcs have radius 12 and are centered on the footer's top corners, so
					// they continue the side border lines downward.
					g.DrawArc(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top-12, 2*12,2*12,90,90);
					g.DrawArc(new Pen(TextColor),LegRectEnd.Left-12,LegRectEnd.Top-12,2*12,2*12,0,90);

					// The bottom border runs at Mine.Bottom between the ends of the two corner
					// arcs.
					g.DrawLine(new Pen(TextColor),LegRectStart.Right,LegRectStart.Bottom,LegRectEnd.Left,LegRectEnd.Bottom);
					#endregion
					break;
				
				// Top-right position. It draws exactly as the North case does, with its own anchor
				// and width test.
				case LegendPosition.NE:
					#region NE
					Size_x=LegendSizeX;
					Size_y=12*(YSeries.Count+1);

					// For example, GraphExtent.X 450 with a 100-pixel legend gives xc 345, so the
					// right edge sits 5 pixels inside the plot.
					xc=(GraphExtent.X-Size_x-5);  //right
					yc=GraphExtent.Y+5;	//top

					//top legend area
					Mine=new RectangleF(xc,yc,Size_x,Size_y);
					h=YSeries.Count;
				
					LegLabSizeX=10;
					LegLabSizeY=12;

					LegFont=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX,FontStyle.Regular,GraphicsUnit.Pixel);
					Tiny=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX-0.75f,FontStyle.Bold,GraphicsUnit.Pixel);
					
					// The height grows from 12 × (h + 1) to 12 × (h + 2), so with 4 series the box
					// is 72 pixels tall.
					if((12.0f*(h+2))>Mine.Height)
						Mine.Height=(12.0f*(h+2));
				
					// The box hangs down from 5 pixels under the top edge, so many series can push
					// its bottom past the x axis.
					if(Mine.Bottom>GraphOrigin.Y)  //off the screen, or too small
						return;

					if(Mine.Width<24)  //off the screen, or too small
						return;

					// The 5-pixel margin counts toward the limit. For example, a 400-pixel-wide
					// plot allows a legend up to 395 pixels wide.
					if((Mine.Width+5)>(GraphExtent.X-GraphOrigin.X))  //off the screen, or too small
						return;

					LRectStart=new RectangleF(Mine.Left,Mine.Top,12,LegLabSizeY);
					LRectLab=new RectangleF(Mine.Left+12,Mine.Top,Mine.Width-12*2,LegLabSizeY);
					LRectEnd=new RectangleF(Mine.Right-12,Mine.Top,12,LegLabSizeY);

					// The header darkening follows the same rule as North: each channel must
					// exceed 20, otherwise the plain brush is used.
					if(LegColor.R>20)
						{
						if(LegColor.G>20)
							{
							if(LegColor.B>20)
								{
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							else
								{
								g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							}
						else
							{
							g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
							g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
							g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
							}
						}
					else
						{
						g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
						g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
						g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
						}

					// The header label reads the same at every position, and only the box's origin
					// changes.
					g.DrawString("Legend",Tiny,TextColor,LRectLab,MyFormat);

					g.DrawArc(new Pen(TextColor),LRectStart.Left,LRectStart.Top, 2*12,2*12,180,90);
					g.DrawLine(new Pen(TextColor),LRectLab.Location,LRectEnd.Location);
					g.DrawLine(new Pen(TextColor),Mine.Left,LRectLab.Bottom,Mine.Right,LRectLab.Bottom);
					g.DrawArc(new Pen(TextColor),LRectEnd.Left-12,LRectEnd.Top,2*12,2*12,270,90);
					
					// Each row's top is Mine.Top + (j + 1) × 12. For example, the third series, j
					// = 2, starts 36 pixels below the box top.
					for (j=0;j<h;j++)
						{
						LegRectStart=new RectangleF(Mine.Left,Mine.Top+(j+1)*LegLabSizeY,12,LegLabSizeY);
						LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
						LegRect=new RectangleF(Mine.Left+12,Mine.Top+(j+1)*LegLabSizeY,Mine.Width - 12*2,LegLabSizeY);
	
						// The series RGB with the legend alpha, the same as in the plot but as
						// translucent as the box.
						SM=new SolidBrush(Color.FromArgb(LegAlpha,((ScatterSeries)YSeries[j]).Color.R,((ScatterSeries)YSeries[j]).Color.G,((ScatterSeries)YSeries[j]).Color.B));
				
						g.FillRectangle(LegBrush,LegRectStart.Left,LegRectStart.Top,LegRectStart.Width,LegRectStart.Height+1);
						g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height+1);
						g.FillRectangle(LegBrush,LegRectEnd.Left,LegRectEnd.Top,LegRectEnd.Width,LegRectEnd.Height+1);

						g.DrawLine(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top,LegRectStart.Left,LegRectStart.Bottom);
						g.DrawLine(new Pen(TextColor),LegRectEnd.Right,LegRectEnd.Top,LegRectEnd.Right,LegRectEnd.Bottom);
						
						TempPt=new PointF();
						TempPt.X=LegRectStart.Left+LegRectStart.Width/2;
						TempPt.Y=LegRectStart.Top+LegRectStart.Height/2;

						// A new pen is built for each row from that row's marker brush.
						LegPen=new Pen(SM,2);

						// The marker shapes match those of the North case. Each is drawn around
						// TempPt, the center of the start cell.
						switch(((ScatterSeries)YSeries[j]).Tick)
							{
							#region switch
							case TickMark.Dot:
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							
							case TickMark.Plus:
								g.DrawLine(LegPen,TempPt.X,TempPt.Y-4,TempPt.X,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y,TempPt.X+4,TempPt.Y);
								break;
							
							case TickMark.Cross:
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-4,TempPt.X+4,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X+4,TempPt.Y-4,TempPt.X-4,TempPt.Y+4);
								break;
							
							case TickMark.Triangle:
								Size_x=4;
								PointF Triangle0=new PointF(TempPt.X,TempPt.Y-Size_x);
								PointF Triangle1=new PointF(TempPt.X-Size_x,TempPt.Y+Size_x);
								PointF Triangle2=new PointF(TempPt.X+Size_x,TempPt.Y+Size_x);
								PointF[] TriangleP=new PointF[3]{Triangle0,Triangle1,Triangle2};

								g.FillPolygon(SM,TriangleP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
							
							case TickMark.Square:
								g.FillRectangle(SM,TempPt.X-4,TempPt.Y-4,4*2,4*2);
								break;

							case TickMark.Caret:
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-2,TempPt.X,TempPt.Y+2);
								g.DrawLine(LegPen,TempPt.X,TempPt.Y+2,TempPt.X+4,TempPt.Y-2);
								break;

							case TickMark.Bowtie:
								// The Bowtie is 4.5 pixels from center to tip, half a pixel more
								// than the Diamond's 4.
								Size_x=4.5f;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X+Size_x;
								Diamond2.Y=TempPt.Y;
								
								Diamond3.X=TempPt.X;
								Diamond3.Y=TempPt.Y+Size_x;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							case TickMark.Diamond:
								Size_x=4;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X;
								Diamond2.Y=TempPt.Y+Size_x;
								
								Diamond3.X=TempPt.X+Size_x;
								Diamond3.Y=TempPt.Y;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							default:
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							#endregion
							}

						// Names longer than the middle cell end in an ellipsis rather than
						// wrapping into the next row.
						g.DrawString(((ScatterSeries)YSeries[j]).Name,LegFont,TextColor,LegRect,SFormat);
						}

					// The footer starts at row h + 1. With 4 series that is 60 pixels below the
					// box top, ending at 72.
					LegRectStart=new RectangleF(Mine.Left,Mine.Top+(h+1)*LegLabSizeY,12,LegLabSizeY);
					LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
					LegRect=new RectangleF(Mine.Left+12,Mine.Top+(h+1)*LegLabSizeY,Mine.Width-12*2,LegLabSizeY);

					// The quarter circles are centered on the footer's top corners, so they fill
					// the rounded bottom corners of the box.
					g.FillPie(LegBrush,LegRectStart.Left+0.1f,LegRectStart.Top -11.9f ,23.8f,23.8f,90,90);
					g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height);			
					g.FillPie(LegBrush,LegRectEnd.Left-11.9f,LegRectStart.Top-11.9f,23.8f,23.8f,0,90);

					g.DrawArc(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top-12, 2*12,2*12,90,90);
					g.DrawArc(new Pen(TextColor),LegRectEnd.Left-12,LegRectEnd.Top-12,2*12,2*12,0,90);

					g.DrawLine(new Pen(TextColor),LegRectStart.Right,LegRectStart.Bottom,LegRectEnd.Left,LegRectEnd.Bottom);
					#endregion
					break;
				
				// Top-left position. It draws the same as North and differs only in xc.
				case LegendPosition.NW:
					#region NW
					Size_x=LegendSizeX;
					Size_y=12*(YSeries.Count+1);

					// For example, GraphOrigin.X 50 places the box's left edge at 55, 5 pixels
					// inside the y axis.
					xc=GraphOrigin.X+5;  //left
					yc=GraphExtent.Y+5;	//top

					//top legend area
					Mine=new RectangleF(xc,yc,Size_x,Size_y);
					h=YSeries.Count;
				
					LegLabSizeX=10;
					LegLabSizeY=12;

					LegFont=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX,FontStyle.Regular,GraphicsUnit.Pixel);
					Tiny=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX-0.75f,FontStyle.Bold,GraphicsUnit.Pixel);
					
					// The height again becomes 12 × (h + 2). The box hangs from the top, so only
					// its bottom is checked against the x axis.
					if((12.0f*(h+2))>Mine.Height)
						Mine.Height=(12.0f*(h+2));
				
					if(Mine.Bottom>GraphOrigin.Y)  //off the screen, or too small
						return;

					if(Mine.Width<24)  //off the screen, or too small
						return;

					// The same 5-pixel margin test as NE. The margin here is on the left rather
					// than the right.
					if((Mine.Width+5)>(GraphExtent.X-GraphOrigin.X))  //off the screen, or too small
						return;

					LRectStart=new RectangleF(Mine.Left,Mine.Top,12,LegLabSizeY);
					LRectLab=new RectangleF(Mine.Left+12,Mine.Top,Mine.Width-12*2,LegLabSizeY);
					LRectEnd=new RectangleF(Mine.Right-12,Mine.Top,12,LegLabSizeY);

					// The header is darkened by 20 per channel only when all of R, G and B exceed
					// 20.
					if(LegColor.R>20)
						{
						if(LegColor.G>20)
							{
							if(LegColor.B>20)
								{
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							else
								{
								g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							}
						else
							{
							g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
							g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
							g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
							}
						}
					else
						{
						g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
						g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
						g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
						}

					g.DrawString("Legend",Tiny,TextColor,LRectLab,MyFormat);

					g.DrawArc(new Pen(TextColor),LRectStart.Left,LRectStart.Top, 2*12,2*12,180,90);
					g.DrawLine(new Pen(TextColor),LRectLab.Location,LRectEnd.Location);
					g.DrawLine(new Pen(TextColor),Mine.Left,LRectLab.Bottom,Mine.Right,LRectLab.Bottom);
					g.DrawArc(new Pen(TextColor),LRectEnd.Left-12,LRectEnd.Top,2*12,2*12,270,90);
					
					// One row per series in add order, the same order Paint draws them in.
					for (j=0;j<h;j++)
						{
						LegRectStart=new RectangleF(Mine.Left,Mine.Top+(j+1)*LegLabSizeY,12,LegLabSizeY);
						LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
						LegRect=new RectangleF(Mine.Left+12,Mine.Top+(j+1)*LegLabSizeY,Mine.Width - 12*2,LegLabSizeY);
	
						SM=new SolidBrush(Color.FromArgb(LegAlpha,((ScatterSeries)YSeries[j]).Color.R,((ScatterSeries)YSeries[j]).Color.G,((ScatterSeries)YSeries[j]).Color.B));
				
						g.FillRectangle(LegBrush,LegRectStart.Left,LegRectStart.Top,LegRectStart.Width,LegRectStart.Height+1);
						g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height+1);
						g.FillRectangle(LegBrush,LegRectEnd.Left,LegRectEnd.Top,LegRectEnd.Width,LegRectEnd.Height+1);

						g.DrawLine(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top,LegRectStart.Left,LegRectStart.Bottom);
						g.DrawLine(new Pen(TextColor),LegRectEnd.Right,LegRectEnd.Top,LegRectEnd.Right,LegRectEnd.Bottom);
						
						TempPt=new PointF();
						TempPt.X=LegRectStart.Left+LegRectStart.Width/2;
						TempPt.Y=LegRectStart.Top+LegRectStart.Height/2;

						LegPen=new Pen(SM,2);

						// The same marker switch as in North. Unlisted tick values fall to the Dot
						// shape.
						switch(((ScatterSeries)YSeries[j]).Tick)
							{
							#region switch
							case TickMark.Dot:
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							
							case TickMark.Plus:
								g.DrawLine(LegPen,TempPt.X,TempPt.Y-4,TempPt.X,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y,TempPt.X+4,TempPt.Y);
								break;
							
							case TickMark.Cross:
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-4,TempPt.X+4,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X+4,TempPt.Y-4,TempPt.X-4,TempPt.Y+4);
								break;
							
							case TickMark.Triangle:
								Size_x=4;
								PointF Triangle0=new PointF(TempPt.X,TempPt.Y-Size_x);
								PointF Triangle1=new PointF(TempPt.X-Size_x,TempPt.Y+Size_x);
								PointF Triangle2=new PointF(TempPt.X+Size_x,TempPt.Y+Size_x);
								PointF[] TriangleP=new PointF[3]{Triangle0,Triangle1,Triangle2};

								g.FillPolygon(SM,TriangleP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
							
							case TickMark.Square:
								g.FillRectangle(SM,TempPt.X-4,TempPt.Y-4,4*2,4*2);
								break;

							case TickMark.Caret:
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-2,TempPt.X,TempPt.Y+2);
								g.DrawLine(LegPen,TempPt.X,TempPt.Y+2,TempPt.X+4,TempPt.Y-2);
								break;

							case TickMark.Bowtie:
								Size_x=4.5f;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X+Size_x;
								Diamond2.Y=TempPt.Y;
								
								Diamond3.X=TempPt.X;
								Diamond3.Y=TempPt.Y+Size_x;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							case TickMark.Diamond:
								Size_x=4;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X;
								Diamond2.Y=TempPt.Y+Size_x;
								
								Diamond3.X=TempPt.X+Size_x;
								Diamond3.Y=TempPt.Y;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							default:
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							#endregion
							}

						g.DrawString(((ScatterSeries)YSeries[j]).Name,LegFont,TextColor,LegRect,SFormat);
						}

					// The footer row follows the last series row. Its corners are rounded by the
					// quarter circles below.
					LegRectStart=new RectangleF(Mine.Left,Mine.Top+(h+1)*LegLabSizeY,12,LegLabSizeY);
					LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
					LegRect=new RectangleF(Mine.Left+12,Mine.Top+(h+1)*LegLabSizeY,Mine.Width-12*2,LegLabSizeY);

					g.FillPie(LegBrush,LegRectStart.Left+0.1f,LegRectStart.Top -11.9f ,23.8f,23.8f,90,90);
					g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height);			
					g.FillPie(LegBrush,LegRectEnd.Left-11.9f,LegRectStart.Top-11.9f,23.8f,23.8f,0,90);

					g.DrawArc(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top-12, 2*12,2*12,90,90);
					g.DrawArc(new Pen(TextColor),LegRectEnd.Left-12,LegRectEnd.Top-12,2*12,2*12,0,90);

					g.DrawLine(new Pen(TextColor),LegRectStart.Right,LegRectStart.Bottom,LegRectEnd.Left,LegRectEnd.Bottom);
					#endregion
					break;
				
				// Left-middle position. The vertical center is computed from the height before it
				// is raised.
				case LegendPosition.West:
					#region West
					Size_x=LegendSizeX;
					Size_y=12*(YSeries.Count+1);

					xc=GraphOrigin.X+5;  //left
					// For example, GraphExtent.Y 20, GraphOrigin.Y 300 and 3 series give Size_y 48
					// and yc = 20 + 140 − 24 = 136. Once the height is raised to 60, the box ends
					// at 196, so its center is 6 pixels below the plot's middle.
					yc=(float)GraphExtent.Y+((float)GraphOrigin.Y-(float)GraphExtent.Y)/2-Size_y/2;	//middle

					//top legend area
					Mine=new RectangleF(xc,yc,Size_x,Size_y);
					h=YSeries.Count;
				
					LegLabSizeX=10;
					LegLabSizeY=12;

					LegFont=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX,FontStyle.Regular,GraphicsUnit.Pixel);
					Tiny=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX-0.75f,FontStyle.Bold,GraphicsUnit.Pixel);
					
					if((12.0f*(h+2))>Mine.Height)
						Mine.Height=(12.0f*(h+2));
				
					// A tall box can still cross the x axis here, even though it starts near the
					// middle.
					if(Mine.Bottom>GraphOrigin.Y)  //off the screen, or too small
						return;

					if(Mine.Width<24)  //off the screen, or too small
						return;

					// Checked after the height rule, but it depends only on the width.
					if((Mine.Width+5)>(GraphExtent.X-GraphOrigin.X))  //off the screen, or too small
						return;

					LRectStart=new RectangleF(Mine.Left,Mine.Top,12,LegLabSizeY);
					LRectLab=new RectangleF(Mine.Left+12,Mine.Top,Mine.Width-12*2,LegLabSizeY);
					LRectEnd=new RectangleF(Mine.Right-12,Mine.Top,12,LegLabSizeY);

					// The same three-channel test, so dark legend colors keep an undarkened
					// header.
					if(LegColor.R>20)
						{
						if(LegColor.G>20)
							{
							if(LegColor.B>20)
								{
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							else
								{
								g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							}
						else
							{
							g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
							g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
							g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
							}
						}
					else
						{
						g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
						g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
						g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
						}

					g.DrawString("Legend",Tiny,TextColor,LRectLab,MyFormat);

					g.DrawArc(new Pen(TextColor),LRectStart.Left,LRectStart.Top, 2*12,2*12,180,90);
					g.DrawLine(new Pen(TextColor),LRectLab.Location,LRectEnd.Location);
					g.DrawLine(new Pen(TextColor),Mine.Left,LRectLab.Bottom,Mine.Right,LRectLab.Bottom);
					g.DrawArc(new Pen(TextColor),LRectEnd.Left-12,LRectEnd.Top,2*12,2*12,270,90);
					
					// Rows are stacked downward from the header, 12 pixels apart.
					for (j=0;j<h;j++)
						{
						LegRectStart=new RectangleF(Mine.Left,Mine.Top+(j+1)*LegLabSizeY,12,LegLabSizeY);
						LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
						LegRect=new RectangleF(Mine.Left+12,Mine.Top+(j+1)*LegLabSizeY,Mine.Width - 12*2,LegLabSizeY);
	
						SM=new SolidBrush(Color.FromArgb(LegAlpha,((ScatterSeries)YSeries[j]).Color.R,((ScatterSeries)YSeries[j]).Color.G,((ScatterSeries)YSeries[j]).Color.B));
				
						g.FillRectangle(LegBrush,LegRectStart.Left,LegRectStart.Top,LegRectStart.Width,LegRectStart.Height+1);
						g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height+1);
						g.FillRectangle(LegBrush,LegRectEnd.Left,LegRectEnd.Top,LegRectEnd.Width,LegRectEnd.Height+1);

						g.DrawLine(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top,LegRectStart.Left,LegRectStart.Bottom);
						g.DrawLine(new Pen(TextColor),LegRectEnd.Right,LegRectEnd.Top,LegRectEnd.Right,LegRectEnd.Bottom);
						
						TempPt=new PointF();
						TempPt.X=LegRectStart.Left+LegRectStart.Width/2;
						TempPt.Y=LegRectStart.Top+LegRectStart.Height/2;

						LegPen=new Pen(SM,2);

						// Marker drawing is identical to the other cases. Only the row position
						// changes.
						switch(((ScatterSeries)YSeries[j]).Tick)
							{
							#region switch
							case TickMark.Dot:
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							
							case TickMark.Plus:
								g.DrawLine(LegPen,TempPt.X,TempPt.Y-4,TempPt.X,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y,TempPt.X+4,TempPt.Y);
								break;
							
							case TickMark.Cross:
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-4,TempPt.X+4,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X+4,TempPt.Y-4,TempPt.X-4,TempPt.Y+4);
								break;
							
							case TickMark.Triangle:
								Size_x=4;
								PointF Triangle0=new PointF(TempPt.X,TempPt.Y-Size_x);
								PointF Triangle1=new PointF(TempPt.X-Size_x,TempPt.Y+Size_x);
								PointF Triangle2=new PointF(TempPt.X+Size_x,TempPt.Y+Size_x);
								PointF[] TriangleP=new PointF[3]{Triangle0,Triangle1,Triangle2};

								g.FillPolygon(SM,TriangleP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
							
							case TickMark.Square:
								g.FillRectangle(SM,TempPt.X-4,TempPt.Y-4,4*2,4*2);
								break;

							case TickMark.Caret:
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-2,TempPt.X,TempPt.Y+2);
								g.DrawLine(LegPen,TempPt.X,TempPt.Y+2,TempPt.X+4,TempPt.Y-2);
								break;

							case TickMark.Bowtie:
								Size_x=4.5f;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X+Size_x;
								Diamond2.Y=TempPt.Y;
								
								Diamond3.X=TempPt.X;
								Diamond3.Y=TempPt.Y+Size_x;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							case TickMark.Diamond:
								Size_x=4;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X;
								Diamond2.Y=TempPt.Y+Size_x;
								
								Diamond3.X=TempPt.X+Size_x;
								Diamond3.Y=TempPt.Y;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							default:
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							#endregion
							}

						g.DrawString(((ScatterSeries)YSeries[j]).Name,LegFont,TextColor,LegRect,SFormat);
						}

					// The footer closes the box 12 × (h + 2) pixels below its top, which is
					// Mine.Bottom.
					LegRectStart=new RectangleF(Mine.Left,Mine.Top+(h+1)*LegLabSizeY,12,LegLabSizeY);
					LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
					LegRect=new RectangleF(Mine.Left+12,Mine.Top+(h+1)*LegLabSizeY,Mine.Width-12*2,LegLabSizeY);

					g.FillPie(LegBrush,LegRectStart.Left+0.1f,LegRectStart.Top -11.9f ,23.8f,23.8f,90,90);
					g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height);			
					g.FillPie(LegBrush,LegRectEnd.Left-11.9f,LegRectStart.Top-11.9f,23.8f,23.8f,0,90);

					g.DrawArc(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top-12, 2*12,2*12,90,90);
					g.DrawArc(new Pen(TextColor),LegRectEnd.Left-12,LegRectEnd.Top-12,2*12,2*12,0,90);

					g.DrawLine(new Pen(TextColor),LegRectStart.Right,LegRectStart.Bottom,LegRectEnd.Left,LegRectEnd.Bottom);
					#endregion
					break;
				
				// Right-middle position, combining NE's horizontal anchor with West's vertical
				// centering.
				case LegendPosition.East:
					#region East
					Size_x=LegendSizeX;
					Size_y=12*(YSeries.Count+1);

					// The same right anchor as NE: 5 pixels inside GraphExtent.X.
					xc=(GraphExtent.X-5-Size_x);  //right
					// The same centering as West, based on 12 × (h + 1), so the finished box sits
					// 6 pixels below the middle.
					yc=(float)GraphExtent.Y+((float)GraphOrigin.Y-(float)GraphExtent.Y)/2-Size_y/2;	//middle

					//top legend area
					Mine=new RectangleF(xc,yc,Size_x,Size_y);
					h=YSeries.Count;
				
					LegLabSizeX=10;
					LegLabSizeY=12;

					LegFont=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX,FontStyle.Regular,GraphicsUnit.Pixel);
					Tiny=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX-0.75f,FontStyle.Bold,GraphicsUnit.Pixel);
					
					if((12.0f*(h+2))>Mine.Height)
						Mine.Height=(12.0f*(h+2));
				
					// Only the bottom is tested. A box taller than the plot also runs past the top
					// edge before this check can catch it at the bottom.
					if(Mine.Bottom>GraphOrigin.Y)  //off the screen, or too small
						return;

					if(Mine.Width<24)  //off the screen, or too small
						return;

					// The width limit keeps a 5-pixel margin from the left edge of the plot.
					if((Mine.Width+5)>(GraphExtent.X-GraphOrigin.X))  //off the screen, or too small
						return;

					LRectStart=new RectangleF(Mine.Left,Mine.Top,12,LegLabSizeY);
					LRectLab=new RectangleF(Mine.Left+12,Mine.Top,Mine.Width-12*2,LegLabSizeY);
					LRectEnd=new RectangleF(Mine.Right-12,Mine.Top,12,LegLabSizeY);

					// The darkened header needs all three channels above 20. Otherwise it uses the
					// same brush as the rows.
					if(LegColor.R>20)
						{
						if(LegColor.G>20)
							{
							if(LegColor.B>20)
								{
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							else
								{
								g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							}
						else
							{
							g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
							g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
							g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
							}
						}
					else
						{
						g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
						g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
						g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
						}

					g.DrawString("Legend",Tiny,TextColor,LRectLab,MyFormat);

					g.DrawArc(new Pen(TextColor),LRectStart.Left,LRectStart.Top, 2*12,2*12,180,90);
					g.DrawLine(new Pen(TextColor),LRectLab.Location,LRectEnd.Location);
					g.DrawLine(new Pen(TextColor),Mine.Left,LRectLab.Bottom,Mine.Right,LRectLab.Bottom);
					g.DrawArc(new Pen(TextColor),LRectEnd.Left-12,LRectEnd.Top,2*12,2*12,270,90);
					
					// Each row takes its fill, borders, marker and name in that order, so the name
					// is drawn over the fill.
					for (j=0;j<h;j++)
						{
						LegRectStart=new RectangleF(Mine.Left,Mine.Top+(j+1)*LegLabSizeY,12,LegLabSizeY);
						LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
						LegRect=new RectangleF(Mine.Left+12,Mine.Top+(j+1)*LegLabSizeY,Mine.Width - 12*2,LegLabSizeY);
	
						SM=new SolidBrush(Color.FromArgb(LegAlpha,((ScatterSeries)YSeries[j]).Color.R,((ScatterSeries)YSeries[j]).Color.G,((ScatterSeries)YSeries[j]).Color.B));
				
						g.FillRectangle(LegBrush,LegRectStart.Left,LegRectStart.Top,LegRectStart.Width,LegRectStart.Height+1);
						g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height+1);
						g.FillRectangle(LegBrush,LegRectEnd.Left,LegRectEnd.Top,LegRectEnd.Width,LegRectEnd.Height+1);

						g.DrawLine(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top,LegRectStart.Left,LegRectStart.Bottom);
						g.DrawLine(new Pen(TextColor),LegRectEnd.Right,LegRectEnd.Top,LegRectEnd.Right,LegRectEnd.Bottom);
						
						TempPt=new PointF();
						TempPt.X=LegRectStart.Left+LegRectStart.Width/2;
						TempPt.Y=LegRectStart.Top+LegRectStart.Height/2;

						LegPen=new Pen(SM,2);

						// The same marker set as the other cases. Every shape stays within the
						// 12-pixel start cell.
						switch(((ScatterSeries)YSeries[j]).Tick)
							{
							#region switch
							case TickMark.Dot:
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							
							case TickMark.Plus:
								g.DrawLine(LegPen,TempPt.X,TempPt.Y-4,TempPt.X,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y,TempPt.X+4,TempPt.Y);
								break;
							
							case TickMark.Cross:
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-4,TempPt.X+4,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X+4,TempPt.Y-4,TempPt.X-4,TempPt.Y+4);
								break;
							
							case TickMark.Triangle:
								Size_x=4;
								PointF Triangle0=new PointF(TempPt.X,TempPt.Y-Size_x);
								PointF Triangle1=new PointF(TempPt.X-Size_x,TempPt.Y+Size_x);
								PointF Triangle2=new PointF(TempPt.X+Size_x,TempPt.Y+Size_x);
								PointF[] TriangleP=new PointF[3]{Triangle0,Triangle1,Triangle2};

								g.FillPolygon(SM,TriangleP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
							
							case TickMark.Square:
								g.FillRectangle(SM,TempPt.X-4,TempPt.Y-4,4*2,4*2);
								break;

							case TickMark.Caret:
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-2,TempPt.X,TempPt.Y+2);
								g.DrawLine(LegPen,TempPt.X,TempPt.Y+2,TempPt.X+4,TempPt.Y-2);
								break;

							case TickMark.Bowtie:
								Size_x=4.5f;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X+Size_x;
								Diamond2.Y=TempPt.Y;
								
								Diamond3.X=TempPt.X;
								Diamond3.Y=TempPt.Y+Size_x;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							case TickMark.Diamond:
								Size_x=4;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X;
								Diamond2.Y=TempPt.Y+Size_x;
								
								Diamond3.X=TempPt.X+Size_x;
								Diamond3.Y=TempPt.Y;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							default:
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							#endregion
							}

						g.DrawString(((ScatterSeries)YSeries[j]).Name,LegFont,TextColor,LegRect,SFormat);
						}

					// The footer row's rounded corners are drawn by pies placed 11.9 pixels above
					// its top.
					LegRectStart=new RectangleF(Mine.Left,Mine.Top+(h+1)*LegLabSizeY,12,LegLabSizeY);
					LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
					LegRect=new RectangleF(Mine.Left+12,Mine.Top+(h+1)*LegLabSizeY,Mine.Width-12*2,LegLabSizeY);

					g.FillPie(LegBrush,LegRectStart.Left+0.1f,LegRectStart.Top -11.9f ,23.8f,23.8f,90,90);
					g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height);			
					g.FillPie(LegBrush,LegRectEnd.Left-11.9f,LegRectStart.Top-11.9f,23.8f,23.8f,0,90);

					g.DrawArc(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top-12, 2*12,2*12,90,90);
					g.DrawArc(new Pen(TextColor),LegRectEnd.Left-12,LegRectEnd.Top-12,2*12,2*12,0,90);

					g.DrawLine(new Pen(TextColor),LegRectStart.Right,LegRectStart.Bottom,LegRectEnd.Left,LegRectEnd.Bottom);
					#endregion
					break;

				// Bottom-left position. The box is placed to end just above the x axis.
				case LegendPosition.SW:
					#region SW
					Size_x=LegendSizeX;
					Size_y=12*(YSeries.Count+1);

					xc=GraphOrigin.X+5;  //left
					// yc subtracts an extra 12 for the row added below. For example, 2 series give
					// Size_y 36, so yc = GraphOrigin.Y − 53.5; the final 48-pixel height then ends
					// 5.5 pixels above the axis.
					yc=GraphOrigin.Y-Size_y-12-5.5f;	//bottom
					
					//bottom legend area
					Mine=new RectangleF(xc,yc,Size_x,Size_y);
					h=YSeries.Count;
				
					LegLabSizeX=10;
					LegLabSizeY=12;

					LegFont=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX,FontStyle.Regular,GraphicsUnit.Pixel);
					Tiny=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX-0.75f,FontStyle.Bold,GraphicsUnit.Pixel);
					
					// After this raise the bottom lands at GraphOrigin.Y − 5.5, whatever the
					// number of series.
					if((12.0f*(h+2))>Mine.Height)
						Mine.Height=(12.0f*(h+2));
				
					// The box grows upward as series are added, so the bottom positions test the
					// top against the plot's upper edge instead of the bottom against the axis.
					if(Mine.Top<GraphExtent.Y)  //off the screen, or too small
						return;

					if(Mine.Width<24)  //off the screen, or too small
						return;

					// The width test matches NE, NW, West and East, with the 5-pixel margin.
					if((Mine.Width+5)>(GraphExtent.X-GraphOrigin.X))  //off the screen, or too small
						return;

					LRectStart=new RectangleF(Mine.Left,Mine.Top,12,LegLabSizeY);
					LRectLab=new RectangleF(Mine.Left+12,Mine.Top,Mine.Width-12*2,LegLabSizeY);
					LRectEnd=new RectangleF(Mine.Right-12,Mine.Top,12,LegLabSizeY);

					// The header darkening follows the same rule as in the other positions.
					if(LegColor.R>20)
						{
						if(LegColor.G>20)
							{
							if(LegColor.B>20)
								{
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							else
								{
								g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							}
						else
							{
							g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
							g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
							g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
							}
						}
					else
						{
						g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
						g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
						g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
						}

					g.DrawString("Legend",Tiny,TextColor,LRectLab,MyFormat);

					g.DrawArc(new Pen(TextColor),LRectStart.Left,LRectStart.Top, 2*12,2*12,180,90);
					g.DrawLine(new Pen(TextColor),LRectLab.Location,LRectEnd.Location);
					g.DrawLine(new Pen(TextColor),Mine.Left,LRectLab.Bottom,Mine.Right,LRectLab.Bottom);
					g.DrawArc(new Pen(TextColor),LRectEnd.Left-12,LRectEnd.Top,2*12,2*12,270,90);
					
					// Rows are still stacked downward from the top, so the header stays above the
					// series even though the box is anchored at the bottom.
					for (j=0;j<h;j++)
						{
						LegRectStart=new RectangleF(Mine.Left,Mine.Top+(j+1)*LegLabSizeY,12,LegLabSizeY);
						LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
						LegRect=new RectangleF(Mine.Left+12,Mine.Top+(j+1)*LegLabSizeY,Mine.Width-12*2,LegLabSizeY);
	
						SM=new SolidBrush(Color.FromArgb(LegAlpha,((ScatterSeries)YSeries[j]).Color.R,((ScatterSeries)YSeries[j]).Color.G,((ScatterSeries)YSeries[j]).Color.B));
				
						g.FillRectangle(LegBrush,LegRectStart.Left,LegRectStart.Top,LegRectStart.Width,LegRectStart.Height+1);
						g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height+1);
						g.FillRectangle(LegBrush,LegRectEnd.Left,LegRectEnd.Top,LegRectEnd.Width,LegRectEnd.Height+1);

						g.DrawLine(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top,LegRectStart.Left,LegRectStart.Bottom);
						g.DrawLine(new Pen(TextColor),LegRectEnd.Right,LegRectEnd.Top,LegRectEnd.Right,LegRectEnd.Bottom);
						
						TempPt=new PointF();
						TempPt.X=LegRectStart.Left+LegRectStart.Width/2;
						TempPt.Y=LegRectStart.Top+LegRectStart.Height/2;

						LegPen=new Pen(SM,2);

						// The marker choice per series is the same as in every other position.
						switch(((ScatterSeries)YSeries[j]).Tick)
							{
							#region switch
							case TickMark.Dot:
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							
							case TickMark.Plus:
								g.DrawLine(LegPen,TempPt.X,TempPt.Y-4,TempPt.X,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y,TempPt.X+4,TempPt.Y);
								break;
							
							case TickMark.Cross:
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-4,TempPt.X+4,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X+4,TempPt.Y-4,TempPt.X-4,TempPt.Y+4);
								break;
							
							case TickMark.Triangle:
								Size_x=4;
								PointF Triangle0=new PointF(TempPt.X,TempPt.Y-Size_x);
								PointF Triangle1=new PointF(TempPt.X-Size_x,TempPt.Y+Size_x);
								PointF Triangle2=new PointF(TempPt.X+Size_x,TempPt.Y+Size_x);
								PointF[] TriangleP=new PointF[3]{Triangle0,Triangle1,Triangle2};

								g.FillPolygon(SM,TriangleP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
							
							case TickMark.Square:
								g.FillRectangle(SM,TempPt.X-4,TempPt.Y-4,4*2,4*2);
								break;

							case TickMark.Caret:
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-2,TempPt.X,TempPt.Y+2);
								g.DrawLine(LegPen,TempPt.X,TempPt.Y+2,TempPt.X+4,TempPt.Y-2);
								break;

							case TickMark.Bowtie:
								Size_x=4.5f;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X+Size_x;
								Diamond2.Y=TempPt.Y;
								
								Diamond3.X=TempPt.X;
								Diamond3.Y=TempPt.Y+Size_x;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							case TickMark.Diamond:
								Size_x=4;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X;
								Diamond2.Y=TempPt.Y+Size_x;
								
								Diamond3.X=TempPt.X+Size_x;
								Diamond3.Y=TempPt.Y;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							default:
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							#endregion
							}

						g.DrawString(((ScatterSeries)YSeries[j]).Name,LegFont,TextColor,LegRect,SFormat);
						}

					// The footer is the row nearest the x axis, and its bottom edge is the box
					// bottom at GraphOrigin.Y − 5.5.
					LegRectStart=new RectangleF(Mine.Left,Mine.Top+(h+1)*LegLabSizeY,12,LegLabSizeY);
					LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
					LegRect=new RectangleF(Mine.Left+12,Mine.Top+(h+1)*LegLabSizeY,Mine.Width-12*2,LegLabSizeY);

					g.FillPie(LegBrush,LegRectStart.Left+0.1f,LegRectStart.Top -11.9f ,23.8f,23.8f,90,90);
					g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height);			
					g.FillPie(LegBrush,LegRectEnd.Left-11.9f,LegRectStart.Top-11.9f,23.8f,23.8f,0,90);

					g.DrawArc(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top-12, 2*12,2*12,90,90);
					g.DrawArc(new Pen(TextColor),LegRectEnd.Left-12,LegRectEnd.Top-12,2*12,2*12,0,90);

					g.DrawLine(new Pen(TextColor),LegRectStart.Right,LegRectStart.Bottom,LegRectEnd.Left,LegRectEnd.Bottom);
					#endregion
					break;

				// Bottom-right position, combining SW's vertical placement with NE's right anchor.
				case LegendPosition.SE:
					#region SE
					Size_x=LegendSizeX;
					Size_y=12*(YSeries.Count+1);

					// For example, GraphExtent.X 450 and a 100-pixel legend put the box from 345
					// to 445.
					xc=GraphExtent.X-5-Size_x;  //right
					// The same bottom formula as SW, so the box ends 5.5 pixels above the x axis
					// once its height is raised.
					yc=GraphOrigin.Y-Size_y-12-5.5f;	//bottom
					
					//bottom legend area
					Mine=new RectangleF(xc,yc,Size_x,Size_y);
					h=YSeries.Count;
				
					LegLabSizeX=10;
					LegLabSizeY=12;

					LegFont=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX,FontStyle.Regular,GraphicsUnit.Pixel);
					Tiny=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX-0.75f,FontStyle.Bold,GraphicsUnit.Pixel);
					
					if((12.0f*(h+2))>Mine.Height)
						Mine.Height=(12.0f*(h+2));
				
					// For example, with GraphExtent.Y 20 and GraphOrigin.Y 300 the top is 300 −
					// 5.5 − 12 × (h + 2), which stays at or below 20 only while h is 21 or fewer.
					if(Mine.Top<GraphExtent.Y)  //off the screen, or too small
						return;

					if(Mine.Width<24)  //off the screen, or too small
						return;

					if((Mine.Width+5)>(GraphExtent.X-GraphOrigin.X))  //off the screen, or too small
						return;

					LRectStart=new RectangleF(Mine.Left,Mine.Top,12,LegLabSizeY);
					LRectLab=new RectangleF(Mine.Left+12,Mine.Top,Mine.Width-12*2,LegLabSizeY);
					LRectEnd=new RectangleF(Mine.Right-12,Mine.Top,12,LegLabSizeY);

					// Only colors with every channel above 20 get the darker header.
					if(LegColor.R>20)
						{
						if(LegColor.G>20)
							{
							if(LegColor.B>20)
								{
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							else
								{
								g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							}
						else
							{
							g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
							g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
							g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
							}
						}
					else
						{
						g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
						g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
						g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
						}

					g.DrawString("Legend",Tiny,TextColor,LRectLab,MyFormat);

					g.DrawArc(new Pen(TextColor),LRectStart.Left,LRectStart.Top, 2*12,2*12,180,90);
					g.DrawLine(new Pen(TextColor),LRectLab.Location,LRectEnd.Location);
					g.DrawLine(new Pen(TextColor),Mine.Left,LRectLab.Bottom,Mine.Right,LRectLab.Bottom);
					g.DrawArc(new Pen(TextColor),LRectEnd.Left-12,LRectEnd.Top,2*12,2*12,270,90);
					
					// The loop runs once per series. With no series the header is followed
					// straight by the footer.
					for (j=0;j<h;j++)
						{
						LegRectStart=new RectangleF(Mine.Left,Mine.Top+(j+1)*LegLabSizeY,12,LegLabSizeY);
						LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
						LegRect=new RectangleF(Mine.Left+12,Mine.Top+(j+1)*LegLabSizeY,Mine.Width-12*2,LegLabSizeY);
	
						SM=new SolidBrush(Color.FromArgb(LegAlpha,((ScatterSeries)YSeries[j]).Color.R,((ScatterSeries)YSeries[j]).Color.G,((ScatterSeries)YSeries[j]).Color.B));
				
						g.FillRectangle(LegBrush,LegRectStart.Left,LegRectStart.Top,LegRectStart.Width,LegRectStart.Height+1);
						g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height+1);
						g.FillRectangle(LegBrush,LegRectEnd.Left,LegRectEnd.Top,LegRectEnd.Width,LegRectEnd.Height+1);

						g.DrawLine(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top,LegRectStart.Left,LegRectStart.Bottom);
						g.DrawLine(new Pen(TextColor),LegRectEnd.Right,LegRectEnd.Top,LegRectEnd.Right,LegRectEnd.Bottom);
						
						TempPt=new PointF();
						TempPt.X=LegRectStart.Left+LegRectStart.Width/2;
						TempPt.Y=LegRectStart.Top+LegRectStart.Height/2;

						LegPen=new Pen(SM,2);

						// The same shapes as the other cases, each drawn with the series' own
						// brush or 2-pixel pen.
						switch(((ScatterSeries)YSeries[j]).Tick)
							{
							#region switch
							case TickMark.Dot:
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							
							case TickMark.Plus:
								g.DrawLine(LegPen,TempPt.X,TempPt.Y-4,TempPt.X,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y,TempPt.X+4,TempPt.Y);
								break;
							
							case TickMark.Cross:
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-4,TempPt.X+4,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X+4,TempPt.Y-4,TempPt.X-4,TempPt.Y+4);
								break;
							
							case TickMark.Triangle:
								Size_x=4;
								PointF Triangle0=new PointF(TempPt.X,TempPt.Y-Size_x);
								PointF Triangle1=new PointF(TempPt.X-Size_x,TempPt.Y+Size_x);
								PointF Triangle2=new PointF(TempPt.X+Size_x,TempPt.Y+Size_x);
								PointF[] TriangleP=new PointF[3]{Triangle0,Triangle1,Triangle2};

								g.FillPolygon(SM,TriangleP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
							
							case TickMark.Square:
								g.FillRectangle(SM,TempPt.X-4,TempPt.Y-4,4*2,4*2);
								break;

							case TickMark.Caret:
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-2,TempPt.X,TempPt.Y+2);
								g.DrawLine(LegPen,TempPt.X,TempPt.Y+2,TempPt.X+4,TempPt.Y-2);
								break;

							case TickMark.Bowtie:
								Size_x=4.5f;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X+Size_x;
								Diamond2.Y=TempPt.Y;
								
								Diamond3.X=TempPt.X;
								Diamond3.Y=TempPt.Y+Size_x;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							case TickMark.Diamond:
								Size_x=4;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X;
								Diamond2.Y=TempPt.Y+Size_x;
								
								Diamond3.X=TempPt.X+Size_x;
								Diamond3.Y=TempPt.Y;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							default:
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							#endregion
							}

						g.DrawString(((ScatterSeries)YSeries[j]).Name,LegFont,TextColor,LegRect,SFormat);
						}

					// The footer row's position depends only on h, so it always ends at the box
					// bottom.
					LegRectStart=new RectangleF(Mine.Left,Mine.Top+(h+1)*LegLabSizeY,12,LegLabSizeY);
					LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
					LegRect=new RectangleF(Mine.Left+12,Mine.Top+(h+1)*LegLabSizeY,Mine.Width-12*2,LegLabSizeY);

					g.FillPie(LegBrush,LegRectStart.Left+0.1f,LegRectStart.Top -11.9f ,23.8f,23.8f,90,90);
					g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height);			
					g.FillPie(LegBrush,LegRectEnd.Left-11.9f,LegRectStart.Top-11.9f,23.8f,23.8f,0,90);

					g.DrawArc(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top-12, 2*12,2*12,90,90);
					g.DrawArc(new Pen(TextColor),LegRectEnd.Left-12,LegRectEnd.Top-12,2*12,2*12,0,90);

					g.DrawLine(new Pen(TextColor),LegRectStart.Right,LegRectStart.Bottom,LegRectEnd.Left,LegRectEnd.Bottom);
					#endregion
					break;

				// Bottom-center position, combining North's horizontal centering with SW's
				// vertical placement.
				case LegendPosition.South:
					#region South
					Size_x=LegendSizeX;
					Size_y=12*(YSeries.Count+1);

					// The same centering formula as North. For example, a plot from 50 to 450 and
					// a 100-pixel legend give xc 200.
					xc=(GraphExtent.X-GraphOrigin.X-Size_x)/2+GraphOrigin.X;  //center
					// Like SW and SE, the box is placed so that, after the height rule, its bottom
					// rests 5.5 pixels above the x axis.
					yc=GraphOrigin.Y-Size_y-12-5.5f;	//bottom-center

					//bottom legend area
					Mine=new RectangleF(xc,yc,Size_x,Size_y);
					h=YSeries.Count;
				
					LegLabSizeX=10;
					LegLabSizeY=12;

					LegFont=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX,FontStyle.Regular,GraphicsUnit.Pixel);
					Tiny=new Font(FontFamily.GenericSansSerif.Name,LegLabSizeX-0.75f,FontStyle.Bold,GraphicsUnit.Pixel);
					
					if((12.0f*(h+2))>Mine.Height)
						Mine.Height=(12.0f*(h+2));
				
					// The top is checked against the plot's upper edge, since extra series push
					// the box upward.
					if(Mine.Top<GraphExtent.Y)  //off the screen, or too small
						return;

					if(Mine.Width<24)  //off the screen, or too small
						return;

					// Unlike North, this centered case keeps the 5-pixel margin in its width test.
					if((Mine.Width+5)>(GraphExtent.X-GraphOrigin.X))  //off the screen, or too small
						return;

					LRectStart=new RectangleF(Mine.Left,Mine.Top,12,LegLabSizeY);
					LRectLab=new RectangleF(Mine.Left+12,Mine.Top,Mine.Width-12*2,LegLabSizeY);
					LRectEnd=new RectangleF(Mine.Right-12,Mine.Top,12,LegLabSizeY);

					// When any channel is 20 or less, the header uses the plain legend brush.
					if(LegColor.R>20)
						{
						if(LegColor.G>20)
							{
							if(LegColor.B>20)
								{
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R-20,LegColor.G-20,LegColor.B-20)),LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							else
								{
								g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
								g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
								g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
								}
							}
						else
							{
							g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
							g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
							g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
							}
						}
					else
						{
						g.FillPie(LegBrush,LRectStart.Left+0.1f,LRectStart.Top+0.1f,23.8f,23.8f,180,90);
						g.FillRectangle(LegBrush,LRectLab.Left-1,LRectLab.Top,LRectLab.Width+2,LRectLab.Height+1);
						g.FillPie(LegBrush,LRectEnd.Left-11.9f,LRectEnd.Top+0.1f,23.8f,23.8f,270,90);
						}

					g.DrawString("Legend",Tiny,TextColor,LRectLab,MyFormat);

					g.DrawArc(new Pen(TextColor),LRectStart.Left,LRectStart.Top, 2*12,2*12,180,90);
					g.DrawLine(new Pen(TextColor),LRectLab.Location,LRectEnd.Location);
					g.DrawLine(new Pen(TextColor),Mine.Left,LRectLab.Bottom,Mine.Right,LRectLab.Bottom);
					g.DrawArc(new Pen(TextColor),LRectEnd.Left-12,LRectEnd.Top,2*12,2*12,270,90);
					
					// Rows follow add order, matching the order of the plot's series.
					for (j=0;j<h;j++)
						{
						LegRectStart=new RectangleF(Mine.Left,Mine.Top+(j+1)*LegLabSizeY,12,LegLabSizeY);
						LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
						LegRect=new RectangleF(Mine.Left+12,Mine.Top+(j+1)*LegLabSizeY,Mine.Width-12*2,LegLabSizeY);
	
						SM=new SolidBrush(Color.FromArgb(LegAlpha,((ScatterSeries)YSeries[j]).Color.R,((ScatterSeries)YSeries[j]).Color.G,((ScatterSeries)YSeries[j]).Color.B));
				
						g.FillRectangle(LegBrush,LegRectStart.Left,LegRectStart.Top,LegRectStart.Width,LegRectStart.Height+1);
						g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height+1);
						g.FillRectangle(LegBrush,LegRectEnd.Left,LegRectEnd.Top,LegRectEnd.Width,LegRectEnd.Height+1);

						g.DrawLine(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top,LegRectStart.Left,LegRectStart.Bottom);
						g.DrawLine(new Pen(TextColor),LegRectEnd.Right,LegRectEnd.Top,LegRectEnd.Right,LegRectEnd.Bottom);
						
						TempPt=new PointF();
						TempPt.X=LegRectStart.Left+LegRectStart.Width/2;
						TempPt.Y=LegRectStart.Top+LegRectStart.Height/2;

						LegPen=new Pen(SM,2);

						// The marker for each row matches the tick kind given when the series was
						// added.
						switch(((ScatterSeries)YSeries[j]).Tick)
							{
							#region switch
							case TickMark.Dot:
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							
							case TickMark.Plus:
								g.DrawLine(LegPen,TempPt.X,TempPt.Y-4,TempPt.X,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y,TempPt.X+4,TempPt.Y);
								break;
							
							case TickMark.Cross:
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-4,TempPt.X+4,TempPt.Y+4);
								g.DrawLine(LegPen,TempPt.X+4,TempPt.Y-4,TempPt.X-4,TempPt.Y+4);
								break;
							
							case TickMark.Triangle:
								Size_x=4;
								PointF Triangle0=new PointF(TempPt.X,TempPt.Y-Size_x);
								PointF Triangle1=new PointF(TempPt.X-Size_x,TempPt.Y+Size_x);
								PointF Triangle2=new PointF(TempPt.X+Size_x,TempPt.Y+Size_x);
								PointF[] TriangleP=new PointF[3]{Triangle0,Triangle1,Triangle2};

								g.FillPolygon(SM,TriangleP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
							
							case TickMark.Square:
								g.FillRectangle(SM,TempPt.X-4,TempPt.Y-4,4*2,4*2);
								break;

							case TickMark.Caret:
								g.DrawLine(LegPen,TempPt.X-4,TempPt.Y-2,TempPt.X,TempPt.Y+2);
								g.DrawLine(LegPen,TempPt.X,TempPt.Y+2,TempPt.X+4,TempPt.Y-2);
								break;

							case TickMark.Bowtie:
								Size_x=4.5f;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X+Size_x;
								Diamond2.Y=TempPt.Y;
								
								Diamond3.X=TempPt.X;
								Diamond3.Y=TempPt.Y+Size_x;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							case TickMark.Diamond:
								Size_x=4;
								Diamond0.X=TempPt.X;
								Diamond0.Y=TempPt.Y-Size_x;
								
								Diamond1.X=TempPt.X-Size_x;
								Diamond1.Y=TempPt.Y;
								
								Diamond2.X=TempPt.X;
								Diamond2.Y=TempPt.Y+Size_x;
								
								Diamond3.X=TempPt.X+Size_x;
								Diamond3.Y=TempPt.Y;

								DiaP[0]=Diamond0;
								DiaP[1]=Diamond1;
								DiaP[2]=Diamond2;
								DiaP[3]=Diamond3;
								g.FillPolygon(SM,DiaP,System.Drawing.Drawing2D.FillMode.Winding);
								break;
	
							default:
								g.FillEllipse(SM,LegRectStart.Left + 0.1666f*(LegRectStart.Right-LegRectStart.Left),LegRectStart.Top + 0.1666f*(LegRectStart.Bottom-LegRectStart.Top),4*2,4*2);
								break;
							#endregion
							}

						g.DrawString(((ScatterSeries)YSeries[j]).Name,LegFont,TextColor,LegRect,SFormat);
						}

					// The footer is the last row. Its pies and arcs round the bottom corners, and
					// a final line closes the bottom edge.
					LegRectStart=new RectangleF(Mine.Left,Mine.Top+(h+1)*LegLabSizeY,12,LegLabSizeY);
					LegRectEnd=new RectangleF(Mine.Right-12,LegRectStart.Top,12,LegLabSizeY);
					LegRect=new RectangleF(Mine.Left+12,Mine.Top+(h+1)*LegLabSizeY,Mine.Width-12*2,LegLabSizeY);

					g.FillPie(LegBrush,LegRectStart.Left+0.1f,LegRectStart.Top -11.9f ,23.8f,23.8f,90,90);
					g.FillRectangle(LegBrush,LegRect.Left-1,LegRect.Top,LegRect.Width+2,LegRect.Height);			
					g.FillPie(LegBrush,LegRectEnd.Left-11.9f,LegRectStart.Top-11.9f,23.8f,23.8f,0,90);

					g.DrawArc(new Pen(TextColor),LegRectStart.Left,LegRectStart.Top-12, 2*12,2*12,90,90);
					g.DrawArc(new Pen(TextColor),LegRectEnd.Left-12,LegRectEnd.Top-12,2*12,2*12,0,90);

					g.DrawLine(new Pen(TextColor),LegRectStart.Right,LegRectStart.Bottom,LegRectEnd.Left,LegRectEnd.Bottom);
					#endregion
					break;

				}
			}
		}
	}
