using System.Collections;
using System.Drawing;
namespace EllaNex.EvvinexCharts{
/// <summary>
/// Class to handle the display and storage of each series.
/// </summary>
	internal abstract class BaseSeries{
		/// <summary>
		/// Every series exposes the same name, colour, thickness, data and tick shape, so chart
		/// code can treat line, bar and scatter series alike.
		/// </summary>
		public abstract string Name {get;set;}
        public abstract Color Color {get; set;}
		public abstract float Thickness {get; set;}
		public abstract ArrayList Data {get; set;}
        public abstract TickMark Tick {get; set;}
	}
}
