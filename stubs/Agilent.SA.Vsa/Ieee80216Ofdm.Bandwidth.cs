// Stand-in for the analyzer application's 802.16 OFDM bandwidth settings and data subcarrier modulation.
namespace Agilent.SA.Vsa.Ieee80216Ofdm
{
    public enum DataSubcarrierModulation { Bpsk, Qpsk, Qam16, Qam64 }

    public partial class MeasurementExtension
    {
        public double Bandwidth { get; set; } = 3.5e6;
        public double BandwidthRatio { get; set; } = 8.0 / 7;
        public DataSubcarrierModulation DataSubcarrierModulation { get; set; }
    }
}
