// Stand-in for the analyzer application's W-CDMA measurement extension settings.
namespace Agilent.SA.Vsa.Wcdma
{
    public enum Direction { Downlink, Uplink }
    public enum DespreadDecodeMode { Off, Auto, Manual }
    public enum DespreadTraceSelection { CodeChannel, Composite }
    public enum DownlinkChannelModulation { Qpsk, Qam16, Qam64 }
    public enum DownlinkSynchronizationMode { Auto, Cpich, Sch }
    public enum IQBranch { I, Q }
    public enum MimoImpairmentModel { Off, Common, Independent }
    public enum ScrambleCodeMode { Standard, Left, Right }
    public enum TestModel { Tm1, Tm2, Tm3, Tm4, Tm5 }
    public enum ThsdpcchLocation { Auto, Manual }
    public enum UplinkChannelModulation { Bpsk, Qpsk }
    public enum UplinkSynchronizationMode { Auto, Dpcch, Prach }

    public partial class MeasurementExtension
    {
        public double ActiveChannelThreshold { get; set; } = -20;
        public int AichCodeChannel { get; set; }
        public DownlinkSynchronizationMode Antenna2DownlinkSynchronizationMode { get; set; }
        public int Antenna2SynchronizationCodeChannel { get; set; }
        public int Antenna2SynchronizationSpreadCodeLength { get; set; } = 256;
        public double ChipRate { get; set; } = 3.84e6;
        public int CodeChannel { get; set; }
        public int CodeDomainLayerSpreadCodeLength { get; set; } = 512;
        public DespreadDecodeMode DespreadDecodeMode { get; set; }
        public DespreadTraceSelection DespreadTraceSelection { get; set; }
        public Direction Direction { get; set; }
        public DownlinkChannelModulation DownlinkChannelModulation { get; set; }
        public DownlinkSynchronizationMode DownlinkSynchronizationMode { get; set; }
        public int DpcchSlotFormat { get; set; }
        public double FilterAlpha { get; set; } = 0.22;
        public IQBranch IQBranch { get; set; }
        public bool IsActiveChannelThresholdAutomatic { get; set; } = true;
        public bool IsAichCodeChannelEnabled { get; set; }
        public bool IsBypassRootRaisedCosineMeasurementFilter { get; set; }
        public bool IsDownlinkChannelModulationAutomatic { get; set; } = true;
        public bool IsDpcchSlotFormatAutomatic { get; set; } = true;
        public bool IsDtxBurstDetection { get; set; }
        public bool IsFrequencyMirrored { get; set; }
        public bool IsHspaEnabled { get; set; }
        public bool IsIQOffsetIncludedInEvm { get; set; }
        public bool IsMichCodeChannelEnabled { get; set; }
        public bool IsMimoChannelCompensationEnabled { get; set; }
        public bool IsMultichannelEstimationEnabled { get; set; }
        public bool IsNormalized { get; set; } = true;
        public bool IsPichCodeChannelEnabled { get; set; }
        public bool IsPrachPreambleSignatureAutomatic { get; set; } = true;
        public bool IsSchSuppressedInCodeChannelResults { get; set; }
        public bool IsSynchronizationStartSlotAutomatic { get; set; } = true;
        public bool IsTdpchAutomatic { get; set; } = true;
        public bool IsTimingEstimatePilotAided { get; set; }
        public bool IsTransientExcluded { get; set; }
        public bool IsUplinkChannelModulationAutomatic { get; set; } = true;
        public bool IsUplinkExtendedFrequencyLockRange { get; set; }
        public int MeasurementInterval { get; set; } = 1;
        public int MeasurementOffset { get; set; }
        public int MichCodeChannel { get; set; }
        public MimoImpairmentModel MimoFrequencyOffsetModel { get; set; }
        public int MimoPci { get; set; }
        public int PichCodeChannel { get; set; }
        public int PrachPreambleSignature { get; set; }
        public int ResultLength { get; set; } = 1;
        public int SccpchCodeChannel { get; set; }
        public int SccpchSpreadCodeLength { get; set; } = 256;
        public int ScrambleCode { get; set; }
        public ScrambleCodeMode ScrambleCodeMode { get; set; }
        public int ScrambleCodeOffset { get; set; }
        public int SpreadCodeLength { get; set; } = 256;
        public int SubMeasurementInterval { get; set; } = 1;
        public int SubMeasurementOffset { get; set; }
        public int SynchronizationCodeChannel { get; set; }
        public int SynchronizationSpreadCodeLength { get; set; } = 256;
        public int SynchronizationStartSlot { get; set; }
        public int Tdpch { get; set; }
        public TestModel TestModel { get; set; }
        public int Thsdpcch { get; set; }
        public ThsdpcchLocation ThsdpcchLocation { get; set; }
        public int TransmitterAntennas { get; set; } = 1;
        public UplinkChannelModulation UplinkChannelModulation { get; set; }
        public UplinkSynchronizationMode UplinkSynchronizationMode { get; set; }

        public void Preset(Direction direction)
        {
            ExtensionPreset.Restore(this);
            Direction = direction;
        }
    }
}
