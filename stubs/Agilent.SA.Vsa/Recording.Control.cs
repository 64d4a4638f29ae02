// Stand-in for the analyzer application's run and record control of a measurement, and the setting of an input extension's parameters.
using System;
using System.Collections.Generic;
using System.Globalization;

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

    public partial class InputExtension
    {
        /// <summary>Sets the measurement setting that GetParameter reads under that name; an unknown name throws.</summary>
        public void SetParameter(InstrumentType instrument, string name, object value)
        {
            double number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            switch (name)
            {
                case "CenterFrequency": _Measurement.Frequency.Center = number; break;
                case "Span": _Measurement.Frequency.Span = number; break;
                case "Range": _Measurement.Input.Analog.Range = number; break;
                default: throw new KeyNotFoundException("No input extension parameter named " + name);
            }
        }
    }
}
