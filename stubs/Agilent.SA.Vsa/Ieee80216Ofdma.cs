// Stand-in for the analyzer application's 802.16 OFDMA measurement extension.
namespace Agilent.SA.Vsa.Ieee80216Ofdma
{
    public partial class MeasurementExtension
    {
    }
}
