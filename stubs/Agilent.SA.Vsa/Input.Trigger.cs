// Stand-in for the analyzer application's triggers: the measurement input's trigger and the recording's playback trigger.
namespace Agilent.SA.Vsa
{
    public enum TriggerStyle { Immediate, Video, Positive, Negative }
    public enum TriggerSlope { Positive, Negative }
    public enum TriggerHoldoffStyle { Immediate, Positive, Negative }
    public enum TriggerPeriodicSyncSource { None, External }

    public partial class Trigger
    {
        public TriggerStyle Style { get; set; }
        public TriggerSlope Slope { get; set; }
        public double Level { get; set; }
        public double MagnitudeLevel { get; set; }
        public int Channel { get; set; } = 1;
        public double Delay { get; set; }
        public double Holdoff { get; set; }
        public TriggerHoldoffStyle HoldoffStyle { get; set; }
    }

    public partial class InputTrigger : Trigger
    {
        public double ExternalLevel { get; set; }
        public double PeriodicPeriod { get; set; } = 1e-3;
        public double PeriodicSyncDelay { get; set; }
        public TriggerPeriodicSyncSource PeriodicSyncSource { get; set; }
    }

    public partial class PlaybackTrigger : Trigger
    {
    }

    public partial class Input
    {
        public InputTrigger Trigger { get; } = new InputTrigger();
    }

    public partial class Recording
    {
        public PlaybackTrigger Trigger { get; } = new PlaybackTrigger();
    }
}
