// Stand-in for the analyzer application's LTE downlink profile: users and their allocations, control channels and reference signals.
using System.Linq;

namespace Agilent.SA.Vsa.Lte
{
    public enum AntennaPortType { Port0, Port1, Port2, Port3, Port5, Port7, Port8 }
    public enum CyclicDelayDiversityType { None, Small, Large }
    public enum SharedChannelDecoderType { SingleAntenna, TransmitDiversity, SpatialMultiplexing }
    public enum UersScramblingId { Id0, Id1 }
    public enum PilotPrsType { Pilot, Prs }
    public enum PdschCellSpecificRatioType { Ratio0, Ratio1, Ratio2, Ratio3 }
    public enum PhichAllocationType { OneSixth, Half, One, Two }
    public enum PhichDurationType { Normal, Extended }
    public enum PhichMIDefinitionType { Standard, Custom }

    public partial class MeasurementExtension
    {
        /// <summary>PDCCH symbols in each of the ten subframes.</summary>
        private readonly int[] _PdcchAllocation = Enumerable.Repeat(1, 10).ToArray();

        public DownlinkUserCollection DownlinkUsers { get; } = new DownlinkUserCollection();
        public int ExpectedNumberOfDLUsers { get; set; } = 1;
        public bool IsPdcchAllocationAutoDetected { get; set; } = true;
        public bool IsPdcchAllocationConstant { get; set; } = true;
        public bool IsPdcchEnabled { get; set; } = true;
        public bool IsPhichEnabled { get; set; } = true;
        public bool IsPhichDespread { get; set; }
        public bool IsPcfichEnabled { get; set; } = true;
        public bool IsPbchEnabled { get; set; } = true;
        public bool IsPschEnabled { get; set; } = true;
        public bool IsSschEnabled { get; set; } = true;
        public bool IsRSEnabled { get; set; } = true;
        public double DownlinkRsScaleFactor { get; set; } = 1;
        public double PbchScaleFactor { get; set; } = 1;
        public double PcfichScaleFactor { get; set; } = 1;
        public double PdcchScaleFactor { get; set; } = 1;
        public double PdcchScaleFactorIncrement { get; set; }
        public double PhichScaleFactor { get; set; } = 1;
        public double PhichScaleFactorIncrement { get; set; }
        public double PschScaleFactor { get; set; } = 1;
        public double SschScaleFactor { get; set; } = 1;
        public PilotPrsType DownlinkPilotPrs { get; set; }
        public PdschCellSpecificRatioType PdschCellSpecificRatio { get; set; }
        public PhichAllocationType PhichAllocation { get; set; }
        public PhichDurationType PhichDurationMode { get; set; }
        public PhichMIDefinitionType PhichMIDefinition { get; set; }

        public int GetPdcchAllocation(int subframe) { return _PdcchAllocation[subframe]; }

        public void SetPdcchAllocation(int subframe, int symbols) { _PdcchAllocation[subframe] = symbols; }

        /// <summary>The users found so far become the manual profile.</summary>
        public void CopyAutoToManual() { IsRBAutoDetect = false; }
    }

    public partial class DownlinkUserCollection : UserCollection<DownlinkUser> { }

    /// <summary>A downlink user: its own modulation, power and frame settings, which its allocations may take over.</summary>
    public partial class DownlinkUser : AllocationBase
    {
        public AllocationCollection Allocations { get; } = new AllocationCollection();
        public bool Active { get; set; } = true;
        public bool Include { get; set; } = true;
        public int CodebookIndex { get; set; }
        public CyclicDelayDiversityType CyclicDelayDiversity { get; set; }
        public SharedChannelDecoderType Precoding { get; set; }
        public int NumberOfCodewords { get; set; } = 1;
        public int NumberOfLayers { get; set; } = 1;
        public bool IsCW0Enabled { get; set; } = true;
        public bool IsCW1Enabled { get; set; }
        public bool IsModTypeCoupled { get; set; } = true;
        public bool IsCW1ModTypeCoupled { get; set; } = true;
        public bool IsPowerBoostCoupled { get; set; } = true;
        public bool IsCW1PowerBoostCoupled { get; set; } = true;
        public bool IsFrameIndexCoupled { get; set; } = true;
        public bool IsUersActive { get; set; }
        public bool IsUersIncluded { get; set; }
        public UersScramblingId UersNScramblingId { get; set; }
        public double UersPowerBoost { get; set; }
        public AntennaPortType UersTransmitterPortNumber { get; set; } = AntennaPortType.Port5;
    }
}
