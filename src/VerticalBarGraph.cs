using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace EllaNex.EvvinexCharts
{
	//the class itself representing a vertical bar graph
	internal class VerticalBarGraph
	{
		//array list to store our x values; will typically be
		//same as those for the y points, but options are there
		//in the event we want to extend the class and add
		//recording of multiple sets of data in one plot.
		//Could also be used for 3-d stuff if we have one axis
		//separate from the other 2.
		//values stored as doubles
		ArrayList XPoints;
			
		//array list to store the plot categories that will be
		//displayed on the axis
		//values are strings
		ArrayList CatXPoints;

		//the array list for the y points is a list of series;
		//i.e., each index is a series consisting of an identifier
		//string, a color, and an array list of y points;
		//for bar graphs only
		ArrayList YSeries;

		//maximum and minimum x and y values that will be shown on the graph;
		//value is taken automatically from one of the values in the graph
		//integers
		int XMin;
		int XMax;
		int YMin;
		int YMax;

		//this variable will store the point where the origin of the graph table is located
		//Note: this is NOT where the axes origin is located; x and y values will start counting
		//at the axes location but drawing will be from the point stored here
		Point GraphOrigin;

		//the extent (i.e., size) of the graph area given the current control size
		//same as the control's maximum point (i.e., its length and width)
		Point GraphExtent;

		//this variable will store the origin of the axes
		Point AxesOrigin;

		//these colors store the DrawColor of several different components in the graph
		//AxesColor governs the axes colors, ticks, labels, grid color
		Color BackGround;
		Color AxesColor;
		Color TitColor;
		Color SubTitColor;

		//strings that store the name, subtitle, and labels of the graph
		string GraphTitle;
		string GraphSubTitle;
		string GraphXAxisLabel;
		string GraphYAxisLabel;
        
		//font that stores the title and label DrawFont (subtitle is constant)
		Font TitFont;
		/// <summary>
		/// SubTitFont is replaced whenever TitleFont is set, so a subtitle font set any other way
		/// would be overwritten.
		/// </summary>
		Font SubTitFont;

		//this string format governs the alignment and drawing format of the title;
		//no formatting for subtitle
		StringFormat TitFormat;
		StringFormat SubTitFormat;

        
		//variables that store the rectangular spaces that the text will be drawn into if needed
		RectangleF TitRectangle;
		RectangleF SubTitRectangle;

		//these variables store the max and min values that we want to draw on the graph
		double MinXDraw;
		/// <summary>
		/// The x limits only change in SetXValues while AutoScale is on; the y limits change on
		/// every AddSeries and RemoveSeries.
		/// </summary>
		double MaxXDraw;
		double MinYDraw;
		double MaxYDraw;

		//boolean that governs autoscaling
		bool AutoScale;

		//boolean that governs whether or not the legend is shown
		bool ShowLegend;

		//boolean that governs whether or not the grid is shown
		bool Grid;

		//property that controls the legend position
		LegendPosition LP;

		//property that controls the size of the legend
		//The height of the legend is controlled
		//by the control's size and the number of series (i.e., # of categories)
		float LegSizeX;

		//byte that stores alpha value for off-legend objects
		byte LegAlpha;

		//property that stores the background color for the legend
		Color LegColor;

		//the constructor creates the lists and gives every setting
		//a value that draws a readable graph
		/*******************************************************/
		public VerticalBarGraph()
		{
			CatXPoints = new ArrayList();
			YSeries = new ArrayList();

			BackGround = Color.White;
			AxesColor = Color.Black;
			TitColor = Color.Black;
			SubTitColor = Color.DimGray;
			LegColor = Color.White;

			GraphTitle = "";
			GraphSubTitle = "";
			GraphXAxisLabel = "";
			GraphYAxisLabel = "";

			//setting the title font sets the subtitle font as well
			TitleFont = new Font(FontFamily.GenericSansSerif.Name,12.0f,FontStyle.Bold,GraphicsUnit.Point);
			TitFormat = new StringFormat(StringFormatFlags.NoWrap);
			TitFormat.Alignment = StringAlignment.Center;
			TitFormat.Trimming = StringTrimming.EllipsisCharacter;
			SubTitFormat = new StringFormat(TitFormat);

			AutoScale = true;
			LP = LegendPosition.NE;
			LegSizeX = 100;
			LegAlpha = 180;
		}

		//This sub sets the X values for the graph to be used in plotting
		/*******************************************************/
		public void SetXValues(double [] xPoints)
		{
			// xPoints.Length is read before the assignment, so a null array throws
			// NullReferenceException and leaves XPoints as it was. Otherwise the old x values are
			// dropped here, before any new one is stored.
			XPoints = new ArrayList(xPoints.Length);
			try
			{
				for (int i = 0;i<xPoints.Length;i++)
				{
					// Existing categories are kept, and labels are only appended until there are
					// as many as x values. For example, with 2 categories and 5 x values, three
					// labels are added, taken from the x values at their own positions, 2 to 4.
					// Categories beyond the new count are never removed.
					if (CatXPoints.Count < xPoints.Length)
						CatXPoints.Add(xPoints[CatXPoints.Count].ToString());
					XPoints.Add(xPoints[i]);
				}
			}
			catch(ArgumentOutOfRangeException e)
			{
				MessageBox.Show("Error: " + e.ToString());
				return;
			}
			//after setting the X values, recompute the x draw limits
			//from the data if autoscaling is on
			if (AutoScale)
			{
				// AutoScale only governs the x limits here. AddSeries recomputes the y limits
				// whether or not it is set.
				MaxXDraw = FindXMax(XPoints);
				MinXDraw = FindXMin(XPoints);
			}
		}
		//This sub adds a series to the graph to be used in platting
		//There is no limit to the number of sets of y points which can be added, and 
		//each one is drawn in the color it is given.
		/*******************************************************/
		public void AddSeries(string name, Color color, double [] data)
		{
			BarSeries temp;
			// The values are boxed into a new list, so later changes to the caller's array do not
			// reach the series. A null data array throws before YSeries is touched.
			ArrayList alTemp = new ArrayList(data.Length);

			for (int i = 0;i<data.Length;i++)
				alTemp.Add(data[i]);

			//create a new unit based on the color, name, and data
			temp = new BarSeries(name,color,alTemp);

			//add to the series unit list
			YSeries.Add(temp);

			//after adding the series, recompute the y draw limits
			MaxYDraw = FindYMax(YSeries);
			// The limits cover every point of every series, not only the new one. If all series
			// are empty, MaxYDraw stays the lowest double and MinYDraw the largest, so the maximum
			// is below the minimum.
			MinYDraw = FindYMin(YSeries);
		}
		//This sub removes a series with a certain name from the graph
		//returns true if it succeeds
		//returns false is series was never found
		/*******************************************************/
		public bool RemoveSeries(string name)
		{
			// String.CompareTo is a culture-sensitive comparison, so names that compare equal
			// under the current culture count as a match. Duplicate names are allowed by
			// AddSeries, and only the first in list order is removed. As in AddSeries, MaxYDraw
			// and MinYDraw are recomputed to cover the series left.
			for (int i = 0;i<YSeries.Count;i++)
				if (((BarSeries)YSeries[i]).Name.CompareTo(name) == 0)
				{
					YSeries.RemoveAt(i);
					MaxYDraw = FindYMax(YSeries);
					MinYDraw = FindYMin(YSeries);
					return true;
				}
			return false;
		}


		//property that allows users to access the ArrayList that holds the categories values
		public string [] XCategories
		{
			get
			{
				// The getter returns a new array, so editing it does not change the categories.
				// Every entry must be a string or the cast throws InvalidCastException.
				string [] s = new string [CatXPoints.Count];
				for(int i = 0;i<CatXPoints.Count; i++)
					s[i] = (string) CatXPoints[i];
				return s;
			}
			set
			{
				// The list is cleared before value is read, so a null array empties the categories
				// and then throws NullReferenceException.
				CatXPoints.Clear();
				for (int i = 0; i<value.Length; i++)
					CatXPoints.Add(value[i]);
			}
		}


		//these properties govern whether or not the legend will be drawn at all
		//if not, then the graph will be drawn to the entire size of the control
		/*******************************************************/
		public bool DrawLegend
		{
			get
			{
				return ShowLegend;
			}
			set
			{
				// PaintLegend itself does not read this flag; it only depends on LegPosition and
				// the plot bounds.
				ShowLegend = value;
			}
		}

		//these properties control the position of the legend relative to the graph table
		/*******************************************************/
		public LegendPosition LegPosition
		{
			get
			{
				return LP;
			}
			set
			{
				// A value without a case in PaintLegend's switch means no legend is drawn.
				LP = value;
			}
		}

		//these properties let the user set the size of the x-axis of the legend
		//The height of the legend is determined automatically by the control,
		//and its positions are all controlled through legend position
		/*******************************************************/
		public float LegendSizeX
		{
			get
			{
				return LegSizeX;
			}
			set
			{
				// PaintLegend draws nothing when this is below 24 (the two corner columns) or
				// wider than the plot, minus a 5 px margin except at North.
				LegSizeX = value;
			}
		}

		//this property allows users to set the alpha value for legend stuff
		/*******************************************************/
		public byte LegendAlpha
		{
			get
			{
				return LegAlpha;
			}
			set
			{
				// This alpha is applied to every legend fill, line, symbol and text, replacing the
				// alpha of the colours they come from.
				LegAlpha = value;
			}
		}

		//properties that control the backround, axes, and
		//title colors for the graph
		//they can be changed by the user at any point
		/*******************************************************/
		public Color BGColor
		{
			get
			{
				return BackGround;
			}
			set
			{
				BackGround = value;
			}
		}

		//property that allows the user to set the color of the legend
		/*******************************************************/
		public Color LegendBG
		{
			get
			{
				return LegColor;
			}
			set
			{
				LegColor = value;
			}
		}
		public Color AxisColor
		{
			get
			{
				return AxesColor;
			}
			set
			{
				AxesColor = value;
			}
		}
		public Color TitleColor
		{
			get
			{
				return TitColor;
			}
			set
			{
				TitColor = value;
			}
		}

		//these properties govern the use of strings, fonts, and formats
		//to label various components of the graph
		/*******************************************************/
 
		//this subset of properties governs the title of the graph
		public string Title
		{
			get
			{
				return GraphTitle;
			}
			set
			{
				GraphTitle = value;
			}
		}
		public string SubTitle
		{
			get
			{
				return GraphSubTitle;
			}
			set
			{
				GraphSubTitle = value;
			}
		}
		public Color SubTitleColor
		{
			get
			{
				return SubTitColor;
			}
			set
			{
				SubTitColor = value;
			}
		}
 
		//this property set governs the x-axis label stuff
		public string XLabel
		{
			get
			{
				return GraphXAxisLabel;
			}
			set
			{
				GraphXAxisLabel = value;
			}
		}

		//this one does the y-axis
		public string YLabel
		{
			get
			{
				return GraphYAxisLabel;
			}
			set
			{
				GraphYAxisLabel = value;
			}
		}
		
		//when the title's font is set, the subtitle font
		//is automatically set to the same family
		public Font TitleFont
		{
			get
			{
				return TitFont;
			}
			set
			{
				TitFont = value;
				// Setting the title font always resets the subtitle to 10 pt regular in the same
				// family. A null value throws NullReferenceException after TitFont has already
				// been replaced.
				SubTitFont = new Font(TitFont.FontFamily.Name,10.0f,FontStyle.Regular,GraphicsUnit.Point);
			}
		}
        
		//this stringformat governs the title string format
		//the title is the only component with a custom one
		public StringFormat TitleFormat
		{
			get
			{
				return TitFormat;
			}
			set
			{
				TitFormat = value;
			}
		}
        

		//property that sets the grid to be drawn or not
		//if set to true, the grid will be drawng
		//if false, there will be no grid
		public bool DrawGrid
		{
			get
			{
				return Grid;
			}
			set
			{
				Grid = value;
			}
		}

		//subroutine which finds the x min of the x values array
		/*******************************************************/
		private double FindXMin(ArrayList x)
		{
			//the minimum is initially set to the largest double
			double min = Double.MaxValue;

			//check through the array until one is found that is smaller
			//than the last-known minimum
			for (int i = 0;i<x.Count;i++)
			{
				// With the largest double as the start value, an empty list returns it. Each entry
				// must be a boxed double; an unboxing cast from a boxed int throws
				// InvalidCastException.
				if ((double) x[i] < min)
					min = (double) x[i];
			}

			return min;
		}
		
		//subroutine which finds the x max of the x values array
		/*******************************************************/
		private double FindXMax(ArrayList x)
		{
			//the maximum is initially set to the lowest double
			double max = Double.MinValue;

			//check through the array until one is found that is larger
			//than the last-known maximum
			for (int i = 0;i<x.Count;i++)
			{
				// Mirrors FindXMin: an empty list returns the lowest double. Entries must be boxed
				// doubles.
				if ((double) x[i] > max)
					max = (double) x[i];
			}

			return max;
		}
				
		//subroutine which finds the min of the y points
		/*******************************************************/
		private double FindYMin(ArrayList x)
		{
			//the minimum is initially set to the largest double
			double min = Double.MaxValue;
			ArrayList alTemp;
			BarSeries unit;
			//check through the arrays until one is found that is smaller
			//than the last-known minimum
			for (int i = 0;i<x.Count;i++)
			{
				// Every entry of the list must be a BarSeries and every data item a boxed double,
				// or the casts throw InvalidCastException. Series with no data add nothing to the
				// result.
				unit = (BarSeries) x[i];
				alTemp = unit.Data;
				for (int j = 0;j<unit.Data.Count;j++)
				{
					if ((double) alTemp[j] < min)
						min = (double) alTemp[j];
				}
				alTemp = null;
			}

			return min;
		}
		
		//subroutine which finds the max of the y points
		/*******************************************************/
		private double FindYMax(ArrayList x)
		{
			//the maximum is initially set to the lowest double
			double max = Double.MinValue;
			ArrayList alTemp;
			BarSeries unit;
			//check through the arrays until one is found that is larger
			//than the last-known maximum
			for (int i = 0;i<x.Count;i++)
			{
				// Same rules as FindYMin, with the start value, the lowest double, returned when no
				// series holds data.
				unit = (BarSeries) x[i];
				alTemp = unit.Data;
				for (int j = 0;j<unit.Data.Count;j++)
				{
					if ((double) alTemp[j] > max)
						max = (double) alTemp[j];
				}
			}
			return max;
		}
	
				
		//This sub is mostly used for debugging
		//if there are size mismatches in the x and y points graphs (i.e., not the same number of
		//y and x points), then instead of drawing the graph, it will display a message of the problem
		/*******************************************************/
		private void ShowSizeMismatch(string SeriesName, Graphics g)
		{
			// The message is drawn across the whole visible clip area in 15 pt underlined sans
			// serif, centred and kept to one line with an ellipsis. It is drawn over whatever is
			// already there.
			RectangleF rect = g.VisibleClipBounds;
			Font font = new Font(FontFamily.GenericSansSerif.Name,15.0f,FontStyle.Underline,GraphicsUnit.Point);
			StringFormat form = new StringFormat(StringFormatFlags.NoWrap);
			form.Alignment = StringAlignment.Center;
			form.Trimming = StringTrimming.EllipsisCharacter;
			// The pen's Brush is a solid red brush, so the text is plain red.
			g.DrawString("Data Size Mismatch in Series '" + SeriesName + "'",font,new Pen(Color.Red,1.0f).Brush,rect,form);
		}


		//This subroutine draws the whole graph over the visible clip bounds:
		//titles, the value axis, a group of bars for each x value with its
		//category under it, and the legend
		/*******************************************************/
		public void Paint(Graphics g)
		{
			g.FillRectangle(new SolidBrush(BackGround),g.VisibleClipBounds);

			//a series that does not line up with the x values is reported instead of the graph
			string mismatch = GraphCommon.Mismatched(YSeries,XPoints);
			if (mismatch != null)
			{
				ShowSizeMismatch(mismatch,g);
				return;
			}

			Rectangle plot = GraphCommon.PaintFrame(g,GraphTitle,TitFont,TitColor,TitFormat,GraphSubTitle,SubTitFont,SubTitColor,SubTitFormat,GraphXAxisLabel,GraphYAxisLabel,AxesColor,out TitRectangle,out SubTitRectangle);
			GraphOrigin = new Point(plot.Left,plot.Bottom);
			GraphExtent = new Point(plot.Right,plot.Top);

			//the bars rise from zero, so the value axis always takes in zero
			double min = Math.Min(MinYDraw,0);
			double span = GraphCommon.Span(min,Math.Max(MaxYDraw,0));
			GraphCommon.PaintAxis(g,true,min,span,GraphOrigin,GraphExtent,AxesColor,Grid);

			//the axes meet at the zero line
			AxesOrigin = new Point(GraphOrigin.X,(int) GraphCommon.Scale(0,min,span,GraphOrigin.Y,GraphExtent.Y));
			g.DrawLine(new Pen(AxesColor),AxesOrigin.X,AxesOrigin.Y,GraphExtent.X,AxesOrigin.Y);

			Font font = new Font(FontFamily.GenericSansSerif.Name,8.0f,FontStyle.Regular,GraphicsUnit.Point);
			StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
			format.Alignment = StringAlignment.Center;
			format.Trimming = StringTrimming.EllipsisCharacter;

			//each x value gets an equal slot; its bars fill the middle 80% of it
			int count = (XPoints == null) ? 0 : XPoints.Count;
			float slot = (float) (GraphExtent.X - GraphOrigin.X) / count;
			float width = slot * 0.8f / YSeries.Count;
			for (int i = 0;i<count;i++)
			{
				float left = GraphOrigin.X + i*slot;
				for (int j = 0;j<YSeries.Count;j++)
				{
					BarSeries unit = (BarSeries) YSeries[j];
					float top = GraphCommon.Scale((double) unit.Data[i],min,span,GraphOrigin.Y,GraphExtent.Y);
					g.FillRectangle(new SolidBrush(unit.Color),left + slot*0.1f + j*width,Math.Min(top,AxesOrigin.Y),width,Math.Abs(top - AxesOrigin.Y));
				}
				//categories set by hand may be fewer than the x values
				string category = (i < CatXPoints.Count) ? (string) CatXPoints[i] : XPoints[i].ToString();
				g.DrawString(category,font,new SolidBrush(AxesColor),new RectangleF(left,GraphOrigin.Y + 6,slot,16),format);
			}

			if (ShowLegend)
				PaintLegend(g);
		}


		//This subroutine draws the legend for the graph
		/*******************************************************/
		private void PaintLegend(Graphics g)
		{
			// LegAlpha replaces the alpha of AxesColor and LegColor, so legend text, outline and
			// fill share one transparency. With LegAlpha 0 the whole legend is invisible whatever
			// those colours hold.
			SolidBrush br = new SolidBrush(Color.FromArgb(LegAlpha,AxesColor.R,AxesColor.G,AxesColor.B));
			SolidBrush bg = new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R,LegColor.G,LegColor.B));
			SolidBrush temp;
			// format and format2 are identical. Both centre the text both ways, keep it on one
			// line and trim it with an ellipsis when it does not fit the middle cell.
			StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
			format.Alignment = StringAlignment.Center;
			format.Trimming = StringTrimming.EllipsisCharacter;
			format.LineAlignment = StringAlignment.Center;
			StringFormat format2 = new StringFormat(StringFormatFlags.NoWrap);
			format2.Alignment = StringAlignment.Center;
			format2.Trimming = StringTrimming.EllipsisCharacter;
			format2.LineAlignment = StringAlignment.Center;


			float sizex, sizey, x, y, size0, size1;
			RectangleF rect1;
			RectangleF rect2,rect3;
			RectangleF rect4;
			int numSeries;
			Font itemFont, titleFont;
			int i;
			float x_f,y_f;
			Pen pen;
			PointF [] temp3;
			PointF p1,p2;
			float a;
			PointF p3;
			PointF [] triangle;
			// This switches on the LegPosition property, which returns LP unchanged. Every case
			// must set rect1 and run the same drawing sequence, because each case is a full copy
			// of it. A change to the legend's look has to be made in all eight copies.
			switch (LegPosition)
			{
				// Any LegendPosition value without a case here draws nothing at all. Each case
				// below returns when it is done, so nothing runs after the switch.
				default:
					return;
				case LegendPosition.North:
					//the x width of the legend comes from LegendSizeX
					sizex = LegendSizeX;
					//the height is dependent on the number of data sets that are drawn
					sizey = 12.0f * (YSeries.Count + 1);
					//determine its upper left hand corner
					x = (GraphExtent.X - GraphOrigin.X - sizex)/2f + GraphOrigin.X;
					// The plot runs horizontally from GraphOrigin.X to GraphExtent.X and
					// vertically from GraphExtent.Y (top) down to GraphOrigin.Y (the x-axis). For
					// example, with GraphOrigin.X 50, GraphExtent.X 450 and a width of 100, x =
					// (450 - 50 - 100)/2 + 50 = 200. The legend then spans 200..300, centred on
					// 250, the middle of 50..450.
					y = GraphExtent.Y + 5;
					//create the rectangle object for the outline of the legend

					rect1 = new RectangleF(x,y,sizex,sizey);
					numSeries = YSeries.Count;
					//the first governs the size of the item text
					size0 = 10.0f;
					//the second one governs the height of each row
					size1 = 12.0f;
					// The legend always ends up 12*(n+2) tall, one row more than sizey, because
					// n+2 is greater than n+1 for every count. That gives a title row, one row per
					// series and a bottom row for the rounded corners. With 3 series, sizey is 48
					// and the height becomes 60; with no series it becomes 24, just the title and
					// the bottom caps.
					if (12.0f*(numSeries + 2.0f) > rect1.Height)
						rect1.Height = 12.0f*(numSeries + 2.0f);

					//if the graph trips over the x-axis or is too small, do not draw it
					if (rect1.Bottom > GraphOrigin.Y)
						return;
					// The width must be at least 24, the two 12 px corner columns. Below that,
					// rect2's width (LegendSizeX - 24) would be negative. The check runs before
					// any font or drawing work, so a rejected legend leaves the surface untouched.
					if (rect1.Width < 24.0f)
						return;
					// The centred North legend needs no 5 px margin, so it only has to be no wider
					// than the plot, GraphExtent.X - GraphOrigin.X.
					if (rect1.Width > GraphExtent.X - GraphOrigin.X)
						return;

					//create the temporary fonts to be used
					itemFont = new Font(FontFamily.GenericSansSerif.Name,size0,FontStyle.Regular,GraphicsUnit.Point);
					// The title font is 9.25 pt bold and the item font is 10 pt regular. Both must
					// fit 12 px rows; a larger size0 would be clipped by the rows rather than
					// making them taller.
					titleFont = new Font(FontFamily.GenericSansSerif.Name,size0 - 0.75f,FontStyle.Bold,GraphicsUnit.Point);

					//create a rectangle for the top left side of the legend (rounded border)
					rect3 = new RectangleF(rect1.Left,rect1.Top,12f,size1);
					//create one for the content, i.e., the middle part of the legend
					rect2 = new RectangleF(rect1.Left + 12,rect1.Top,rect1.Width - 24,size1);
					//one for the top-right side as well
					rect4 = new RectangleF(rect1.Right - 12,rect1.Top,12f,size1);
					//fill the interior of the lengend with the appropraite backround color
					if (LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						// Only when every channel of LegColor is above 20 is the title row filled
						// 20 darker per channel. Color.FromArgb throws ArgumentException for a
						// component below zero, so this check keeps R - 20, G - 20 and B - 20 at 1
						// or more. For example, (240, 240, 200) gives a title fill of (220, 220,
						// 180), while (255, 10, 255) falls back to the plain legend brush.
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						// The fill is 1 px wider on each side and 1 px taller than the cell, so it
						// overlaps the corner pies and the next row. This leaves no background gap
						// between pieces; later fills cover the extra pixel.
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					else
					{
						// In both branches, the 24 x 24 box gives a 12 px radius, so a quarter pie
						// exactly covers a 12 px corner cell. The 0.1 inset and 0.2 shrink keep
						// the fill inside the arc drawn afterwards. GDI+ angles run clockwise from
						// the positive x-axis, so 180..270 is the top-left quarter. With its box
						// starting at rect4.Left - 12, the 270..360 sweep is the top-right
						// quarter, reaching rect1.Right.
						g.FillPie(bg,rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(bg,rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					//draw the title of the legend (basically just Legend)
					g.DrawString("Legend",titleFont,br,rect2,format2);
					//First off, draw the rounded surround
					g.DrawArc(new Pen(br,1f),rect3.Left,rect3.Top,24f,24f,180,90);
					// This top edge runs from rect2's top-left to rect4's top-left. Those are
					// exactly where the two corner arcs end, at rect1.Left + 12 and rect1.Right -
					// 12.
					g.DrawLine(new Pen(br),rect2.Location,rect4.Location);
					// This rule separates the title row from the first series row, 12 px below
					// rect1.Top, across the full width.
					g.DrawLine(new Pen(br),rect1.Left,rect2.Bottom,rect1.Right,rect2.Bottom);
					g.DrawArc(new Pen(br),rect4.Left - 12f,rect4.Top,24f,24f,270f,90f);
					//iterate through all of the data sets and draw the actual legend
					for (i = 0;i<numSeries;i++)
					{
						// Row i sits at rect1.Top + (i+1)*12, so row 0 starts right under the
						// title row. The last series row ends at rect1.Top + (n+1)*12, where the
						// bottom caps begin.
						rect3 = new RectangleF(rect1.Left,rect1.Top + (1 + i)*12.0f,12f,12f);
						rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f,12f);
						rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (1 + i)*12.0f,rect1.Width  - 24,12f);
						// The series' own alpha is dropped and LegAlpha is used, so the symbol
						// matches the rest of the legend.
						temp = new SolidBrush(Color.FromArgb(LegAlpha,((BarSeries) YSeries[i]).Color.R,((BarSeries) YSeries[i]).Color.G,((BarSeries) YSeries[i]).Color.B));
						//fill the middle content and the bottom-left and bottom-right corners with background color
						g.FillRectangle(bg,rect3.Left,rect3.Top,rect3.Width,rect3.Height + 1f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillRectangle(bg,rect4.Left,rect4.Top,rect4.Width,rect4.Height + 1f);
						
						//draw the legend box around it

						//first, draw the box's left and right sides
						g.DrawLine(new Pen(br),rect3.Left,rect3.Top,rect3.Left,rect3.Bottom);
						g.DrawLine(new Pen(br),rect4.Right,rect4.Top,rect4.Right,rect4.Bottom);

						//position the x and y postion of the symbol
						x_f = rect3.Left + rect3.Width/2;
						y_f = rect3.Top + rect3.Height/2;

						//create a new pen for the symbol
						pen = new Pen(temp,2.0f);

						//create a temporary point array for the four-point symbols
						temp3 = new PointF[4];

						//determine which symbol is to be drawn (basically the same story
						//from before
						switch(((BarSeries) YSeries[i]).Tick)
						{
							case TickMark.Dot:
								// 0.1666 of the 12 px cell is about 2 px. So the 8 x 8 ellipse
								// spans 2..10 inside the cell, centred at 6 like the other
								// symbols.
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8.0f,8.0f);
								break;
							case TickMark.Plus:
								g.DrawLine(pen,x_f,y_f - 4,x_f,y_f + 4);
								g.DrawLine(pen,x_f - 4,y_f,x_f + 4,y_f);
								break;
							case TickMark.Cross:
								g.DrawLine(pen,x_f - 4,y_f - 4,x_f + 4,y_f + 4);
								g.DrawLine(pen,x_f + 4,y_f - 4,x_f - 4,y_f + 4);
								break;
							case TickMark.Triangle:
		
								//create the three points
								p1 = new PointF(x_f,y_f - 4);
								p2 = new PointF(x_f - 4,y_f + 4);
								p3 = new PointF(x_f + 4,y_f + 4);
								//draw triangle
								triangle = new PointF[3];
								triangle[0] = p1;
								triangle[1] = p2;
								triangle[2] = p3;
								g.FillPolygon(temp,triangle,FillMode.Winding);
								break;
							case TickMark.Square:
								// The square is 8 x 8 and centred, the same extent as the dot.
								g.FillRectangle(temp,x_f - 4,y_f - 4,8.0f,8.0f);
								break;
							case TickMark.Caret:
								// The caret is a downward V: two strokes from 4 px out at y - 2
								// meeting at the centre line y + 2.
								g.DrawLine(pen,x_f - 4,y_f - 2,x_f,y_f + 2);
								g.DrawLine(pen,x_f,y_f+2,x_f + 4,y_f - 2);
								break;
							case TickMark.Bowtie:
								// The vertex order top, left, right, bottom makes the outline
								// cross itself at the centre. The result is two triangles touching
								// at a point, not a diamond. They do not overlap, so Winding and
								// Alternate fill the same area. The half-size here is 4.5 rather
								// than 4.
								a = 4.5f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f + a,y_f);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f,y_f+a);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							case TickMark.Diamond:
								// The vertex order top, left, bottom, right walks the rim, so this
								// is a convex diamond 8 px across. Swapping the last two points
								// would turn it into the bowtie above.
								a = 4.0f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f,y_f+a);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f+a,y_f);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							// Any Tick value not listed above falls back to the same dot as
							// TickMark.Dot.
							default:
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8.0f,8.0f);
								break;
						}
						// The name is drawn in the middle cell, LegendSizeX - 24 wide. Longer
						// names end in an ellipsis rather than wrapping into the next row.
						g.DrawString(((BarSeries) YSeries[i]).Name, itemFont, br,rect2,format);
							

					}

					//create rects one final time, one for below
					//the last item in the legend
					rect3 = new RectangleF(rect1.Left,rect1.Top + (numSeries + 1)*12.0f,12f, 12);
					rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f, 12);
					rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (numSeries + 1)*12.0f,rect1.Width - 24, 12);

					//do the pies on the left and right side of the bottom
					g.FillPie(bg,rect3.Left + 0.1f,rect3.Top - 24f/2f + 0.1f,24f-0.2f,24f-0.2f,90f,90f);
					g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height);
					// With the box starting at rect4.Left - 12, the 0..90 sweep (bottom-right
					// quarter) fills rect4 and its right edge meets rect1.Right.
					g.FillPie(bg,rect4.Left - 24f/2f + 0.1f,rect3.Top - 24f/2f + 0.1f, 24f - 0.2f,24f - 0.2f,0f,90f);

					//finish drawing the bottom bits
					g.DrawArc(new Pen(br),rect3.Left,rect3.Top - 24f/2,24f,24f,90f,90f);
					g.DrawArc(new Pen(br),rect4.Left - 12,rect4.Top - 12,24f, 24f, 0, 90);
					// This closing line is at rect3.Bottom, which equals rect1.Bottom, between the
					// ends of the two bottom arcs.
					g.DrawLine(new Pen(br),rect3.Right,rect3.Bottom,rect4.Left,rect4.Bottom);
					return;

				case LegendPosition.NE:
					//the x width of the legend comes from LegendSizeX
					sizex = LegendSizeX;
					//the height is dependent on the number of data sets that are drawn
					sizey = 12.0f * (YSeries.Count + 1);
					//determine its upper left hand corner
					x = GraphExtent.X - sizex - 5;
					// NE and NW start 5 px below the top of the plot and 5 px in from one side
					// edge.
					y = GraphExtent.Y + 5;
					//create the rectangle object for the outline of the legend

					rect1 = new RectangleF(x,y,sizex,sizey);
					// From here on the drawing matches the North case step for step; only the
					// placement above and the fit checks differ.
					numSeries = YSeries.Count;
					//temporarily create two fonts to govern the sizes of our text in the legend
					//the first governs the size of the item text
					size0 = 10.0f;

					//the second one governs the height of each row
					size1 = 12.0f;

					//make sure the legend is tall enough for all of its rows
					if (12.0f*(numSeries + 2.0f) > rect1.Height)
						rect1.Height = 12.0f*(numSeries + 2.0f);

					//if the graph trips over the x-axis or is too small, do not draw it
					if (rect1.Bottom > GraphOrigin.Y)
						return;
					if (rect1.Width < 24.0f)
						return;
					// The legend is kept 5 px in from the right edge, so the width plus that
					// margin must fit the plot's width.
					if (rect1.Width + 5 > GraphExtent.X - GraphOrigin.X)
						return;

					//create the temporary fonts to be used
					itemFont = new Font(FontFamily.GenericSansSerif.Name,size0,FontStyle.Regular,GraphicsUnit.Point);
					titleFont = new Font(FontFamily.GenericSansSerif.Name,size0 - 0.75f,FontStyle.Bold,GraphicsUnit.Point);

					//create a rectangle for the top left side of the legend (rounded border)
					rect3 = new RectangleF(rect1.Left,rect1.Top,12f,size1);
					//create one for the content, i.e., the middle part of the legend
					rect2 = new RectangleF(rect1.Left + 12,rect1.Top,rect1.Width - 24,size1);
					//one for the top-right side as well
					rect4 = new RectangleF(rect1.Right - 12,rect1.Top,12f,size1);
					//fill the interior of the lengend with the appropraite backround color
					if (LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					else
					{
						g.FillPie(bg,rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(bg,rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					//draw the title of the legend (basically just Legend)
					g.DrawString("Legend",titleFont,br,rect2,format2);
					//First off, draw the rounded surround
					g.DrawArc(new Pen(br,1f),rect3.Left,rect3.Top,24f,24f,180,90);
					g.DrawLine(new Pen(br),rect2.Location,rect4.Location);
					g.DrawLine(new Pen(br),rect1.Left,rect2.Bottom,rect1.Right,rect2.Bottom);
					g.DrawArc(new Pen(br),rect4.Left - 12f,rect4.Top,24f,24f,270f,90f);
					//iterate through all of the data sets and draw the actual legend
					for (i = 0;i<numSeries;i++)
					{
						rect3 = new RectangleF(rect1.Left,rect1.Top + (1 + i)*12.0f,12f,12f);
						rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f,12f);
						rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (1 + i)*12.0f,rect1.Width  - 24,12f);
						temp = new SolidBrush(Color.FromArgb(LegAlpha,((BarSeries) YSeries[i]).Color.R,((BarSeries) YSeries[i]).Color.G,((BarSeries) YSeries[i]).Color.B));

						//fill the middle content and the bottom-left and bottom-right corners with background color
						g.FillRectangle(bg,rect3.Left,rect3.Top,rect3.Width,rect3.Height + 1f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillRectangle(bg,rect4.Left,rect4.Top,rect4.Width,rect4.Height + 1f);
						
						//draw the legend box around it

						//first, draw the box's left and right sides
						g.DrawLine(new Pen(br),rect3.Left,rect3.Top,rect3.Left,rect3.Bottom);
						g.DrawLine(new Pen(br),rect4.Right,rect4.Top,rect4.Right,rect4.Bottom);

						//position the x and y postion of the symbol
						x_f = rect3.Left + rect3.Width/2;
						y_f = rect3.Top + rect3.Height/2;

						//create a new pen for the symbol
						pen = new Pen(temp,2.0f);

						//create a temporary point array for the four-point symbols
						temp3 = new PointF[4];

						//determine which symbol is to be drawn (basically the same story
						//from before
						switch(((BarSeries) YSeries[i]).Tick)
						{
							case TickMark.Dot:
								
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8.0f,8.0f);
								break;
							case TickMark.Plus:
								g.DrawLine(pen,x_f,y_f - 4,x_f,y_f + 4);
								g.DrawLine(pen,x_f - 4,y_f,x_f + 4,y_f);
								break;
							case TickMark.Cross:
								g.DrawLine(pen,x_f - 4,y_f - 4,x_f + 4,y_f + 4);
								g.DrawLine(pen,x_f + 4,y_f - 4,x_f - 4,y_f + 4);
								break;
							case TickMark.Triangle:
		
								//create the three points
								a = 4f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f + a);
								p3 = new PointF(x_f + a,y_f + a);
								//draw triangle
								triangle = new PointF[3];
								triangle[0] = p1;
								triangle[1] = p2;
								triangle[2] = p3;
								g.FillPolygon(temp,triangle,FillMode.Winding);
								break;
							case TickMark.Square:
								g.FillRectangle(temp,x_f - 4,y_f - 4,8.0f,8.0f);
								break;
							case TickMark.Caret:
								g.DrawLine(pen,x_f - 4,y_f - 2,x_f,y_f + 2);
								g.DrawLine(pen,x_f,y_f+2,x_f + 4,y_f - 2);
								break;
							case TickMark.Bowtie:
								a = 4.5f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f + a,y_f);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f,y_f+a);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							case TickMark.Diamond:
								a = 4.0f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f,y_f+a);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f + a,y_f);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							default:
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8f,8f);
								break;
						}
						g.DrawString(((BarSeries) YSeries[i]).Name, itemFont, br,rect2,format);
							

					}

					//create rects one final time, one for below
					//the last item in the legend
					rect3 = new RectangleF(rect1.Left,rect1.Top + (numSeries + 1)*12.0f,12f, 12);
					rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f, 12);
					rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (numSeries + 1)*12.0f,rect1.Width - 24, 12);

					//do the pies on the left and right side of the bottom
					g.FillPie(bg,rect3.Left + 0.1f,rect3.Top - 24f/2f + 0.1f,24f-0.2f,24f-0.2f,90f,90f);
					g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height);
					g.FillPie(bg,rect4.Left - 24f/2f + 0.1f,rect3.Top - 24f/2f + 0.1f, 24f - 0.2f,24f - 0.2f,0f,90f);

					//finish drawing the bottom bits
					g.DrawArc(new Pen(br),rect3.Left,rect3.Top - 24f/2,24f,24f,90f,90f);
					g.DrawArc(new Pen(br),rect4.Left - 12,rect4.Top - 12,24f, 24f, 0, 90);
					g.DrawLine(new Pen(br),rect3.Right,rect3.Bottom,rect4.Left,rect4.Bottom);
					return;

				case LegendPosition.NW:
					//the x width of the legend comes from LegendSizeX
					sizex = LegendSizeX;
					//the height is dependent on the number of data sets that are drawn
					sizey = 12.0f * (YSeries.Count + 1);
					//determine its upper left hand corner
					x = GraphOrigin.X + 5;
					// NW starts 5 px right of GraphOrigin.X, mirroring NE.
					y = GraphExtent.Y + 5;
					//create the rectangle object for the outline of the legend

					rect1 = new RectangleF(x,y,sizex,sizey);
					// From here on the drawing matches the North case; only the placement above
					// differs.
					numSeries = YSeries.Count;
					//temporarily create two fonts to govern the sizes of our text in the legend
					//the first governs the size of the item text
					size0 = 10.0f;

					//the second one governs the height of each row
					size1 = 12.0f;

					//make sure the legend is tall enough for all of its rows
					if (12.0f*(numSeries + 2.0f) > rect1.Height)
						rect1.Height = 12.0f*(numSeries + 2.0f);

					//if the graph trips over the x-axis or is too small, do not draw it
					if (rect1.Bottom > GraphOrigin.Y)
						return;
					if (rect1.Width < 24.0f)
						return;
					if (rect1.Width + 5 > GraphExtent.X - GraphOrigin.X)
						return;

					//create the temporary fonts to be used
					itemFont = new Font(FontFamily.GenericSansSerif.Name,size0,FontStyle.Regular,GraphicsUnit.Point);
					titleFont = new Font(FontFamily.GenericSansSerif.Name,size0 - 0.75f,FontStyle.Bold,GraphicsUnit.Point);

					//create a rectangle for the top left side of the legend (rounded border)
					rect3 = new RectangleF(rect1.Left,rect1.Top,12f,size1);
					//create one for the content, i.e., the middle part of the legend
					rect2 = new RectangleF(rect1.Left + 12,rect1.Top,rect1.Width - 24,size1);
					//one for the top-right side as well
					rect4 = new RectangleF(rect1.Right - 12,rect1.Top,12f,size1);
					//fill the interior of the lengend with the appropraite backround color
					if (LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					else
					{
						g.FillPie(bg,rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(bg,rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					//draw the title of the legend (basically just Legend)
					g.DrawString("Legend",titleFont,br,rect2,format2);
					//First off, draw the rounded surround
					g.DrawArc(new Pen(br,1f),rect3.Left,rect3.Top,24f,24f,180,90);
					g.DrawLine(new Pen(br),rect2.Location,rect4.Location);
					g.DrawLine(new Pen(br),rect1.Left,rect2.Bottom,rect1.Right,rect2.Bottom);
					g.DrawArc(new Pen(br),rect4.Left - 12f,rect4.Top,24f,24f,270f,90f);
					//iterate through all of the data sets and draw the actual legend
					for (i = 0;i<numSeries;i++)
					{
						rect3 = new RectangleF(rect1.Left,rect1.Top + (1 + i)*12.0f,12f,12f);
						rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f,12f);
						rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (1 + i)*12.0f,rect1.Width  - 24,12f);
						temp = new SolidBrush(Color.FromArgb(LegAlpha,((BarSeries) YSeries[i]).Color.R,((BarSeries) YSeries[i]).Color.G,((BarSeries) YSeries[i]).Color.B));
						//fill the middle content and the bottom-left and bottom-right corners with background color
						g.FillRectangle(bg,rect3.Left,rect3.Top,rect3.Width,rect3.Height + 1f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillRectangle(bg,rect4.Left,rect4.Top,rect4.Width,rect4.Height + 1f);
						
						//draw the legend box around it

						//first, draw the box's left and right sides
						g.DrawLine(new Pen(br),rect3.Left,rect3.Top,rect3.Left,rect3.Bottom);
						g.DrawLine(new Pen(br),rect4.Right,rect4.Top,rect4.Right,rect4.Bottom);

						//position the x and y postion of the symbol
						x_f = rect3.Left + rect3.Width/2;
						y_f = rect3.Top + rect3.Height/2;

						//create a new pen for the symbol
						pen = new Pen(temp,2.0f);

						//create a temporary point array for the four-point symbols
						temp3 = new PointF[4];

						//determine which symbol is to be drawn (basically the same story
						//from before
						switch(((BarSeries) YSeries[i]).Tick)
						{
							case TickMark.Dot:
								
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8.0f,8.0f);
								break;
							case TickMark.Plus:
								g.DrawLine(pen,x_f,y_f - 4,x_f,y_f + 4);
								g.DrawLine(pen,x_f - 4,y_f,x_f + 4,y_f);
								break;
							case TickMark.Cross:
								g.DrawLine(pen,x_f - 4,y_f - 4,x_f + 4,y_f + 4);
								g.DrawLine(pen,x_f + 4,y_f - 4,x_f - 4,y_f + 4);
								break;
							case TickMark.Triangle:
		
								//create the three points
								a = 4f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f + a);
								p3 = new PointF(x_f + a,y_f + a);
								//draw triangle
								triangle = new PointF[3];
								triangle[0] = p1;
								triangle[1] = p2;
								triangle[2] = p3;
								g.FillPolygon(temp,triangle,FillMode.Winding);
								break;
							case TickMark.Square:
								g.FillRectangle(temp,x_f - 4,y_f - 4,8.0f,8.0f);
								break;
							case TickMark.Caret:
								g.DrawLine(pen,x_f - 4,y_f - 2,x_f,y_f + 2);
								g.DrawLine(pen,x_f,y_f+2,x_f + 4,y_f - 2);
								break;
							case TickMark.Bowtie:
								a = 4.5f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f + a,y_f);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f,y_f+a);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							case TickMark.Diamond:
								a = 4.0f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f,y_f+a);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f + a,y_f);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							default:
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8f,8f);
								break;
						}
						g.DrawString(((BarSeries) YSeries[i]).Name, itemFont, br,rect2,format);
							

					}

					//create rects one final time, one for below
					//the last item in the legend
					rect3 = new RectangleF(rect1.Left,rect1.Top + (numSeries + 1)*12.0f,12f, 12);
					rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f, 12);
					rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (numSeries + 1)*12.0f,rect1.Width - 24, 12);

					//do the pies on the left and right side of the bottom
					g.FillPie(bg,rect3.Left + 0.1f,rect3.Top - 24f/2f + 0.1f,24f-0.2f,24f-0.2f,90f,90f);
					g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height);
					g.FillPie(bg,rect4.Left - 24f/2f + 0.1f,rect3.Top - 24f/2f + 0.1f, 24f - 0.2f,24f - 0.2f,0f,90f);

					//finish drawing the bottom bits
					g.DrawArc(new Pen(br),rect3.Left,rect3.Top - 24f/2,24f,24f,90f,90f);
					g.DrawArc(new Pen(br),rect4.Left - 12,rect4.Top - 12,24f, 24f, 0, 90);
					g.DrawLine(new Pen(br),rect3.Right,rect3.Bottom,rect4.Left,rect4.Bottom);
					return;
                    
				case LegendPosition.West:
					//the x width of the legend comes from LegendSizeX
					sizex = LegendSizeX;
					//the height is dependent on the number of data sets that are drawn
					sizey = 12.0f * (YSeries.Count + 1);
					//determine its upper left hand corner
					x = GraphOrigin.X + 5;
					// The legend is centred on the plot's height using sizey, before the height
					// grows by one row. So the extra 12 px hang below the centre. For example,
					// with GraphExtent.Y 20, GraphOrigin.Y 320 and 3 series: y = 20 + 150 - 24 =
					// 146. The height then becomes 60, the bottom is 206, and the centre is 176
					// against a plot middle of 170.
					y = GraphExtent.Y + (GraphOrigin.Y - GraphExtent.Y)/2f - sizey/2f + 0;
					//create the rectangle object for the outline of the legend

					rect1 = new RectangleF(x,y,sizex,sizey);
					// From here on the drawing matches the North case. Only the bottom edge is
					// tested against the axis, as for the upper positions.
					numSeries = YSeries.Count;
					//temporarily create two fonts to govern the sizes of our text in the legend
					//the first governs the size of the item text
					size0 = 10.0f;

					//the second one governs the height of each row
					size1 = 12.0f;

					//make sure the legend is tall enough for all of its rows
					if (12.0f*(numSeries + 2.0f) > rect1.Height)
						rect1.Height = 12.0f*(numSeries + 2.0f);

					//if the graph trips over the x-axis or is too small, do not draw it
					if (rect1.Bottom > GraphOrigin.Y)
						return;
					if (rect1.Width < 24.0f)
						return;
					if (rect1.Width + 5 > GraphExtent.X - GraphOrigin.X)
						return;

					//create the temporary fonts to be used
					itemFont = new Font(FontFamily.GenericSansSerif.Name,size0,FontStyle.Regular,GraphicsUnit.Point);
					titleFont = new Font(FontFamily.GenericSansSerif.Name,size0 - 0.75f,FontStyle.Bold,GraphicsUnit.Point);

					//create a rectangle for the top left side of the legend (rounded border)
					rect3 = new RectangleF(rect1.Left,rect1.Top,12f,size1);
					//create one for the content, i.e., the middle part of the legend
					rect2 = new RectangleF(rect1.Left + 12,rect1.Top,rect1.Width - 24,size1);
					//one for the top-right side as well
					rect4 = new RectangleF(rect1.Right - 12,rect1.Top,12f,size1);
					//fill the interior of the lengend with the appropraite backround color
					if (LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					else
					{
						g.FillPie(bg,rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(bg,rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					//draw the title of the legend (basically just Legend)
					g.DrawString("Legend",titleFont,br,rect2,format2);
					//First off, draw the rounded surround
					g.DrawArc(new Pen(br,1f),rect3.Left,rect3.Top,24f,24f,180,90);
					g.DrawLine(new Pen(br),rect2.Location,rect4.Location);
					g.DrawLine(new Pen(br),rect1.Left,rect2.Bottom,rect1.Right,rect2.Bottom);
					g.DrawArc(new Pen(br),rect4.Left - 12f,rect4.Top,24f,24f,270f,90f);
					//iterate through all of the data sets and draw the actual legend
					for (i = 0;i<numSeries;i++)
					{
						rect3 = new RectangleF(rect1.Left,rect1.Top + (1 + i)*12.0f,12f,12f);
						rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f,12f);
						rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (1 + i)*12.0f,rect1.Width  - 24,12f);
						temp = new SolidBrush(Color.FromArgb(LegAlpha,((BarSeries) YSeries[i]).Color.R,((BarSeries) YSeries[i]).Color.G,((BarSeries) YSeries[i]).Color.B));
						//fill the middle content and the bottom-left and bottom-right corners with background color
						g.FillRectangle(bg,rect3.Left,rect3.Top,rect3.Width,rect3.Height + 1f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillRectangle(bg,rect4.Left,rect4.Top,rect4.Width,rect4.Height + 1f);
						
						//draw the legend box around it

						//first, draw the box's left and right sides
						g.DrawLine(new Pen(br),rect3.Left,rect3.Top,rect3.Left,rect3.Bottom);
						g.DrawLine(new Pen(br),rect4.Right,rect4.Top,rect4.Right,rect4.Bottom);

						//position the x and y postion of the symbol
						x_f = rect3.Left + rect3.Width/2;
						y_f = rect3.Top + rect3.Height/2;

						//create a new pen for the symbol
						pen = new Pen(temp,2.0f);

						//create a temporary point array for the four-point symbols
						temp3 = new PointF[4];

						//determine which symbol is to be drawn (basically the same story
						//from before
						switch(((BarSeries) YSeries[i]).Tick)
						{
							case TickMark.Dot:
								
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8f,8f);
								break;
							case TickMark.Plus:
								g.DrawLine(pen,x_f,y_f - 4,x_f,y_f + 4);
								g.DrawLine(pen,x_f - 4,y_f,x_f + 4,y_f);
								break;
							case TickMark.Cross:
								g.DrawLine(pen,x_f - 4,y_f - 4,x_f + 4,y_f + 4);
								g.DrawLine(pen,x_f + 4,y_f - 4,x_f - 4,y_f + 4);
								break;
							case TickMark.Triangle:
		
								//create the three points
								a = 4f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f + a);
								p3 = new PointF(x_f + a,y_f + a);
								//draw triangle
								triangle = new PointF[3];
								triangle[0] = p1;
								triangle[1] = p2;
								triangle[2] = p3;
								g.FillPolygon(temp,triangle,FillMode.Winding);
								break;
							case TickMark.Square:
								g.FillRectangle(temp,x_f - 4,y_f - 4,8.0f,8.0f);
								break;
							case TickMark.Caret:
								g.DrawLine(pen,x_f - 4,y_f - 2,x_f,y_f + 2);
								g.DrawLine(pen,x_f,y_f+2,x_f + 4,y_f - 2);
								break;
							case TickMark.Bowtie:
								a = 4.5f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f + a,y_f);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f,y_f+a);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							case TickMark.Diamond:
								a = 4.0f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f,y_f+a);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f + a,y_f);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							default:
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8f,8f);
								break;
						}
						g.DrawString(((BarSeries) YSeries[i]).Name, itemFont, br,rect2,format);
							

					}

					//create rects one final time, one for below
					//the last item in the legend
					rect3 = new RectangleF(rect1.Left,rect1.Top + (numSeries + 1)*12.0f,12f, 12);
					rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f, 12);
					rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (numSeries + 1)*12.0f,rect1.Width - 24, 12);

					//do the pies on the left and right side of the bottom
					g.FillPie(bg,rect3.Left + 0.1f,rect3.Top - 24f/2f + 0.1f,24f-0.2f,24f-0.2f,90f,90f);
					g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height);
					g.FillPie(bg,rect4.Left - 24f/2f + 0.1f,rect3.Top - 24f/2f + 0.1f, 24f - 0.2f,24f - 0.2f,0f,90f);

					//finish drawing the bottom bits
					g.DrawArc(new Pen(br),rect3.Left,rect3.Top - 24f/2,24f,24f,90f,90f);
					g.DrawArc(new Pen(br),rect4.Left - 12,rect4.Top - 12,24f, 24f, 0, 90);
					g.DrawLine(new Pen(br),rect3.Right,rect3.Bottom,rect4.Left,rect4.Bottom);
					return;
                    
				case LegendPosition.East:
					//the x width of the legend comes from LegendSizeX
					sizex = LegendSizeX;
					//the height is dependent on the number of data sets that are drawn
					sizey = 12.0f * (YSeries.Count + 1);
					//determine its upper left hand corner
					x = GraphExtent.X - 5 - sizex;
					// East mirrors West horizontally: 5 px in from the right edge, centred
					// vertically on sizey.
					y = GraphExtent.Y + (GraphOrigin.Y - GraphExtent.Y)/2f - sizey/2f + 0;
					//create the rectangle object for the outline of the legend

					rect1 = new RectangleF(x,y,sizex,sizey);
					// From here on the drawing matches the North case; only the placement above
					// differs.
					numSeries = YSeries.Count;
					//temporarily create two fonts to govern the sizes of our text in the legend
					//the first governs the size of the item text
					size0 = 10.0f;

					//the second one governs the height of each row
					size1 = 12.0f;

					//make sure the legend is tall enough for all of its rows
					if (12.0f*(numSeries + 2.0f) > rect1.Height)
						rect1.Height = 12.0f*(numSeries + 2.0f);

					//if the graph trips over the x-axis or is too small, do not draw it
					if (rect1.Bottom > GraphOrigin.Y)
						return;
					if (rect1.Width < 24.0f)
						return;
					if (rect1.Width + 5 > GraphExtent.X - GraphOrigin.X)
						return;

					//create the temporary fonts to be used
					itemFont = new Font(FontFamily.GenericSansSerif.Name,size0,FontStyle.Regular,GraphicsUnit.Point);
					titleFont = new Font(FontFamily.GenericSansSerif.Name,size0 - 0.75f,FontStyle.Bold,GraphicsUnit.Point);

					//create a rectangle for the top left side of the legend (rounded border)
					rect3 = new RectangleF(rect1.Left,rect1.Top,12f,size1);
					//create one for the content, i.e., the middle part of the legend
					rect2 = new RectangleF(rect1.Left + 12,rect1.Top,rect1.Width - 24,size1);
					//one for the top-right side as well
					rect4 = new RectangleF(rect1.Right - 12,rect1.Top,12f,size1);
					//fill the interior of the lengend with the appropraite backround color
					if (LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					else
					{
						g.FillPie(bg,rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(bg,rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					//draw the title of the legend (basically just Legend)
					g.DrawString("Legend",titleFont,br,rect2,format2);
					//First off, draw the rounded surround
					g.DrawArc(new Pen(br,1f),rect3.Left,rect3.Top,24f,24f,180,90);
					g.DrawLine(new Pen(br),rect2.Location,rect4.Location);
					g.DrawLine(new Pen(br),rect1.Left,rect2.Bottom,rect1.Right,rect2.Bottom);
					g.DrawArc(new Pen(br),rect4.Left - 12f,rect4.Top,24f,24f,270f,90f);
					//iterate through all of the data sets and draw the actual legend
					for (i = 0;i<numSeries;i++)
					{
						rect3 = new RectangleF(rect1.Left,rect1.Top + (1 + i)*12.0f,12f,12f);
						rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f,12f);
						rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (1 + i)*12.0f,rect1.Width  - 24,12f);
						temp = new SolidBrush(Color.FromArgb(LegAlpha,((BarSeries) YSeries[i]).Color.R,((BarSeries) YSeries[i]).Color.G,((BarSeries) YSeries[i]).Color.B));
						//fill the middle content and the bottom-left and bottom-right corners with background color
						g.FillRectangle(bg,rect3.Left,rect3.Top,rect3.Width,rect3.Height + 1f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillRectangle(bg,rect4.Left,rect4.Top,rect4.Width,rect4.Height + 1f);
						
						//draw the legend box around it

						//first, draw the box's left and right sides
						g.DrawLine(new Pen(br),rect3.Left,rect3.Top,rect3.Left,rect3.Bottom);
						g.DrawLine(new Pen(br),rect4.Right,rect4.Top,rect4.Right,rect4.Bottom);

						//position the x and y postion of the symbol
						x_f = rect3.Left + rect3.Width/2;
						y_f = rect3.Top + rect3.Height/2;

						//create a new pen for the symbol
						pen = new Pen(temp,2.0f);

						//create a temporary point array for the four-point symbols
						temp3 = new PointF[4];

						//determine which symbol is to be drawn (basically the same story
						//from before
						switch(((BarSeries) YSeries[i]).Tick)
						{
							case TickMark.Dot:
								
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8f,8f);
								break;
							case TickMark.Plus:
								g.DrawLine(pen,x_f,y_f - 4,x_f,y_f + 4);
								g.DrawLine(pen,x_f - 4,y_f,x_f + 4,y_f);
								break;
							case TickMark.Cross:
								g.DrawLine(pen,x_f - 4,y_f - 4,x_f + 4,y_f + 4);
								g.DrawLine(pen,x_f + 4,y_f - 4,x_f - 4,y_f + 4);
								break;
							case TickMark.Triangle:
		
								//create the three points
								a = 4f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f + a);
								p3 = new PointF(x_f + a,y_f + a);
								//draw triangle
								triangle = new PointF[3];
								triangle[0] = p1;
								triangle[1] = p2;
								triangle[2] = p3;
								g.FillPolygon(temp,triangle,FillMode.Winding);
								break;
							case TickMark.Square:
								g.FillRectangle(temp,x_f - 4,y_f - 4,8.0f,8.0f);
								break;
							case TickMark.Caret:
								g.DrawLine(pen,x_f - 4,y_f - 2,x_f,y_f + 2);
								g.DrawLine(pen,x_f,y_f+2,x_f + 4,y_f - 2);
								break;
							case TickMark.Bowtie:
								a = 4.5f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f + a,y_f);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f,y_f+a);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							case TickMark.Diamond:
								a = 4.0f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f,y_f+a);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f + a,y_f);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							default:
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8f,8f);
								break;
						}
						g.DrawString(((BarSeries) YSeries[i]).Name, itemFont, br,rect2,format);
							

					}

					//create rects one final time, one for below
					//the last item in the legend
					rect3 = new RectangleF(rect1.Left,rect1.Top + (numSeries + 1)*12.0f,12f, 12);
					rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f, 12);
					rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (numSeries + 1)*12.0f,rect1.Width - 24, 12);

					//do the pies on the left and right side of the bottom
					g.FillPie(bg,rect3.Left + 0.1f,rect3.Top - 24f/2f + 0.1f,24f-0.2f,24f-0.2f,90f,90f);
					g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height);
					g.FillPie(bg,rect4.Left - 24f/2f + 0.1f,rect3.Top - 24f/2f + 0.1f, 24f - 0.2f,24f - 0.2f,0f,90f);

					//finish drawing the bottom bits
					g.DrawArc(new Pen(br),rect3.Left,rect3.Top - 24f/2,24f,24f,90f,90f);
					g.DrawArc(new Pen(br),rect4.Left - 12,rect4.Top - 12,24f, 24f, 0, 90);
					g.DrawLine(new Pen(br),rect3.Right,rect3.Bottom,rect4.Left,rect4.Bottom);
					return;
                    
				case LegendPosition.SW:
					//the x width of the legend comes from LegendSizeX
					sizex = LegendSizeX;
					//the height is dependent on the number of data sets that are drawn
					sizey = 12.0f * (YSeries.Count + 1);
					//determine its upper left hand corner
					x = GraphOrigin.X + 5;
					// The top is placed from sizey, before the height grows by 12. So the final
					// bottom edge is GraphOrigin.Y - 5.5, not GraphOrigin.Y - 17.5. For example,
					// with GraphOrigin.Y 320 and 3 series: y = 320 - 48 - 17.5 = 254.5, the height
					// becomes 60, and the bottom is 314.5. The lower positions test the top edge
					// against GraphExtent.Y instead of the bottom against the axis.
					y = GraphOrigin.Y - sizey - (7.5f+10);
					//create the rectangle object for the outline of the legend

					rect1 = new RectangleF(x,y,sizex,sizey);
					// From here on the drawing matches the North case; only the placement and the
					// top-edge test differ.
					numSeries = YSeries.Count;
					//temporarily create two fonts to govern the sizes of our text in the legend
					//the first governs the size of the item text
					size0 = 10.0f;

					//the second one governs the height of each row
					size1 = 12.0f;

					//make sure the legend is tall enough for all of its rows
					if (12.0f*(numSeries + 2.0f) > rect1.Height)
						rect1.Height = 12.0f*(numSeries + 2.0f);

					//if the graph trips over the x-axis or is too small, do not draw it
					if (rect1.Top < GraphExtent.Y)
						return;
					if (rect1.Width < 24.0f)
						return;
					if (rect1.Width + 5 > GraphExtent.X - GraphOrigin.X)
						return;

					//create the temporary fonts to be used
					itemFont = new Font(FontFamily.GenericSansSerif.Name,size0,FontStyle.Regular,GraphicsUnit.Point);
					titleFont = new Font(FontFamily.GenericSansSerif.Name,size0 - 0.75f,FontStyle.Bold,GraphicsUnit.Point);

					//create a rectangle for the top left side of the legend (rounded border)
					rect3 = new RectangleF(rect1.Left,rect1.Top,12f,size1);
					//create one for the content, i.e., the middle part of the legend
					rect2 = new RectangleF(rect1.Left + 12,rect1.Top,rect1.Width - 24,size1);
					//one for the top-right side as well
					rect4 = new RectangleF(rect1.Right - 12,rect1.Top,12f,size1);
					//fill the interior of the lengend with the appropraite backround color
					if (LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					else
					{
						g.FillPie(bg,rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(bg,rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					//draw the title of the legend (basically just Legend)
					g.DrawString("Legend",titleFont,br,rect2,format2);
					//First off, draw the rounded surround
					g.DrawArc(new Pen(br,1f),rect3.Left,rect3.Top,24f,24f,180,90);
					g.DrawLine(new Pen(br),rect2.Location,rect4.Location);
					g.DrawLine(new Pen(br),rect1.Left,rect2.Bottom,rect1.Right,rect2.Bottom);
					g.DrawArc(new Pen(br),rect4.Left - 12f,rect4.Top,24f,24f,270f,90f);
					//iterate through all of the data sets and draw the actual legend
					for (i = 0;i<numSeries;i++)
					{
						rect3 = new RectangleF(rect1.Left,rect1.Top + (1 + i)*12.0f,12f,12f);
						rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f,12f);
						rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (1 + i)*12.0f,rect1.Width  - 24,12f);
						temp = new SolidBrush(Color.FromArgb(LegAlpha,((BarSeries) YSeries[i]).Color.R,((BarSeries) YSeries[i]).Color.G,((BarSeries) YSeries[i]).Color.B));
						//fill the middle content and the bottom-left and bottom-right corners with background color
						g.FillRectangle(bg,rect3.Left,rect3.Top,rect3.Width,rect3.Height + 1f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillRectangle(bg,rect4.Left,rect4.Top,rect4.Width,rect4.Height + 1f);
						
						//draw the legend box around it

						//first, draw the box's left and right sides
						g.DrawLine(new Pen(br),rect3.Left,rect3.Top,rect3.Left,rect3.Bottom);
						g.DrawLine(new Pen(br),rect4.Right,rect4.Top,rect4.Right,rect4.Bottom);

						//position the x and y postion of the symbol
						x_f = rect3.Left + rect3.Width/2;
						y_f = rect3.Top + rect3.Height/2;

						//create a new pen for the symbol
						pen = new Pen(temp,2.0f);

						//create a temporary point array for the four-point symbols
						temp3 = new PointF[4];

						//determine which symbol is to be drawn (basically the same story
						//from before
						switch(((BarSeries) YSeries[i]).Tick)
						{
							case TickMark.Dot:
								
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8f,8f);
								break;
							case TickMark.Plus:
								g.DrawLine(pen,x_f,y_f - 4,x_f,y_f + 4);
								g.DrawLine(pen,x_f - 4,y_f,x_f + 4,y_f);
								break;
							case TickMark.Cross:
								g.DrawLine(pen,x_f - 4,y_f - 4,x_f + 4,y_f + 4);
								g.DrawLine(pen,x_f + 4,y_f - 4,x_f - 4,y_f + 4);
								break;
							case TickMark.Triangle:
		
								//create the three points
								a = 4f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f + a);
								p3 = new PointF(x_f + a,y_f + a);
								//draw triangle
								triangle = new PointF[3];
								triangle[0] = p1;
								triangle[1] = p2;
								triangle[2] = p3;
								g.FillPolygon(temp,triangle,FillMode.Winding);
								break;
							case TickMark.Square:
								g.FillRectangle(temp,x_f - 4,y_f - 4,8.0f,8.0f);
								break;
							case TickMark.Caret:
								g.DrawLine(pen,x_f - 4,y_f - 2,x_f,y_f + 2);
								g.DrawLine(pen,x_f,y_f+2,x_f + 4,y_f - 2);
								break;
							case TickMark.Bowtie:
								a = 4.5f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f + a,y_f);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f,y_f+a);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							case TickMark.Diamond:
								a = 4.0f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f,y_f+a);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f + a,y_f);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							default:
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8f,8f);
								break;
						}
						g.DrawString(((BarSeries) YSeries[i]).Name, itemFont, br,rect2,format);
							

					}

					//create rects one final time, one for below
					//the last item in the legend
					rect3 = new RectangleF(rect1.Left,rect1.Top + (numSeries + 1)*12.0f,12f, 12);
					rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f, 12);
					rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (numSeries + 1)*12.0f,rect1.Width - 24, 12);

					//do the pies on the left and right side of the bottom
					g.FillPie(bg,rect3.Left + 0.1f,rect3.Top - 24f/2f + 0.1f,24f-0.2f,24f-0.2f,90f,90f);
					g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height);
					g.FillPie(bg,rect4.Left - 24f/2f + 0.1f,rect3.Top - 24f/2f + 0.1f, 24f - 0.2f,24f - 0.2f,0f,90f);

					//finish drawing the bottom bits
					g.DrawArc(new Pen(br),rect3.Left,rect3.Top - 24f/2,24f,24f,90f,90f);
					g.DrawArc(new Pen(br),rect4.Left - 12,rect4.Top - 12,24f, 24f, 0, 90);
					g.DrawLine(new Pen(br),rect3.Right,rect3.Bottom,rect4.Left,rect4.Bottom);
					return;
                    
				case LegendPosition.SE:
					//the x width of the legend comes from LegendSizeX
					sizex = LegendSizeX;
					//the height is dependent on the number of data sets that are drawn
					sizey = 12.0f * (YSeries.Count + 1);
					//determine its upper left hand corner
					x = GraphExtent.X - 5 - sizex;
					// SE mirrors SW horizontally, 5 px in from the right edge.
					y = GraphOrigin.Y - sizey - (7.5f+10);
					//create the rectangle object for the outline of the legend

					rect1 = new RectangleF(x,y,sizex,sizey);
					// From here on the drawing matches the North case; only the placement and the
					// top-edge test differ.
					numSeries = YSeries.Count;
					//temporarily create two fonts to govern the sizes of our text in the legend
					//the first governs the size of the item text
					size0 = 10.0f;

					//the second one governs the height of each row
					size1 = 12.0f;

					//make sure the legend is tall enough for all of its rows
					if (12.0f*(numSeries + 2.0f) > rect1.Height)
						rect1.Height = 12.0f*(numSeries + 2.0f);

					//if the graph trips over the x-axis or is too small, do not draw it
					if (rect1.Top < GraphExtent.Y)
						return;
					if (rect1.Width < 24.0f)
						return;
					if (rect1.Width + 5 > GraphExtent.X - GraphOrigin.X)
						return;

					//create the temporary fonts to be used
					itemFont = new Font(FontFamily.GenericSansSerif.Name,size0,FontStyle.Regular,GraphicsUnit.Point);
					titleFont = new Font(FontFamily.GenericSansSerif.Name,size0 - 0.75f,FontStyle.Bold,GraphicsUnit.Point);

					//create a rectangle for the top left side of the legend (rounded border)
					rect3 = new RectangleF(rect1.Left,rect1.Top,12f,size1);
					//create one for the content, i.e., the middle part of the legend
					rect2 = new RectangleF(rect1.Left + 12,rect1.Top,rect1.Width - 24,size1);
					//one for the top-right side as well
					rect4 = new RectangleF(rect1.Right - 12,rect1.Top,12f,size1);
					//fill the interior of the lengend with the appropraite backround color
					if (LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					else
					{
						g.FillPie(bg,rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(bg,rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					//draw the title of the legend (basically just Legend)
					g.DrawString("Legend",titleFont,br,rect2,format2);
					//First off, draw the rounded surround
					g.DrawArc(new Pen(br,1f),rect3.Left,rect3.Top,24f,24f,180,90);
					g.DrawLine(new Pen(br),rect2.Location,rect4.Location);
					g.DrawLine(new Pen(br),rect1.Left,rect2.Bottom,rect1.Right,rect2.Bottom);
					g.DrawArc(new Pen(br),rect4.Left - 12f,rect4.Top,24f,24f,270f,90f);
					//iterate through all of the data sets and draw the actual legend
					for (i = 0;i<numSeries;i++)
					{
						rect3 = new RectangleF(rect1.Left,rect1.Top + (1 + i)*12.0f,12f,12f);
						rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f,12f);
						rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (1 + i)*12.0f,rect1.Width  - 24,12f);
						temp = new SolidBrush(Color.FromArgb(LegAlpha,((BarSeries) YSeries[i]).Color.R,((BarSeries) YSeries[i]).Color.G,((BarSeries) YSeries[i]).Color.B));
						//fill the middle content and the bottom-left and bottom-right corners with background color
						g.FillRectangle(bg,rect3.Left,rect3.Top,rect3.Width,rect3.Height + 1f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillRectangle(bg,rect4.Left,rect4.Top,rect4.Width,rect4.Height + 1f);
						
						//draw the legend box around it

						//first, draw the box's left and right sides
						g.DrawLine(new Pen(br),rect3.Left,rect3.Top,rect3.Left,rect3.Bottom);
						g.DrawLine(new Pen(br),rect4.Right,rect4.Top,rect4.Right,rect4.Bottom);

						//position the x and y postion of the symbol
						x_f = rect3.Left + rect3.Width/2;
						y_f = rect3.Top + rect3.Height/2;

						//create a new pen for the symbol
						pen = new Pen(temp,2.0f);

						//create a temporary point array for the four-point symbols
						temp3 = new PointF[4];

						//determine which symbol is to be drawn (basically the same story
						//from before
						switch(((BarSeries) YSeries[i]).Tick)
						{
							case TickMark.Dot:
								
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8f,8f);
								break;
							case TickMark.Plus:
								g.DrawLine(pen,x_f,y_f - 4,x_f,y_f + 4);
								g.DrawLine(pen,x_f - 4,y_f,x_f + 4,y_f);
								break;
							case TickMark.Cross:
								g.DrawLine(pen,x_f - 4,y_f - 4,x_f + 4,y_f + 4);
								g.DrawLine(pen,x_f + 4,y_f - 4,x_f - 4,y_f + 4);
								break;
							case TickMark.Triangle:
		
								//create the three points
								a = 4f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f + a);
								p3 = new PointF(x_f + a,y_f + a);
								//draw triangle
								triangle = new PointF[3];
								triangle[0] = p1;
								triangle[1] = p2;
								triangle[2] = p3;
								g.FillPolygon(temp,triangle,FillMode.Winding);
								break;
							case TickMark.Square:
								g.FillRectangle(temp,x_f - 4,y_f - 4,8.0f,8.0f);
								break;
							case TickMark.Caret:
								g.DrawLine(pen,x_f - 4,y_f - 2,x_f,y_f + 2);
								g.DrawLine(pen,x_f,y_f+2,x_f + 4,y_f - 2);
								break;
							case TickMark.Bowtie:
								a = 4.5f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f + a,y_f);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f,y_f+a);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							case TickMark.Diamond:
								a = 4.0f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f,y_f+a);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f + a,y_f);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							default:
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8f,8f);
								break;
						}
						g.DrawString(((BarSeries) YSeries[i]).Name, itemFont, br,rect2,format);
							

					}

					//create rects one final time, one for below
					//the last item in the legend
					rect3 = new RectangleF(rect1.Left,rect1.Top + (numSeries + 1)*12.0f,12f, 12);
					rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f, 12);
					rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (numSeries + 1)*12.0f,rect1.Width - 24, 12);

					//do the pies on the left and right side of the bottom
					g.FillPie(bg,rect3.Left + 0.1f,rect3.Top - 24f/2f + 0.1f,24f-0.2f,24f-0.2f,90f,90f);
					g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height);
					g.FillPie(bg,rect4.Left - 24f/2f + 0.1f,rect3.Top - 24f/2f + 0.1f, 24f - 0.2f,24f - 0.2f,0f,90f);

					//finish drawing the bottom bits
					g.DrawArc(new Pen(br),rect3.Left,rect3.Top - 24f/2,24f,24f,90f,90f);
					g.DrawArc(new Pen(br),rect4.Left - 12,rect4.Top - 12,24f, 24f, 0, 90);
					g.DrawLine(new Pen(br),rect3.Right,rect3.Bottom,rect4.Left,rect4.Bottom);
					return;
				case LegendPosition.South:
					//the x width of the legend comes from LegendSizeX
					sizex = LegendSizeX;
					//the height is dependent on the number of data sets that are drawn
					sizey = 12.0f * (YSeries.Count + 1);
					//determine its upper left hand corner
					x = (GraphExtent.X - GraphOrigin.X - sizex)/2f + GraphOrigin.X;
					// South centres horizontally like North and sits above the x-axis like SW and
					// SE.
					y = GraphOrigin.Y - sizey - (7.5f+10);
					//create the rectangle object for the outline of the legend

					rect1 = new RectangleF(x,y,sizex,sizey);
					numSeries = YSeries.Count;
					//temporarily create two fonts to govern the sizes of our text in the legend
					//the first governs the size of the item text
					size0 = 10.0f;

					//the second one governs the height of each row
					size1 = 12.0f;

					//make sure the legend is tall enough for all of its rows
					if (12.0f*(numSeries + 2.0f) > rect1.Height)
						rect1.Height = 12.0f*(numSeries + 2.0f);

					//if the graph trips over the x-axis or is too small, do not draw it
					if (rect1.Top < GraphExtent.Y)
						return;
					if (rect1.Width < 24.0f)
						return;
					// Unlike North, this width check adds the 5 px margin even though the legend
					// is centred.
					if (rect1.Width + 5 > GraphExtent.X - GraphOrigin.X)
						return;

					//create the temporary fonts to be used
					itemFont = new Font(FontFamily.GenericSansSerif.Name,size0,FontStyle.Regular,GraphicsUnit.Point);
					titleFont = new Font(FontFamily.GenericSansSerif.Name,size0 - 0.75f,FontStyle.Bold,GraphicsUnit.Point);

					//create a rectangle for the top left side of the legend (rounded border)
					rect3 = new RectangleF(rect1.Left,rect1.Top,12f,size1);
					//create one for the content, i.e., the middle part of the legend
					rect2 = new RectangleF(rect1.Left + 12,rect1.Top,rect1.Width - 24,size1);
					//one for the top-right side as well
					rect4 = new RectangleF(rect1.Right - 12,rect1.Top,12f,size1);
					//fill the interior of the lengend with the appropraite backround color
					if (LegColor.R > 20 && LegColor.G > 20 && LegColor.B > 20)
					{
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(new SolidBrush(Color.FromArgb(LegAlpha,LegColor.R - 20, LegColor.G - 20, LegColor.B - 20)),rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					else
					{
						g.FillPie(bg,rect3.Left + 0.1f,rect3.Top + 0.1f,24f - 0.2f,24f - 0.2f,180f,90f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillPie(bg,rect4.Left - 12f + 0.1f,rect4.Top + 0.1f,24f - 0.2f, 24f - 0.2f,270f,90f);
					}
					//draw the title of the legend (basically just Legend)
					g.DrawString("Legend",titleFont,br,rect2,format2);
					//First off, draw the rounded surround
					g.DrawArc(new Pen(br,1f),rect3.Left,rect3.Top,24f,24f,180,90);
					g.DrawLine(new Pen(br),rect2.Location,rect4.Location);
					g.DrawLine(new Pen(br),rect1.Left,rect2.Bottom,rect1.Right,rect2.Bottom);
					g.DrawArc(new Pen(br),rect4.Left - 12f,rect4.Top,24f,24f,270f,90f);
					//iterate through all of the data sets and draw the actual legend
					for (i = 0;i<numSeries;i++)
					{
						rect3 = new RectangleF(rect1.Left,rect1.Top + (1 + i)*12.0f,12f,12f);
						rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f,12f);
						rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (1 + i)*12.0f,rect1.Width  - 24,12f);
						temp = new SolidBrush(Color.FromArgb(LegAlpha,((BarSeries) YSeries[i]).Color.R,((BarSeries) YSeries[i]).Color.G,((BarSeries) YSeries[i]).Color.B));
						//fill the middle content and the bottom-left and bottom-right corners with background color
						g.FillRectangle(bg,rect3.Left,rect3.Top,rect3.Width,rect3.Height + 1f);
						g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height + 1f);
						g.FillRectangle(bg,rect4.Left,rect4.Top,rect4.Width,rect4.Height + 1f);
						
						//draw the legend box around it

						//first, draw the box's left and right sides
						g.DrawLine(new Pen(br),rect3.Left,rect3.Top,rect3.Left,rect3.Bottom);
						g.DrawLine(new Pen(br),rect4.Right,rect4.Top,rect4.Right,rect4.Bottom);

						//position the x and y postion of the symbol
						x_f = rect3.Left + rect3.Width/2;
						y_f = rect3.Top + rect3.Height/2;

						//create a new pen for the symbol
						pen = new Pen(temp,2.0f);

						//create a temporary point array for the four-point symbols
						temp3 = new PointF[4];

						//determine which symbol is to be drawn (basically the same story
						//from before
						switch(((BarSeries) YSeries[i]).Tick)
						{
							case TickMark.Dot:
								
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8f,8f);
								break;
							case TickMark.Plus:
								g.DrawLine(pen,x_f,y_f - 4,x_f,y_f + 4);
								g.DrawLine(pen,x_f - 4,y_f,x_f + 4,y_f);
								break;
							case TickMark.Cross:
								g.DrawLine(pen,x_f - 4,y_f - 4,x_f + 4,y_f + 4);
								g.DrawLine(pen,x_f + 4,y_f - 4,x_f - 4,y_f + 4);
								break;
							case TickMark.Triangle:
		
								//create the three points
								a = 4f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f + a);
								p3 = new PointF(x_f + a,y_f + a);
								//draw triangle
								triangle = new PointF[3];
								triangle[0] = p1;
								triangle[1] = p2;
								triangle[2] = p3;
								g.FillPolygon(temp,triangle,FillMode.Winding);
								break;
							case TickMark.Square:
								g.FillRectangle(temp,x_f - 4,y_f - 4,8.0f,8.0f);
								break;
							case TickMark.Caret:
								g.DrawLine(pen,x_f - 4,y_f - 2,x_f,y_f + 2);
								g.DrawLine(pen,x_f,y_f+2,x_f + 4,y_f - 2);
								break;
							case TickMark.Bowtie:
								a = 4.5f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f + a,y_f);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f,y_f+a);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							case TickMark.Diamond:
								a = 4.0f;
								p1 = new PointF(x_f,y_f - a);
								p2 = new PointF(x_f - a,y_f);
								p3 = new PointF(x_f,y_f+a);
								temp3[0] = p1;
								temp3[1] = p2;
								temp3[2] = p3;
								temp3[3] = new PointF(x_f + a,y_f);
								g.FillPolygon(temp,temp3,FillMode.Winding);
								break;
							default:
								g.FillEllipse(temp,rect3.Left + (rect3.Right - rect3.Left)*0.1666f,rect3.Top + (rect3.Bottom - rect3.Top)*0.1666f,8f,8f);
								break;
						}
						g.DrawString(((BarSeries) YSeries[i]).Name, itemFont, br,rect2,format);
							

					}

					//create rects one final time, one for below
					//the last item in the legend
					rect3 = new RectangleF(rect1.Left,rect1.Top + (numSeries + 1)*12.0f,12f, 12);
					rect4 = new RectangleF(rect1.Right - 12f,rect3.Top,12f, 12);
					rect2 = new RectangleF(rect1.Left + 12f,rect1.Top + (numSeries + 1)*12.0f,rect1.Width - 24, 12);

					//do the pies on the left and right side of the bottom
					g.FillPie(bg,rect3.Left + 0.1f,rect3.Top - 24f/2f + 0.1f,24f-0.2f,24f-0.2f,90f,90f);
					g.FillRectangle(bg,rect2.Left - 1f,rect2.Top,rect2.Width + 2f,rect2.Height);
					g.FillPie(bg,rect4.Left - 24f/2f + 0.1f,rect3.Top - 24f/2f + 0.1f, 24f - 0.2f,24f - 0.2f,0f,90f);

					//finish drawing the bottom bits
					g.DrawArc(new Pen(br),rect3.Left,rect3.Top - 24f/2,24f,24f,90f,90f);
					g.DrawArc(new Pen(br),rect4.Left - 12,rect4.Top - 12,24f, 24f, 0, 90);
					g.DrawLine(new Pen(br),rect3.Right,rect3.Bottom,rect4.Left,rect4.Bottom);
					return;
			}

		}
	}
}
