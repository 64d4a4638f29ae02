// Stand-in for the analyzer application's RFID measurement extension: standard presets, link formats and coding, filters, synchronization and timing.
namespace Agilent.SA.Vsa.Rfid
{
    public enum DirectionType { Forward, Return }
    public enum ModulationFormat { Ask, Psk }
    public enum LineCodeType { Nrz, Fm0, Manchester, Miller, Pie }
    public enum MeasurementFilter { None, Rrc, Gaussian }
    public enum ReferenceFilter { Rectangular, Rrc, Gaussian }
    public enum MeasurementMode { Burst, Continuous }
    public enum Standard { Custom, Iso18000 }
    public enum StandardSynchronizationPattern { Preamble, FrameSync }
    public enum SynchronizationSearchType { None, Standard, Custom }

    public partial class MeasurementExtension
    {
        public Standard Standard { get; private set; }
        public MeasurementMode MeasurementMode { get; set; }
        public DirectionType Direction { get; set; }
        public bool IsDirectionAutomatic { get; set; } = true;
        public ModulationFormat ForwardFormat { get; set; }
        public LineCodeType ForwardLineCoding { get; set; } = LineCodeType.Pie;
        public bool IsForwardLineCodingInverted { get; set; }
        public double ForwardBitRate { get; set; } = 40e3;
        public double ForwardTari { get; set; } = 25e-6;
        public ModulationFormat ReturnFormat { get; set; }
        public LineCodeType ReturnLineCoding { get; set; } = LineCodeType.Fm0;
        public bool IsReturnLineCodingInverted { get; set; }
        public double ReturnBitRate { get; set; } = 40e3;
        public bool IsReturnLinkPassive { get; set; } = true;
        public bool IsBitRateAutomatic { get; set; } = true;
        public int PointsPerSymbol { get; set; } = 10;
        public MeasurementFilter MeasurementFilter { get; set; }
        public ReferenceFilter ReferenceFilter { get; set; }
        public double FilterAlphaBT { get; set; } = 0.5;
        public double AcquisitionLength { get; set; } = 5e-3;
        public double ResultLength { get; set; } = 1e-3;
        public double ResultOffset { get; set; }
        public bool IsBurstSearchEnabled { get; set; } = true;
        public int BurstIndex { get; set; }
        public bool IsSynchronizationSearchEnabled { get; set; }
        public string SynchronizationSearchBitPattern { get; set; } = "";
        public double SynchronizationSearchLength { get; set; } = 1e-3;
        public double SynchronizationOffset { get; set; }
        public double SynchronizationSearchOffset { get; set; }
        public StandardSynchronizationPattern SynchronizationSearchStandardPattern { get; set; }
        public SynchronizationSearchType SynchronizationSearchType { get; set; } = SynchronizationSearchType.Standard;
        public double ClockAdjustment { get; set; }
        public double AskPulseLowerThreshold { get; set; } = 10;
        public double AskPulseUpperThreshold { get; set; } = 90;
        public double CWLowerThreshold { get; set; } = 10;
        public double CWUpperThreshold { get; set; } = 90;
        public double CWSettlingThreshold { get; set; } = 5;
        public bool IsDisplayOffAmplitudeInPercent { get; set; } = true;
        public bool IsFrequencyMirrored { get; set; }
        public bool IsNormalized { get; set; } = true;

        /// <summary>One symbol per bit here.</summary>
        public double ForwardSymbolRate { get { return ForwardBitRate; } }
        public double ReturnSymbolRate { get { return ReturnBitRate; } }

        /// <summary>Every setting back to its default, for the given standard.</summary>
        public void Preset(Standard standard)
        {
            // Whatever standard is passed, this stub resets every setting to the same fixed
            // defaults and only records the standard. The analyzer application instead loads
            // settings that differ from one standard to another.
            ExtensionPreset.Restore(this);
            Standard = standard;
        }

        public void Preset(Standard standard, double bitrate)
        {
            Preset(standard);
            ReturnBitRate = bitrate;
        }

        public void Preset(Standard standard, double bitrate, bool isPassive)
        {
            Preset(standard, bitrate);
            IsReturnLinkPassive = isPassive;
        }
    }
}
