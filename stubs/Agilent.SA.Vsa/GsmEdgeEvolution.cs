// Stand-in for the analyzer application's GSM/EDGE measurement extension.
namespace Agilent.SA.Vsa.GsmEdgeEvolution
{
    public partial class MeasurementExtension
    {
    }
}
