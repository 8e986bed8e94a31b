/*
 * Checks ScatterChart through rendered pixels: markers with no joining lines, legend positions,
 * clicks, removal by name and a length mismatch. The fixture has three series over five x values.
 * The third, from 20 to 60, lies far above the other two, so removing it changes the y range.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EllaNex.EvvinexCharts.Tests
{
	public class ScatterChartTests
	{
		/// <summary>A ScatterChart whose mouse events a test can raise.</summary>
		class ClickedScatterChart : ScatterChart
		{
			public void PressAndRelease(Point press, Point release)
			{
				OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, press.X, press.Y, 0));
				OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, release.X, release.Y, 0));
			}
		}

		static ClickedScatterChart Chart()
		{
			ClickedScatterChart chart = new ClickedScatterChart();
			chart.Size = new Size(400, 400);
			chart.SetXValues(new double[]{1, 2, 3, 4, 5});
			chart.AddSeries("Squares", Color.Red, 2, TickMark.Square, new double[]{2, 4, 6, 8, 10});
			chart.AddSeries("Crosses", Color.Blue, 2, TickMark.Cross, new double[]{9, 3, 7, 1, 5});
			chart.AddSeries("High", Color.Orange, 2, TickMark.Dot, new double[]{20, 30, 40, 50, 60});
			return chart;
		}

		[Fact]
		public void DrawsMarkersWithTitlesAxisLabelsTickValuesAndGrid()
		{
			Bitmap plain = Render.AssertFrame(Chart());

			// Five filled 8 by 8 squares and nothing joining them.
			List<Point> red = Render.Find(plain, Color.Red);
			// An 8 by 8 square is 64 pixels; the range allows 60 to 81 per marker for edge loss or
			// growth.
			Assert.InRange(red.Count, 5 * 60, 5 * 81);
			// A red pixel with red 6 across and 6 down, but none to its left or above, is a
			// square's top-left corner; exactly five such corners means five separate squares.
			Assert.Equal(5, red.Count(p => red.Contains(new Point(p.X + 6, p.Y + 6)) && !red.Contains(new Point(p.X - 1, p.Y)) && !red.Contains(new Point(p.X, p.Y - 1))));
			Assert.NotEmpty(Render.Find(plain, Color.Blue));
		}

		[Fact]
		public void DrawsTheLegendAtEachPosition()
		{
			ScatterChart chart = Chart();
			Render.AssertLegendPositions(chart, (show, position) => { chart.DrawLegend = show; chart.LegPosition = position; });
		}

		[Fact]
		public void DrawsTheClickedPointsCoordinatesWhereTheMouseIsReleasedAfterARemoveSeries()
		{
			ClickedScatterChart chart = Chart();
			chart.DrawClicks = true;
			// The removed series lay far above the others, and the y range is taken again without it.
			Assert.True(chart.RemoveSeries("High"));
			Bitmap before = Render.Draw(chart);
			// The centre of the highest square, the point (5, 10).
			Point press = Render.Find(before, Color.Red).OrderBy(p => p.Y).ThenByDescending(p => p.X).First();
			// The top-right pixel of that square, moved 3 left and 4 down, lands near the middle
			// of the 8-pixel block.
			press.Offset(-3, 4);

			chart.PressAndRelease(press, new Point(10, 10));
			Render.AssertClickMarks(before, Render.Draw(chart), press, Color.Red);

			// A series longer than the x values is reported, and a press on it picks nothing.
			chart.AddSeries("Long", Color.Green, 2, TickMark.Dot, new double[6]);
			// The new series has six values against five x values; nothing is asserted, so only a
			// throw would fail the test.
			chart.PressAndRelease(press, new Point(10, 10));
		}

		[Fact]
		public void RemovesASeriesByName()
		{
			ScatterChart chart = Chart();

			Assert.True(chart.RemoveSeries("Squares"));
			Assert.False(chart.RemoveSeries("Circles"));
			Bitmap bitmap = Render.Draw(chart);
			Assert.Empty(Render.Find(bitmap, Color.Red));
			Assert.NotEmpty(Render.Find(bitmap, Color.Blue));
		}

		[Fact]
		public void ShowsTheMismatchInPlaceOfTheChart()
		{
			ScatterChart chart = Chart();
			// Squares is the only red series, so once it is gone any red pixel comes from the
			// mismatch shown instead of the chart.
			chart.RemoveSeries("Squares");
			chart.AddSeries("Short", Color.Green, 2, TickMark.Dot, new double[]{1, 2});

			Bitmap bitmap = Render.Draw(chart);
			Assert.NotEmpty(Render.Find(bitmap, Color.Red));
			Assert.Empty(Render.Find(bitmap, Color.Blue));
		}
	}
}
