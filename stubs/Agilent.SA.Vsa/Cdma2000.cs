// Stand-in for the analyzer application's cdma2000 measurement extension.
namespace Agilent.SA.Vsa.Cdma2000
{
    public partial class MeasurementExtension
    {
    }
}
