// Stand-in for the analyzer application's 802.11n measurement extension: streams, subcarriers, symbol timing and tracking.
namespace Agilent.SA.Vsa.Wlan80211N
{
    public enum StreamsSelection { All, Single }
    public enum SubcarrierSelection { All, Pilots, Single }
    public enum TrackMode { Off, Amplitude, Phase, Timing }

    public partial class MeasurementExtension
    {
        public StreamsSelection StreamsSelection { get; set; }
        public SubcarrierSelection SubcarrierSelection { get; set; }
        public int SubcarrierNumber { get; set; }
        public double SubcarrierSpacing { get; set; } = 312.5e3;
        public double SymbolTimeAdjustment { get; set; }
        public TrackMode TrackMode { get; set; }
    }
}
