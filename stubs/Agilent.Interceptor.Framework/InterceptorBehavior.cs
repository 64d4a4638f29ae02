// Stand-in for the interceptor framework's behaviour contract, the class a SCPI plug-in derives from.
using System.Collections.Generic;

namespace Agilent.Interceptor.Framework
{
    public enum TranslatorEventType { SyntaxError, MatchError, UnhandledException, PluginException }

    /// <summary>The instrument session the host opens for a behaviour; this host has no instrument behind it.</summary>
    public class VisaDevicePipeline
    {
        public VisaDevicePipeline(string resource) { Resource = resource; }
        public string Resource { get; private set; }
    }

    public abstract class InterceptorBehavior
    {
        public virtual void InitializeOptions(Dictionary<string, string> keyValuePairs) { }
        public virtual void SessionOpen(VisaDevicePipeline deviceHandle) { }
        public virtual void SessionClose() { }
        public virtual void ReportTranslatorEvent(TranslatorEventType eventType, string summaryData, string detailData, out bool handled)
        {
            handled = false;
        }
        /// <summary>The name other modules reach this behaviour by, through ModuleMethod.</summary>
        public virtual string ModuleMethodId { get { return GetType().Name; } }
        public virtual object ModuleMethod(string command, params object[] arguments) { return null; }
    }
}
