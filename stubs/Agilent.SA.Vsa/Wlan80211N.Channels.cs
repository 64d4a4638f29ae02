// Stand-in for the analyzer application's 802.11n input channel selection.
using System;

namespace Agilent.SA.Vsa.Wlan80211N
{
    [Flags]
    public enum InputChannels { Chan1 = 1, Chan2 = 2, Chan3 = 4, Chan4 = 8 }

    public partial class MeasurementExtension
    {
        public InputChannels InputChannels { get; set; } = InputChannels.Chan1;
    }
}
