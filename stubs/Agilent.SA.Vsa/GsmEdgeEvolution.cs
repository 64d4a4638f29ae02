// Stand-in for the analyzer application's GSM/EDGE measurement extension: burst, modulation, symbol rates, timeslot and compensation.
namespace Agilent.SA.Vsa.GsmEdgeEvolution
{
    public enum BurstType { Normal, Access, Sync, Continuous }
    public enum HighSymbolRatePulseShapeFilter { Narrow, Wide }
    public enum IQConstellationStyle { Dots, Lines }
    public enum ManualModulationSchemeMode { NormalSymbolRate, HighSymbolRate }
    public enum ModulationScheme { Gmsk, Psk8, Qam16, Qam32, Aqpsk }
    public enum SynchronizationMode { Burst, TrainingSequence }

    public partial class MeasurementExtension
    {
        public BurstType BurstType { get; set; }
        public ModulationScheme ModulationScheme { get; set; }
        public bool IsModulationSchemeAutomatic { get; set; } = true;
        public ManualModulationSchemeMode ManualModulationSchemeMode { get; set; }
        public bool IsAqpskDetectionAutomatic { get; set; } = true;
        public double AqpskSubchannelPowerImbalanceRatio { get; set; }
        public double NormalSymbolRate { get; set; } = 270833.333;
        public double HighSymbolRate { get; set; } = 325000;
        public HighSymbolRatePulseShapeFilter HighSymbolRatePulseShapeFilter { get; set; }
        public SynchronizationMode SynchronizationMode { get; set; }
        public int TscIndex { get; set; }
        public bool IsTscIndexAutomatic { get; set; } = true;
        public int TimeslotOffset { get; set; }
        public bool IsTimeslotAutomatic { get; set; } = true;
        public double SearchLength { get; set; } = 5e-3;
        public double BurstSearchThreshold { get; set; } = -30;
        public IQConstellationStyle IQConstellationStyle { get; set; }
        public bool IsDroopCompensationEnabled { get; set; } = true;
        public bool IsExtendedFrequencyLockRange { get; set; }
        public bool IsFrequencyMirrored { get; set; }
        public bool IsMulticarrierFilterEnabled { get; set; }
        public bool IsNormalized { get; set; } = true;
        public bool IsPolarTimeSkewCompensationEnabled { get; set; }

        public void Preset()
        {
            ExtensionPreset.Restore(this);
        }
    }
}
