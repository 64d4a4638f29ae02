// Stand-in for the analyzer application's 802.11a/g/j/p measurement extension.
namespace Agilent.SA.Vsa.Wlan80211Agjp
{
    public partial class MeasurementExtension
    {
    }
}
