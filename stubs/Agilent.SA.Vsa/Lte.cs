// Stand-in for the analyzer application's LTE measurement extension: format, TDD, analysis, decode and time settings.
namespace Agilent.SA.Vsa.Lte
{
    public enum LinkDirectionType { Downlink, Uplink }
    public enum DuplexModeType { Fdd, Tdd }
    public enum StandardsType { Downlink, Uplink }
    public enum AnalysisBandwidthType { Bw1p4MHz, Bw3MHz, Bw5MHz, Bw10MHz, Bw15MHz, Bw20MHz }
    public enum AnalysisBoundaryType { Frame, HalfFrame, Subframe, Slot }
    public enum CellIdModeType { Auto, Manual }
    public enum CyclicPrefixLengthModeType { Auto, Normal, Extended }
    public enum InputChannelType { Input1, Input2 }
    public enum MimoDecodingType { Off, On }
    public enum NumberOfTXAntennasType { One, Two, Four }
    public enum SynchronizationSignalAntennaPortType { Port0, Port1, Port2, Port3 }
    public enum SynchronizationTypeSelection { PschSsch, ReferenceSignal }
    public enum SpecialSubframeConfigurationType { Config0, Config1, Config2, Config3, Config4, Config5, Config6, Config7, Config8 }
    public enum UplinkDownlinkAllocationType { Config0, Config1, Config2, Config3, Config4, Config5, Config6 }
    public enum EqualizerTrainingType { Off, ReferenceSignal, ReferenceSignalAndData }
    public enum EqualizerTrainingModeType { Normal, MovingAverage }
    public enum EvmMinimizationType { Standard, Custom }
    public enum WindowLengthModeType { Auto, Manual }
    public enum SymbolTimeAdjustmentMode { Auto, Manual }
    public enum UersWeightsDisplayModeType { MagnitudePhase, RealImaginary }
    public enum DciDetectIncludeType { All, Format0, Format1 }
    public enum RBAutoDetectModeType { Standard, Custom }
    public enum PuxchTddAckNackFeedbackModeType { Bundling, Multiplexing }
    public enum PbchBitVectorSelectType { Raw, Descrambled, Decoded }
    public enum PcfichBitVectorSelectType { Raw, Descrambled, Decoded }
    public enum PdcchBitVectorSelectType { Raw, Descrambled, Decoded }
    public enum PdschBitVectorSelectType { Raw, Descrambled, Decoded }
    public enum PucchBitVectorSelectType { Raw, Descrambled, Decoded }
    public enum PuschBitVectorSelectType { Raw, Descrambled, Decoded }

    public partial class MeasurementExtension
    {
        // Format
        public LinkDirectionType LinkDirection { get; set; }
        public DuplexModeType DuplexMode { get; set; }
        public AnalysisBandwidthType AnalysisBandwidth { get; set; } = AnalysisBandwidthType.Bw5MHz;
        public CellIdModeType CellIdMode { get; set; }
        public int CellIdentity { get; set; }
        public InputChannelType InputChannel { get; set; }
        public MimoDecodingType MimoDecoding { get; set; }
        public NumberOfTXAntennasType NumberOfTXAntennas { get; set; }
        public AntennaPortType TXAntenna { get; set; }
        public double AntennaDetectionThreshold { get; set; } = -20;
        public SynchronizationSignalAntennaPortType SynchronizationSignalAntennaPort { get; set; }
        public SynchronizationTypeSelection SynchronizationType { get; set; }
        public bool IsIncludeInactivePathsEnabled { get; set; }
        public bool IsHalfSubcarrierShiftEnabled { get; set; } = true;
        public SpecialSubframeConfigurationType SpecialSubframeConfiguration { get; set; }
        public UplinkDownlinkAllocationType UplinkDownlinkAllocation { get; set; }
        public bool UseAntenna { get; set; }

