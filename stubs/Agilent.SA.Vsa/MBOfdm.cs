// Stand-in for the analyzer application's MB-OFDM measurement extension.
namespace Agilent.SA.Vsa.MBOfdm
{
    public partial class MeasurementExtension
    {
    }
}
