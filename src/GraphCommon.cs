using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EllaNex.EvvinexCharts
{
	/// <summary>
	/// Compass positions for the legend; the two-letter values are corner positions.
	/// </summary>
	public enum LegendPosition{North, NE, East, SE, South, SW, West, NW}

	public enum TickMark{Dot, Plus, Cross, Triangle, Square, Caret, Bowtie, Diamond}

	/// <summary>
	/// Drawing shared by the graph classes: the titles and axis labels around the plot, the value
	/// axes, the point markers and the label of a clicked point.
	/// </summary>
	internal class GraphCommon
	{
		// Returns the name of the first series whose length differs from the number of x values,
		// or null when every series lines up with them.
		public static string Mismatched(ArrayList series, ArrayList xPoints)
		{
			int xCount = (xPoints == null) ? 0 : xPoints.Count;

			for(int i=0; i<series.Count; i++)
			{
				if(((BaseSeries)series[i]).Data.Count != xCount)
					return ((BaseSeries)series[i]).Name;
			}

			return null;
		}


		// Draws the title and subtitle at the top of the visible clip bounds and the axis labels
		// beside the plot, and returns the plot area left between them. The left and bottom
		// margins hold the tick values.
		public static Rectangle PaintFrame(Graphics g, string title, Font titFont, Color titColor, StringFormat titFormat, string subTitle, Font subTitFont, Color subTitColor, StringFormat subTitFormat, string xLabel, string yLabel, Color axisColor, out RectangleF titRectangle, out RectangleF subTitRectangle)
		{
			RectangleF area = g.VisibleClipBounds;
			Font labelFont = new Font(FontFamily.GenericSansSerif.Name, 12, FontStyle.Regular, GraphicsUnit.Pixel);
			SolidBrush labelBrush = new SolidBrush(axisColor);
			StringFormat labelFormat = new StringFormat(StringFormatFlags.NoWrap);
			labelFormat.Alignment = StringAlignment.Center;
			labelFormat.Trimming = StringTrimming.EllipsisCharacter;

			titRectangle = new RectangleF(area.Left, area.Top + 4, area.Width, titFont.GetHeight(g) + 2);
			subTitRectangle = new RectangleF(area.Left, titRectangle.Bottom, area.Width, subTitFont.GetHeight(g) + 2);
			g.DrawString(title, titFont, new SolidBrush(titColor), titRectangle, titFormat);
			g.DrawString(subTitle, subTitFont, new SolidBrush(subTitColor), subTitRectangle, subTitFormat);

			Rectangle plot = Rectangle.FromLTRB((int)area.Left + 80, (int)subTitRectangle.Bottom + 10, (int)area.Right - 20, (int)area.Bottom - 42);

			g.DrawString(xLabel, labelFont, labelBrush, new RectangleF(plot.Left, plot.Bottom + 24, plot.Width, 16), labelFormat);

			// The y label is drawn turned a quarter to the left, centred beside the plot.
			GraphicsState state = g.Save();
			g.TranslateTransform(area.Left + 4, plot.Top + plot.Height / 2);
			g.RotateTransform(-90);
			g.DrawString(yLabel, labelFont, labelBrush, new RectangleF(-plot.Height / 2, 0, plot.Height, 16), labelFormat);
			g.Restore(state);

			return plot;
		}


		// The width of the range min..max to draw; an empty range is drawn one unit wide.
		public static double Span(double min, double max)
		{
			return (max > min) ? max - min : 1;
		}


		// Maps a value in min..min + span onto the pixels from..to.
		public static float Scale(double value, double min, double span, int from, int to)
		{
			return (float)(from + (value - min) / span * (to - from));
		}


		// Draws the axis that runs from origin towards extent, the x axis along the bottom or the
		// y axis up the left, over the values min..min + span. Ticks and values come at a round
		// step that gives about five of them; grid lines cross the plot at each tick when grid is
		// set.
		public static void PaintAxis(Graphics g, bool vertical, double min, double span, Point origin, Point extent, Color axisColor, bool grid)
		{
			Pen axisPen = new Pen(axisColor);
			Pen gridPen = new Pen(Color.FromArgb(70, axisColor));
			SolidBrush valueBrush = new SolidBrush(axisColor);
			Font valueFont = new Font(FontFamily.GenericSansSerif.Name, 10, FontStyle.Regular, GraphicsUnit.Pixel);
			StringFormat valueFormat = new StringFormat(StringFormatFlags.NoWrap);
			valueFormat.Alignment = vertical ? StringAlignment.Far : StringAlignment.Center;
			valueFormat.LineAlignment = vertical ? StringAlignment.Center : StringAlignment.Near;

			// The step is 1, 2 or 5 times a power of ten.
			double step = Math.Pow(10, Math.Floor(Math.Log10(span / 5)));
			if(span / step > 35)
				step *= 10;
			else if(span / step > 15)
				step *= 5;
			else if(span / step > 7)
				step *= 2;

			for(double i = Math.Ceiling(min / step); i * step <= min + span + step / 1000; i++)
			{
				string value = (i * step).ToString("G6");

				if(vertical)
				{
					float y = Scale(i * step, min, span, origin.Y, extent.Y);
					if(grid)
						g.DrawLine(gridPen, origin.X, y, extent.X, y);
					g.DrawLine(axisPen, origin.X - 4, y, origin.X, y);
					g.DrawString(value, valueFont, valueBrush, new RectangleF(origin.X - 66, y - 8, 60, 16), valueFormat);
				}
				else
				{
					float x = Scale(i * step, min, span, origin.X, extent.X);
					if(grid)
						g.DrawLine(gridPen, x, origin.Y, x, extent.Y);
					g.DrawLine(axisPen, x, origin.Y, x, origin.Y + 4);
					g.DrawString(value, valueFont, valueBrush, new RectangleF(x - 40, origin.Y + 6, 80, 16), valueFormat);
				}
			}

			if(vertical)
				g.DrawLine(axisPen, origin.X, origin.Y, origin.X, extent.Y);
			else
				g.DrawLine(axisPen, origin.X, origin.Y, extent.X, origin.Y);
		}


		// Maps the k-th x value and the k-th value of the series to a point in the plot whose
		// bottom-left pixel is origin and top-right pixel is extent.
		public static PointF[] SeriesPoints(ArrayList xPoints, BaseSeries series, double minX, double xSpan, double minY, double ySpan, Point origin, Point extent)
		{
			PointF[] points = new PointF[series.Data.Count];

			for(int k=0; k<series.Data.Count; k++)
			{
				points[k] = new PointF(Scale((double)xPoints[k], minX, xSpan, origin.X, extent.X), Scale((double)series.Data[k], minY, ySpan, origin.Y, extent.Y));
			}

			return points;
		}


		// Draws a point marker of the given shape centred on x, y; the line-drawn shapes use the
		// given thickness. Unlisted shapes fall back to a dot, as in the legends.
		public static void PaintTick(Graphics g, TickMark tick, Color color, float thickness, float x, float y)
		{
			SolidBrush brush = new SolidBrush(color);
			Pen pen = new Pen(color, thickness);

			switch(tick)
			{
				case TickMark.Plus:
					g.DrawLine(pen, x, y - 4, x, y + 4);
					g.DrawLine(pen, x - 4, y, x + 4, y);
					break;

				case TickMark.Cross:
					g.DrawLine(pen, x - 4, y - 4, x + 4, y + 4);
					g.DrawLine(pen, x + 4, y - 4, x - 4, y + 4);
					break;

				case TickMark.Triangle:
					g.FillPolygon(brush, new PointF[]{new PointF(x, y - 4), new PointF(x - 4, y + 4), new PointF(x + 4, y + 4)}, FillMode.Winding);
					break;

				case TickMark.Square:
					g.FillRectangle(brush, x - 4, y - 4, 8, 8);
					break;

				case TickMark.Caret:
					g.DrawLine(pen, x - 4, y - 2, x, y + 2);
					g.DrawLine(pen, x, y + 2, x + 4, y - 2);
					break;

				// Top, left, right, bottom: the outline crosses itself into two triangles.
				case TickMark.Bowtie:
					g.FillPolygon(brush, new PointF[]{new PointF(x, y - 4.5F), new PointF(x - 4.5F, y), new PointF(x + 4.5F, y), new PointF(x, y + 4.5F)}, FillMode.Winding);
					break;

				case TickMark.Diamond:
					g.FillPolygon(brush, new PointF[]{new PointF(x, y - 4), new PointF(x - 4, y), new PointF(x, y + 4), new PointF(x + 4, y)}, FillMode.Winding);
					break;

				default:
					g.FillEllipse(brush, x - 4, y - 4, 8, 8);
					break;
			}
		}


		// Rings the clicked point at its pixel coordinates and writes its data coordinates and
		// series name where the mouse was released.
		public static void PaintClick(Graphics g, double[] coords, double[] pointClicked, string seriesName, Color color, Point labelPoint)
		{
			Font labelFont = new Font(FontFamily.GenericSansSerif.Name, 11, FontStyle.Bold, GraphicsUnit.Pixel);

			g.DrawEllipse(new Pen(color, 2), (float)coords[0] - 6, (float)coords[1] - 6, 12, 12);
			g.DrawString(seriesName + " (" + pointClicked[0] + ", " + pointClicked[1] + ")", labelFont, new SolidBrush(color), labelPoint);
		}
	}
}
