// Stand-in for the analyzer application's RFID standard presets.
namespace Agilent.SA.Vsa.Rfid
{
    public enum Standard { Iso18000_6A, Iso18000_6B, Iso18000_6C }

    public partial class MeasurementExtension
    {
        public Standard Standard { get; private set; }
        public double ReturnBitRate { get; set; } = 40e3;
        public bool IsPassive { get; private set; } = true;

        public void Preset(Standard standard)
        {
            Standard = standard;
        }

        public void Preset(Standard standard, double bitrate)
        {
            Preset(standard);
            ReturnBitRate = bitrate;
        }

        public void Preset(Standard standard, double bitrate, bool isPassive)
        {
            Preset(standard, bitrate);
            IsPassive = isPassive;
        }
    }
}
