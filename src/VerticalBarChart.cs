/*
 * Wraps a VerticalBarGraph in a Windows Forms control so it can be placed on a form and set up in
 * the designer. The x values, the series and every display property pass straight through to that
 * one graph object, which keeps all the chart state; the control holds none of its own. Painting
 * runs the other way: the Paint event hands the control's Graphics to the graph, which draws the
 * whole chart, and then a full garbage collection is forced.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EllaNex.EvvinexCharts
{
	public class VerticalBarChart : System.Windows.Forms.UserControl
	{
		private VerticalBarGraph bar;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		System.ComponentModel.Container components = null;

		public VerticalBarChart()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();

			// Every property and method below forwards to bar, so it has to exist before any of
			// them is used; the designer sets properties only after this constructor returns.
			bar = new VerticalBarGraph();
			// Together these three styles make the control do all its drawing in its own Paint
			// handling, into an off-screen buffer, and skip the separate background erase, which
			// keeps the chart from flickering on redraw.
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// No checking happens here; the graph alone decides how to handle a null, empty or changed
		/// array.
		/// </summary>
		public void SetXValues(double[] XPoints)
		{
			bar.SetXValues(XPoints);
		}

		/// <summary>
		/// The series is later found by its name alone, as RemoveSeries takes only the name.
		/// </summary>
		public void AddSeries(string name, Color color, double[] data)
		{
			bar.AddSeries(name, color, data);
		}

		public bool RemoveSeries(string name)
		{
			return bar.RemoveSeries(name);
		}

		/// <summary>
		/// The attributes on these properties set only their text and grouping in the Properties
		/// window; every value is stored in bar, not in this control.
		/// </summary>
		[Description("Set User Defined Category Labels for X (ie. Days of the week, etc.)."), Category("BarChart Properties")]
		public string[] X_Categories { get{return bar.XCategories;}set{bar.XCategories = value;} }

		[Category("BarChart Properties"), Description("Tells the BarChart whether to draw the legend or not.")]
		public bool DrawLegend{get{return bar.DrawLegend;}set{bar.DrawLegend = value;}}

		[Description("Tells the BarChart where you want the Legend to be drawn. (Only if DrawLegend = true)"),Category("BarChart Properties")]
		public LegendPosition LegPosition{get{return bar.LegPosition;}set{bar.LegPosition = value;}}

		[Description("Size of the legend in pixels. (X-Direction only.  Y-Direction size is determined by the number of Series.)"),Category("BarChart Properties")]
		public float LegendSizeX{get{return bar.LegendSizeX;}set{bar.LegendSizeX=value;}}

		/// <summary>
		/// Declared as a byte, so the type itself holds the value to the range 0 to 255.
		/// </summary>
		[Description("The Alpha component(0-255) of the ARGB Color used to draw the legend.  0=transparent.  255=opaque."),Category("BarChart Properties")]
		public byte LegendAlpha{get{return bar.LegendAlpha;}set{bar.LegendAlpha=value;}}

		[Category("BarChart Properties"), Description("Background Color for the Chart")]
		public Color BGColor{get{return bar.BGColor;}set{bar.BGColor = value;}}

		[Description("Background Color for the Legend"),Category("BarChart Properties")]
		public Color LegendBG{get{return bar.LegendBG;}set{bar.LegendBG = value;}}

		[Category("BarChart Properties"), Description("Color Used to draw the Axes.")]
		public Color AxisColor{get{return bar.AxisColor;}set{bar.AxisColor = value;}}

		[Category("BarChart Properties"), Description("Color Used to draw the Title.")]
		public Color TitleColor{get{return bar.TitleColor;}set{bar.TitleColor = value;}}

		[Description("Title Text for the BarChart."),Category("BarChart Properties")]
		public string Title{get{return bar.Title;}set{bar.Title = value;}}

		[Description("SubTitle Text for the BarChart."),Category("BarChart Properties")]
		public string SubTitle{get{return bar.SubTitle;}set{bar.SubTitle = value;}}

		[Description("Color Used to draw the SubTitle."),Category("BarChart Properties")]
		public Color SubTitleColor{get{return bar.SubTitleColor;}set{bar.SubTitleColor = value;}}

		[Category("BarChart Properties"), Description("X-Axis Label Text for the BarChart.")]
		public string XLabel{get{return bar.XLabel;}set{bar.XLabel = value;}}

		[Category("BarChart Properties"), Description("Y-Axis Label Text for the BarChart.")]
		public string YLabel{get{return bar.YLabel;}set{bar.YLabel = value;}}

		[Description("Title Font for the BarChart."),Category("BarChart Properties")]
		public Font TitleFont{get{return bar.TitleFont;}set{bar.TitleFont = value;}}

		[Description("StringFormat used for Title Text for the BarChart."),Category("BarChart Properties")]
		public StringFormat TitleFormat{get{return bar.TitleFormat;}set{bar.TitleFormat = value;}}

		[Description("Indicates whether to draw a grid on the BaerChart."),Category("BarChart Properties")]
		public bool DrawGrid{get{return bar.DrawGrid;}set{bar.DrawGrid = value;}}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Name = "VerticalBarChart";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.BarChart_Paint);

		}
		#endregion

		private void BarChart_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The graph draws the whole chart into the Graphics from the event, which with double
			// buffering is the off-screen buffer.
			bar.Paint(e.Graphics);
			// A full collection follows every repaint, so its time is added to each redraw of the
			// chart.
			GC.Collect();
		}
	}
}
