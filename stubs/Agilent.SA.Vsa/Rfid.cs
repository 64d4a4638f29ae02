// Stand-in for the analyzer application's RFID measurement extension.
namespace Agilent.SA.Vsa.Rfid
{
    public partial class MeasurementExtension
    {
    }
}
