// Stand-in for the analyzer application's RFID synchronization-search settings.
namespace Agilent.SA.Vsa.Rfid
{
    public enum StandardSynchronizationPattern { Preamble, FrameSync }
    public enum SynchronizationSearchType { None, Standard, Custom }

    public partial class MeasurementExtension
    {
        public double SynchronizationSearchOffset { get; set; }
        public StandardSynchronizationPattern SynchronizationSearchStandardPattern { get; set; }
        public SynchronizationSearchType SynchronizationSearchType { get; set; } = SynchronizationSearchType.Standard;
    }
}
