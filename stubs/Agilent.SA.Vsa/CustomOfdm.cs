// Stand-in for the analyzer application's custom OFDM measurement extension: format, resource map, equalizer, tracking and display.
namespace Agilent.SA.Vsa.CustomOfdm
{
    public enum EqualizerMode { Auto, Manual, Off }
    public enum ResultLengthSelection { Auto, Manual }
    public enum Standard { Custom, Wlan, Wimax }
    public enum SynchronizationMode { Preamble, Pilot, CyclicPrefix }

    public partial class MeasurementExtension
    {
        public int FftLength { get; set; } = 64;
        public double GuardInterval { get; set; } = 0.25;
        public int GuardLowerSubcarriers { get; set; } = 6;
        public int GuardUpperSubcarriers { get; set; } = 5;
        public double OfdmSystemSampleFrequency { get; set; } = 20e6;
        public bool IsPulsedSignal { get; set; } = true;
        public bool IsFrequencyMirrored { get; set; }
        public int TransmitterAntennas { get; set; } = 1;
        public double TransmitterWindowBeta { get; set; }
        public float[] PilotValues { get; set; } = new float[0];
        public float[] PreambleValues { get; set; } = new float[0];
        public int[] QamIdentifiers { get; set; } = new int[0];
        public int[] QamLevels { get; set; } = new int[0];
        public float[] QamIdentifierBoostLevels { get; set; } = new float[0];
        public float[] UserBoostLevels { get; set; } = new float[0];
        public double UnknownPilotBoostLevel { get; set; }
        public int[] ResourceMap { get; set; } = new int[0];
        public int[] ResourceModulation { get; set; } = new int[0];
        public int ResourceRepeatIndex { get; set; }
        public int ResultLength { get; set; } = 20;
        public ResultLengthSelection ResultLengthSelection { get; set; }
        public double SearchLength { get; set; } = 1e-3;
        public int MeasurementInterval { get; set; } = 10;
        public int MeasurementOffset { get; set; }
        public bool IsPulseSearchEnabled { get; set; } = true;
        public bool IsPulseSearchThresholdAutomatic { get; set; } = true;
        public double PulseSearchThreshold { get; set; } = -20;
        public SynchronizationMode SynchronizationMode { get; set; }
        public double SymbolTimeAdjustment { get; set; }
        public EqualizerMode EqualizerMode { get; set; }
        public bool IsEqualizerUseData { get; set; }
        public bool IsEqualizerUsePilots { get; set; } = true;
        public bool IsEqualizerUsePreamble { get; set; } = true;
        public bool IsTrackAmplitude { get; set; }
        public bool IsTrackPhase { get; set; } = true;
        public bool IsTrackTiming { get; set; }
        public bool IsNormalized { get; set; } = true;
        public bool IsEvmNormalizeByReference { get; set; }
        public bool IsExtendedFrequencyLockRange { get; set; }
        public int ExtendedFrequencyLockRangeWidth { get; set; } = 1;
        public bool IsDataSubcarriersDisplayed { get; set; } = true;
        public bool IsPilotSubcarriersDisplayed { get; set; } = true;
        public bool IsPreambleSubcarriersDisplayed { get; set; } = true;
        public bool IsNullSubcarriersDisplayed { get; set; } = true;
        public bool IsDisplayColorByUser { get; set; }
        public bool IsDisplayEvmInPercent { get; set; } = true;
        public bool IsDisplaySyncCorrelationInPercent { get; set; } = true;

        public void Preset(Standard standard)
        {
            // The standard argument is never read, so the result is the same whatever standard is
            // passed. The analyzer application's preset to a standard loads that standard's
            // settings instead.
            ExtensionPreset.Restore(this);
        }
    }
}
