// Stand-in for the analyzer application's LTE measurement extension.
namespace Agilent.SA.Vsa.Lte
{
    public class MeasurementExtension
    {
    }
}
