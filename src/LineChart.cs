using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EllaNex.EvvinexCharts{
	/// <summary>
	/// Summary description for LineChart.
	/// </summary>
	public class LineChart : System.Windows.Forms.UserControl{
		
        /// <summary>
        /// Every public member of this control forwards to this graph, which holds all chart state
        /// and does the drawing.
        /// </summary>
        private TwoDLineGraph line;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		/// <summary>
		/// Initializes a new instance of the Chart class.
		/// </summary>
		public LineChart(){
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The graph is created after InitializeComponent, but that method only attaches
			// handlers, so no event can reach a null graph before this line runs.
			line=new TwoDLineGraph();
			// Double buffering together with user paint and all painting in WM_PAINT removes the
			// separate background erase, so a repaint does not flicker.
			this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer,true);
			this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint,true);
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ){
			if( disposing ){
				if (components != null){
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Sets the x-Values of the chart.  ARRAYS ARE INDEXED FROM 0.
		/// </summary>
		/// <param name="XPoints">X-Values</param>
		public void SetXValues(double[] XPoints){
			// These x values are shared by every series, so each series array is expected to line
			// up with them by index from 0.
			line.SetXValues(XPoints);
		}

		/// <summary>
		/// Adds a data series to the chart.  ARRAYS ARE INDEXED FROM 0.
		/// </summary>
		/// <param name="name">Name of the Series</param>
		/// <param name="color">Color of the Series Line</param>
		/// <param name="thickness">Thickness of the Series Line</param>
		/// <param name="drawPoints">Indicates whether to draw individual points.</param>
		/// <param name="spline">Indicates whether to draw the best fit line through the points.</param>
		/// <param name="tickMark">Shape of points to be drawn for the Series</param>
		/// <param name="data">Array of line data</param>
		public void AddSeries(string name, Color color, float thickness,bool drawPoints, bool spline, TickMark tickMark, double[] data){
			// The series is identified later by its name alone, so RemoveSeries depends on the
			// name given here.
			line.AddSeries(name,color,thickness,drawPoints,spline,tickMark,data);
		}

		/// <summary>
		/// Remove a data series from the chart.
		/// </summary>
		/// <param name="name">Name of Series to be Removed.</param>
		/// <returns>true if series found, false otherwise</returns>
		public bool RemoveSeries(string name){
			// Returns false when no series has that name, so a caller can tell whether anything
			// was removed.
			return line.RemoveSeries(name);
		}

		//Publics
		/// <summary>
		/// Tells the LineChart whether to draw the legend or not.
		/// </summary>
		[Category("LineChart Properties")]
        [Description("Tells the LineChart whether to draw the legend or not.")]
		public bool DrawLegend{
			get{
				return line.DrawLegend;
			}
			set{
				line.DrawLegend=value;
			}
		}

		/// <summary>
		/// Tells the Linechart where you want the Legend to be drawn.  (Only if DrawLegend=true)
		/// </summary>
		[Category("LineChart Properties")]
        [Description("Tells the Linechart where you want the Legend to be drawn. (Only if DrawLegend = true)")]
		public LegendPosition LegPosition{
			get{
				return line.LegPosition;
			}
			set{
				line.LegPosition=value;
			}
		}

		/// <summary>
		/// The size that you want to make the legend in pixels.
		/// Note that SizeY is determined by the number of Series.
		/// </summary>
		[Category("LineChart Properties")]
        [Description("Size of the legend in pixels. (X-Direction only.  Y-Direction size is determined by the number of Series.)")]
		public float LegendSizeX{
			get{
				return line.LegendSizeX;
			}
			set{
				line.LegendSizeX=value;
			}
		}

		/// <summary>
		/// The Alpha component of the ARGB color used to draw the legend.  0 is transparent.  255 is completely opaque.
		/// </summary>
		[Category("LineChart Properties")]
        [Description("The Alpha component(0-255) of the ARGB Color used to draw the legend.  0=transparent.  255=opaque.")]
		public byte LegendAlpha{
			get{
				return line.LegendAlpha;
			}
			set{
				line.LegendAlpha=value;
			}
		}

		/// <summary>
		/// Tells the LineChart that you intend to process mouse clicks on the Chart.
		/// If you set this to true, the Chart will draw the coordinates of the data point
		/// closest to the point clicked.  Note that the MouseDown click finds the nearest 
		/// data point, and the MouseUp click determines where the Label is drawn.
		/// </summary>
		[Category("LineChart Properties")]
        [Description("Tells the LineChart that you intend to process mouse clicks on the Chart.  If you set this to true, the Chart will draw the coordinates of the data point closest to the point clicked.  Note that the MouseDown click finds the nearest data point, and the MouseUp click determines where the Label is drawn.")]
		public bool DrawClicks{
			get{
				return line.DrawClicks;
			}
			set{
				line.DrawClicks=value;
			}
		}

		/// <summary>
		/// Background Color for the Chart.
		/// </summary> 
		[Category("LineChart Properties")]
        [Description("Background Color for the Chart")]
		public System.Drawing.Color BGColor{
			get{
				return line.BGColor;
			}
			set{
				line.BGColor=value;
			}
		}
		
		/// <summary>
		/// Background Color for the Legend.
		/// </summary> 
		[Category("LineChart Properties")]
        [Description("Background Color for the Legend")]
		public System.Drawing.Color LegendBG{
			get{
				return line.LegendBG;
			}
			set{
				line.LegendBG=value;
			}
		}

		/// <summary>
		/// Color used to draw the Axes.
		/// </summary> 
		[Category("LineChart Properties")]
        [Description("Color Used to draw the Axes.")]
		public System.Drawing.Color AxisColor{
			get{
				return line.AxisColor;
			}
			set{
				line.AxisColor=value;
			}
		}

		/// <summary>
		/// Color used to draw the Title.
		/// </summary> 
		[Category("LineChart Properties")]
        [Description("Color Used to draw the Title.")]
		public System.Drawing.Color TitleColor{
			get{
				return line.TitleColor;
			}
			set{
				line.TitleColor=value;
			}
		}

		/// <summary>
		/// The Title of the Chart.
		/// </summary>
		[Category("LineChart Properties")]
        [Description("Title Text for the LineChart.")]
		public string Title{
			get{
				return line.Title;
			}
			set{
				line.Title=value;
			}
		}

		/// <summary>
		/// The SubTitle of the Chart.
		/// </summary>
		[Category("LineChart Properties")]
        [Description("SubTitle Text for the LineChart.")]
		public string SubTitle{
			get{
				return line.SubTitle;
			}
			set{
				line.SubTitle=value;
			}
		}

		/// <summary>
		/// Color used to draw the SubTitle.
		/// </summary> 
		[Category("LineChart Properties")]
        [Description("Color Used to draw the SubTitle.")]
		public System.Drawing.Color SubTitleColor{
			get{
				return line.SubTitleColor;
			}
			set{
				line.SubTitleColor=value;
			}
		}

		/// <summary>
		/// The X-Axis Label on the Chart.
		/// </summary>
		[Category("LineChart Properties")]
        [Description("X-Axis Label Text for the LineChart.")]
		public string XLabel{
			get{
				return line.XLabel;
			}
			set{
				line.XLabel=value;
			}
		}

		/// <summary>
		/// The Y-Axis Label on the Chart.
		/// </summary>
		[Category("LineChart Properties")]
        [Description("Y-Axis Label Text for the LineChart.")]
		public string YLabel{
			get{
				return line.YLabel;
			}
			set{
				line.YLabel=value;
			}
		}

		/// <summary>
		/// Indicates the Title font for the Chart.
		/// </summary>
		[Category("LineChart Properties")]
        [Description("Title Font for the LineChart.")]
		public System.Drawing.Font TitleFont{
			get{
				return line.TitleFont;
			}
			set{
				line.TitleFont=value;
			}
		}
		/// <summary>
		/// Indicates the Title StringFormat for the Chart.
		/// </summary>
		[Category("LineChart Properties")]
        [Description("StringFormat used for Title Text for the LineChart.")]
		public System.Drawing.StringFormat TitleFormat{
			get{
				return line.TitleFormat;
			}
			set{
				line.TitleFormat=value;
			}
		}

		/// <summary>
		/// Indicates whether to draw a grid on the chart.
		/// </summary>
		[Category("LineChart Properties")]
        [Description("Indicates whether to draw a grid on the LineChart.")]
		public bool DrawGrid{
			get{
				return line.DrawGrid;
			}set{
				line.DrawGrid=value;
			}
		}
		
		/// <summary>
		/// Goes with the MinXDraw, MaxXDraw, MinYDraw and MaxYDraw limits below, which set the axis
		/// ranges by hand.
		/// </summary>
		public bool AutoScale{
			get{
				return line.AutoScale;
			}
			set{
				line.AutoScale=value;
			}
		}
		
		/// <summary>
		/// Maximum X value to draw.
		/// </summary>
		public double MaxXDraw{
			get{
				return line.MaxXDraw;
			}
			set{
				line.MaxXDraw=value;
			}
		}
		
		/// <summary>
		/// Minimum X Value to draw.
		/// </summary>
		public double MinXDraw{
			get{
				return line.MinXDraw;
			}
			set{
				line.MinXDraw=value;
			}
		}
		
		/// <summary>
		/// Maximum Y value to draw.
		/// </summary>
		public double MaxYDraw{
			get{
				return line.MaxYDraw;
			}
			set{
				line.MaxYDraw=value;
			}
		}
		
		/// <summary>
		/// Minimum Y Value to draw.
		/// </summary>
		public double MinYDraw{
			get{
				return line.MinYDraw;
			}
			set{
				line.MinYDraw=value;
			}
		}
		
		/// <summary>
		/// Hooks up the control's event handlers.
		/// </summary>
		private void InitializeComponent(){
			this.Name="LineChart";
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LineChart_MouseUp);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.LineChart_Paint);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LineChart_MouseDown);

		}	
		
		/// <summary>
		/// Used To Paint the control.
		/// Calls the LineGraph's draw method.
		/// Calls GarbageCollector after Paint just to keep memory usage down.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">PaintEventArgs</param>
		private void LineChart_Paint(object sender, System.Windows.Forms.PaintEventArgs e){
			// The whole chart is drawn from the graph on each paint, so any property change shows
			// only after the control is invalidated.
			line.Paint(e.Graphics);
			// A full garbage collection is forced after every paint, so each repaint, including
			// the one after a click, pays the cost of a collection.
			GC.Collect();
		}

		/// <summary>
		/// Only records the press position; nothing is drawn until MouseUp invalidates the control.
		/// </summary>
		private void LineChart_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e){
			// With DrawClicks off, presses are ignored, so the graph never receives a click to
			// resolve.
			if(line.DrawClicks){
				line.MouseDown(e.X,e.Y);
			}
		}

		/// <summary>
		/// If Drawclicks is true, this forces a repaint so that the 
		/// coordinate of the nearest data point is displayed.
		/// </summary>
		private void LineChart_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e){
			// MouseUp supplies where the label goes, and the press position from MouseDown picks
			// the nearest point, so both handlers must stay wired for the label to appear.
			if(line.DrawClicks){
				line.MouseUp(e.X,e.Y);
				// Invalidate queues a repaint, so the coordinate label appears on the next Paint
				// rather than at once.
				this.Invalidate();
			}
		}
	} // end of LineChart class
} // end of namespace
