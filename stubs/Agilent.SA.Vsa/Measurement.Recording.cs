// Stand-in for the analyzer application's recording files and the time gate delay of each input channel.
using System.Collections.Generic;

namespace Agilent.SA.Vsa
{
    public partial class Recording
    {
        /// <summary>
        /// No samples are acquired here, so the file holds the recording's description: its sample rate;
        /// with the header its type, with measurementFrequency the measurement's center and span, and with
        /// playTime the play range.
        /// </summary>
        public void SaveFile(string filename, string fileType, bool header, bool measurementFrequency, bool playTime)
        {
            var settings = new Dictionary<string, object> { { "SampleRate", PlaySampleRate } };
            if (header)
                settings["FileType"] = fileType;
            if (measurementFrequency)
            {
                settings["Center"] = _Measurement.Frequency.Center;
                settings["Span"] = _Measurement.Frequency.Span;
            }
            if (playTime)
            {
                settings["PlayStart"] = PlayStart;
                settings["PlayStop"] = PlayStop;
            }
            SettingsFile.Write(filename, settings);
            SavedFileName = filename;
        }

        /// <summary>The recording takes the file's sample rate, and its frequency and play range where it holds them.</summary>
        public void RecallFile(string filename, string fileType)
        {
            Dictionary<string, string> recording = SettingsFile.Read(filename);
            PlaySampleRate = SettingsFile.Number(recording["SampleRate"]);
            if (recording.ContainsKey("Center"))
            {
                PlayCenter = SettingsFile.Number(recording["Center"]);
                PlaySpan = SettingsFile.Number(recording["Span"]);
            }
            if (recording.ContainsKey("PlayStart"))
            {
                PlayStart = int.Parse(recording["PlayStart"]);
                PlayStop = int.Parse(recording["PlayStop"]);
            }
            CurrentFileName = filename;
        }
    }

    public partial class Time
    {
        public ItemCollection<TimeChannel> Channels { get; } = ItemCollection<TimeChannel>.PerChannel(() => new TimeChannel());
    }

    public partial class TimeChannel
    {
        internal TimeChannel() { }
        public double GateDelay { get; set; }
    }
}
