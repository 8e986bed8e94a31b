/*
 * Checks VerticalBarChart through rendered pixels: bars grouped by x value in series order,
 * category labels under the groups, legend positions, removal and a length mismatch. Runs reduces
 * one pixel row to the sequence of red and blue runs it crosses, so bar order and height can be
 * read from it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace EllaNex.EvvinexCharts.Tests
{
	public class VerticalBarChartTests
	{
		static VerticalBarChart Chart()
		{
			VerticalBarChart chart = new VerticalBarChart();
			chart.Size = new Size(400, 400);
			chart.SetXValues(new double[]{1, 2, 3, 4});
			chart.AddSeries("Red", Color.Red, new double[]{10, 20, 30, 40});
			chart.AddSeries("Blue", Color.Blue, new double[]{15, 25, 5, 35});
			return chart;
		}

		/// <summary>The colours met along one row, each run of pixels once.</summary>
		static List<Color> Runs(Bitmap bitmap, int y)
		{
			List<Color> runs = new List<Color>();
			for (int x = 0; x < bitmap.Width; x++)
			{
				Color c = bitmap.GetPixel(x, y);
				// A run starts when the colour differs from the last run or from the previous
				// pixel, so two red bars with a gap between them count twice. At x = 0 the empty
				// list short-circuits before GetPixel(-1) is reached.
				if ((c.ToArgb() == Color.Red.ToArgb() || c.ToArgb() == Color.Blue.ToArgb()) && (runs.Count == 0 || runs[runs.Count - 1].ToArgb() != c.ToArgb() || bitmap.GetPixel(x - 1, y).ToArgb() != c.ToArgb()))
					runs.Add(c);
			}
			return runs;
		}

		[Fact]
		public void DrawsGroupedBarsWithTitlesAxisLabelsValueTicksAndGrid()
		{
			Bitmap plain = Render.AssertFrame(Chart());

			// Just above the zero line every bar is met, red then blue in each group.
			int bottom = Render.Find(plain, Color.Red).Max(p => p.Y);
			// Eight runs alternating red and blue: four groups, each with the first added series
			// on the left.
			Assert.Equal(new[]{Color.Red, Color.Blue, Color.Red, Color.Blue, Color.Red, Color.Blue, Color.Red, Color.Blue}.Select(c => c.ToArgb()), Runs(plain, bottom - 1).Select(c => c.ToArgb()));
			// At 22.5 on the scale of the highest bar, 40, only the bars of 25, 30, 40 and 35 reach.
			int top = Render.Find(plain, Color.Red).Min(p => p.Y);
			// bottom minus top is the height of the 40 bar, so 225/400 of it is 22.5; the adjacent
			// red runs of 30 and 40 stay apart through the gap check in Runs.
			Assert.Equal(new[]{Color.Blue, Color.Red, Color.Red, Color.Blue}.Select(c => c.ToArgb()), Runs(plain, bottom - (bottom - top) * 225 / 400).Select(c => c.ToArgb()));
		}

		[Fact]
		public void LabelsEachGroupWithItsCategory()
		{
			VerticalBarChart chart = Chart();
			Bitmap byValue = Render.Draw(chart);
			chart.X_Categories = new[]{"Mon", "Tue", "Wed", "Thu"};
			List<Point> changed = Render.Changed(byValue, Render.Draw(chart));
			int bottom = Render.Find(byValue, Color.Red).Max(p => p.Y);

			// Only the labels under the bars change, in each of the four groups.
			Assert.All(changed, p => Assert.InRange(p.Y, bottom + 2, bottom + 24));
			List<int> columns = changed.Select(p => p.X).Distinct().OrderBy(x => x).ToList();
			// Counts jumps of more than 15 pixels between changed columns; three jumps means four
			// separate label clusters.
			Assert.Equal(3, columns.Where((x, i) => i > 0 && x - columns[i - 1] > 15).Count());

			chart.X_Categories = new[]{"Mon", "Tue"};
			chart.SetXValues(new double[]{1, 2, 3, 4, 5});
			// With fewer categories than x values, the given names are kept and the rest are
			// filled with the x values as text.
			Assert.Equal(new[]{"Mon", "Tue", "3", "4", "5"}, chart.X_Categories);
		}

		[Fact]
		public void DrawsTheLegendAtEachPosition()
		{
			VerticalBarChart chart = Chart();
			Render.AssertLegendPositions(chart, (show, position) => { chart.DrawLegend = show; chart.LegPosition = position; });
		}

		[Fact]
		public void RemovesASeriesByName()
		{
			VerticalBarChart chart = Chart();

			Assert.True(chart.RemoveSeries("Red"));
			Assert.False(chart.RemoveSeries("Green"));
			Bitmap bitmap = Render.Draw(chart);
			Assert.Empty(Render.Find(bitmap, Color.Red));
			Assert.NotEmpty(Render.Find(bitmap, Color.Blue));
		}

		[Fact]
		public void ShowsTheMismatchInPlaceOfTheChart()
		{
			VerticalBarChart chart = Chart();
			// Red is removed first so that any red pixel left can only come from the mismatch
			// display.
			chart.RemoveSeries("Red");
			chart.AddSeries("Short", Color.Green, new double[]{1, 2});

			Bitmap bitmap = Render.Draw(chart);
			Assert.NotEmpty(Render.Find(bitmap, Color.Red));
			Assert.Empty(Render.Find(bitmap, Color.Blue));
		}
	}
}
