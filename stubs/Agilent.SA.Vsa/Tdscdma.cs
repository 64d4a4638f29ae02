// Stand-in for the analyzer application's TD-SCDMA measurement extension settings.
namespace Agilent.SA.Vsa.Tdscdma
{
    public enum AnalysisTimeSlotTypes { Ts0, Ts1, Ts2, Ts3, Ts4, Ts5, Ts6 }
    public enum ForceCodeGroupType { Auto, Manual }
    public enum ModulationDetectType { Auto, Qpsk, Psk8, Qam16 }
    public enum SlotFrequencyReferenceType { Midamble, Data }
    public enum StartBoundaryType { Subframe, Slot }
    public enum SubframeSynchronizationType { Auto, DwPts, UpPts, Midamble }
    public enum TimeReferenceType { Subframe, Slot }

    public partial class MeasurementExtension
    {
        public double ActiveChannelThreshold { get; set; } = -20;
        public double ActiveSlotThreshold { get; set; } = -20;
        public int AnalysisSubframe { get; set; }
        public AnalysisTimeSlotTypes AnalysisTimeslots { get; set; }
        public int BasicMidambleCode { get; set; }
        public double ChipRate { get; set; } = 1.28e6;
        public int CodeChannel { get; set; }
        public int CodeDomainLayerSpreadCodeLength { get; set; } = 16;
        public int DownlinkPilotCode { get; set; }
        public double FilterAlpha { get; set; } = 0.22;
        public ForceCodeGroupType ForceCodeGroup { get; set; }
        public bool IsActiveChannelThresholdAutomatic { get; set; } = true;
        public bool IsBasicMidambleCodeGrouped { get; set; }
        public bool IsFrequencyMirrored { get; set; }
        public bool IsHspaEnabled { get; set; }
        public bool IsIQOffsetIncludedInEvm { get; set; }
        public bool IsNormalized { get; set; } = true;
        public bool IsRawQpskSymbolsShowed { get; set; }
        public bool IsScrambleCodeGrouped { get; set; }
        public bool IsUplinkPilotCodeGrouped { get; set; }
        public bool MidambleAutoDetect { get; set; } = true;
        public ModulationDetectType ModulationDetect { get; set; }
        public int ResultLength { get; set; } = 1;
        public int ScrambleCode { get; set; }
        public SlotFrequencyReferenceType SlotFrequencyReference { get; set; }
        public int SpreadCodeLength { get; set; } = 16;
        public StartBoundaryType StartBoundary { get; set; }
        public SubframeSynchronizationType SubframeSynchronization { get; set; }
        public TimeReferenceType TimeReference { get; set; }
        public int UplinkPilotCode { get; set; }
        public int UplinkSwitchPoint { get; set; } = 1;

        public void Preset()
        {
            ExtensionPreset.Restore(this);
        }
    }
}
