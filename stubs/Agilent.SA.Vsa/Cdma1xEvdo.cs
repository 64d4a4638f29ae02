// Stand-in for the analyzer application's 1xEV-DO measurement extension.
namespace Agilent.SA.Vsa.Cdma1xEvdo
{
    public enum ActiveChannelDetectionModeType { Auto, Manual }
    public enum DirectionType { Forward, Reverse }
    public enum ForwardActiveChannelType { Pilot, Mac, Data, Preamble }
    public enum ForwardTdmChannelTypes { Pilot, Mac, Data, Preamble }
    public enum ModulationFormat { Qpsk, Psk8, Qam16 }
    public enum IQBranchType { I, Q }

    public partial class MeasurementExtension
    {
        public ActiveChannelDetectionModeType ActiveChannelDetectionMode { get; set; }
        public double ChipRate { get; set; } = 1.2288e6;
        public int CodeDomainLayerWalshCodeLength { get; set; } = 16;
        public DirectionType Direction { get; set; }
        public ForwardActiveChannelType ForwardActiveChannel { get; set; }
        public ForwardTdmChannelTypes ForwardAnalysisChannel { get; set; }
        public ModulationFormat ForwardDataModulation { get; set; }
        public IQBranchType IQBranch { get; set; }
        public bool IsFrequencyMirrored { get; set; }
        public bool IsIQCombined { get; set; }
        public bool IsIQOffsetIncludedInEvm { get; set; }
        public bool IsMulticarrierFilterEnabled { get; set; }
    }
}
