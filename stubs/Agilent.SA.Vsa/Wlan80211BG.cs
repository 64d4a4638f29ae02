// Stand-in for the analyzer application's 802.11b/g measurement extension: modulation, filter, equalizer, tracking and time.
namespace Agilent.SA.Vsa.Wlan80211BG
{
    public enum DataModulation { Dbpsk, Dqpsk, Cck, Pbcc }
    public enum DataModulationSelection { Auto, Manual }
    public enum DescrambleMode { Off, On }
    public enum ReferenceFilter { Rectangular, Gaussian }
    public enum ResultLengthSelection { Auto, Manual }

    public partial class MeasurementExtension
    {
        public double ChipRate { get; set; } = 11e6;
        public double ClockAdjustment { get; set; }
        public DataModulation DataModulation { get; set; } = DataModulation.Cck;
        public DataModulationSelection DataModulationSelection { get; set; }
        public DescrambleMode DescrambleMode { get; set; } = DescrambleMode.On;
        public int EqualizerFilterLength { get; set; } = 21;
        public double FilterAlphaBT { get; set; } = 0.5;
        public bool IsEqualized { get; set; }
        public bool IsFrequencyMirrored { get; set; }
        public bool IsNormalized { get; set; } = true;
        public bool IsTrackPhase { get; set; } = true;
        public int MeasurementInterval { get; set; } = 1000;
        public int MeasurementOffset { get; set; }
        public ReferenceFilter ReferenceFilter { get; set; } = ReferenceFilter.Gaussian;
        public int ResultLength { get; set; } = 2816;
        public int ResultLengthMaximum { get; set; } = 100000;
        public ResultLengthSelection ResultLengthSelection { get; set; }
        public double SearchLength { get; set; } = 1e-3;

        /// <summary>Every setting back to its default.</summary>
        public void Preset()
        {
            ExtensionPreset.Restore(this);
        }
    }
}
