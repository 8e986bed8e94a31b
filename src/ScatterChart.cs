using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EllaNex.EvvinexCharts{
	/// <summary>
	/// Summary description for ScatterChart.
	/// </summary>
	public class ScatterChart : System.Windows.Forms.UserControl{
		
        /// <summary>
        /// Every public member of this control forwards to this plot, which holds all chart state
        /// and does the drawing.
        /// </summary>
        private TwoDScatterPlot scatter;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		/// <summary>
		/// Initializes a new instance of the Chart class.
		/// </summary>
		public ScatterChart(){
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The plot is created after InitializeComponent, but that method only attaches
			// handlers, so no event can reach a null plot before this line runs.
			scatter=new TwoDScatterPlot();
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
			scatter.SetXValues(XPoints);
		}

		/// <summary>
		/// Adds a data series to the chart.
		/// </summary>
		/// <param name="name">Name of the Series</param>
		/// <param name="color">Color of the Series Line</param>
		/// <param name="thickness">Thickness of the Series Line</param>
		/// <param name="tickMark">Shape of points to be drawn for the Series</param>
		/// <param name="data">Array of data (ARRAYS ARE INDEXED FROM 0)</param>
		public void AddSeries(string name, Color color, float thickness, TickMark tickMark, double[] data){
			// Scatter series take no point drawing or spline flags, since only the tick marks are
			// drawn for each value.
			scatter.AddSeries(name,color,thickness,tickMark,data);
		}

		/// <summary>
		/// Remove a data series from the chart.
		/// </summary>
		/// <param name="name">Name of Series to be Removed.</param>
		/// <returns>true if series found, false otherwise</returns>
		public bool RemoveSeries(string name){
			// Returns false when no series has that name, so a caller can tell whether anything
			// was removed.
			return scatter.RemoveSeries(name);
		}

		//Publics
		/// <summary>
		/// Tells the ScatterChart whether to draw the legend or not.
		/// </summary>
		[Category("ScatterChart Properties")]
        [Description("Tells the ScatterChart whether to draw the legend or not.")]
		public bool DrawLegend{
			get{
				return scatter.DrawLegend;
			}
			set{
				scatter.DrawLegend=value;
			}
		}

		/// <summary>
		/// Tells the Scatterchart where you want the Legend to be drawn.  (Only if DrawLegend=true)
		/// </summary>
		[Category("ScatterChart Properties")]
        [Description("Tells the Scatterchart where you want the Legend to be drawn. (Only if DrawLegend = true)")]
		public LegendPosition LegPosition{
			get{
				return scatter.LegPosition;
			}
			set{
				scatter.LegPosition=value;
			}
		}

		/// <summary>
		/// The size that you want to make the legend in pixels.
		/// Note that SizeY is determined by the number of Series.
		/// </summary>
		[Category("ScatterChart Properties")]
        [Description("Size of the legend in pixels. (X-Direction only.  Y-Direction size is determined by the number of Series.)")]
		public float LegendSizeX{
			get{
				return scatter.LegendSizeX;
			}
			set{
				scatter.LegendSizeX=value;
			}
		}

		/// <summary>
		/// The Alpha component of the ARGB color used to draw the legend.  0 is transparent.  255 is completely opaque.
		/// </summary>
		[Category("ScatterChart Properties")]
        [Description("The Alpha component(0-255) of the ARGB Color used to draw the legend.  0=transparent.  255=opaque.")]
		public byte LegendAlpha{
			get{
				return scatter.LegendAlpha;
			}
			set{
				scatter.LegendAlpha=value;
			}
		}

		/// <summary>
		/// Tells the ScatterChart that you intend to process mouse clicks on the Chart.
		/// If you set this to true, the Chart will draw the coordinates of the data point
		/// closest to the point clicked.  Note that the MouseDown click finds the nearest 
		/// data point, and the MouseUp click determines where the Label is drawn.
		/// </summary>
		[Category("ScatterChart Properties")]
        [Description("Tells the ScatterChart that you intend to process mouse clicks on the Chart.  If you set this to true, the Chart will draw the coordinates of the data point closest to the point clicked.  Note that the MouseDown click finds the nearest data point, and the MouseUp click determines where the Label is drawn.")]
		public bool DrawClicks{
			get{
				return scatter.DrawClicks;
			}
			set{
				scatter.DrawClicks=value;
			}
		}

		/// <summary>
		/// Background Color for the Chart.
		/// </summary> 
		[Category("ScatterChart Properties")]
        [Description("Background Color for the Chart")]
		public System.Drawing.Color BGColor{
			get{
				return scatter.BGColor;
			}
			set{
				scatter.BGColor=value;
			}
		}
		
		/// <summary>
		/// Background Color for the Legend.
		/// </summary> 
		[Category("ScatterChart Properties")]
        [Description("Background Color for the Legend")]
		public System.Drawing.Color LegendBG{
			get{
				return scatter.LegendBG;
			}
			set{
				scatter.LegendBG=value;
			}
		}

		/// <summary>
		/// Color used to draw the Axes.
		/// </summary> 
		[Category("ScatterChart Properties")]
        [Description("Color Used to draw the Axes.")]
		public System.Drawing.Color AxisColor{
			get{
				return scatter.AxisColor;
			}
			set{
				scatter.AxisColor=value;
			}
		}

		/// <summary>
		/// Color used to draw the Title.
		/// </summary> 
		[Category("ScatterChart Properties")]
        [Description("Color Used to draw the Title.")]
		public System.Drawing.Color TitleColor{
			get{
				return scatter.TitleColor;
			}
			set{
				scatter.TitleColor=value;
			}
		}

		/// <summary>
		/// The Title of the Chart.
		/// </summary>
		[Category("ScatterChart Properties")]
        [Description("Title Text for the ScatterChart.")]
		public string Title{
			get{
				return scatter.Title;
			}
			set{
				scatter.Title=value;
			}
		}

		/// <summary>
		/// The SubTitle of the Chart.
		/// </summary>
		[Category("ScatterChart Properties")]
        [Description("SubTitle Text for the ScatterChart.")]
		public string SubTitle{
			get{
				return scatter.SubTitle;
			}
			set{
				scatter.SubTitle=value;
			}
		}

		/// <summary>
		/// Color used to draw the SubTitle.
		/// </summary> 
		[Category("ScatterChart Properties")]
        [Description("Color Used to draw the SubTitle.")]
		public System.Drawing.Color SubTitleColor{
			get{
				return scatter.SubTitleColor;
			}
			set{
				scatter.SubTitleColor=value;
			}
		}

		/// <summary>
		/// The X-Axis Label on the Chart.
		/// </summary>
		[Category("ScatterChart Properties")]
        [Description("X-Axis Label Text for the ScatterChart.")]
		public string XLabel{
			get{
				return scatter.XLabel;
			}
			set{
				scatter.XLabel=value;
			}
		}

		/// <summary>
		/// The Y-Axis Label on the Chart.
		/// </summary>
		[Category("ScatterChart Properties")]
        [Description("Y-Axis Label Text for the ScatterChart.")]
		public string YLabel{
			get{
				return scatter.YLabel;
			}
			set{
				scatter.YLabel=value;
			}
		}

		/// <summary>
		/// Indicates the Title font for the Chart.
		/// </summary>
		[Category("ScatterChart Properties")]
        [Description("Title Font for the ScatterChart.")]
		public System.Drawing.Font TitleFont{
			get{
				return scatter.TitleFont;
			}
			set{
				scatter.TitleFont=value;
			}
		}
		/// <summary>
		/// Indicates the Title StringFormat for the Chart.
		/// </summary>
		[Category("ScatterChart Properties")]
        [Description("StringFormat used for Title Text for the ScatterChart.")]
		public System.Drawing.StringFormat TitleFormat{
			get{
				return scatter.TitleFormat;
			}
			set{
				scatter.TitleFormat=value;
			}
		}

		/// <summary>
		/// Indicates whether to draw a grid on the chart.
		/// </summary>
		[Category("ScatterChart Properties")]
        [Description("Indicates whether to draw a grid on the ScatterChart.")]
		public bool DrawGrid{
			get{
				return scatter.DrawGrid;
			}set{
				scatter.DrawGrid=value;
			}
		}
		
		/// <summary>
		/// Hooks up the control's event handlers.
		/// </summary>
		private void InitializeComponent(){
			this.Name="ScatterChart";
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScatterChart_MouseUp);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ScatterChart_Paint);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScatterChart_MouseDown);

		}	
		
		/// <summary>
		/// Used To Paint the control.
		/// Calls the ScatterPlot's draw method.
		/// Calls GarbageCollector after Paint just to keep memory usage down.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">PaintEventArgs</param>
		private void ScatterChart_Paint(object sender, System.Windows.Forms.PaintEventArgs e){
			// The whole chart is drawn from the plot on each paint, so any property change shows
			// only after the control is invalidated.
			scatter.Paint(e.Graphics);
			// A full garbage collection is forced after every paint, so each repaint, including
			// the one after a click, pays the cost of a collection.
			GC.Collect();
		}

		/// <summary>
		/// Only records the press position; nothing is drawn until MouseUp invalidates the control.
		/// </summary>
		private void ScatterChart_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e){
			// With DrawClicks off, presses are ignored, so the plot never receives a click to
			// resolve.
			if(scatter.DrawClicks){
				scatter.MouseDown(e.X,e.Y);
			}
		}

		/// <summary>
		/// If Drawclicks is true, this forces a repaint so that the 
		/// coordinate of the nearest data point is displayed.
		/// </summary>
		private void ScatterChart_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e){
			// MouseUp supplies where the label goes, and the press position from MouseDown picks
			// the nearest point, so both handlers must stay wired for the label to appear.
			if(scatter.DrawClicks){
				scatter.MouseUp(e.X,e.Y);
				// Invalidate queues a repaint, so the coordinate label appears on the next Paint
				// rather than at once.
				this.Invalidate();
			}
		}
	} // end of ScatterChart class
} // end of namespace
