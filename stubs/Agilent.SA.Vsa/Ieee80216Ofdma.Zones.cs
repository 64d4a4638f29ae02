// Stand-in for the analyzer application's 802.16 OFDMA settings: burst profiles, zones, maps, MIMO, time and compensation.
namespace Agilent.SA.Vsa.Ieee80216Ofdma
{
    public enum DcdMcsType { Qpsk12, Qpsk34, Qam16_12, Qam16_34, Qam64_23 }
    public enum UcdMcsType { Qpsk12, Qpsk34, Qam16_12, Qam16_34, Qam64_23 }
    public enum DefinitionType { Auto, MapFile }
    public enum EqualizerTrainingType { Preamble, PreambleAndPilots, PreambleAndData }
    public enum InputChannelType { Channel1, Channel2 }
    public enum MatrixStreamType { Stream1, Stream2 }
    public enum PreDemodRegionType { Frame, Downlink, Uplink }
    public enum ProfileType { Bw5MHz, Bw10MHz }
    public enum StandardsType { Ieee2005, Ieee2009 }
    public enum SubframeType { Downlink, Uplink }
    public enum TransmitAntennaType { Antenna1, Antenna2 }

    public partial class MeasurementExtension
    {
        public DcdMcsType DcdBurstProfileDiuc0 { get; set; }
        public DcdMcsType DcdBurstProfileDiuc1 { get; set; }
        public DcdMcsType DcdBurstProfileDiuc2 { get; set; }
        public DcdMcsType DcdBurstProfileDiuc3 { get; set; }
        public DcdMcsType DcdBurstProfileDiuc4 { get; set; }
        public DcdMcsType DcdBurstProfileDiuc5 { get; set; }
        public DcdMcsType DcdBurstProfileDiuc6 { get; set; }
        public DcdMcsType DcdBurstProfileDiuc7 { get; set; }
        public DcdMcsType DcdBurstProfileDiuc8 { get; set; }
        public DcdMcsType DcdBurstProfileDiuc9 { get; set; }
        public DcdMcsType DcdBurstProfileDiuc10 { get; set; }
        public DcdMcsType DcdBurstProfileDiuc11 { get; set; }
        public DcdMcsType DcdBurstProfileDiuc12 { get; set; }
        public UcdMcsType UcdBurstProfileUiuc1 { get; set; }
        public UcdMcsType UcdBurstProfileUiuc2 { get; set; }
        public UcdMcsType UcdBurstProfileUiuc3 { get; set; }
        public UcdMcsType UcdBurstProfileUiuc10 { get; set; }

        public MatrixStreamType AnalysisStreamIndex { get; set; }
        public double Bandwidth { get; set; } = 10e6;
        public DefinitionType Definition { get; set; }
        public int DlmapZoneNumber { get; set; }
        public double DownlinkFrameRatio { get; set; } = 0.5;
        public EqualizerTrainingType EqualizerTraining { get; set; }
        public double FrameLength { get; set; } = 5e-3;
        public int FrameOffset { get; set; }
        public double GuardInterval { get; set; } = 0.125;
        public int IdCell { get; set; }
        public InputChannelType InputChannel { get; set; }
        public string MapName { get; set; } = "";
        public int MeasurementInterval { get; set; } = 20;
        public int MeasurementOffset { get; set; }
        public PreDemodRegionType PreDemodRegion { get; set; }
        public int PreambleIndex { get; set; }
        public int ResultLength { get; set; } = 20;
        public int Segment { get; set; }
        public StandardsType Standard { get; set; }
        public int SubchannelGroupBitmask { get; set; } = 63;
        public SubframeType SubframeType { get; set; }
        public double SymbolTimeAdjustment { get; set; }
        public double SynchronizationSearchOffset { get; set; }
        public TransmitAntennaType TransmitAntenna { get; set; }

        public bool IsAdditionalSettingsEnabled { get; set; }
        public bool IsAntennaDefined { get; set; }
        public bool IsBurstAnalysisEnabled { get; set; }
        public bool IsBurstBoostingDefined { get; set; }
        public bool IsBurstPowerPerSubcarrier { get; set; }
        public bool IsCyclicDelayDiversityMeasurementEnabled { get; set; }
        public bool IsDataToneModulationFormatDetected { get; set; }
        public bool IsDecodeToMap { get; set; }
        public bool IsDefaultSynchronizationSearch { get; set; } = true;
        public bool IsDlmapDecoderEnabled { get; set; }
        public bool IsEqualizerSmoothingFilterEnabled { get; set; }
        public bool IsFrequencyMirrored { get; set; }
        public bool IsIQMismatchCompensationEnabled { get; set; }
        public bool IsInactiveAntennaPathsIncluded { get; set; }
        public bool IsInactiveSubchannelsIncluded { get; set; }
        public bool IsMatrixDecoderEnabled { get; set; }
        public bool IsMeasurementRegionEnabled { get; set; }
        public bool IsMimoChannelFrequencyResponseNormalized { get; set; }
        public bool IsModulationPrbsCompensationEnabled { get; set; }
        public bool IsMulticarrierFilterEnabled { get; set; }
        public bool IsNormalized { get; set; }
        public bool IsOverridePreambleDefinition { get; set; }
        public bool IsPreDemodTransitionRegionsIncluded { get; set; }
        public bool IsPulseSearchEnabled { get; set; }
        public bool IsStandardBandwidthEnforced { get; set; }
        public bool IsTrackAmplitude { get; set; }
        public bool IsTrackPhase { get; set; }
        public bool IsTrackTiming { get; set; }
        public bool IsUlmapDecoderEnabled { get; set; }
        public bool IsZoneOffsetIncluded { get; set; }

        /// <summary>Back to the defaults; the profile picks nothing more in this stand-in.</summary>
        public void Preset(ProfileType profile)
        {
            ExtensionPreset.Restore(this);
        }
    }
}
