// Stand-in for the analyzer application's measurement input: analog and digital channels, logical channels, extensions and recording.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Agilent.SA.Vsa
{
    public enum DataSource { Hardware, Recording }
    public enum LogicalChannelType { Rf, BasebandI, BasebandIq, Digitized, User, ExternalMix }
    public enum LogicalChannelOperation { Null, Iq }
    public enum AnalogChannelCoupling { DC, AC }
    public enum AnalogChannelConnection { Single, Differential }
    public enum DigitalInputDataPart { IQ, IQI, RealMinusImag, MagnitudePhase, Phase, PhaseMinusIntMag, QII, Rectangular }
    public enum DigitalInputSignConvention { TwosComplement, Offset }
    public enum InstrumentType { BQP }
    public enum RecordLengthUnit { Points, Time }

    public partial class Input
    {
        /// <summary>The input channels of the one hardware group here.</summary>
        internal const int ChannelCount = 2;
        private readonly Measurement _Measurement;

        internal Input(Measurement measurement)
        {
            _Measurement = measurement;
            Recording = new Recording(measurement);
            Extensions = new ItemCollection<InputExtension>(new[] { new InputExtension(measurement) });
            ChangeLogicalChannels(new[] { LogicalChannelType.Rf });
        }

        public DataSource DataFrom { get; set; }
        public Analog Analog { get; } = new Analog();
        public Digital Digital { get; } = new Digital();
        public Recording Recording { get; private set; }
        public ItemCollection<InputExtension> Extensions { get; private set; }
        public ItemCollection<InputLogicalChannel> LogicalChannels { get; private set; }

        /// <summary>Each type takes the next free input channels: two for baseband I/Q, one for the others.</summary>
        public void ChangeLogicalChannels(LogicalChannelType[] types)
        {
            int next = 1;
            ChangeLogicalChannels(types.Select(type => type == LogicalChannelType.BasebandIq
                ? new LogicalChannelId(LogicalChannelOperation.Iq, new ChannelId(next++), new ChannelId(next++))
                : new LogicalChannelId(LogicalChannelOperation.Null, new ChannelId(next++))).ToArray(), types);
        }

        /// <summary>One logical channel for each input channel of group 1 given.</summary>
        public void ChangeLogicalChannels(int[] channels)
        {
            ChangeLogicalChannels(channels.Select(c => new LogicalChannelId(LogicalChannelOperation.Null, new ChannelId(c))).ToArray());
        }

        public void ChangeLogicalChannels(LogicalChannelId[] ids)
        {
            ChangeLogicalChannels(ids, ids.Select(id => id.Operation == LogicalChannelOperation.Iq ? LogicalChannelType.BasebandIq : LogicalChannelType.Rf).ToArray());
        }

        /// <summary>Each input channel must exist and serve one logical channel only; else the configuration is refused.</summary>
        private void ChangeLogicalChannels(LogicalChannelId[] ids, LogicalChannelType[] types)
        {
            var used = new HashSet<string>();
            foreach (ChannelId id in ids.SelectMany(i => i.Channels))
                if (id.Group != 1 || id.Channel < 1 || id.Channel > ChannelCount || !used.Add(id.Group + "." + id.Channel))
                    throw new ArgumentException("Input channel " + id.Group + "." + id.Channel + " is not available for this configuration");
            if (ids.Length == 0)
                throw new ArgumentException("At least one logical channel is needed");
            LogicalChannels = new ItemCollection<InputLogicalChannel>(ids.Select((id, i) => new InputLogicalChannel(types[i], id)));
        }
    }

    public partial class ChannelId
    {
        public ChannelId(int channel) : this(1, channel) { }
        public ChannelId(int group, int channel) { Group = group; Channel = channel; }
        public int Group { get; private set; }
        public int Channel { get; private set; }
    }

    public partial class LogicalChannelId
    {
        public LogicalChannelId(LogicalChannelOperation operation, params ChannelId[] channels)
        {
            Operation = operation;
            Channels = channels;
        }
        public LogicalChannelOperation Operation { get; private set; }
        public ChannelId[] Channels { get; private set; }
    }

    public partial class InputChannel
    {
        internal InputChannel(ChannelId id) { Id = id; }
        public ChannelId Id { get; private set; }
    }

    public partial class InputLogicalChannel
    {
        internal InputLogicalChannel(LogicalChannelType type, LogicalChannelId id)
        {
            ChannelType = type;
            Operation = id.Operation;
            InputChannels = new ItemCollection<InputChannel>(id.Channels.Select(c => new InputChannel(c)));
            DisplayName = "Ch" + string.Join("+", id.Channels.Select(c => c.Channel));
        }
        public LogicalChannelType ChannelType { get; private set; }
        public LogicalChannelOperation Operation { get; private set; }
        public ItemCollection<InputChannel> InputChannels { get; private set; }
        public string DisplayName { get; private set; }
    }

    /// <summary>The analog input; a setting made here goes to every channel, and reads back from the first.</summary>
    public partial class Analog
    {
        public ItemCollection<AnalogChannel> Channels { get; } = ItemCollection<AnalogChannel>.PerChannel(() => new AnalogChannel());
        public bool IsCouplePairedChannels { get; set; }

        public double Range { get { return Channels[0].Range; } set { All(c => c.Range = value); } }
        public AnalogChannelCoupling Coupling { get { return Channels[0].Coupling; } set { All(c => c.Coupling = value); } }
        public AnalogChannelConnection Connection { get { return Channels[0].Connection; } set { All(c => c.Connection = value); } }
        public double Impedance { get { return Channels[0].Impedance; } set { All(c => c.Impedance = value); } }
        public double RefImpedance { get { return Channels[0].RefImpedance; } set { All(c => c.RefImpedance = value); } }
        public bool RefImpedanceIsConnection { get { return Channels[0].RefImpedanceIsConnection; } set { All(c => c.RefImpedanceIsConnection = value); } }
        public double MixerLevel { get { return Channels[0].MixerLevel; } set { All(c => c.MixerLevel = value); } }

        public void AutoRange() { All(c => c.AutoRange()); }

        private void All(Action<AnalogChannel> change)
        {
            foreach (AnalogChannel channel in Channels)
                change(channel);
        }
    }

    public partial class AnalogChannel
    {
        internal AnalogChannel() { }
        /// <summary>Volts peak.</summary>
        public double Range { get; set; } = 1;
        public AnalogChannelCoupling Coupling { get; set; }
        public AnalogChannelConnection Connection { get; set; }
        public double Impedance { get; set; } = 50;
        public double RefImpedance { get; set; } = 50;
        public bool RefImpedanceIsConnection { get; set; } = true;
        public double MixerLevel { get; set; }

        /// <summary>Fits the range to the stand-in's signal, the tone of the trace data: 0.1 V peak into 50 ohms.</summary>
        public void AutoRange() { Range = Math.Sqrt(2 * 1e-3 * Math.Pow(10, Trace.ToneLevel / 10) * Impedance); }
    }

    public partial class Digital
    {
        public double Center { get; set; }
        public double SampleRate { get; set; } = 10e6;
        public DigitalInputDataPart DataPart { get; set; }
        public ItemCollection<DigitalChannel> Channels { get; } = ItemCollection<DigitalChannel>.PerChannel(() => new DigitalChannel());
    }

    public partial class DigitalChannel
    {
        internal DigitalChannel() { }
        public string DataModule { get; set; } = "";
        public string DataTool { get; set; } = "";
        public string DataBusPart1 { get; set; } = "";
        public string DataBusPart2 { get; set; } = "";
        public double DataScalePart1 { get; set; } = 1;
        public double DataScalePart2 { get; set; } = 1;
        public DigitalInputSignConvention DataSign { get; set; }
    }

    /// <summary>An input extension's parameters: here the measurement's own frequency and analog settings, read and set live.</summary>
    public partial class InputExtension
    {
        private readonly Measurement _Measurement;

        internal InputExtension(Measurement measurement) { _Measurement = measurement; }

        private Dictionary<string, (Func<double> Get, Action<double> Set)> Parameters()
        {
            Frequency frequency = _Measurement.Frequency;
            Analog analog = _Measurement.Input.Analog;
            return new Dictionary<string, (Func<double> Get, Action<double> Set)>
            {
                { "CenterFrequency", (() => frequency.Center, value => frequency.Center = value) },
                { "Span", (() => frequency.Span, value => frequency.Span = value) },
                { "Range", (() => analog.Range, value => analog.Range = value) },
            };
        }

        public string[] ParameterNames(InstrumentType instrument) { return Parameters().Keys.ToArray(); }

        /// <summary>An unknown name throws.</summary>
        public object GetParameter(InstrumentType instrument, string name) { return Parameters()[name].Get(); }

        /// <summary>Sets the measurement setting that GetParameter reads under that name; an unknown name throws.</summary>
        public void SetParameter(InstrumentType instrument, string name, object value)
        {
            double number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            (Func<double> Get, Action<double> Set) parameter;
            if (!Parameters().TryGetValue(name, out parameter))
                throw new KeyNotFoundException("No input extension parameter named " + name);
            parameter.Set(number);
        }
    }

    /// <summary>The recording the input plays back; play positions count samples at the recording's sample rate.</summary>
    public partial class Recording
    {
        private readonly Measurement _Measurement;

        internal Recording(Measurement measurement) { _Measurement = measurement; }

        public string CurrentFileName { get; private set; } = "";
        public string SavedFileName { get; private set; } = "";
        public double PlayCenter { get; private set; } = 1e9;
        public double PlaySpan { get; private set; } = 10e6;
        public double PlaySampleRate { get; private set; } = 12.8e6;
        public double PlayMaxSpan { get { return PlaySampleRate / Frequency.Oversampling; } }
        public double PlayDelaySec { get; private set; }
        public double PlayDeltaSec { get { return 1 / PlaySampleRate; } }
        public bool IsPlayLoop { get; set; } = true;
        public bool IsPlayZoom { get; private set; } = true;
        public int PlayStart { get; set; }
        public int PlayStop { get; set; } = 1023;
        public int PlayPosition { get; set; }
        public int PlayPoints { get { return PlayStop - PlayStart + 1; } }
        public double PlayStartSec { get { return PlayStart / PlaySampleRate; } set { PlayStart = (int)Math.Round(value * PlaySampleRate); } }
        public double PlayStopSec { get { return PlayStop / PlaySampleRate; } set { PlayStop = (int)Math.Round(value * PlaySampleRate); } }
        public double RecordLength { get; set; } = 1024;
        public RecordLengthUnit RecordLengthUnit { get; set; }
        public double RecordLengthTime { get { return RecordLengthUnit == RecordLengthUnit.Time ? RecordLength : RecordLength / PlaySampleRate; } }
        public double RecordLengthMaximumTime { get; private set; } = 1;
        public bool IsRecordLengthExtra { get; set; }
        public bool IsRecordLengthMaximum { get; set; }

        /// <summary>Sets the measurement's center and span to the recording's.</summary>
        public void SetCenterSpan()
        {
            _Measurement.Frequency.Center = PlayCenter;
            _Measurement.Frequency.Span = PlaySpan;
        }
    }
}
