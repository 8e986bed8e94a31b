/*
 * Checks LineChart by drawing it to a bitmap through the Render helpers and counting pixels of the
 * exact series colours. Chart builds a 400 by 400 chart with a red straight line and a blue zigzag
 * over eleven x values, with markers and splines switched on as asked. A subclass raises mouse
 * events so clicks can be tested without showing a window.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EllaNex.EvvinexCharts.Tests
{
	public class LineChartTests
	{
		/// <summary>A LineChart whose mouse events a test can raise.</summary>
		class ClickedLineChart : LineChart
		{
			/// <summary>
			/// The left button goes down at one point and up at another; the press picks the data
			/// point and the release places the coordinates label.
			/// </summary>
			public void PressAndRelease(Point press, Point release)
			{
				OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, press.X, press.Y, 0));
				OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, release.X, release.Y, 0));
			}
		}

		static readonly double[] X = {0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10};
		static readonly double[] Rising = {0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10};
		/// <summary>
		/// Wavy swings between high and low at every step, so a spline through it bends visibly
		/// away from straight segments; Rising equals X, giving the line y = x.
		/// </summary>
		static readonly double[] Wavy = {3, 8, 2, 9, 1, 7, 3, 8, 2, 9, 1};

		static ClickedLineChart Chart(bool drawPoints, bool spline)
		{
			ClickedLineChart chart = new ClickedLineChart();
			chart.Size = new Size(400, 400);
			chart.SetXValues(X);
			chart.AddSeries("Rising", Color.Red, 2, drawPoints, spline, TickMark.Square, Rising);
			chart.AddSeries("Wavy", Color.Blue, 2, drawPoints, spline, TickMark.Square, Wavy);
			return chart;
		}

		[Fact]
		public void DrawsSeriesWithTitlesAxisLabelsTickValuesAndGrid()
		{
			Bitmap plain = Render.AssertFrame(Chart(false, false));

			Assert.NotEmpty(Render.Find(plain, Color.Red));
			Assert.NotEmpty(Render.Find(plain, Color.Blue));
		}

		[Fact]
		public void DrawsMarkersAndSplinesAsSet()
		{
			Bitmap straight = Render.Draw(Chart(false, false));
			Bitmap markers = Render.Draw(Chart(true, false));
			Bitmap spline = Render.Draw(Chart(false, true));

			// A square marker fills an 8 by 8 block at each point.
			Assert.True(Render.Find(markers, Color.Blue).Count >= Render.Find(straight, Color.Blue).Count + 11 * 30);
			Assert.NotEmpty(Render.Changed(straight, spline));
		}

		[Fact]
		public void DrawsTheRangeSetByHandAndKeepsItOnTheNextAddSeries()
		{
			LineChart chart = new LineChart();
			chart.Size = new Size(400, 400);
			chart.SetXValues(X);
			chart.AddSeries("Rising", Color.Red, 2, false, false, TickMark.Dot, Rising);
			List<Point> whole = Render.Find(Render.Draw(chart), Color.Red);

			chart.AutoScale = false;
			chart.MinYDraw = 0;
			chart.MaxYDraw = 5;
			// With AutoScale off, adding a series of eleven zeros must keep the hand-set range of
			// 0 to 5, as checked below.
			chart.AddSeries("Flat", Color.Blue, 2, false, false, TickMark.Dot, new double[11]);
			List<Point> window = Render.Find(Render.Draw(chart), Color.Red);

			// The line leaves the top of the plot halfway across, and nothing of it shows above.
			int left = whole.Min(p => p.X);
			int half = (whole.Max(p => p.X) - left) / 2;
			// The top of the autoscaled line, y = 10, is taken as the plot's top edge, where y = 5
			// must land once the range ends at 5.
			int top = whole.Min(p => p.Y);
			Point leaves = window.OrderBy(p => p.Y).First();
			Assert.InRange(leaves.X - left, half - 4, half + 4);
			Assert.InRange(leaves.Y, top - 2, top + 2);
			Assert.Equal(5, chart.MaxYDraw);
		}

		[Fact]
		public void DrawsTheLegendAtEachPosition()
		{
			LineChart chart = Chart(true, false);
			// The helper only knows Control, so the lambda sets this chart's legend properties for
			// each position.
			Render.AssertLegendPositions(chart, (show, position) => { chart.DrawLegend = show; chart.LegPosition = position; });
		}

		[Fact]
		public void DrawsTheClickedPointsCoordinatesWhereTheMouseIsReleased()
		{
			ClickedLineChart chart = Chart(false, false);
			chart.DrawClicks = true;
			chart.AutoScale = false;
			chart.MinXDraw = 0;
			chart.MaxXDraw = 5;
			Bitmap before = Render.Draw(chart);
			// The point (5, 5) lies on the right edge of the plot, halfway up.
			Point press = Render.Find(before, Color.Red).OrderByDescending(p => p.X).First();

			// Releasing at (10, 10) puts the label in the top-left corner, where AssertClickMarks
			// looks for it.
			chart.PressAndRelease(press, new Point(10, 10));
			Render.AssertClickMarks(before, Render.Draw(chart), press, Color.Red);

			// A series longer than the x values is reported, and a press on it picks nothing.
			chart.AddSeries("Long", Color.Green, 2, false, false, TickMark.Dot, new double[12]);
			// Nothing is asserted here; the test fails only if the press or release throws.
			chart.PressAndRelease(press, new Point(10, 10));
		}

		[Fact]
		public void RemovesASeriesByName()
		{
			LineChart chart = Chart(false, false);

			Assert.True(chart.RemoveSeries("Rising"));
			// RemoveSeries returns false for a name no series has.
			Assert.False(chart.RemoveSeries("Falling"));
			Bitmap bitmap = Render.Draw(chart);
			Assert.Empty(Render.Find(bitmap, Color.Red));
			Assert.NotEmpty(Render.Find(bitmap, Color.Blue));
		}

		[Fact]
		public void ShowsTheMismatchInPlaceOfTheChart()
		{
			LineChart chart = Chart(false, false);
			chart.AddSeries("Short", Color.Green, 2, false, false, TickMark.Dot, new double[]{1, 2});

			Bitmap bitmap = Render.Draw(chart);
			Assert.NotEmpty(Render.Find(bitmap, Color.Red));
			// No blue means no series is plotted once one length differs from the x values, yet
			// red must still appear for the mismatch shown instead.
			Assert.Empty(Render.Find(bitmap, Color.Blue));
		}
	}
}
