// Stand-in for the analyzer application's custom OFDM measurement extension.
namespace Agilent.SA.Vsa.CustomOfdm
{
    public partial class MeasurementExtension
    {
    }
}
