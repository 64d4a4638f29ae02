// Stand-in for the analyzer application's 802.11n measurement extension.
namespace Agilent.SA.Vsa.Wlan80211N
{
    public partial class MeasurementExtension
    {
    }
}
