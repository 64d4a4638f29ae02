// Stand-in for the analyzer application's display traces and their markers; the data comes from the measurement's settings.
using System;
using System.Linq;

namespace Agilent.SA.Vsa
{
    public enum TraceTimeUnit { Seconds, Symbols }
    public enum TraceFreqUnit { Hertz, Normalized }
    public enum TraceStateShape { Dot, Cross, Circle }
    public enum TraceCodeOrder { Hadamard, BitReverse }
    public enum TraceFormatType { LogMagnitude, LinearMagnitude, Phase, Real, Imaginary }
    public enum TraceYUnitType { dBm, Volts, Watts }
    public enum TracePersistence { Off, TraceDecay, TraceSum, Spectrogram }
    public enum TraceDataSelect { YAxis, XAxis, XYAxis }

    public partial class TraceCollection : RemotableCollection<Trace>
    {
        private readonly Application _Application;

        internal TraceCollection(Application application)
        {
            _Application = application;
            for (int i = 0; i < 4; i++)
                Create();
        }

        public bool IsXCenterSpan { get; set; }

        /// <summary>A new trace of the selected measurement.</summary>
        public Trace Create()
        {
            var trace = new Trace(_Application.Measurements.SelectedItem);
            Items.Add(trace);
            return trace;
        }
    }

    public partial class Trace
    {
        /// <summary>The data's levels, in dBm: the noise floor and the tone at the center frequency.</summary>
        internal const double NoiseFloor = -100, ToneLevel = -10;
        private double _XLeft, _XRight;

        internal Trace(Measurement measurement)
        {
            Measurement = measurement;
            Preset();
        }

        internal Measurement Measurement { get; private set; }

        public TraceFormatType Format { get; set; }
        public TraceYUnitType YUnit { get; set; }
        public TraceTimeUnit DemodTimeUnit { get; set; }
        public TraceFreqUnit DemodFreqUnit { get; set; }
        public TraceStateShape DemodStateShape { get; set; }
        public double DemodStateSize { get; set; }
        public TraceCodeOrder DemodCodeOrder { get; set; }
        public double DemodChipRate { get; set; }
        public bool IsDemod2DAverageLineVisible { get; set; }
        public bool IsXLog { get; set; }
        public double PhaseOffset { get; set; }
        public double UnwrapRef { get; set; }
        public double Aperture { get; set; }
        public double YRefLevel { get; set; }
        public double YRefPosition { get; set; }
        public double YPerDiv { get; set; }
        public double YTop { get; set; }
        public double YBottom { get; set; }
        public bool IsYRefTrackRange { get; set; }
        public bool IsYRefVisible { get; set; }
        public double VectorXCenter { get; set; }
        public bool IsXScaleAuto { get; set; }
        public MarkerCollection Markers { get; private set; }

        /// <summary>With X autoscale on, the X axis follows the measurement's start frequency.</summary>
        public double XLeft
        {
            get { return IsXScaleAuto ? Measurement.Frequency.StartFrequency : _XLeft; }
            set { _XLeft = value; }
        }

        public double XRight
        {
            get { return IsXScaleAuto ? Measurement.Frequency.StopFrequency : _XRight; }
            set { _XRight = value; }
        }

        /// <summary>Acquisitions complete at once here, so the data is there as soon as the trace is.</summary>
        public bool IsDataValid { get { return true; } }

        public MeasurementData MeasurementData { get { return new MeasurementData(this); } }

        /// <summary>
        /// X: the measurement's start to stop frequency over its points; Y: a noise floor with one tone at the
        /// center frequency; XY: the pairs interleaved.
        /// </summary>
        public double[] DoubleData(TraceDataSelect select, bool rawData)
        {
            Frequency frequency = Measurement.Frequency;
            int points = Math.Max(frequency.Points, 2);
            double step = frequency.Span / (points - 1);
            double[] x = Enumerable.Range(0, points).Select(i => frequency.StartFrequency + i * step).ToArray();
            double[] y = x.Select(f => NoiseFloor + (ToneLevel - NoiseFloor) * Math.Exp(-Math.Pow((f - frequency.Center) / (frequency.Span / 100), 2))).ToArray();
            switch (select)
            {
                case TraceDataSelect.XAxis: return x;
                case TraceDataSelect.YAxis: return y;
                default: return x.Zip(y, (a, b) => new[] { a, b }).SelectMany(p => p).ToArray();
            }
        }

        /// <summary>Fits the Y scale to the data.</summary>
        public void YScaleAuto()
        {
            double[] y = DoubleData(TraceDataSelect.YAxis, false);
            YTop = y.Max();
            YBottom = y.Min();
            YRefLevel = YTop;
            YPerDiv = (YTop - YBottom) / 10;
        }

        internal void Preset()
        {
            Format = TraceFormatType.LogMagnitude;
            YUnit = TraceYUnitType.dBm;
            YRefLevel = 0;
            YPerDiv = 10;
            YTop = 0;
            YBottom = -100;
            IsXScaleAuto = true;
            Markers = new MarkerCollection(this);
        }
    }

    public partial class MarkerCollection : RemotableCollection<Marker>
    {
        internal MarkerCollection(Trace trace)
        {
            Trace = trace;
            Create();
        }

        public bool IsAcpVisible { get; set; }
        public bool IsAcpRrcShape { get; set; }
        public double AcpReferenceAlpha { get; set; } = 0.22;
        public double AcpReferenceBW { get; set; } = 3.84e6;
        public double AcpReferenceOffsetFreq { get; set; }
        public AcpAdjacentChannelCollection AcpAdjacentChannels { get; } = new AcpAdjacentChannelCollection();

        public Marker Create()
        {
            var marker = new Marker(Trace);
            Items.Add(marker);
            return marker;
        }
    }

    public partial class Marker
    {
        internal Marker(Trace trace) { Trace = trace; }
        public double TraceTime { get; set; }
        public bool IsCount { get; set; }
    }

    public partial class AcpAdjacentChannelCollection : RemotableCollection<AcpAdjacentChannel>
    {
        internal AcpAdjacentChannelCollection()
        {
            for (int i = 1; i <= 3; i++)
                Items.Add(new AcpAdjacentChannel { Offset = i * 5e6 });
        }

        public bool IsRrcShape { get; set; }
    }

    public partial class AcpAdjacentChannel
    {
        internal AcpAdjacentChannel() { }
        public double Alpha { get; set; } = 0.22;
        public double BW { get; set; } = 3.84e6;
        public double Offset { get; set; }
        public bool IsEnable { get; set; }
    }
}
