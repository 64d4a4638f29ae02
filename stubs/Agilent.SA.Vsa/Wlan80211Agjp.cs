// Stand-in for the analyzer application's 802.11a/g/j/p measurement extension: standard, synchronization, subcarriers, equalizer, tracking and time.
namespace Agilent.SA.Vsa.Wlan80211Agjp
{
    public enum DataSubcarrierModulation { Bpsk, Qpsk, Qam16, Qam64 }
    public enum DataSubcarrierModulationSelection { Auto, Manual }
    public enum EqualizerTraining { Preamble, PreambleAndData }
    public enum Standard { Ieee80211a, Ieee80211g, Ieee80211j, Ieee80211p }
    public enum SynchronizationReference { ShortTraining, LongTraining, Pilots }
    public enum ResultLengthSelection { Auto, Manual }
    public enum SubcarrierSelection { All, Single }

    public partial class MeasurementExtension
    {
        public DataSubcarrierModulation DataSubcarrierModulation { get; set; }
        public DataSubcarrierModulationSelection DataSubcarrierModulationSelection { get; set; }
        public EqualizerTraining EqualizerTraining { get; set; }
        public double GuardInterval { get; set; } = 0.25;
        public bool IsFrequencyMirrored { get; set; }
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
        public int SubcarrierNumber { get; set; }
        public SubcarrierSelection SubcarrierSelection { get; set; }
        public double SubcarrierSpacing { get; set; } = 312.5e3;
        public double SymbolTimeAdjustment { get; set; }
        public SynchronizationReference SynchronizationReference { get; set; } = SynchronizationReference.LongTraining;

        /// <summary>Every setting back to its default, for the given standard.</summary>
        public void Preset(Standard standard)
        {
            ExtensionPreset.Restore(this);
            Standard = standard;
        }
    }
}
