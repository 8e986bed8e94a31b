namespace EllaNex.EvvinexCharts
{
	/// <summary>
	/// Compass positions for the legend; the two-letter values are corner positions.
	/// </summary>
	public enum LegendPosition{North, NE, East, SE, South, SW, West, NW}

	public enum TickMark{Dot, Plus, Cross, Triangle, Square, Caret, Bowtie, Diamond}

}
