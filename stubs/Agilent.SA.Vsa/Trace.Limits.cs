// Stand-in for the analyzer application's limit test of a trace: the trace's data against a data register taken as an upper limit line.
using System;

namespace Agilent.SA.Vsa
{
    public enum MarkersLimitTestResult { PASS, FAIL }
    public enum LimitLineDisplay { Upper, Lower }

    public partial class LimitResultData
    {
        internal LimitResultData(string name, MarkersLimitTestResult result, double x, double y)
        {
            Name = name;
            Result = result;
            X = x;
            Y = y;
        }

        public string Name { get; private set; }
        public MarkersLimitTestResult Result { get; private set; }
        /// <summary>The trace point nearest to, or furthest over, the limit.</summary>
        public double X { get; private set; }
        public double Y { get; private set; }
        public LimitLineDisplay Display { get { return LimitLineDisplay.Upper; } }
    }

    public partial class MarkerCollection
    {
        public bool IsLimitVisible { get; set; }
        /// <summary>The name of the data register that holds the limit line.</summary>
        public string LimitName { get; set; } = "";

        /// <summary>One result while the test is on and LimitName names a data register that holds data.</summary>
        public int LimitResultCount { get { return LimitLine() == null ? 0 : 1; } }

        /// <summary>Each trace point is tested against the limit line's point of nearest X.</summary>
        public LimitResultData LimitResult(int index)
        {
            DataRegister limit = LimitLine();
            if (limit == null || index != 0)
                throw new ArgumentOutOfRangeException("index", "There is no limit result " + index);
            double[] x = Trace.DoubleData(TraceDataSelect.XAxis, false);
            double[] y = Trace.DoubleData(TraceDataSelect.YAxis, false);
            int worst = 0;
            double worstExcess = double.NegativeInfinity;
            for (int i = 0; i < x.Length; i++)
            {
                double excess = y[i] - limit.Y[Marker.Nearest(limit.X, x[i])];
                if (excess > worstExcess)
                {
                    worst = i;
                    worstExcess = excess;
                }
            }
            return new LimitResultData(LimitName, worstExcess > 0 ? MarkersLimitTestResult.FAIL : MarkersLimitTestResult.PASS, x[worst], y[worst]);
        }

        private DataRegister LimitLine()
        {
            DataRegister register = IsLimitVisible ? Trace.Measurement.Application.DataRegisters[LimitName] : null;
            return register != null && register.HasData ? register : null;
        }
    }
}
