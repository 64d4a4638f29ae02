// Stand-in for the analyzer application's factory: keeps the applications created in this process; no real process is started.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.SA.Vsa
{
    [Flags]
    public enum CreateOptions { None = 0 }

    /// <summary>What GetRunningInstances tells of one running application.</summary>
    public partial class ApplicationIdentifier
    {
        internal ApplicationIdentifier(Application application)
        {
            TcpPort = application.TcpPort;
            ProcessId = application.ProcessId;
        }
        public int TcpPort { get; private set; }
        public int ProcessId { get; private set; }
    }

    public static class ApplicationFactory
    {
        private const int DefaultTcpPort = 60189;
        private static readonly List<Application> _Running = new List<Application>();

        public static ApplicationIdentifier[] GetRunningInstances()
        {
            lock (_Running)
                return _Running.Select(a => new ApplicationIdentifier(a)).ToArray();
        }

        /// <summary>A new application on the default port.</summary>
        public static Application Create()
        {
            return Create(true, null, null, DefaultTcpPort, 0, CreateOptions.None, null);
        }

        /// <summary>
        /// A new application when createNewInstance is true, else the running one on that port (any port for -1);
        /// a port of -1 takes the default.
        /// </summary>
        public static Application Create(bool createNewInstance, string version, string hostname, int tcpPort, int secondsToWait, CreateOptions options, string commandLineArgs)
        {
            lock (_Running)
            {
                if (!createNewInstance)
                {
                    Application running = _Running.FirstOrDefault(a => tcpPort < 0 || a.TcpPort == tcpPort);
                    if (running == null)
                        throw new InvalidOperationException("No running application accepts connections on port " + tcpPort);
                    return running;
                }
                var application = new Application(tcpPort < 0 ? DefaultTcpPort : tcpPort, _Running.Count + 1000);
                _Running.Add(application);
                return application;
            }
        }

        internal static void Remove(Application application)
        {
            lock (_Running)
                _Running.Remove(application);
        }
    }
}
