// Stand-in for the analyzer application's LTE measurement extension.
namespace Agilent.SA.Vsa.Lte
{
    public partial class MeasurementExtension
    {
    }
}
