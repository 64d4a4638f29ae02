// Stand-in for the analyzer application's 802.16 OFDM bandwidth settings.
namespace Agilent.SA.Vsa.Ieee80216Ofdm
{
    public partial class MeasurementExtension
    {
        public double Bandwidth { get; set; } = 3.5e6;
        public double BandwidthRatio { get; set; } = 8.0 / 7;
    }
}
