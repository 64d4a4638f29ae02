// Stand-in for the analyzer application's digital demodulation measurement extension.
namespace Agilent.SA.Vsa.DigitalDemod
{
    public partial class MeasurementExtension
    {
    }
}
