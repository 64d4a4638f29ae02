// Stand-in for the analyzer application's 802.16 OFDM measurement extension.
namespace Agilent.SA.Vsa.Ieee80216Ofdm
{
    public partial class MeasurementExtension
    {
    }
}
