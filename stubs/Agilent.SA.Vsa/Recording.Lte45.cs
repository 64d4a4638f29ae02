// Stand-in for the analyzer application's measurement input with its recording and extensions, and the measurement's run and record control.
using System;
using System.Collections.Generic;

namespace Agilent.SA.Vsa
{
    public enum InstrumentType { BQP }

    /// <summary>A fixed list of the items given; the indexer throws on a bad index.</summary>
    public partial class ItemCollection<T> : RemotableCollection<T>
    {
        internal ItemCollection(IEnumerable<T> items) { Items.AddRange(items); }
    }

    public partial class Measurement
    {
        private Input _Input;
        private bool _RecordingDone;

        /// <summary>Made on first use, as it needs this measurement; a new measurement starts with a new one.</summary>
        public Input Input { get { return _Input ?? (_Input = new Input(this)); } }
        public bool IsPaused { get; private set; }

        public void Restart() { IsPaused = false; }
        public void Pause() { IsPaused = true; }
        public void Resume() { IsPaused = false; }

        /// <summary>Stops the measurement and any recording in progress.</summary>
        public void Reset()
        {
            IsPaused = true;
            _RecordingDone = false;
        }

        /// <summary>No hardware is attached, so a recording is done as soon as it starts.</summary>
        public void Record() { _RecordingDone = true; }

        public void WaitForRecordingDone(int millisecondsTimeout)
        {
            if (!_RecordingDone)
                throw new TimeoutException("No recording was made within " + millisecondsTimeout + " ms");
        }
    }

    public partial class HardwareConfiguration
    {
        public bool IsConnected { get; private set; } = true;

        public void Disconnect() { IsConnected = false; }
    }

    public partial class Input
    {
        internal Input(Measurement measurement)
        {
            Recording = new Recording(measurement);
            Extensions = new ItemCollection<InputExtension>(new[] { new InputExtension(measurement) });
        }

        public Recording Recording { get; private set; }
        public ItemCollection<InputExtension> Extensions { get; private set; }
    }

    public partial class Recording
    {
        internal Recording(Measurement measurement) { }
    }

    public partial class InputExtension
    {
        private readonly Dictionary<string, object> _Parameters = new Dictionary<string, object>();

        internal InputExtension(Measurement measurement) { }

        public void SetParameter(InstrumentType instrument, string name, object value) { _Parameters[name] = value; }
    }
}
