// Stand-in for the analyzer application's RFID standard presets.
namespace Agilent.SA.Vsa.Rfid
{
    public partial class MeasurementExtension
    {
        /// <summary>Every setting back to its default, for the given standard.</summary>
        public void Preset(Standard standard)
        {
            ExtensionPreset.Restore(this);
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
            IsReturnLinkPassive = isPassive;
        }
    }
}