        // Analysis
        public CyclicPrefixLengthModeType CyclicPrefixLengthMode { get; set; }
        public double AntennaElementSpacing { get; set; } = 0.5;
        public EqualizerTrainingType EqualizerTraining { get; set; } = EqualizerTrainingType.ReferenceSignal;
        public EqualizerTrainingModeType EqualizerTrainingMode { get; set; }
        public bool IsEqualizerTrainingMovingAverageEnabled { get; set; }
        public int EqualizerTrainingMovingAverageLength { get; set; } = 19;
        public bool IsEqualizerChannelFrequencyResponseNormalized { get; set; }
        public EvmMinimizationType EvmMinimization { get; set; }
        public bool IsAmplitudeIncludedInEvmMinimization { get; set; } = true;
        public bool IsFrequencyIncludedInEvmMinimization { get; set; } = true;
        public bool IsIQOffsetIncludedInEvmMinimization { get; set; } = true;
        public bool IsTimingIncludedInEvmMinimization { get; set; } = true;
        public bool IsEvmReportedInDB { get; set; }
        public bool IsEvmTransientTimeExcluded { get; set; }
        public double EvmTransientLaggingTimeLength { get; set; }
        public double EvmTransientLeadingTimeLength { get; set; }
        public double EvmTransientPowerChangeTimeLength { get; set; }
        public double EvmTransientTimePowerRatioThreshold { get; set; }
        public WindowLengthModeType EvmWindowLengthMode { get; set; }
        public int EvmWindowLengthSample { get; set; }
        public SymbolTimeAdjustmentMode SymbolTimeAdjustmentMode { get; set; }
        public double SymbolTimeAdjustment { get; set; }
        public double TimeScaleFactor { get; set; } = 1;
        public bool IsFreqLockRangeExtended { get; set; }
        public bool IsFrequencyMirrored { get; set; }
        public bool IsMulticarrierFilterEnabled { get; set; }
        public bool IsOppositeDirectionPresent { get; set; }
        public bool IsInactiveEnabled { get; set; }
        public bool IsPowerBoostNormalized { get; set; }
        public bool IsPowerLevelAutoDetected { get; set; } = true;
        public bool IsULPowerLevelAutoDetected { get; set; } = true;
        public bool IsPowerRoundedToStandard { get; set; }
        public bool IsUseRelativePowerLevelsEnabled { get; set; }
        public bool IsUersChannelResponseCompensationEnabled { get; set; }
        public bool IsUersWeightsInRealImaginaryEnabled { get; set; }
        public UersWeightsDisplayModeType UersWeightsDisplayMode { get; set; }
        public bool IsTwoFrameAnalysisEnabled { get; set; }
        public RBAutoDetectModeType RBAutoDetectMode { get; set; }

        // Time
        public int MeasureIntervalSlots { get; set; } = 20;
        public int MeasureIntervalSymbols { get; set; } = 140;
        public int MeasureOffsetSlots { get; set; }
        public int MeasureOffsetSymbols { get; set; }
        public int ResultLength { get; set; } = 20;
        public AnalysisBoundaryType AnalysisStartBoundary { get; set; }

        // Decode
        public DciDetectIncludeType DciDetectInclude { get; set; }
        public int DciFormat1BPuschPmiReport1Layer { get; set; }
        public int DciFormat2PuschPmiReport1Layer { get; set; }
        public int DciFormat2PuschPmiReport2Layer { get; set; }
        public int DciFormat2PuschPmiReport3Layer { get; set; }
        public int DciFormat2PuschPmiReport4Layer { get; set; }
        public PbchBitVectorSelectType PbchBitVectorSelect { get; set; }
        public PcfichBitVectorSelectType PcfichBitVectorSelect { get; set; }
        public PdcchBitVectorSelectType PdcchBitVectorSelect { get; set; }
        public PdschBitVectorSelectType PdschBitVectorSelect { get; set; }
        public PucchBitVectorSelectType PucchBitVectorSelect { get; set; }
        public PuschBitVectorSelectType PuschBitVectorSelect { get; set; }
        public bool IsPucchCqiPmiInformationSizeAutoDetected { get; set; } = true;
        public bool IsPucchHarqAckInformationSizeAutoDetected { get; set; } = true;
        public int PucchCqiPmiInformationSize { get; set; }
        public int PucchHarqAckInformationSize { get; set; }
        public bool IsPuschCqiPmiInformationSizeAutoDetected { get; set; } = true;
        public bool IsPuschHarqAckInformationSizeAutoDetected { get; set; } = true;
        public bool IsPuschRIInformationSizeAutoDetected { get; set; } = true;
        public bool IsPuschDftSwapEnabled { get; set; }
        public int PuschCqiPmiInformationSize { get; set; }
        public int PuschCqiPmiOffsetIndex { get; set; }
        public int PuschHarqAckInformationSize { get; set; }
        public int PuschHarqAckOffsetIndex { get; set; }
        public int PuschRIInformationSize { get; set; }
        public int PuschRIOffsetIndex { get; set; }
        public PuxchTddAckNackFeedbackModeType PuxchTddAckNackFeedbackMode { get; set; }
        public int RARntiRangeMinValue { get; set; } = 1;
        public int RARntiRangeMaxValue { get; set; } = 10;
        public int TpcRntiRangeMinValue { get; set; } = 1;
        public int TpcRntiRangeMaxValue { get; set; } = 10;

        /// <summary>Every setting back to its default; the standard names the link direction.</summary>
        public void Preset(StandardsType standard)
        {
            ExtensionPreset.Restore(this);
            LinkDirection = standard == StandardsType.Uplink ? LinkDirectionType.Uplink : LinkDirectionType.Downlink;
        }
    }
}
