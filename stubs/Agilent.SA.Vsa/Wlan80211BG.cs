// Stand-in for the analyzer application's 802.11b/g measurement extension.
namespace Agilent.SA.Vsa.Wlan80211BG
{
    public partial class MeasurementExtension
    {
    }
}
