using System;
using System.Collections.Generic;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa.Scpi;
using Xunit;

// The application stand-in keeps its running instances per process, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Agilent.SA.Vsa.Scpi.Tests
{
    /// <summary>The plug-in joined as the host joins it: options, session open, and SCPI lines through the dispatcher.</summary>
    public sealed class ScpiSession : IDisposable
    {
        public readonly VsaApp App = new VsaApp();
        private readonly Dispatcher _Dispatcher;

        public ScpiSession(bool start = true, params string[] options)
        {
            var pairs = new Dictionary<string, string>();
            foreach (string option in options)
                pairs[option.Split('=')[0]] = option.Split('=')[1];
            App.InitializeOptions(pairs);
            App.SessionOpen(new VisaDevicePipeline("test"));
            _Dispatcher = new Dispatcher(App);
            if (start)
            {
                Send(":SYSTem:VSA:STARt");
                Send("*CLS");
            }
        }

        /// <summary>A call from another module, as the framework hands it on.</summary>
        public object ModuleMethod(string command, params object[] arguments)
        {
            return _Dispatcher.ModuleMethod("VSA89600", command, arguments);
        }

        public string Send(string line)
        {
            return _Dispatcher.Execute(line);
        }

        /// <summary>Sends each setting, then checks that each query answers the reply given and that no error was queued.</summary>
        public void SetAndQuery(params (string Header, string Value, string Reply)[] settings)
        {
            foreach (var setting in settings)
                Send(setting.Header + " " + setting.Value);
            foreach (var setting in settings)
                Assert.Equal(setting.Reply, Send(setting.Header + "?"));
            Assert.Empty(Errors());
        }

        /// <summary>Empties the error queue, oldest first.</summary>
        public List<string> Errors()
        {
            var errors = new List<string>();
            string error;
            while ((error = Send(":SYSTem:ERRor?")) != "+0,\"No error\"")
                errors.Add(error);
            return errors;
        }

        /// <summary>The running application, as the plug-in reaches it.</summary>
        public static Application Running()
        {
            return ApplicationFactory.Create(false, null, null, -1, 0, CreateOptions.None, null);
        }

        public void Dispose()
        {
            while (ApplicationFactory.GetRunningInstances().Length > 0)
                Running().Dispose();
        }
    }
}
