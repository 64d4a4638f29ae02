// Stand-in for the analyzer application's 802.11a/g/j/p data-subcarrier, equalizer and guard-interval settings.
namespace Agilent.SA.Vsa.Wlan80211Agjp
{
    public enum DataSubcarrierModulation { Bpsk, Qpsk, Qam16, Qam64 }
    public enum DataSubcarrierModulationSelection { Auto, Manual }
    public enum EqualizerTraining { Preamble, PreambleAndData }

    public partial class MeasurementExtension
    {
        public DataSubcarrierModulation DataSubcarrierModulation { get; set; }
        public DataSubcarrierModulationSelection DataSubcarrierModulationSelection { get; set; }
        public EqualizerTraining EqualizerTraining { get; set; }
        public double GuardInterval { get; set; } = 0.25;
        public bool IsFrequencyMirrored { get; set; }
    }
}
