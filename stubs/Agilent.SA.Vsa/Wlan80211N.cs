// Stand-in for the analyzer application's 802.11n measurement extension: standard, input channels, streams, subcarriers, equalizer, tracking, display and time.
using System;

namespace Agilent.SA.Vsa.Wlan80211N
{
    public enum Standard { Ieee80211n20MHz, Ieee80211n40MHz }
    public enum DataSubcarrierModulation { Bpsk, Qpsk, Qam16, Qam64 }
    public enum DataSubcarrierModulationSelection { Auto, Manual }
    public enum EqualizerTraining { Preamble, PreambleAndData }
    public enum FftLength { Fft64, Fft128 }
    public enum GuardIntervalSelection { Auto, Manual }
    public enum ResultLengthSelection { Auto, Manual }
    public enum StreamsSelection { All, Single }
    public enum SubcarrierSelection { All, Pilots, Single }
    public enum TrackMode { Off, Amplitude, Phase, Timing }

    [Flags]
    public enum InputChannels { Chan1 = 1, Chan2 = 2, Chan3 = 4, Chan4 = 8 }

    public partial class MeasurementExtension
    {
        public DataSubcarrierModulation DataSubcarrierModulation { get; set; }
        public DataSubcarrierModulationSelection DataSubcarrierModulationSelection { get; set; }
        public EqualizerTraining EqualizerTraining { get; set; }
        public FftLength FftLength { get; set; }
        public double GuardInterval { get; set; } = 0.25;
        public GuardIntervalSelection GuardIntervalSelection { get; set; }
        public InputChannels InputChannels { get; set; } = InputChannels.Chan1;
        public bool IsDisplayEvmInPercent { get; set; }
        public bool IsDisplaySyncCorrelationInPercent { get; set; }
        public bool IsEqualizerPhaseRampRemoved { get; set; }
        public bool IsFrequencyMirrored { get; set; }
        public bool IsIQMismatchCompensationEnabled { get; set; }
        public bool IsNormalized { get; set; } = true;
        public bool IsTrackAmplitude { get; set; }
        public bool IsTrackPhase { get; set; } = true;
        public bool IsTrackTiming { get; set; }
        public int MeasurementInterval { get; set; } = 16;
        public int MeasurementOffset { get; set; }
        public int ResultLength { get; set; } = 64;
        public int ResultLengthMaximum { get; set; } = 1367;
        public ResultLengthSelection ResultLengthSelection { get; set; }
        public double SearchLength { get; set; } = 1e-3;
        public Standard Standard { get; set; }
        public int Streams { get; set; } = 1;
        public StreamsSelection StreamsSelection { get; set; }
        public SubcarrierSelection SubcarrierSelection { get; set; }
        public int SubcarrierNumber { get; set; }
        public double SubcarrierSpacing { get; set; } = 312.5e3;
        public double SymbolTimeAdjustment { get; set; }
        public TrackMode TrackMode { get; set; }

        /// <summary>Every setting back to its default, for the given standard.</summary>
        public void Preset(Standard standard)
        {
            ExtensionPreset.Restore(this);
            Standard = standard;
        }
    }
}
