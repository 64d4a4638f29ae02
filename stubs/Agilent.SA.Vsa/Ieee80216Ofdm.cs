// Stand-in for the analyzer application's 802.16 OFDM measurement extension: standard, bandwidth, subcarriers, equalizer, time and tracking.
namespace Agilent.SA.Vsa.Ieee80216Ofdm
{
    public enum DataSubcarrierModulation { Bpsk, Qpsk, Qam16, Qam64 }
    public enum DataSubcarrierModulationSelection { Auto, Manual }
    public enum EqualizerTraining { Preamble, PreambleAndData }
    public enum ResultLengthSelection { Auto, Manual }
    public enum Standard { Ieee2004, Ieee2009 }
    public enum SubcarrierSelection { All, Pilot, Data, Single, Subchannel }

    public partial class MeasurementExtension
    {
        public double Bandwidth { get; set; } = 3.5e6;
        public double BandwidthRatio { get; set; } = 8.0 / 7;
        public DataSubcarrierModulation DataSubcarrierModulation { get; set; }
        public DataSubcarrierModulationSelection DataSubcarrierModulationSelection { get; set; }
        public EqualizerTraining EqualizerTraining { get; set; }
        public double GuardInterval { get; set; } = 0.25;
        public int MeasurementInterval { get; set; } = 20;
        public int MeasurementOffset { get; set; }
        public int ResultLength { get; set; } = 20;
        public int ResultLengthMaximum { get; set; } = 64;
        public ResultLengthSelection ResultLengthSelection { get; set; }
        public double SearchLength { get; set; } = 1e-3;
        public Standard Standard { get; set; }
        public int SubcarrierNumber { get; set; }
        public SubcarrierSelection SubcarrierSelection { get; set; }
        public int SubchannelIndex { get; set; }
        public double SymbolTimeAdjustment { get; set; }

        public bool IsBandwidthRatioAutomatic { get; set; } = true;
        public bool IsDataSubcarrierModulationQam256Enabled { get; set; }
        public bool IsFrequencyMirrored { get; set; }
        public bool IsNormalized { get; set; }
        public bool IsPulseSearchEnabled { get; set; }
        public bool IsTrackAmplitude { get; set; }
        public bool IsTrackPhase { get; set; }
        public bool IsTrackTiming { get; set; }
        public bool IsUndoEqualization { get; set; }

        /// <summary>Back to the defaults, for the standard given.</summary>
        public void Preset(Standard standard)
        {
            ExtensionPreset.Restore(this);
            Standard = standard;
        }
    }
}
