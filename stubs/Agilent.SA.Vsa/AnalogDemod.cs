// Stand-in for the analyzer application's analog demodulation measurement extension.
namespace Agilent.SA.Vsa.AnalogDemod
{
    public partial class MeasurementExtension
    {
    }
}
