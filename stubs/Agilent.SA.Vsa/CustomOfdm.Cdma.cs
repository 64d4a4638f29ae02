// Stand-in for the analyzer application's custom OFDM equalizer mode.
namespace Agilent.SA.Vsa.CustomOfdm
{
    public enum EqualizerMode { Off, Preamble, PreambleAndData }

    public partial class MeasurementExtension
    {
        public EqualizerMode EqualizerMode { get; set; } = EqualizerMode.Preamble;
    }
}
