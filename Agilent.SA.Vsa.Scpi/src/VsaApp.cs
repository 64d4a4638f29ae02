/*
 * Handles SCPI commands under [:SENSe]:EVDO by reading and writing properties of the Cdma1xEvdo
 * measurement extension on the first measurement of the VSA application. Each setting has a query
 * handler that returns the property and a set handler that assigns it. Both walk
 * GetVsa().Measurements[0].GetMeasurementExtension on every call, so nothing is cached between
 * commands and each command sees the live measurement. No exception leaves a handler: failures are
 * recorded through InsertSystError together with the full command text, and the handler then
 * returns a fallback reply or nothing. Enum settings travel as quoted member names, while double,
 * int and bool settings pass through as typed values.
 */
namespace Agilent.SA.Vsa.Scpi
{
    [global::Agilent.Interceptor.Framework.BehaviorOptions((global::Agilent.Interceptor.Framework.BehaviorOptionsAttribute.SearchMode)(1))]
    public partial class VsaApp : global::Agilent.Interceptor.Framework.InterceptorBehavior
    {
        /// <summary>
        /// A limit of 2000 milliseconds, which is two seconds, kept as a double constant; being
        /// const, its value is inlined wherever it is read.
        /// </summary>
        private const double IS_DATA_VALID_TIMEOUT_MILLISECONDS = 2000;
        private global::Agilent.SA.Vsa.Scpi.VsaApp.IeeeDataFormat _Format;
        private global::System.Collections.Generic.Dictionary<global::System.String, global::System.String> _InputSettings;
        private global::Agilent.SA.Vsa.Application _VsaApp;
        private global::System.Collections.Generic.List<global::Agilent.SA.Vsa.Scpi.ErrorEntry> _ErrorList;
        /// <summary>
        /// Keyed by Type, so each distinct type can map to at most one ScpiNodeName; adding a
        /// second entry for the same type through Add would throw.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<global::System.Type, global::Agilent.SA.Vsa.Scpi.VsaApp.ScpiNodeName> _MeasExtAbbrevs;
        /// <summary>
        /// Win32 call that reports whether the window identified by hWnd is minimized (iconic),
        /// returned as a managed Boolean.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "IsIconic")]
        private static extern global::System.Boolean IsIconic(global::System.IntPtr hWnd);
        /// <summary>
        /// Win32 call that changes the window's show state; WindowShowStyle is marshaled as its
        /// underlying integer, so its member values must equal the native show-command constants
        /// for the call to mean what it says.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern global::System.Int32 ShowWindow(global::System.IntPtr hWnd, global::Agilent.SA.Vsa.Scpi.VsaApp.WindowShowStyle nCmdShow);
        /// <summary>
        /// Win32 call that asks the system to bring the window to the foreground; the native BOOL
        /// result comes back as Int32, where nonzero means the request succeeded.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern global::System.Int32 SetForegroundWindow(global::System.IntPtr hWnd);
        /// <summary>
        /// RelatedCommand points at the extension getter this handler mirrors. The Intercept
        /// pattern uses SCPI notation: [:SENSe] is optional, uppercase letters mark the short form,
        /// and the trailing ? selects the query form. The return ArgDetail names the enum whose
        /// member name is sent back.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_ActiveChannelDetectionMode", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:CHANnel:ACDMode?")]
        [return: global::Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Cdma1xEvdo.ActiveChannelDetectionModeType, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")]
        public global::System.String _SENSe_EVDO_CHANnel_ACDModeQuery(global::System.String fullText)
        {
            // The whole lookup chain sits inside the try. An empty Measurements collection, a
            // missing extension or a failing remote call therefore ends in the catch and is never
            // thrown to the caller.
            try
            {
                // Boxing the enum and calling ToString yields the member name, or the bare number
                // for a value with no named member. Quote wraps that text, so the reply already
                // has the quoted form the matching set handler requires and can be sent straight
                // back to it.
                return this.Quote(((global::System.Object)((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@ActiveChannelDetectionMode).ToString());
            }
            catch(global::System.Exception e)
            {
                // The entry carries fullText so it shows which command failed; the query then
                // answers with the literal text error in place of a member name.
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }
        /// <summary>
        /// Same command path without the ?, so this is the set form. value holds the raw argument
        /// text, and the body converts it to ActiveChannelDetectionModeType itself, in the order
        /// integer, then quoted name.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_ActiveChannelDetectionMode", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:CHANnel:ACDMode")]
        public void _SENSe_EVDO_CHANnel_ACDMode(global::System.String fullText, global::System.String argText, [global::Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Cdma1xEvdo.ActiveChannelDetectionModeType, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")] global::System.String value)
        {
            // Int32.TryParse writes __ret on both success and failure, so this starting value
            // never reaches GetName.
            global::System.Int32 __ret = global::System.Int32.MinValue;
            global::Agilent.SA.Vsa.Cdma1xEvdo.ActiveChannelDetectionModeType converted;
            // First branch: text that parses as an integer, such as 2, is treated as the enum's
            // numeric value. Every other input, quoted or not, drops to the name branch below.
            if(global::System.Int32.TryParse(value, out __ret))
            {
                // GetName returns null when no member has this value, which is how an out-of-range
                // number is caught here.
                global::System.String name = global::System.Enum.GetName(typeof(global::Agilent.SA.Vsa.Cdma1xEvdo.ActiveChannelDetectionModeType), __ret);
                if(name != null)
                {
                    // Logging Deprecated does not stop the command. The number is still converted
                    // and applied below, so numeric input works but leaves an error entry naming
                    // the member it selected.
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + __ret + " = " + name, fullText);
                    converted = (global::Agilent.SA.Vsa.Cdma1xEvdo.ActiveChannelDetectionModeType)__ret;
                }
                else
                {
                    // A number with no matching member, for example one far outside the enum, is
                    // rejected outright and the measurement is not touched.
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Names must be quoted. An unquoted word fails here with SyntaxError before any
                // enum lookup, even if it spells a real member.
                if(!this.IsQuoted(value))
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // StripQuotes removes the enclosing quotes, and the true argument makes the match
                // case-insensitive, so a member name in any letter case is accepted.
                if(!global::System.Enum.TryParse<global::Agilent.SA.Vsa.Cdma1xEvdo.ActiveChannelDetectionModeType>(this.StripQuotes(value), true, out converted))
                {
                    // Quoted text that names no member returns before the assignment, leaving the
                    // setting as it was.
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // Only the write is guarded here. Every earlier failure has already returned, so
            // reaching this point means converted holds a value from one of the two branches.
            try
            {
                ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@ActiveChannelDetectionMode = converted;
            }
            catch(global::System.Exception e)
            {
                // Exceptions from the lookup chain or from the setter rejecting the value are
                // logged, and the handler still returns normally with no reply.
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Numeric queries return the property unchanged. Unlike the enum queries, no quoting or
        /// string conversion happens in this handler.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_ChipRate", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO[:FORMat]:CRATe?")]
        public global::System.Double _SENSe_EVDO_FORMat_CRATeQuery(global::System.String fullText)
        {
            try
            {
                // The chain of casts must resolve to the Cdma1xEvdo extension; if the first
                // measurement yields a different extension object, the cast throws and the catch
                // takes over.
                return ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@ChipRate;
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (global::System.Double)this.GetUndefinedValue(typeof(global::System.Double));
            }
        }
        /// <summary>
        /// value arrives already typed as double, so text that is not a number never reaches this
        /// body. Only failures in the lookup or in the ChipRate setter are handled here.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_ChipRate", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO[:FORMat]:CRATe")]
        public void _SENSe_EVDO_FORMat_CRATe(global::System.String fullText, global::System.String argText, global::System.Double value)
        {
            try
            {
                ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@ChipRate = value;
            }
            catch(global::System.Exception e)
            {
                // The error is recorded and the old chip rate stays in place, because the
                // assignment either completes or throws before changing anything visible here.
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Integer query for the Walsh code length of the code domain layer, read from the same
        /// first-measurement extension as the other handlers.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_CodeDomainLayerWalshCodeLength", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:CHANnel:CDL:WCLength?")]
        public global::System.Int32 _SENSe_EVDO_CHANnel_CDL_WCLengthQuery(global::System.String fullText)
        {
            try
            {
                return ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@CodeDomainLayerWalshCodeLength;
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Same fallback as the chip-rate query, but unboxed as Int32, so GetUndefinedValue
                // must return a boxed int for this type.
                return (global::System.Int32)this.GetUndefinedValue(typeof(global::System.Int32));
            }
        }
        /// <summary>
        /// value is an Int32 by the time this runs. Any range rule on the Walsh code length is
        /// enforced by the extension setter, and a rejection there lands in the catch.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_CodeDomainLayerWalshCodeLength", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:CHANnel:CDL:WCLength")]
        public void _SENSe_EVDO_CHANnel_CDL_WCLength(global::System.String fullText, global::System.String argText, global::System.Int32 value)
        {
            try
            {
                ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@CodeDomainLayerWalshCodeLength = value;
            }
            catch(global::System.Exception e)
            {
                // Logged with UnhandledException and the full command; no reply is produced for a
                // set command.
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Query form of the direction setting. Its reply is a quoted DirectionType member name,
        /// built the same way as the other enum queries.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_Direction", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO[:FORMat]:DIRection?")]
        [return: global::Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Cdma1xEvdo.DirectionType, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")]
        public global::System.String _SENSe_EVDO_FORMat_DIRectionQuery(global::System.String fullText)
        {
            try
            {
                // The enum is boxed before ToString so the member name is produced. The quoted
                // result can be passed back unchanged to the DIRection set command.
                return this.Quote(((global::System.Object)((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@Direction).ToString());
            }
            catch(global::System.Exception e)
            {
                // On failure the reply is the literal text error, and the entry records fullText.
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }
        /// <summary>
        /// Set form for direction. The parsing order matches the other enum setters: integer first,
        /// then quoted, case-insensitive name.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_Direction", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO[:FORMat]:DIRection")]
        public void _SENSe_EVDO_FORMat_DIRection(global::System.String fullText, global::System.String argText, [global::Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Cdma1xEvdo.DirectionType, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")] global::System.String value)
        {
            global::System.Int32 __ret = global::System.Int32.MinValue;
            global::Agilent.SA.Vsa.Cdma1xEvdo.DirectionType converted;
            // Example: for the text 1, if DirectionType has a member with value 1, a Deprecated
            // entry naming it is logged and Direction becomes that member; if not, ObjectNotFound
            // is logged and Direction keeps its value.
            if(global::System.Int32.TryParse(value, out __ret))
            {
                global::System.String name = global::System.Enum.GetName(typeof(global::Agilent.SA.Vsa.Cdma1xEvdo.DirectionType), __ret);
                if(name != null)
                {
                    // The assignment below still runs after this entry is logged, so the
                    // deprecation is reported and the setting is applied.
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + __ret + " = " + name, fullText);
                    converted = (global::Agilent.SA.Vsa.Cdma1xEvdo.DirectionType)__ret;
                }
                else
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Unquoted words are refused with SyntaxError, so a client must send the name
                // inside quotes.
                if(!this.IsQuoted(value))
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The case-insensitive match accepts a quoted member name in upper, lower or mixed
                // case.
                if(!global::System.Enum.TryParse<global::Agilent.SA.Vsa.Cdma1xEvdo.DirectionType>(this.StripQuotes(value), true, out converted))
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // The property is written only after one of the branches has produced converted.
            try
            {
                ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@Direction = converted;
            }
            catch(global::System.Exception e)
            {
                // Failures from the extension are logged and swallowed, so a script continues to
                // its next command.
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Query for the forward active channel. It returns the ForwardActiveChannelType member
        /// name in quotes, matching the form the set handler accepts.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_ForwardActiveChannel", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:CHANnel:FACHannel?")]
        [return: global::Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Cdma1xEvdo.ForwardActiveChannelType, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")]
        public global::System.String _SENSe_EVDO_CHANnel_FACHannelQuery(global::System.String fullText)
        {
            try
            {
                // ToString on the boxed enum gives the member name; Quote adds the enclosing
                // quotes.
                return this.Quote(((global::System.Object)((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@ForwardActiveChannel).ToString());
            }
            catch(global::System.Exception e)
            {
                // The fallback reply is the text error, and the entry records the full command.
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }
        /// <summary>
        /// Set form for the forward active channel, parsed into ForwardActiveChannelType with the
        /// same integer-then-quoted-name rules.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_ForwardActiveChannel", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:CHANnel:FACHannel")]
        public void _SENSe_EVDO_CHANnel_FACHannel(global::System.String fullText, global::System.String argText, [global::Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Cdma1xEvdo.ForwardActiveChannelType, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")] global::System.String value)
        {
            global::System.Int32 __ret = global::System.Int32.MinValue;
            global::Agilent.SA.Vsa.Cdma1xEvdo.ForwardActiveChannelType converted;
            // An integer is looked up by value. Success logs Deprecated and continues; an unknown
            // value logs ObjectNotFound and stops.
            if(global::System.Int32.TryParse(value, out __ret))
            {
                global::System.String name = global::System.Enum.GetName(typeof(global::Agilent.SA.Vsa.Cdma1xEvdo.ForwardActiveChannelType), __ret);
                if(name != null)
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + __ret + " = " + name, fullText);
                    converted = (global::Agilent.SA.Vsa.Cdma1xEvdo.ForwardActiveChannelType)__ret;
                }
                else
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Anything that is not an integer must be quoted, or the command ends here with
                // SyntaxError.
                if(!this.IsQuoted(value))
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The quotes are stripped and the name is matched without regard to case; no match
                // returns without changing the channel.
                if(!global::System.Enum.TryParse<global::Agilent.SA.Vsa.Cdma1xEvdo.ForwardActiveChannelType>(this.StripQuotes(value), true, out converted))
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // Reached only with a parsed member; the setter's own exceptions are logged below.
            try
            {
                ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@ForwardActiveChannel = converted;
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// The command word is ACHannel and the property is ForwardAnalysisChannel, but the values
        /// are ForwardTdmChannelTypes members; the return ArgDetail names that enum so its quoted
        /// member names are the expected replies.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_ForwardAnalysisChannel", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO[:FORMat]:ACHannel?")]
        [return: global::Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Cdma1xEvdo.ForwardTdmChannelTypes, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")]
        public global::System.String _SENSe_EVDO_FORMat_ACHannelQuery(global::System.String fullText)
        {
            try
            {
                // Returns the quoted member name of ForwardAnalysisChannel, or the number if the
                // value has no name.
                return this.Quote(((global::System.Object)((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@ForwardAnalysisChannel).ToString());
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }
        /// <summary>
        /// Set form for the analysis channel. Both the ArgDetail type and the TryParse type are
        /// ForwardTdmChannelTypes, and both must name the same enum for the property assignment to
        /// compile and for the argument to be checked correctly.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_ForwardAnalysisChannel", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO[:FORMat]:ACHannel")]
        public void _SENSe_EVDO_FORMat_ACHannel(global::System.String fullText, global::System.String argText, [global::Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Cdma1xEvdo.ForwardTdmChannelTypes, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")] global::System.String value)
        {
            global::System.Int32 __ret = global::System.Int32.MinValue;
            global::Agilent.SA.Vsa.Cdma1xEvdo.ForwardTdmChannelTypes converted;
            // Numeric input follows the same rule as the other enum setters: a known value is
            // applied with a Deprecated entry, and an unknown value is rejected.
            if(global::System.Int32.TryParse(value, out __ret))
            {
                global::System.String name = global::System.Enum.GetName(typeof(global::Agilent.SA.Vsa.Cdma1xEvdo.ForwardTdmChannelTypes), __ret);
                if(name != null)
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + __ret + " = " + name, fullText);
                    converted = (global::Agilent.SA.Vsa.Cdma1xEvdo.ForwardTdmChannelTypes)__ret;
                }
                else
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if(!this.IsQuoted(value))
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Case-insensitive name lookup after the quotes are removed; no match logs
                // ObjectNotFound and leaves the channel unchanged.
                if(!global::System.Enum.TryParse<global::Agilent.SA.Vsa.Cdma1xEvdo.ForwardTdmChannelTypes>(this.StripQuotes(value), true, out converted))
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // Only a parsed ForwardTdmChannelTypes value reaches this write.
            try
            {
                ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@ForwardAnalysisChannel = converted;
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Query for the forward data modulation. The reply is a quoted ModulationFormat member
        /// name.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_ForwardDataModulation", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO[:FORMat]:MOD?")]
        [return: global::Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Cdma1xEvdo.ModulationFormat, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")]
        public global::System.String _SENSe_EVDO_FORMat_MODQuery(global::System.String fullText)
        {
            try
            {
                // The modulation enum is boxed and turned into its name, then quoted for the
                // reply.
                return this.Quote(((global::System.Object)((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@ForwardDataModulation).ToString());
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }
        /// <summary>
        /// Set form for the forward data modulation. The argument text is converted to
        /// ModulationFormat before anything is written.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_ForwardDataModulation", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO[:FORMat]:MOD")]
        public void _SENSe_EVDO_FORMat_MOD(global::System.String fullText, global::System.String argText, [global::Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Cdma1xEvdo.ModulationFormat, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")] global::System.String value)
        {
            global::System.Int32 __ret = global::System.Int32.MinValue;
            global::Agilent.SA.Vsa.Cdma1xEvdo.ModulationFormat converted;
            // An integer argument selects by value. A defined value is applied after a Deprecated
            // entry, while an undefined one ends with ObjectNotFound.
            if(global::System.Int32.TryParse(value, out __ret))
            {
                global::System.String name = global::System.Enum.GetName(typeof(global::Agilent.SA.Vsa.Cdma1xEvdo.ModulationFormat), __ret);
                if(name != null)
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + __ret + " = " + name, fullText);
                    converted = (global::Agilent.SA.Vsa.Cdma1xEvdo.ModulationFormat)__ret;
                }
                else
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Unquoted names are refused with SyntaxError before lookup.
                if(!this.IsQuoted(value))
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Quoted names match case-insensitively; unknown names are logged as Invalid value
                // and return.
                if(!global::System.Enum.TryParse<global::Agilent.SA.Vsa.Cdma1xEvdo.ModulationFormat>(this.StripQuotes(value), true, out converted))
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // The write happens only after successful parsing, and exceptions from it are
            // recorded.
            try
            {
                ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@ForwardDataModulation = converted;
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Query for the IQ branch setting. The reply is a quoted IQBranchType member name.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_IQBranch", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:CHANnel:IQBRanch?")]
        [return: global::Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Cdma1xEvdo.IQBranchType, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")]
        public global::System.String _SENSe_EVDO_CHANnel_IQBRanchQuery(global::System.String fullText)
        {
            try
            {
                // Boxed enum to name to quoted string, the same conversion as the other enum
                // queries.
                return this.Quote(((global::System.Object)((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@IQBranch).ToString());
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }
        /// <summary>
        /// Set form for the IQ branch. The argument is parsed into IQBranchType with the shared
        /// integer-then-quoted-name order.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_IQBranch", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:CHANnel:IQBRanch")]
        public void _SENSe_EVDO_CHANnel_IQBRanch(global::System.String fullText, global::System.String argText, [global::Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Cdma1xEvdo.IQBranchType, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")] global::System.String value)
        {
            global::System.Int32 __ret = global::System.Int32.MinValue;
            global::Agilent.SA.Vsa.Cdma1xEvdo.IQBranchType converted;
            // A numeric argument that names a member is applied with a Deprecated entry; any other
            // number is rejected with ObjectNotFound.
            if(global::System.Int32.TryParse(value, out __ret))
            {
                global::System.String name = global::System.Enum.GetName(typeof(global::Agilent.SA.Vsa.Cdma1xEvdo.IQBranchType), __ret);
                if(name != null)
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + __ret + " = " + name, fullText);
                    converted = (global::Agilent.SA.Vsa.Cdma1xEvdo.IQBranchType)__ret;
                }
                else
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // A name without quotes stops here with SyntaxError.
                if(!this.IsQuoted(value))
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Quotes are stripped and the name is matched ignoring case; no match returns with
                // the IQ branch unchanged.
                if(!global::System.Enum.TryParse<global::Agilent.SA.Vsa.Cdma1xEvdo.IQBranchType>(this.StripQuotes(value), true, out converted))
                {
                    this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // Only a parsed IQBranchType value reaches this assignment.
            try
            {
                ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@IQBranch = converted;
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Boolean query for frequency mirroring; the bracketed [:FREQuency] node may be left out
        /// of the command.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_IsFrequencyMirrored", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:ADVanced:MIRRor[:FREQuency]?")]
        public global::System.Boolean _SENSe_EVDO_ADVanced_MIRRor_FREQuencyQuery(global::System.String fullText)
        {
            try
            {
                return ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@IsFrequencyMirrored;
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // On failure the Boolean placeholder from GetUndefinedValue is unboxed and
                // returned, so the reply is a bool rather than the text error.
                return (global::System.Boolean)this.GetUndefinedValue(typeof(global::System.Boolean));
            }
        }
        /// <summary>
        /// value is already a bool, so the body only assigns it; lookup or setter failures are
        /// logged.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_IsFrequencyMirrored", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:ADVanced:MIRRor[:FREQuency]")]
        public void _SENSe_EVDO_ADVanced_MIRRor_FREQuency(global::System.String fullText, global::System.String argText, global::System.Boolean value)
        {
            try
            {
                ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@IsFrequencyMirrored = value;
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Boolean query that reports whether IQ combining is on, read from the first measurement's
        /// extension.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_IsIQCombined", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:ADVanced:IQ:COMBine?")]
        public global::System.Boolean _SENSe_EVDO_ADVanced_IQ_COMBineQuery(global::System.String fullText)
        {
            try
            {
                return ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@IsIQCombined;
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The fallback is the Boolean undefined value, with the error recorded against
                // fullText.
                return (global::System.Boolean)this.GetUndefinedValue(typeof(global::System.Boolean));
            }
        }
        /// <summary>
        /// Assigns the typed bool directly; there is no text parsing because the argument is
        /// already converted.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_IsIQCombined", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:ADVanced:IQ:COMBine")]
        public void _SENSe_EVDO_ADVanced_IQ_COMBine(global::System.String fullText, global::System.String argText, global::System.Boolean value)
        {
            try
            {
                ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@IsIQCombined = value;
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Boolean query for whether IQ offset is included in EVM; the trailing [:EVM] node is
        /// optional in the command pattern.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_IsIQOffsetIncludedInEvm", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:ADVanced:IQ:OFFSet:INCLude[:EVM]?")]
        public global::System.Boolean _SENSe_EVDO_ADVanced_IQ_OFFSet_INCLude_EVMQuery(global::System.String fullText)
        {
            try
            {
                return ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@IsIQOffsetIncludedInEvm;
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Same Boolean fallback as the other flag queries when the lookup or getter
                // throws.
                return (global::System.Boolean)this.GetUndefinedValue(typeof(global::System.Boolean));
            }
        }
        /// <summary>
        /// Writes the IQ-offset-in-EVM flag; a failure leaves an UnhandledException entry and no
        /// reply.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_IsIQOffsetIncludedInEvm", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:ADVanced:IQ:OFFSet:INCLude[:EVM]")]
        public void _SENSe_EVDO_ADVanced_IQ_OFFSet_INCLude_EVM(global::System.String fullText, global::System.String argText, global::System.Boolean value)
        {
            try
            {
                ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@IsIQOffsetIncludedInEvm = value;
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Boolean query for the multicarrier filter flag, the last setting handled through the
        /// extension.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_IsMulticarrierFilterEnabled", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:ADVanced:MCFilter?")]
        public global::System.Boolean _SENSe_EVDO_ADVanced_MCFilterQuery(global::System.String fullText)
        {
            try
            {
                return ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@IsMulticarrierFilterEnabled;
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Returns the Boolean placeholder after logging, so the caller always gets a bool
                // reply.
                return (global::System.Boolean)this.GetUndefinedValue(typeof(global::System.Boolean));
            }
        }
        /// <summary>
        /// Writes the multicarrier filter flag from the already converted bool; exceptions from the
        /// lookup or setter are logged and swallowed.
        /// </summary>
        [global::Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_IsMulticarrierFilterEnabled", "-")]
        [global::Agilent.Interceptor.Framework.Intercept("[:SENSe]:EVDO:ADVanced:MCFilter")]
        public void _SENSe_EVDO_ADVanced_MCFilter(global::System.String fullText, global::System.String argText, global::System.Boolean value)
        {
            try
            {
                ((global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension)((global::Agilent.SA.Vsa.RemotableCollection<global::Agilent.SA.Vsa.Measurement>)this.GetVsa().@Measurements)[0].GetMeasurementExtension<global::Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension>()).@IsMulticarrierFilterEnabled = value;
            }
            catch(global::System.Exception e)
            {
                this.InsertSystError(global::Agilent.SA.Vsa.Scpi.ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
    }
}
