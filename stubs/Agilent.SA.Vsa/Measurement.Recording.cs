// Stand-in for the analyzer application's measurement input recording (its files and playback trigger) and time gate channels.
using System.Collections.Generic;

namespace Agilent.SA.Vsa
{
    public partial class Measurement
    {
        private Input _Input;
        private Time _Time;

        internal Application Application { get { return _Application; } }
        public Input Input { get { return _Input ?? (_Input = new Input(this)); } }
        public Time Time { get { return _Time ?? (_Time = new Time()); } }
    }

    public partial class Input
    {
        internal Input(Measurement measurement) { Recording = new Recording(measurement); }
        public Recording Recording { get; private set; }
    }

    public partial class Recording
    {
        private readonly Measurement _Measurement;

        internal Recording(Measurement measurement) { _Measurement = measurement; }

        public Trigger Trigger { get; } = new Trigger();
        public string CurrentFileName { get; private set; } = "";

        /// <summary>
        /// No samples are acquired here, so the file holds the recording's description: its type with
        /// the header, and the measurement's frequency when asked. No playback position is kept, so
        /// playTime adds nothing.
        /// </summary>
        public void SaveFile(string filename, string fileType, bool header, bool measurementFrequency, bool playTime)
        {
            var settings = new Dictionary<string, object>();
            if (header)
                settings["FileType"] = fileType;
            if (measurementFrequency)
            {
                settings["Center"] = _Measurement.Frequency.Center;
                settings["Span"] = _Measurement.Frequency.Span;
            }
            SettingsFile.Write(filename, settings);
        }

        /// <summary>Plays the file back: the measurement takes the recording's frequency when it holds one.</summary>
        public void RecallFile(string filename, string fileType)
        {
            Dictionary<string, string> recording = SettingsFile.Read(filename);
            CurrentFileName = filename;
            if (recording.ContainsKey("Center"))
            {
                _Measurement.Frequency.Center = SettingsFile.Number(recording["Center"]);
                _Measurement.Frequency.Span = SettingsFile.Number(recording["Span"]);
            }
        }
    }

    public partial class Trigger
    {
        internal Trigger() { }
        public double Delay { get; set; }
    }

    public partial class Time
    {
        internal Time() { }
        public TimeChannelCollection Channels { get; } = new TimeChannelCollection();
    }

    public partial class TimeChannelCollection : RemotableCollection<TimeChannel>
    {
        internal TimeChannelCollection()
        {
            for (int i = 0; i < 4; i++)
                Items.Add(new TimeChannel());
        }
    }

    public partial class TimeChannel
    {
        internal TimeChannel() { }
        public double GateDelay { get; set; }
    }
}
