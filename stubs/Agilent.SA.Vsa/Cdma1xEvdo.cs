// Stand-in for the analyzer application's 1xEV-DO measurement extension: format, channel and time settings.
using System;

namespace Agilent.SA.Vsa.Cdma1xEvdo
{
    public enum ActiveChannelDetectionModeType { Auto, Manual }
    public enum DirectionType { Forward, Reverse }
    public enum ForwardActiveChannelType { Pilot, Mac, Data, Preamble }
    public enum ForwardTdmChannelTypes { Pilot, Mac, Data, Preamble }
    public enum ModulationFormat { Qpsk, Psk8, Qam16 }
    public enum IQBranchType { I, Q }

    [Flags]
    public enum ReverseActiveChannelTypes { Pilot = 1, Acknowledgment = 2, Data = 4, DataRequestControl = 8 }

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
        public bool IsNormalized { get; set; } = true;
        public bool IsPreambleDetectionAutomatic { get; set; } = true;
        public bool IsPreambleIncludedInEvm { get; set; }
        public bool IsTdmCompositeCombined { get; set; }
        public string LongCodeMask { get; set; } = "0";
        public string LongCodeMaskQ { get; set; } = "0";
        public double MeasurementInterval { get; set; } = 1;
        public double MeasurementOffset { get; set; }
        public int PNOffset { get; set; }
        public int PreambleLength { get; set; } = 64;
        public double ResultLength { get; set; } = 1;
        public ReverseActiveChannelTypes ReverseActiveChannel { get; set; } = ReverseActiveChannelTypes.Pilot;
        public int WalshCodeLength { get; set; } = 16;
        public int WalshCodeNumber { get; set; }

        public void Preset(DirectionType direction)
        {
            ExtensionPreset.Restore(this);
            Direction = direction;
        }
    }
}
