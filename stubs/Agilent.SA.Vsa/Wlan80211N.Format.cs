// Stand-in for the analyzer application's 802.11n settings: standard, format, equalizer, tracking, display and time.
namespace Agilent.SA.Vsa.Wlan80211N
{
    public enum Standard { Ieee80211n20MHz, Ieee80211n40MHz }
    public enum DataSubcarrierModulation { Bpsk, Qpsk, Qam16, Qam64 }
    public enum DataSubcarrierModulationSelection { Auto, Manual }
    public enum EqualizerTraining { Preamble, PreambleAndData }
    public enum FftLength { Fft64, Fft128 }
    public enum GuardIntervalSelection { Auto, Manual }
    public enum ResultLengthSelection { Auto, Manual }

    public partial class MeasurementExtension
    {
        public DataSubcarrierModulation DataSubcarrierModulation { get; set; }
        public DataSubcarrierModulationSelection DataSubcarrierModulationSelection { get; set; }
        public EqualizerTraining EqualizerTraining { get; set; }
        public FftLength FftLength { get; set; }
        public double GuardInterval { get; set; } = 0.25;
        public GuardIntervalSelection GuardIntervalSelection { get; set; }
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

        /// <summary>Every setting back to its default, for the given standard.</summary>
        public void Preset(Standard standard)
        {
            ExtensionPreset.Restore(this);
            Standard = standard;
        }
    }
}
