// Stand-in for the analyzer application's trace markers: position, readouts, searches, band, carrier and OBW results over the trace's data.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.SA.Vsa
{
    public enum MarkerMoveType { Maximum, Minimum, Left, Right, Ceiling, Floor }
    public enum MarkerPositionType { Normal, Delta, Fixed }
    public enum MarkersPolar { MagnitudePhase, RealImaginary }
    public enum MarkerBandType { TOT_UNIT, AVG_UNIT }
    public enum MarkerBandCalc { LEVEL, RATIO }
    public enum MarkerIQBranch { I_UPPER, Q_LOWER }

    public partial class MarkerCollection
    {
        internal Trace Trace { get; private set; }
        public bool IsConsolidate { get; set; }
        public MarkersPolar PolarFormat { get; set; }
        public bool IsCarrier { get; set; }
        public bool IsObwVisible { get; set; }
        public double ObwPower { get; set; } = 99;

        /// <summary>The power of the whole trace.</summary>
        public double CarrierResult { get { return Marker.Power(Trace.DoubleData(TraceDataSelect.YAxis, false), false); } }

        /// <summary>The middle of the band that holds ObwPower percent of the trace's power, the rest split evenly on either side.</summary>
        public double ObwCentroid
        {
            get
            {
                double[] x = Trace.DoubleData(TraceDataSelect.XAxis, false);
                double[] power = Marker.Linear(Trace.DoubleData(TraceDataSelect.YAxis, false));
                double total = power.Sum(), edge = total * (1 - ObwPower / 100) / 2, sum = 0;
                int low = -1, high = power.Length - 1;
                for (int i = 0; i < power.Length; i++)
                {
                    sum += power[i];
                    if (low < 0 && sum >= edge)
                        low = i;
                    if (sum >= total - edge)
                    {
                        high = i;
                        break;
                    }
                }
                return (x[low] + x[high]) / 2;
            }
        }
    }

    public partial class Marker
    {
        private int _Point;

        internal Trace Trace { get; private set; }
        public MarkerPositionType Position { get; set; }
        public bool IsVisible { get; set; }
        /// <summary>The zero-based index of the marker this one refers to.</summary>
        public int Reference { get; set; }
        public bool IsTrackPeak { get; set; }
        public bool IsCouple { get; set; }
        public double Z { get; set; }
        /// <summary>The traces here are two-dimensional, so no marker has a Z axis.</summary>
        public bool IsZ { get { return false; } }
        public bool IsBandVisible { get; set; }
        public double BandSpan { get; set; } = 1e6;
        public MarkerBandType BandType { get; set; }
        public MarkerBandCalc BandCalc { get; set; }

        private double[] XValues { get { return Trace.DoubleData(TraceDataSelect.XAxis, false); } }
        private double[] YValues { get { return Trace.DoubleData(TraceDataSelect.YAxis, false); } }

        /// <summary>The trace point the marker sits on; a point the trace doesn't have throws.</summary>
        public int Point
        {
            get { return _Point; }
            set
            {
                if (value < 0 || value >= XValues.Length)
                    throw new ArgumentOutOfRangeException("Point", "The trace has no point " + value);
                _Point = value;
            }
        }

        /// <summary>The X of the marker's point; setting it moves the marker to the nearest point.</summary>
        public double XData
        {
            get { return XValues[Point]; }
            set { Point = Nearest(XValues, value); }
        }

        /// <summary>The Y of the marker's point; setting it moves the marker to the point whose value is nearest.</summary>
        public double Y
        {
            get { return YValues[Point]; }
            set { Point = Nearest(YValues, value); }
        }

        public double XAxis { get { return XData; } }
        public string XAxisUnit { get { return "Hz"; } }
        public string XDataUnit { get { return "Hz"; } }
        public string YUnit { get { return Trace.YUnit.ToString(); } }
        public string ZUnit { get { return ""; } }

        /// <summary>On a code-domain trace each point is a code channel.</summary>
        public int CodeChannel { get { return Point; } }
        /// <summary>The traces here hold real values: no Q branch, no slot and no symbol rate.</summary>
        public MarkerIQBranch IQBranch { get { return MarkerIQBranch.I_UPPER; } }
        public string Slot { get { return ""; } }
        public double SymbolRate { get { return double.NaN; } }
        public double BandPowerResultQ { get { return double.NaN; } }

        /// <summary>The power within BandSpan around the marker: the total, or with AVG_UNIT the mean of its points.</summary>
        public double BandPowerResult { get { return Power(BandValues(), BandType == MarkerBandType.AVG_UNIT); } }
        public string BandPowerResultUnit { get { return YUnit; } }
        public double YAverage { get { return Power(BandValues(), true); } }

        /// <summary>The counted frequency: the marker's X once counting is on.</summary>
        public double CountResult { get { return IsCount ? XData : double.NaN; } }

        /// <summary>
        /// Maximum and Minimum go to the trace's extremes; Left and Right to the next peak that side;
        /// Ceiling to the lowest peak above the marker's level and Floor to the highest below it. Without
        /// such a peak the marker stays.
        /// </summary>
        public void MoveTo(MarkerMoveType move)
        {
            double[] y = YValues;
            int here = Point;
            int[] peaks = Enumerable.Range(1, y.Length - 2).Where(i => y[i] > y[i - 1] && y[i] >= y[i + 1]).ToArray();
            IEnumerable<int> found;
            switch (move)
            {
                case MarkerMoveType.Maximum: found = new[] { Array.IndexOf(y, y.Max()) }; break;
                case MarkerMoveType.Minimum: found = new[] { Array.IndexOf(y, y.Min()) }; break;
                case MarkerMoveType.Right: found = peaks.Where(i => i > here); break;
                case MarkerMoveType.Left: found = peaks.Where(i => i < here).Reverse(); break;
                case MarkerMoveType.Ceiling: found = peaks.Where(i => y[i] > y[here]).OrderBy(i => y[i]); break;
                default: found = peaks.Where(i => y[i] < y[here]).OrderByDescending(i => y[i]); break;
            }
            Point = found.DefaultIfEmpty(here).First();
        }

        private IEnumerable<double> BandValues()
        {
            double[] x = XValues, y = YValues;
            double center = x[Point];
            return y.Where((value, i) => Math.Abs(x[i] - center) <= BandSpan / 2);
        }

        /// <summary>The power of the given dB values, summed or averaged in linear units.</summary>
        internal static double Power(IEnumerable<double> dB, bool average)
        {
            double[] linear = Linear(dB);
            return 10 * Math.Log10(average ? linear.Average() : linear.Sum());
        }

        internal static double[] Linear(IEnumerable<double> dB)
        {
            return dB.Select(v => Math.Pow(10, v / 10)).ToArray();
        }

        internal static int Nearest(double[] values, double value)
        {
            int nearest = 0;
            for (int i = 1; i < values.Length; i++)
                if (Math.Abs(values[i] - value) < Math.Abs(values[nearest] - value))
                    nearest = i;
            return nearest;
        }
    }
}
