// Stand-in for the analyzer application's MB-OFDM measurement extension: band group, time-frequency code, channel presets, packet timing.
using System;

namespace Agilent.SA.Vsa.MBOfdm
{
    public enum BandGroupType { BandGroup1 = 1, BandGroup2, BandGroup3, BandGroup4, BandGroup5, BandGroup6 }
    public enum TfcType { Tfc1 = 1, Tfc2, Tfc3, Tfc4, Tfc5, Tfc6, Tfc7 }
    public enum DataRateType { Rate53, Rate80, Rate106, Rate160, Rate200, Rate320, Rate400, Rate480 }
    public enum FrequencyHopAnalysisType { AllBands, SingleBand }
    public enum PreambleType { Standard, Burst }
    public enum ResultLengthSelection { Auto, Manual }
    public enum SubcarrierSetSelection { All, Data, Pilot, Guard }

    public partial class MeasurementExtension
    {
        public BandGroupType BandGroup { get; set; } = BandGroupType.BandGroup1;
        public TfcType TimeFrequencyCode { get; set; } = TfcType.Tfc1;
        public bool IsTimeFrequencyCodeAuto { get; set; } = true;
        public DataRateType DataRate { get; set; }
        public bool IsDataRateAutomatic { get; set; } = true;
        public PreambleType PreambleType { get; set; }
        public FrequencyHopAnalysisType FrequencyHopAnalysis { get; set; }
        public bool IsFrequencyHoppingEnabled { get; set; } = true;
        public bool IsHoppingFrequencyOffsetScaled { get; set; }
        public bool IsFfiAnalysisBandCentered { get; set; }
        public bool IsFrequencyMirrored { get; set; }
        public bool IsNormalized { get; set; } = true;
        public bool IsPulseSearchEnabled { get; set; } = true;
        public bool IsCpeFilterLengthAuto { get; set; } = true;
        public bool ShowFilteredCpe { get; set; }
        public int PhaseTrackAverageLength { get; set; } = 8;
        public bool IsPsduDecoderEnabled { get; set; }
        public int PsduDecoderLevel { get; set; }
        public bool IsTimeScaleFactorTracked { get; set; }
        public double TimeScaleFactor { get; set; }
        public bool IsToneNullingEnabled { get; set; }
        public double ToneNullingThreshold { get; set; } = -20;
        public int SubcarrierNumber { get; set; }
        public SubcarrierSetSelection SubcarrierSet { get; set; }
        public double SymbolTimeAdjustment { get; set; }
        public double SymbolGateLength { get; set; }
        public double PacketAverageResBW { get; set; } = 1e6;
        public double PrePacketTime { get; set; }
        public double PostPacketTime { get; set; }
        public double PreSymbolTime { get; set; }
        public double PostSymbolTime { get; set; }
        public int PayloadOctets { get; set; } = 1024;
        public int MeasureInterval { get; set; } = 100;
        public int MeasureOffset { get; set; }
        public int ResultLength { get; set; } = 100;
        public int ResultLengthMaximum { get; set; } = 1000;
        public ResultLengthSelection ResultLengthSelection { get; set; }
        public double SearchLength { get; set; } = 1e-3;

        /// <summary>Back to the defaults, on the given time-frequency code.</summary>
        public void Preset(TfcType tfc)
        {
            ExtensionPreset.Restore(this);
            TimeFrequencyCode = tfc;
        }

        /// <summary>Back to the defaults, in the given band group.</summary>
        public void PresetBandGroup(int bandGroup)
        {
            if (!Enum.IsDefined(typeof(BandGroupType), bandGroup))
                throw new ArgumentOutOfRangeException("bandGroup", bandGroup, "No such band group.");
            ExtensionPreset.Restore(this);
            BandGroup = (BandGroupType)bandGroup;
        }

        /// <summary>Back to the defaults, on a channel numbered 8 x band group + time-frequency code.</summary>
        public void PresetChannel(int channel)
        {
            if (!Enum.IsDefined(typeof(BandGroupType), channel / 8) || !Enum.IsDefined(typeof(TfcType), channel % 8))
                throw new ArgumentOutOfRangeException("channel", channel, "No such channel.");
            PresetBandGroup(channel / 8);
            TimeFrequencyCode = (TfcType)(channel % 8);
        }
    }
}
