/*
 * Builds a window holding a line chart, a scatter chart and a vertical bar chart side by side. It
 * sets each chart's titles, axis labels and drawing flags. Each chart gets its x values first,
 * then series of the same length, and the form is run as the application's main window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EllaNex.EvvinexCharts;

namespace EllaNex.EvvinexCharts.Example
{
	/// <summary>
	/// A form holding one chart of each kind, given data through their public members.
	/// </summary>
	public class ChartsForm : Form
	{
		public ChartsForm()
		{
			double[] months = {1, 2, 3, 4, 5, 6};
			Text = "EvvinexCharts";
			ClientSize = new Size(1200, 420);

			LineChart line = new LineChart();
			// The three bounds fill adjacent 400-pixel columns at x = 0, 400 and 800, which
			// together cover exactly the 1200-pixel client width.
			line.Bounds = new Rectangle(0, 0, 400, 420);
			line.Title = "Temperature";
			line.SubTitle = "monthly mean";
			line.XLabel = "Month";
			line.YLabel = "Degrees C";
			line.DrawGrid = true;
			line.DrawLegend = true;
			line.LegPosition = LegendPosition.NW;
			line.DrawClicks = true;
			line.SetXValues(months);
			// Oslo is drawn with markers on straight segments and Rome with markers on a spline;
			// each gives six values, one per month.
			line.AddSeries("Oslo", Color.Blue, 2, true, false, TickMark.Square, new double[]{-4, -4, 0, 5, 11, 15});
			line.AddSeries("Rome", Color.Red, 2, true, true, TickMark.Triangle, new double[]{8, 9, 12, 15, 19, 23});

			ScatterChart scatter = new ScatterChart();
			scatter.Bounds = new Rectangle(400, 0, 400, 420);
			scatter.Title = "Samples";
			scatter.XLabel = "Month";
			scatter.YLabel = "Count";
			scatter.DrawGrid = true;
			scatter.DrawLegend = true;
			scatter.DrawClicks = true;
			scatter.SetXValues(months);
			scatter.AddSeries("North", Color.Green, 2, TickMark.Diamond, new double[]{12, 18, 15, 22, 30, 27});
			scatter.AddSeries("South", Color.Purple, 2, TickMark.Cross, new double[]{25, 20, 28, 17, 14, 21});
			scatter.AddSeries("East", Color.DarkOrange, 2, TickMark.Dot, new double[]{5, 9, 8, 12, 10, 16});

			VerticalBarChart bar = new VerticalBarChart();
			bar.Bounds = new Rectangle(800, 0, 400, 420);
			bar.Title = "Sales";
			bar.XLabel = "Quarter";
			bar.YLabel = "Units";
			bar.DrawGrid = true;
			bar.DrawLegend = true;
			bar.SetXValues(new double[]{1, 2, 3, 4});
			// One category name per x value, shown under each bar group in place of the number.
			bar.X_Categories = new string[]{"Q1", "Q2", "Q3", "Q4"};
			bar.AddSeries("2025", Color.SteelBlue, new double[]{40, 55, 35, 60});
			bar.AddSeries("2026", Color.IndianRed, new double[]{45, 50, 48, 72});

			Controls.Add(line);
			Controls.Add(scatter);
			Controls.Add(bar);
		}

		/// <summary>
		/// Windows Forms needs its UI thread in a single-threaded apartment.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.Run(new ChartsForm());
		}
	}
}
