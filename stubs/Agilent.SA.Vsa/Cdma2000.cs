// Stand-in for the analyzer application's cdma2000 measurement extension settings.
namespace Agilent.SA.Vsa.Cdma2000
{
    public enum ChannelModulation { Bpsk, Qpsk, Psk8, Qam16 }
    public enum Direction { Forward, Reverse }
    public enum IQBranch { I, Q }

    public partial class MeasurementExtension
    {
        public double ActiveChannelThreshold { get; set; } = -20;
        public int BaseWalshCodeLength { get; set; } = 64;
        public ChannelModulation ChannelModulation { get; set; } = ChannelModulation.Qpsk;
        public double ChipRate { get; set; } = 1.2288e6;
        public int CodeDomainLayerWalshCodeLength { get; set; } = 64;
        public Direction Direction { get; set; }
        public IQBranch IQBranch { get; set; }
        public bool Is1xEvdvEnabled { get; set; }
        public bool IsActiveChannelThresholdAutomatic { get; set; } = true;
        public bool IsChannelModulationAutomatic { get; set; } = true;
        public bool IsFrequencyMirrored { get; set; }
        public bool IsGatedActiveChannelDetection { get; set; }
        public bool IsGatedModulationDetection { get; set; }
        public bool IsIQOffsetIncludedInEvm { get; set; }
        public bool IsMulticarrierFilterEnabled { get; set; }
        public bool IsNormalized { get; set; } = true;
        public bool IsPredefinedCodeChannelsEnabled { get; set; }
        public bool IsPredefinedWalshCodeMaskEnabled { get; set; }
        public string LongCodeMask { get; set; } = "0";
        public int MeasurementInterval { get; set; } = 1;
        public int MeasurementOffset { get; set; }
        public int PNOffset { get; set; }
        public int PredefinedFpdch0CodeChannels { get; set; } = 1;
        public ChannelModulation PredefinedFpdch0Modulation { get; set; } = ChannelModulation.Qpsk;
        public int PredefinedFpdch1CodeChannels { get; set; } = 1;
        public ChannelModulation PredefinedFpdch1Modulation { get; set; } = ChannelModulation.Qpsk;
        public int PredefinedWalshCodeColumnIndex { get; set; }
        public string PredefinedWalshCodeMask { get; set; } = "0";
        public int ResultLength { get; set; } = 1;
        public int WalshCodeLength { get; set; } = 64;
        public int WalshCodeNumber { get; set; }
        public int WalshCodeQof { get; set; }

        public void Preset(Direction direction)
        {
            ExtensionPreset.Restore(this);
            Direction = direction;
        }
    }
}
