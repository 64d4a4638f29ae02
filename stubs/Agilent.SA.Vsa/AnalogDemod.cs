// Stand-in for the analyzer application's analog demodulation measurement extension: its demodulation channels.

namespace Agilent.SA.Vsa.AnalogDemod
{
    public enum AnalogDemodType { AM, FM, PM }
    public enum AnalogDemodAMUnitType { Percent, Linear }

    public partial class MeasurementExtension
    {
        public ItemCollection<AnalogDemodChannel> Channels { get; } = ItemCollection<AnalogDemodChannel>.PerChannel(() => new AnalogDemodChannel());
    }

    public partial class AnalogDemodChannel
    {
        internal AnalogDemodChannel() { }
        public AnalogDemodType DemodStyle { get; set; }
        public AnalogDemodAMUnitType AMUnit { get; set; }
        public bool IsAutoCarrierFrequency { get; set; } = true;
        public bool IsAutoCarrierPhase { get; set; } = true;
    }
}
