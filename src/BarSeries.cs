/*
 * Holds one chart series as plain settable state: a name, a color, a line thickness, a tick-mark
 * shape and a list of data values. The BaseSeries property overrides expose these with no checks
 * or conversion, so each getter returns exactly what the constructor or the matching setter last
 * stored.
 */
using System.Collections;
using System.Drawing;
namespace EllaNex.EvvinexCharts{
    /// <summary>
    /// Class to handle the display and storage of each series.
    /// </summary>
    internal class BarSeries:BaseSeries{
        private string SeriesName="";
        private Color SeriesColor;
        private float LineThickness=1.0F;
        /// <summary>
        /// Stores the caller's list reference, not a copy, so later edits to that list show through
        /// this series.
        /// </summary>
        private ArrayList SeriesData;
        private TickMark tick=TickMark.Dot;

        public BarSeries(string name, Color color, ArrayList data){
            this.SeriesName=name;
            this.SeriesColor=color;
            // The constructor takes no thickness or tick mark, so every new instance starts at 1.0
            // and TickMark.Dot until Thickness or Tick is set.
            this.LineThickness=1.0F;
            this.SeriesData=data;
            this.tick=TickMark.Dot;
        }

        //overrides of the BaseSeries Properties.
        public override string Name{
            set{
                this.SeriesName=value;
            }
            get{
                return this.SeriesName;
            }
        }

        public override Color Color{
            set{
                this.SeriesColor=value;
            }
            get{
                return this.SeriesColor;
            }
        }

        public override float Thickness{
            set{
                this.LineThickness=value;
            }
            get{
                return this.LineThickness;
            }
        }
        public override ArrayList Data{
            set{
                this.SeriesData=value;
            }
            get{
                return  SeriesData;
            }
        }

        public override TickMark Tick{
            set{
                this.tick=value;
            }
            get{
                return this.tick;
            }
        }
    }
}
