// Stand-in for the analyzer application's TD-SCDMA measurement extension.
namespace Agilent.SA.Vsa.Tdscdma
{
    public partial class MeasurementExtension
    {
    }
}
