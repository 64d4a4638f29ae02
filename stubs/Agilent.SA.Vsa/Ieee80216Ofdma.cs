// Stand-in for the analyzer application's 802.16 OFDMA measurement extension: burst profiles, the frame map's zones, MIMO, time and compensation.
using System;
using System.Linq;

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
        public UcdMcsType UcdBurstProfileUiuc4 { get; set; }
        public UcdMcsType UcdBurstProfileUiuc5 { get; set; }
        public UcdMcsType UcdBurstProfileUiuc6 { get; set; }
        public UcdMcsType UcdBurstProfileUiuc7 { get; set; }
        public UcdMcsType UcdBurstProfileUiuc8 { get; set; }
        public UcdMcsType UcdBurstProfileUiuc9 { get; set; }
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
        public Map Map { get; } = new Map();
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

    public partial class Map
    {
        public ItemCollection<MapFrame> Frames { get; } = new ItemCollection<MapFrame>(new[] { new MapFrame() });
    }

    public partial class MapFrame
    {
        public MapSubframe DownlinkSubframe { get; } = new MapSubframe();
        public MapSubframe UplinkSubframe { get; } = new MapSubframe();
    }

    public partial class MapSubframe
    {
        public ZoneCollection Zones { get; } = new ZoneCollection();
    }

    public partial class ZoneCollection : RemotableCollection<Zone>
    {
        internal ZoneCollection()
        {
            Items.Add(new Zone("Zone1"));
            Items.Add(new Zone("Zone2"));
        }

        /// <summary>The zone of that name; an unknown name throws.</summary>
        public Zone this[string name]
        {
            get
            {
                Zone zone = Items.FirstOrDefault(z => z.Name == name);
                if (zone == null)
                    throw new ArgumentException("No zone named " + name);
                return zone;
            }
        }
    }

    public partial class Zone
    {
        internal Zone(string name) { Name = name; }
        public string Name { get; private set; }
        public bool IsActive { get; set; }
    }
}
