// Stand-in for the analyzer application's measurements: their settings, state and active measurement extension.
using System;

namespace Agilent.SA.Vsa
{
    public partial class MeasurementCollection : RemotableCollection<Measurement>
    {
        private readonly Application _Application;
        private int _Created;

        internal MeasurementCollection(Application application)
        {
            _Application = application;
            SelectedItem = Create();
        }

        public Measurement SelectedItem { get; set; }

        public Measurement this[string name]
        {
            get
            {
                foreach (Measurement measurement in Items)
                    if (measurement.Name == name)
                        return measurement;
                throw new ArgumentException("No measurement named " + name);
            }
        }

        public Measurement Create()
        {
            var measurement = new Measurement(_Application, "Meas" + (++_Created));
            Items.Add(measurement);
            return measurement;
        }

        public void Remove(Measurement measurement)
        {
            if (!Items.Remove(measurement))
                throw new ArgumentException("The measurement is not in this collection");
            if (SelectedItem == measurement)
                SelectedItem = Items.Count > 0 ? Items[0] : null;
        }
    }

    /// <summary>The measurement kind that needs no extension; the default one.</summary>
    public partial class VectorMeasurement
    {
    }

    public partial class Measurement
    {
        private object _Extension;

        internal Measurement(Application application, string name)
        {
            Application = application;
            Name = name;
            _Extension = new VectorMeasurement();
            Input = new Input(this);
            Preset();
        }

        internal Application Application { get; private set; }
        public string Name { get; private set; }
        public bool IsContinuous { get; set; }
        public HardwareConfiguration SelectedAnalyzer { get; set; }
        public Frequency Frequency { get; private set; }

        /// <summary>Acquisitions complete as soon as they start here, since no hardware is attached.</summary>
        public bool IsMeasurementDone { get { return true; } }

        /// <summary>
        /// With IsMeasurementDone fixed at true, this stub always reports MeasurementDone and never
        /// Measuring, whereas the analyzer application reports Measuring while an acquisition is
        /// still running.
        /// </summary>
        public Status Status { get { return new Status(IsMeasurementDone ? StatusBits.MeasurementDone : StatusBits.Measuring); } }

        public Type MeasurementExtensionType { get { return _Extension.GetType(); } }

        public void SetMeasurementExtension(Type extensionType)
        {
            _Extension = Activator.CreateInstance(extensionType);
        }

        /// <summary>The active extension when it is a T; another standard's extension is an error.</summary>
        public T GetMeasurementExtension<T>()
        {
            if (!(_Extension is T))
                throw new InvalidOperationException("The measurement extension " + typeof(T).FullName + " is not active; the measurement is " + _Extension.GetType().FullName);
            return (T)_Extension;
        }

        /// <summary>Back to the defaults; the extension stays, with its own defaults.</summary>
        public void Preset()
        {
            IsContinuous = true;
            SelectedAnalyzer = Application.Hardware.Configurations[0];
            Frequency = new Frequency();
            ExtensionPreset.Restore(_Extension);
        }

        public void PresetTraces()
        {
            foreach (Trace trace in Application.Display.Traces)
                if (trace.Measurement == this)
                    trace.Preset();
        }
    }

    public partial class Frequency
    {
        public double Center { get; set; } = 1e9;
        public double Span { get; set; } = 10e6;
        public int Points { get; set; } = 401;
    }

    [Flags]
    public enum StatusBits { Measuring = 1, MeasurementDone = 2 }

    public partial class Status
    {
        internal Status(StatusBits value) { Value = value; }
        public StatusBits Value { get; private set; }
    }

    [Flags]
    public enum MeasurementDataStatus { Settling = 8, CalRequired = 131072 }

    public partial class MeasurementData
    {
        internal MeasurementData(MeasurementDataStatus status) { Status = status; }
        public MeasurementDataStatus Status { get; private set; }
    }
}
