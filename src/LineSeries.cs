/*
 * Holds one line series: a name, a color, a line thickness, a tick-mark shape and a data list,
 * plus two flags, one for drawing individual points and one for a best-fit line. The BaseSeries
 * members and the two extra flags are plain get/set pairs with no validation.
 */
using System.Collections;
using System.Drawing;
namespace EllaNex.EvvinexCharts{
    /// <summary>
    /// Class to handle the display and storage of each series.
    /// </summary>
    internal class LineSeries:BaseSeries{
        private string SeriesName="";
        private Color SeriesColor;
        private float LineThickness=1.0F;
        private bool DrawDataPoints=false;
        /// <summary>
        /// The constructor has no parameter for this flag, so it stays false until DrawSpline is
        /// set.
        /// </summary>
        private bool DrawBestFit=false;
        /// <summary>
        /// Holds the list reference passed in, so the series and the caller share one list.
        /// </summary>
        private ArrayList SeriesData;
        private TickMark tick=TickMark.Dot;

        /// <summary>
        /// Thickness is stored as given, unlike BarSeries, which fixes it at 1.0; no range is
        /// checked, so zero or negative values pass through.
        /// </summary>
        public LineSeries(string name, Color color, float thick, bool drawPoints, TickMark tickMark, ArrayList data){
            this.SeriesName=name;
            this.SeriesColor=color;
            this.LineThickness=thick;
            this.DrawDataPoints=drawPoints;
            this.tick=tickMark;
            this.SeriesData=data;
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

        public bool DrawPoints{
            set{
                this.DrawDataPoints=value;
            }
            get{
                return this.DrawDataPoints;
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

        /// <summary>
        /// DrawSpline and DrawPoints exist only on LineSeries, so code holding a BaseSeries must
        /// cast to reach them.
        /// </summary>
        public bool DrawSpline{
            set{
                this.DrawBestFit=value;
            }
            get{
                return this.DrawBestFit;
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
