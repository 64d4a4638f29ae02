// Stand-in for the analyzer application's LTE TDD uplink/downlink allocation and downlink antenna reference.
namespace Agilent.SA.Vsa.Lte
{
    public enum UplinkDownlinkAllocationType { Config0, Config1, Config2, Config3, Config4, Config5, Config6 }

    public partial class MeasurementExtension
    {
        public UplinkDownlinkAllocationType UplinkDownlinkAllocation { get; set; }
        public bool UseAntenna { get; set; }
    }
}
