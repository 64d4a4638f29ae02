// Stand-in for the analyzer application's W-CDMA measurement extension.
namespace Agilent.SA.Vsa.Wcdma
{
    public partial class MeasurementExtension
    {
    }
}
