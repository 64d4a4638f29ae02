// Stand-in for the analyzer application's object model: the application, its licences, display and hardware.
using System;

namespace Agilent.SA.Vsa
{
    public partial class Application : IDisposable
    {
        private bool _Disposed;
        private bool _IsVisible = true;
        private bool _IsMessageEnabled = true;
        private Display _Display;
        private MeasurementCollection _Measurements;
        private readonly Hardware _Hardware = new Hardware();
        private readonly LicenseCollection _Licenses = new LicenseCollection();

        internal Application(int tcpPort, int processId)
        {
            TcpPort = tcpPort;
            ProcessId = processId;
            Preset();
        }

        /// <summary>Throws once the application is disposed, as a dropped remote connection does.</summary>
        private Application Alive()
        {
            if (_Disposed)
                throw new ObjectDisposedException("Application", "The application is no longer running.");
            return this;
        }

        public string Title { get { return Alive()._Title; } set { Alive()._Title = value; } }
        private string _Title = "Signal Analyzer";
        public int TcpPort { get; private set; }
        internal int ProcessId { get; private set; }
        public bool IsVisible { get { return Alive()._IsVisible; } set { Alive()._IsVisible = value; } }
        public bool IsMessageEnabled { get { return Alive()._IsMessageEnabled; } set { Alive()._IsMessageEnabled = value; } }
        /// <summary>No window is made here, so the handle is zero.</summary>
        public long WindowHandle { get { Alive(); return 0; } }
        public LicenseCollection Licenses { get { return Alive()._Licenses; } }
        public Display Display { get { return Alive()._Display; } }
        public MeasurementCollection Measurements { get { return Alive()._Measurements; } }
        public Hardware Hardware { get { return Alive()._Hardware; } }

        /// <summary>Back to the defaults: one measurement, shown in the display's traces.</summary>
        public void Preset()
        {
            Alive();
            _Measurements = new MeasurementCollection(this);
            _Display = new Display(this);
        }

        public void Quit()
        {
            Alive();
            ApplicationFactory.Remove(this);
        }

        public void Dispose()
        {
            ApplicationFactory.Remove(this);
            _Disposed = true;
        }
    }

    public partial class License
    {
        internal License(string code) { Code = code; }
        public string Code { get; private set; }
        /// <summary>The licence source here always refuses.</summary>
        public bool IsValid { get { return false; } }
    }

    public partial class LicenseCollection : RemotableCollection<License>
    {
        internal LicenseCollection() { Items.Add(new License("Base")); }
    }

    public partial class Display
    {
        private readonly Application _Application;

        internal Display(Application application)
        {
            _Application = application;
            Preset();
        }

        public TraceCollection Traces { get; private set; }

        public void Preset()
        {
            Traces = new TraceCollection(_Application);
        }
    }

    public partial class Hardware
    {
        internal Hardware() { }

        public HardwareConfigurationCollection Configurations { get; } = new HardwareConfigurationCollection();

        /// <summary>No instrument is attached here, so nothing new is found.</summary>
        public void Discover() { }
    }

    public partial class HardwareConfigurationCollection : RemotableCollection<HardwareConfiguration>
    {
        internal HardwareConfigurationCollection() { Create("Default"); }

        public HardwareConfiguration Create(string name)
        {
            var configuration = new HardwareConfiguration(name);
            Items.Add(configuration);
            return configuration;
        }

        public void Remove(HardwareConfiguration configuration)
        {
            Items.Remove(configuration);
        }
    }

    public partial class HardwareConfiguration
    {
        internal HardwareConfiguration(string name) { Name = name; }
        public string Name { get; private set; }
        public bool EnableExternalReferenceLock { get; set; }
        public double ExternalReferenceFrequency { get; set; } = 10e6;
        public HardwareGroupCollection Groups { get; } = new HardwareGroupCollection();
    }

    /// <summary>The connection strings of a configuration; new ones count only after ApplyChanges.</summary>
    public partial class HardwareGroupCollection : RemotableCollection<string>
    {
        private readonly System.Collections.Generic.List<string> _Pending = new System.Collections.Generic.List<string>();

        internal HardwareGroupCollection() { }

        public void Create(string connection) { _Pending.Add(connection); }

        public void ApplyChanges()
        {
            Items.AddRange(_Pending);
            _Pending.Clear();
        }
    }
}
