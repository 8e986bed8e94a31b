using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

// The charts are Windows Forms controls; one thread draws them all.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EllaNex.EvvinexCharts.Tests
{
	/// <summary>
	/// Renders a chart control as a form would paint it and reads what its pixels show.
	/// </summary>
	internal static class Render
	{
		public static Bitmap Draw(Control chart)
		{
			Bitmap bitmap = new Bitmap(chart.Width, chart.Height);
			chart.DrawToBitmap(bitmap, new Rectangle(0, 0, chart.Width, chart.Height));
			return bitmap;
		}

		/// <summary>The pixels of exactly this colour.</summary>
		public static List<Point> Find(Bitmap bitmap, Color color)
		{
			List<Point> found = new List<Point>();
			for (int y = 0; y < bitmap.Height; y++)
				for (int x = 0; x < bitmap.Width; x++)
					if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb())
						found.Add(new Point(x, y));
			return found;
		}

		/// <summary>The pixels that differ between two renderings.</summary>
		public static List<Point> Changed(Bitmap before, Bitmap after)
		{
			List<Point> changed = new List<Point>();
			for (int y = 0; y < before.Height; y++)
				for (int x = 0; x < before.Width; x++)
					if (before.GetPixel(x, y) != after.GetPixel(x, y))
						changed.Add(new Point(x, y));
			return changed;
		}

		/// <summary>
		/// Gives the chart a title, subtitle and axis labels through its public properties and
		/// checks what shows: title and subtitle in their colours at the top, tick values and the
		/// rotated y label in the left margin, the x label along the bottom, and grid lines when
		/// DrawGrid is set. Returns the drawing without the grid.
		/// </summary>
		public static Bitmap AssertFrame(Control chart)
		{
			Set(chart, "Title", "Chart");
			Set(chart, "TitleColor", Color.Green);
			Set(chart, "SubTitle", "sub");
			Set(chart, "SubTitleColor", Color.Purple);
			Set(chart, "XLabel", "x axis");
			Set(chart, "YLabel", "y axis");
			Bitmap plain = Draw(chart);
			Set(chart, "DrawGrid", true);
			Assert.NotEmpty(Changed(plain, Draw(chart)));

			Assert.Contains(Find(plain, Color.Green), p => p.Y < 30);
			Assert.Contains(Find(plain, Color.Purple), p => p.Y < 50);
			List<Point> black = Find(plain, Color.Black);
			Assert.Contains(black, p => p.X < 20);
			Assert.Contains(black, p => p.X > 25 && p.X < 74);
			Assert.Contains(black, p => p.Y > plain.Height - 18);
			return plain;
		}

		static void Set(Control chart, string property, object value)
		{
			chart.GetType().GetProperty(property).SetValue(chart, value, null);
		}

		/// <summary>
		/// After a press on a point and a release at (10, 10), the only change is the label in
		/// the series' colour near the release and the ring around the pressed point.
		/// </summary>
		public static void AssertClickMarks(Bitmap before, Bitmap after, Point press, Color series)
		{
			List<Point> changed = Changed(before, after);
			Assert.Contains(Find(after, series), p => p.X < 150 && p.Y < 25);
			Assert.Contains(changed, p => p.Y < 25);
			Assert.All(changed, p => Assert.True(p.Y < 25 || (Math.Abs(p.X - press.X) < 10 && Math.Abs(p.Y - press.Y) < 10), p + " is neither the label nor the ring"));
		}

		/// <summary>
		/// Where the legend shows at each position, relative to the others: the centre of the
		/// pixels it changes lies further right for the eastern positions and further down for
		/// the southern ones.
		/// </summary>
		public static void AssertLegendPositions(Control chart, Action<bool, LegendPosition> show)
		{
			show(false, LegendPosition.North);
			Bitmap without = Draw(chart);
			Dictionary<LegendPosition, PointF> centre = new Dictionary<LegendPosition, PointF>();
			foreach (LegendPosition position in Enum.GetValues(typeof(LegendPosition)))
			{
				show(true, position);
				List<Point> changed = Changed(without, Draw(chart));
				Assert.NotEmpty(changed);
				float x = 0, y = 0;
				foreach (Point p in changed) { x += p.X; y += p.Y; }
				centre[position] = new PointF(x / changed.Count, y / changed.Count);
			}
			foreach (LegendPosition a in centre.Keys)
				foreach (LegendPosition b in centre.Keys)
				{
					if (Column(a) < Column(b))
						Assert.True(centre[a].X + 20 < centre[b].X, a + " should be left of " + b);
					if (Row(a) < Row(b))
						Assert.True(centre[a].Y + 20 < centre[b].Y, a + " should be above " + b);
				}
		}

		static int Column(LegendPosition p)
		{
			string name = p.ToString();
			return name.EndsWith("W") || name == "West" ? 0 : name.EndsWith("E") || name == "East" ? 2 : 1;
		}

		static int Row(LegendPosition p)
		{
			string name = p.ToString();
			return name.StartsWith("N") ? 0 : name.StartsWith("S") ? 2 : 1;
		}
	}
}
