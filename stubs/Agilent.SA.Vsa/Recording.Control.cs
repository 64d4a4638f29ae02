// Stand-in for the analyzer application's run and record control of a measurement, and the disconnect of an analyzer.
using System;

namespace Agilent.SA.Vsa
{
    public partial class Measurement
    {
        private bool _RecordingDone;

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
}
