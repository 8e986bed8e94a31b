/*
 * Holds one scatter series: a name, a color, a thickness, a tick-mark shape and a data list, all
 * set in the constructor and then read or replaced through the BaseSeries property overrides.
 */
using System.Collections;
using System.Drawing;
namespace EllaNex.EvvinexCharts{
    /// <summary>
    /// Class to handle the display and storage of each series.
    /// </summary>
    internal class ScatterSeries:BaseSeries{
        /// <summary>
        /// Starts empty rather than null, but the constructor overwrites it with whatever name is
        /// passed, including null.
        /// </summary>
        private string SeriesName="";
        private Color SeriesColor;
        private float LineThickness=1.0F;
        private ArrayList SeriesData;
        private TickMark tick=TickMark.Dot;

        /// <summary>
        /// Unlike BarSeries, both thickness and tick mark come from the caller, so the field
        /// initializers for them are always overwritten here.
        /// </summary>
        public ScatterSeries(string name, Color color, float thick, TickMark tickMark, ArrayList data){
            this.SeriesName=name;
            this.SeriesColor=color;
            this.LineThickness=thick;
            this.SeriesData=data;
            this.tick=tickMark;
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
        /// <summary>
        /// Returns and replaces the list reference itself, and a null assignment is stored as is.
        /// </summary>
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
