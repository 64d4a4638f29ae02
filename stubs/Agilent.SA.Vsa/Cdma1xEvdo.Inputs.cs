// Stand-in for the analyzer application's 1xEV-DO measurement extension: the reverse-link active channels.
using System;

namespace Agilent.SA.Vsa.Cdma1xEvdo
{
    [Flags]
    public enum ReverseActiveChannelTypes { Pilot = 1, Data = 2, Acknowledgment = 4, DataRequestControl = 8 }

    public partial class MeasurementExtension
    {
        public ReverseActiveChannelTypes ReverseActiveChannel { get; set; } = ReverseActiveChannelTypes.Pilot;
    }
}
