/*
 * Maps SCPI command text onto the VSA automation objects: each method tagged with Intercept
 * handles one command, turns its text arguments into typed values, and reads or writes a property
 * on the application returned by GetVsa or on one of its display traces. Failures are generally
 * not thrown back to the framework; they become ErrorEntry items through InsertSystError, which
 * :SYSTem:ERRor? hands back oldest first and *CLS discards. The _VsaApp handle is the main shared
 * state: VsaAppStart creates it, VsaAppExit clears it, and the start query and hardware commands
 * read it directly. Enum setters accept a quoted member name in any letter case, and accept a bare
 * integer only while also queuing a deprecation error. ModuleMethod lets other modules reach the
 * error queue, the version and the operation-complete wait without going through SCPI text.
 */
using System;
using System.Collections.Generic;
using System.Threading;  //for Thread.Sleep
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        #region class VsaApp 

        #region Trace Commands

        /// <summary>
        /// Sets the demod time unit of one trace. The SCPI trace number is 1-based, so trace 1 maps
        /// to Traces[0]. The value must be a quoted enum name such as "Name", matched
        /// case-insensitively. A bare integer that matches a TraceTimeUnit member is still applied,
        /// but it also queues a Deprecated error.
        /// </summary>
        [Intercept(":TRACe:DEMod:TIME:UNIT"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.set_DemodTimeUnit")]
        public void _TRACe_DEMod_TIME_UNIT(string fullText, string argText,
            int tracIndex, [ArgDetail("Agilent.SA.Vsa.TraceTimeUnit, Agilent.SA.Vsa.Interfaces")] string value)
        {
            // The initial value is always overwritten by int.TryParse. It only matters in that
            // TryParse leaves it at 0 when parsing fails.
            int iValue = int.MinValue;
            TraceTimeUnit result;
            // If value is an integer, it's invalid, but check anyway, in order to report deprecation
            if (int.TryParse(value, out iValue))
            {
                // Enum.GetName returns null when no member has this numeric value. That null is
                // how an out-of-range integer is told apart from a valid one.
                string name = Enum.GetName(typeof(TraceTimeUnit), iValue);
                if (name != null)
                {
                    // The Deprecated error is queued, yet execution continues and the value is
                    // still written. A client therefore sees the setting change and also finds an
                    // entry in SYST:ERR?.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + iValue.ToString() + " = " +
                        name, fullText);
                    // The cast is reached only after GetName found a member, so result is always a
                    // defined TraceTimeUnit here.
                    result = (TraceTimeUnit)iValue;
                }
                else
                {
                    // An unknown integer, for example 999 with no matching member, leaves the
                    // trace untouched.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                //check for quotes
                if (!IsQuoted(value))
                {
                    // A bare word is rejected here even if it spells a valid member. Only the
                    // quoted form reaches the enum parse.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // is a string - convert to enum type
                if (!Enum.TryParse<TraceTimeUnit>(StripQuotes(value), true, out result))
                {
                    // The parse ignores case, so "seconds" and "SECONDS" in quotes give the same
                    // member as the exact spelling. The error text echoes the value with its
                    // quotes.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            //Invoke method using new value
            try
            {
                // The index is shifted down by one. If tracIndex is 0 or past the last trace, or
                // no application is available, the exception is caught below and becomes a queued
                // error instead of reaching the caller.
                GetVsa().Display.Traces[tracIndex - 1].DemodTimeUnit = result;
            }
            catch (Exception e)
            {
                // The exception text is appended so the SYST:ERR? entry carries the cause reported
                // by the VSA object.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }


        /// <summary>
        /// Returns the trace's frequency unit as its enum name wrapped by Quote, so a client can
        /// send the reply straight back to the matching setter. On any exception the literal string
        /// error is returned and an error is queued.
        /// </summary>
        [Intercept(":TRACe:DEMod:FREQuency:UNIT?"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.get_DemodFreqUnit")]
        [return: ArgDetail("Agilent.SA.Vsa.TraceFreqUnit, Agilent.SA.Vsa.Interfaces")]
        public string _TRACe_DEMod_FREQuency_UNITQuery(string fullText,
            int tracIndex)
        {
            try
            {
                // ToString on the enum yields the member name, not its number. This keeps the
                // reply in the same form the setter expects.
                return Quote(GetVsa().Display.Traces[tracIndex - 1].DemodFreqUnit.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets the demod frequency unit of a 1-based trace. It uses the same rules as the
        /// time-unit setter: a quoted name is matched ignoring case, a known integer is applied
        /// with a Deprecated error, and anything else leaves the trace unchanged.
        /// </summary>
        [Intercept(":TRACe:DEMod:FREQuency:UNIT"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.set_DemodFreqUnit")]
        public void _TRACe_DEMod_FREQuency_UNIT(string fullText, string argText,
            int tracIndex, [ArgDetail("Agilent.SA.Vsa.TraceFreqUnit, Agilent.SA.Vsa.Interfaces")] string value)
        {
            int iValue = int.MinValue;
            TraceFreqUnit result;
            // If value is an integer, it's invalid, but check anyway, in order to report deprecation
            if (int.TryParse(value, out iValue))
            {
                // Null here means the integer names no TraceFreqUnit member.
                string name = Enum.GetName(typeof(TraceFreqUnit), iValue);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + iValue.ToString() + " = " +
                        name, fullText);
                    // Applied despite the deprecation error queued just above.
                    result = (TraceFreqUnit)iValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                //check for quotes
                if (!IsQuoted(value))
                {
                    // Rejects unquoted names before any enum parse is attempted.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // is a string - convert to enum type
                if (!Enum.TryParse<TraceFreqUnit>(StripQuotes(value), true, out result))
                {
                    // The value is quoted but matches no member name, even ignoring case.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            //Invoke method using new value
            try
            {
                // Written to Traces[tracIndex - 1]. Any failure from the trace property is
                // reported rather than thrown.
                GetVsa().Display.Traces[tracIndex - 1].DemodFreqUnit = result;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reports the demod state shape of a 1-based trace as a quoted enum name. On failure it
        /// returns the literal error after queuing an error.
        /// </summary>
        [Intercept(":TRACe:DEMod:STATe:SHAPe?"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.get_DemodStateShape")]
        [return: ArgDetail("Agilent.SA.Vsa.TraceStateShape, Agilent.SA.Vsa.Interfaces")]
        public string _TRACe_DEMod_STATe_SHAPeQuery(string fullText,
            int tracIndex)
        {
            try
            {
                // The quoted member name round-trips into the setter below.
                return Quote(GetVsa().Display.Traces[tracIndex - 1].DemodStateShape.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets the state shape of a 1-based trace. It follows the same quoted-name and
        /// deprecated-integer rules as the other enum setters in this region.
        /// </summary>
        [Intercept(":TRACe:DEMod:STATe:SHAPe"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.set_DemodStateShape")]
        public void _TRACe_DEMod_STATe_SHAPe(string fullText, string argText,
            int tracIndex, [ArgDetail("Agilent.SA.Vsa.TraceStateShape, Agilent.SA.Vsa.Interfaces")] string value)
        {
            int iValue = int.MinValue;
            TraceStateShape result;
            // If value is an integer, it's invalid, but check anyway, in order to report deprecation
            if (int.TryParse(value, out iValue))
            {
                // A null name means the integer is outside the TraceStateShape members.
                string name = Enum.GetName(typeof(TraceStateShape), iValue);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + iValue.ToString() + " = " +
                        name, fullText);
                    // Still applied after the Deprecated error is queued.
                    result = (TraceStateShape)iValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                //check for quotes
                if (!IsQuoted(value))
                {
                    // Names must arrive quoted.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // is a string - convert to enum type
                if (!Enum.TryParse<TraceStateShape>(StripQuotes(value), true, out result))
                {
                    // Quoted but unknown names stop here with ObjectNotFound.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            //Invoke method using new value
            try
            {
                // The 1-based SCPI trace number is converted to a 0-based index.
                GetVsa().Display.Traces[tracIndex - 1].DemodStateShape = result;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the demod state size of a 1-based trace. On failure it queues an error and
        /// returns whatever GetUndefinedValue supplies for double, so the query still produces a
        /// numeric reply.
        /// </summary>
        [Intercept(":TRACe:DEMod:STATe:SIZE?"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.get_DemodStateSize")]
        public double _TRACe_DEMod_STATe_SIZEQuery(string fullText,
            int tracIndex)
        {
            try
            {
                // The value is passed through unchanged; the framework formats it for output.
                return GetVsa().Display.Traces[tracIndex - 1].DemodStateSize;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The cast assumes GetUndefinedValue returns a boxed double for typeof(double).
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Writes the state size with no range check in this method. Any limit is left to the trace
        /// property, and a rejection there becomes a queued error.
        /// </summary>
        [Intercept(":TRACe:DEMod:STATe:SIZE"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.set_DemodStateSize")]
        public void _TRACe_DEMod_STATe_SIZE(string fullText, string argText,
            int tracIndex, double value)
        {
            try
            {
                // The 1-based trace number is shifted by one.
                GetVsa().Display.Traces[tracIndex - 1].DemodStateSize = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reports the demod code order of a 1-based trace as a quoted enum name, or the literal
        /// error on failure.
        /// </summary>
        [Intercept(":TRACe:DEMod:CODE:ORDer?"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.get_DemodCodeOrder")]
        [return: ArgDetail("Agilent.SA.Vsa.TraceCodeOrder, Agilent.SA.Vsa.Interfaces")]
        public string _TRACe_DEMod_CODE_ORDerQuery(string fullText,
            int tracIndex)
        {
            try
            {
                // The quoted member name matches what the setter accepts.
                return Quote(GetVsa().Display.Traces[tracIndex - 1].DemodCodeOrder.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets the code order of a 1-based trace. A quoted name is parsed ignoring case; a known
        /// integer is applied with a Deprecated error.
        /// </summary>
        [Intercept(":TRACe:DEMod:CODE:ORDer"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.set_DemodCodeOrder")]
        public void _TRACe_DEMod_CODE_ORDer(string fullText, string argText,
            int tracIndex, [ArgDetail("Agilent.SA.Vsa.TraceCodeOrder, Agilent.SA.Vsa.Interfaces")] string value)
        {
            int iValue = int.MinValue;
            TraceCodeOrder result;
            // If value is an integer, it's invalid, but check anyway, in order to report deprecation
            if (int.TryParse(value, out iValue))
            {
                // Null means no TraceCodeOrder member has this integer value.
                string name = Enum.GetName(typeof(TraceCodeOrder), iValue);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + iValue.ToString() + " = " +
                        name, fullText);
                    // Applied after the deprecation error has been queued.
                    result = (TraceCodeOrder)iValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                //check for quotes
                if (!IsQuoted(value))
                {
                    // An unquoted value never reaches Enum.TryParse.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // is a string - convert to enum type
                if (!Enum.TryParse<TraceCodeOrder>(StripQuotes(value), true, out result))
                {
                    // A quoted value that matches no member ends the command without changing the
                    // trace.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            //Invoke method using new value
            try
            {
                // Trace index is 1-based on the SCPI side.
                GetVsa().Display.Traces[tracIndex - 1].DemodCodeOrder = result;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reports whether the 2D average line is shown on a 1-based trace. On failure it returns
        /// GetUndefinedValue for bool after queuing an error.
        /// </summary>
        [Intercept(":TRACe:DEMod:ALINe[:VISible]?"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.get_IsDemod2DAverageLineVisible")]
        public bool _TRACe_DEMod_ALINe_VISibleQuery(string fullText,
            int tracIndex)
        {
            try
            {
                // Direct property read; exceptions are turned into a queued error below.
                return GetVsa().Display.Traces[tracIndex - 1].IsDemod2DAverageLineVisible;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Shows or hides the 2D average line on a 1-based trace. The framework has already
        /// converted the argument to bool.
        /// </summary>
        [Intercept(":TRACe:DEMod:ALINe[:VISible]"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.set_IsDemod2DAverageLineVisible")]
        public void _TRACe_DEMod_ALINe_VISible(string fullText, string argText,
            int tracIndex, bool value)
        {
            try
            {
                // Index shift from the 1-based SCPI trace number.
                GetVsa().Display.Traces[tracIndex - 1].IsDemod2DAverageLineVisible = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Query-only command for the trace's demod chip rate. No setter appears alongside it in
        /// this region.
        /// </summary>
        [Intercept(":TRACe:DEMod:CRATe?"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.get_DemodChipRate")]
        public double _TRACe_DEMod_CRATeQuery(string fullText,
            int tracIndex)
        {
            try
            {
                // On failure the catch returns the undefined double value instead.
                return GetVsa().Display.Traces[tracIndex - 1].DemodChipRate;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }


        #endregion

        #region VSAApp Mode

        /// <summary>
        /// Shuts down the VSA application and drops the handle. Quit runs before Dispose, and
        /// _VsaApp is cleared only if both succeed. If either throws, the old handle stays in
        /// _VsaApp and the exception message is queued as the error details.
        /// </summary>
        [Intercept(":SYSTem:VSA:EXIT"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Application.Quit")]
        public void VsaAppExit(string fullText, string argText)
        {
            try
            {
                // Each GetVsa call fetches the current application again; the handle is not cached
                // in a local variable.
                GetVsa().Quit();
                GetVsa().Dispose();
                // Once cleared, VsaAppStartQuery reports inactive and VsaAppStart creates a new
                // instance.
                _VsaApp = null;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to close the VSA application", e.Message);
            }
        }


        /// <summary>
        /// Reports whether the stored application handle still answers. Reading Traces.Count forces
        /// a real call into the application. If that throws, the failure is swallowed and false is
        /// returned, but _VsaApp itself is left as it was.
        /// </summary>
        [Intercept(":SYSTem:VSA:STARt?")]
        public bool VsaAppStartQuery(string fullText, string argText)
        {
            // A null handle skips the probe and goes straight to the inactive result.
            if (_VsaApp != null)
            {
                try
                {
                    // The count is used only in the log line. Its purpose is to prove the
                    // application responds.
                    int i = _VsaApp.Display.Traces.Count;
                    Output.Log("Agilent.SA.Vsa.Scpi", ":SYSTem:STARt? - VSA Application Handle is active", _VsaApp.Title + i.ToString(), _VsaApp.TcpPort.ToString());
                    return true;
                }
                catch { }
            }
            // Reached both when no handle exists and when the probe throws.
            Output.Log("Agilent.SA.Vsa.Scpi", ":SYSTem:STARt? - VSA Application Handle is inactive", "", "");
            return false;
        }

        /// <summary>
        /// Starts or attaches to a VSA application and stores it in _VsaApp. If a handle already
        /// exists and answers, a ConnectionError is queued and nothing new is started. If the
        /// existing handle throws, the error is queued and a new instance replaces it. Defaults: a
        /// new instance, empty version and host, port -1 and zero wait.
        /// </summary>
        [Intercept(":SYSTem:VSA:STARt"), RelatedCommand("Agilent.SA.Vsa.Interfaces.ApplicationFactory.Create")]
        public void VsaAppStart(string fullText, string commandText, string argText,
            bool newInstance = true, [ArgDetail(ArgDetailFormat.Net)]string version = "",
            [ArgDetail(ArgDetailFormat.Net)]string hostname = "",
            int port = -1, int waitSecs = 0,
            int createOptions = 0, [ArgDetail(ArgDetailFormat.Net)]string commandLineArgs = "")
        {
            // Reading Title and Traces.Count works as a liveness probe, like the one in
            // VsaAppStartQuery.
            if (_VsaApp != null)
            {
                try
                {
                    
                    Output.Log("Agilent.SA.Vsa.Scpi", "VSA Application Handle", _VsaApp.Title, _VsaApp.Display.Traces.Count.ToString());
                    // Returning here keeps a live application from being replaced. The message
                    // tells the client which TCP port the running instance uses.
                    InsertSystError(ErrorCodes.ConnectionError, "VSA application is running.  Already listening on TCP port: " + (_VsaApp.TcpPort).ToString(),"");
                    return;
                }
                catch (Exception e)
                {
                    // No return in this branch, so control falls through to the creation block
                    // below.
                    Output.Log("Agilent.SA.Vsa.Scpi", "VSA Application Handle Exception", "VSA not responding", e.Message);
                    InsertSystError(ErrorCodes.ConnectionError, "Existing VSA application handle not responding.  Attempting to start a new VSA application instance.",
                        e.Message);
                }
            }
            else
            {
                // First start, or a start after VsaAppExit cleared the handle.
                Output.Log("Agilent.SA.Vsa.Scpi", "VSA Application Handle does not exist", "Creating new instance of VSA application.", "");
            }
            try
            {
                // Only negative ports pick the default. For example -1 becomes _VsaDotNetPort,
                // while 0 is passed on unchanged.
                if (port < 0)
                    port = _VsaDotNetPort;
                // The framework delivers these Net-format strings with their quotes, so they are
                // stripped before use. An empty default stays empty.
                version = StripQuotes(version);
                hostname = StripQuotes(hostname);
                commandLineArgs = StripQuotes(commandLineArgs);
                // The formatted string is only written to the log. CreateVsaInstance receives the
                // same values as separate arguments. Example:
                // NewInstance=True;Version=;Hostname=;DotNetPort=<port>;WaitTimeout=0;Options=0;CommandLineArgs=.
                string createParams = string.Format("NewInstance={0};Version={1};Hostname={2};DotNetPort={3};WaitTimeout={4};Options={5};CommandLineArgs={6}",
                    newInstance, version, hostname, port, waitSecs, createOptions, commandLineArgs);
                Output.Log("VSA Application is not running", "Attempting to start VSA", "With specified parameters", createParams);
                // _VsaApp is replaced only if CreateVsaInstance returns. If it throws, the
                // previous value, possibly an unresponsive handle, remains.
                _VsaApp = CreateVsaInstance(newInstance, version, hostname, port, waitSecs, createOptions, commandLineArgs);
                // This is the first call into the new instance. If it throws, _VsaApp is already
                // set, yet a Failed to start error is still queued.
                Output.Log("VSAModule", "VSA Enabled: License Count = "+_VsaApp.Licenses.Count.ToString(), "", "");
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to start VSA Application", e.Message);
            }
        }

        #endregion

        #region Global Commands

        /// <summary>
        /// Resets translator state first, then presets the whole application. Only
        /// InvalidOperationException is turned into a queued error; any other exception type is not
        /// caught here.
        /// </summary>
        [Intercept(":SYSTem:PRESet"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Application.Preset")]
        public void Preset(string fullText)
        {
            try
            {
                // Runs before the application preset, so _Format is back to ASCii even if the
                // application preset then fails.
                this.PresetTranslator();
                GetVsa().Preset();
            }
            catch (InvalidOperationException e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
        }

        /// <summary>
        /// Presets only the measurement chosen by GetSelectedMeas; other measurements and the
        /// display keep their settings.
        /// </summary>
        [Intercept(":SYSTem:PRESet:MEASurement"),
        RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.Preset")]
        public void PresetSelectedMeasExt(string fullText)
        {
            try
            {
                GetSelectedMeas().Preset();
            }
            catch (InvalidOperationException e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
        }

        /// <summary>
        /// Presets the display layout alone, leaving measurements as they are.
        /// </summary>
        [Intercept(":SYSTem:PRESet:DISPlay"),
        RelatedCommand("Agilent.SA.Vsa.Interfaces.Display.Preset")]
        public void PresetDisplay(string fullText)
        {
            try
            {
                GetVsa().Display.Preset();
            }
            catch (InvalidOperationException e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
        }

        /// <summary>
        /// Calls PresetTraces on every measurement in the application, not just the selected one.
        /// </summary>
        [Intercept(":SYSTem:PRESet:TRACe"),
        RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.PresetTraces")]
        public void PresetTraces(string fullText)
        {
            try
            {
                Application vsa = GetVsa();
                // An InvalidOperationException from one measurement stops the loop, so later
                // measurements are not preset.
                foreach (Measurement meas in vsa.Measurements)
                {
                    meas.PresetTraces();
                }
            }
            catch (InvalidOperationException e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
        }



        /// <summary>
        /// Behaves like :SYSTem:PRESet, then also sets the selected measurement to non-continuous.
        /// The error details are the fixed text *RST because this handler receives no command text.
        /// </summary>
        [Intercept("*RST"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Application.Preset")]
        public void StarRST()
        {
            try
            {
                PresetTranslator();
                GetVsa().Preset();
                // Runs after the application preset. This way the preset's own default for
                // continuous mode is overridden rather than restored.
                GetSelectedMeas().IsContinuous = false;
            }
            catch (InvalidOperationException e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, "*RST");
            }
        }

        /// <summary>
        /// Restores translator-side defaults that the VSA preset does not touch; currently only the
        /// IEEE data format.
        /// </summary>
        void PresetTranslator()
        {
            // reset instrument preset values
            _Format = IeeeDataFormat.ASCii;
        }

        /// <summary>
        /// Builds the identification reply from four comma-separated fields: fixed vendor and model
        /// strings, the host machine name, and this assembly's version. The version comes from the
        /// translator assembly, not from the VSA process, so this reply works even without a
        /// running application.
        /// </summary>
        [Intercept("*IDN?")]
        [return: ArgDetail(ArgDetailFormat.Raw)]
        public string GetIdnString()
        {
            // Default used when the version cannot be read; the error queued in the catch explains
            // the placeholder.
            string version = "0.0.0.0";
            try
            {
                version = (GetType().Assembly.GetName()).Version.ToString();
            }
            catch
            {
                InsertSystError(ErrorCodes.ObjectNotFound, "*IDN? Unable to obtain version.  Ensure that a VSA process is running using SYST:VSA:STARt?", "");
            }
            // The string.Join params overload separates the four fields with commas and adds no
            // quotes.
            return string.Join(",", "Agilent Technologies", "89601B", System.Environment.MachineName, version);
        }

        /// <summary>
        /// Empties the whole error queue, so the next :SYSTem:ERRor? returns the no-error reply.
        /// </summary>
        [Intercept("*CLS")]
        public void StarCls()
        {
            _ErrorList.Clear();
        }

        /// <summary>
        /// Lists the codes of licenses whose IsValid is true, in collection order, joined by commas
        /// and wrapped by Quote. With valid codes A and B the joined text is A,B before quoting.
        /// With none valid, an empty string is quoted.
        /// </summary>
        [Intercept("*OPT?"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Application.Licenses")]
        [return: ArgDetail(ArgDetailFormat.Raw)]
        public string StarOpt()
        {
            // scan all licenses and return the valid codes
            List<string> foo = new List<string>();
            // Invalid licenses are skipped, so only usable options are reported.
            foreach (License license in GetVsa().Licenses)
            {
                if (license.IsValid)
                {
                    foo.Add(license.Code);
                }
            }
            // Joined into a single string so the reply is one quoted value rather than a list of
            // separate strings.
            return Quote(string.Join(",", foo.ToArray()));
        }

        /// <summary>
        /// Blocks the calling thread, polling the selected measurement every 20 ms until
        /// IsMeasurementDone is true, with no upper time limit. It returns true in every case,
        /// including after an exception that was queued as an error.
        /// </summary>
        [Intercept("*OPC?"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.IsMeasurementDone")]
        public bool StarOpcQuery()
        {
            try
            {
                // The measurement is fetched once, so a change of selected measurement during the
                // wait is not seen.
                Measurement meas = GetSelectedMeas();
                while (!(meas.IsMeasurementDone))
                {
                    // The 20 ms sleep bounds how fast completion is noticed and keeps the loop
                    // from spinning the CPU.
                    Thread.Sleep(20);
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to wait for operation complete: " + e.Message, "");
            }
            // Returned even when the wait failed. The error queue is the only sign of failure.
            return true;

        }

        /// <summary>
        /// Same polling wait as *OPC?, but without a reply. The command returns only once the
        /// selected measurement is done or the wait throws.
        /// </summary>
        [Intercept("*OPC"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.IsMeasurementDone")]
        public void StarOpc()
        {
            try
            {
                Measurement meas = GetSelectedMeas();
                // Polls the same completion flag as StarOpcQuery.
                while (!(meas.IsMeasurementDone))
                {
                    Thread.Sleep(20);
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to wait for operation complete: " + e.Message, "");
            }
        }

        #endregion

        #region Error Handling

        /// <summary>
        /// Queues an error for later retrieval by :SYSTem:ERRor?. Carriage returns and line feeds
        /// become spaces so each error fits on one reply line, and the entry is logged before it is
        /// appended at the end of _ErrorList.
        /// </summary>
        private void InsertSystError(ErrorCodes code, string message, string details)
        {
            message = message.Replace("\n", " ");
            message = message.Replace("\r", " ");
            Output.Log("VSA - SYST:ERR", message, details, "");
            // Appending at the end and removing from index 0 in SystErr gives first-in, first-out
            // order.
            _ErrorList.Add(new ErrorEntry((int)code, message, details));
        }

        [Intercept(":SYSTem:ERRor?")]
        [return: ArgDetail(ArgDetailFormat.Raw)]
        public string SystErr()
        {
            // Remove the next error message from the error queue.
            // Error messages in the Error Queue are stored in the order that they occur. 
            // The first error in the queue is the first error returned when you query for an error.
            if (_ErrorList.Count == 0)
                return "+0,\"No error\"";

            // pop first item from queue
            ErrorEntry error = _ErrorList[0];
            // Removing the entry ensures the next query returns the following error rather than
            // this one again.
            _ErrorList.Remove(error);

            // Format the string, adding quotes around the message
            string code = (error.Code < 0) ? error.Code.ToString(System.Globalization.CultureInfo.InvariantCulture) : "+" + error.Code.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // Positive codes get an explicit plus sign and negative ones keep their minus. For
            // example, code 5 with message Oops gives +5,"Oops" and code -100 gives -100,"Oops".
            // The invariant culture keeps digits free of locale formatting.
            return string.Format("{0},\"{1}\"", code, error.Message);
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Converts an enum value to the short SCPI form used in replies. TracePersistence members
        /// map to DEC, SUM, SPEC or OFF. Any other value, including a TracePersistence member not
        /// listed, comes back as its ToString name.
        /// </summary>
        private string ConvertEnumToScpiString(object currentVal)
        {
            // Comparing ToString results lets the method work on a boxed object without casting to
            // the enum type first.
            string currentEnumStr = currentVal.ToString();

            // Switching on the simple type name matches any type named TracePersistence, whatever
            // its namespace.
            switch (currentVal.GetType().Name)
            {
                case "TracePersistence":
                    if (currentEnumStr == TracePersistence.TraceDecay.ToString())
                        return "DEC";
                    else if (currentEnumStr == TracePersistence.TraceSum.ToString())
                        return "SUM";
                    else if (currentEnumStr == TracePersistence.Spectrogram.ToString())
                        return "SPEC";
                    else if (currentEnumStr == TracePersistence.Off.ToString())
                        return "OFF";
                    // An unmatched TracePersistence member falls out of the switch and is returned
                    // by name.
                    break;
                default:
                    break;
            }
            return currentEnumStr;
        }

        /// <summary>
        /// Reverses ConvertEnumToScpiString for input text. Example: SPEC lowercases to spec and
        /// becomes Spectrogram. Input for other enum types, and unmatched text such as OFF, is
        /// returned lowercased, so the result must be parsed ignoring case.
        /// </summary>
        private static string ConvertScpiStringToEnumString(string styleVal, Type enumType)
        {
            styleVal = styleVal.ToLower();
            // Mnemonics are mapped only for TracePersistence; other enum types keep their
            // lowercased text.
            if (enumType == typeof(TracePersistence))
            {
                if (styleVal == "spec")
                    styleVal = "Spectrogram";
                if (styleVal == "dec")
                    styleVal = "TraceDecay";
                if (styleVal == "sum")
                    styleVal = "TraceSum";
            }
            return styleVal;
        }

        /// <summary>
        /// Changes the VSA main window's show state. windowMode is cast through uint to
        /// WindowShowStyle and passed to ShowWindow. If setForeground is true, the window is then
        /// brought to the front.
        /// </summary>
        [Intercept(":SYSTem:VSA:WINDow:SHOW")]
        public void SetWindowMode(int windowMode, bool setForeground)
        {
            IntPtr winHandle = (IntPtr)GetVsa().WindowHandle;
            // The enum value is logged below, so the log shows the member name when windowMode
            // matches a WindowShowStyle member.
            WindowShowStyle showType = (WindowShowStyle)(uint)windowMode;
            Output.Log("VSA SCPI", "SetWindowMode", showType.ToString(), "");
            // A zero handle means no window is available, so the window calls are skipped and
            // nothing is queued.
            if (!(winHandle.Equals(IntPtr.Zero)))
            {
                bool isMinimized = IsIconic(winHandle);
                int result = ShowWindow(winHandle, showType);
                if (setForeground)
                    SetForegroundWindow(winHandle);
            }
        }

        #endregion

        #region Behavior Overrides

        /// <summary>
        /// Fixed identifier string this behavior reports to the framework through the overridden
        /// property.
        /// </summary>
        public override string ModuleMethodId { get { return "VSA89600"; } }

        /// <summary>
        /// Lets other modules call into this one by command string. ERR:INS queues an error, VERS?
        /// returns this assembly's Version object, *OPC? returns the bool from StarOpcQuery, and
        /// *OPC waits and returns null. Matching is exact and case-sensitive; unknown commands
        /// return null. Exceptions are only logged, not queued, and also end with null.
        /// </summary>
        public override object ModuleMethod(string command, params object[] arguments)
        {
            try
            {
                // A null command throws on Equals and lands in the catch. That is why the catch
                // substitutes the text null for the command name.
                if (command.Equals("ERR:INS"))  //Insert error from VSM's
                {
                    // With fewer than three arguments the request is ignored without error. Wrong
                    // argument types raise an invalid cast, which the catch logs.
                    if (arguments.Length >= 3)
                        InsertSystError((ErrorCodes)arguments[0], (string)arguments[1], (string)arguments[2]);
                }
                else if (command.Equals("VERS?"))  //Get VSA version
                {
                    // Returns a Version object, not a string, so callers receive the structured
                    // version.
                    return GetType().Assembly.GetName().Version;
                }
                else if (command.Equals("*OPC?"))  //Wait for measurement to complete
                {
                    // Blocks the caller exactly as the SCPI *OPC? query does.
                    return StarOpcQuery();
                }
                else if (command.Equals("*OPC"))
                {
                    StarOpc();
                    return null;
                }
            }
            catch (Exception e)
            {
                // Builds a readable argument list for the log. For example, arguments 5 and x give
                // 5,x, and a null array gives null.
                string argstr = "null";
                if (arguments != null)
                {
                    argstr = "";
                    foreach (object arg in arguments)
                    {
                        argstr += "," + arg.ToString();
                    }
                    // Each item was added with a leading comma, so trimming the start removes only
                    // the first separator.
                    argstr = argstr.TrimStart(new char[] { ',' });
                }
                if (command == null)
                    command = "null";
                // Logged only, never queued, so failures here do not show up in SYST:ERR?.
                Output.Log("Agilent.SA.Vsa.Scpi", "Error in ModuleMethod", e.Message, command + "+" + argstr);
            }
            return null;
        }

        #endregion
        #endregion

        #region Hardware

        /// <summary>
        /// Asks the VSA hardware layer to discover instruments. Any exception becomes a queued
        /// error carrying its message.
        /// </summary>
        [Intercept(":SYSTem:VSA:HARDware:DISCover"),
        RelatedCommand("Agilent.SA.Vsa.Interfaces.Hardware.Discover")]
        public void HwDiscover(string fullText)
        {
            try
            {
                GetVsa().Hardware.Discover();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error discovering hardware: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Creates a named hardware configuration with one group per connection string. The name
        /// and every connection string must be quoted, and at least one string is required. All
        /// checks finish before anything is created, so a bad string late in the list leaves no
        /// partial configuration.
        /// </summary>
        [Intercept(":SYSTem:VSA:HARDware:CONFiguration:ADD"),
        RelatedCommand("Agilent.SA.Vsa.Interfaces.HardwareConfigurationCollection.Create")]
        public void HwConfigurationAdd(string fullText, [ArgDetail(ArgDetailFormat.Net)]string configName,
            [ArgDetail(ArgDetailFormat.Net)]string[] connectionStrings)
        {
            try
            {
                if (!IsQuoted(configName))
                {
                    InsertSystError(ErrorCodes.InvalidArgument, "Argument must be enclosed in double quotes", fullText);
                    return;
                }
                configName = StripQuotes(configName);
                // A null array throws here and is reported through the catch as
                // UnhandledException.
                if (connectionStrings.Length < 1)
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Failed to add HW Config.  At least one connection string is required", fullText);
                    return;
                }
                List<string> groups = new List<string>();
                {
                    for (int i = 0; i < connectionStrings.Length; i++)
                    {
                        // The first unquoted string stops the whole command, even if earlier
                        // strings were valid.
                        if (!IsQuoted(connectionStrings[i]))
                        {
                            InsertSystError(ErrorCodes.SyntaxError, "Failed to add HW Config.  All connection strings must be enclosed in double quotes", fullText);
                            return;
                        }
                        // The caller's array is updated in place with the unquoted text as well as
                        // copied into groups.
                        connectionStrings[i] = StripQuotes(connectionStrings[i]);
                        groups.Add(connectionStrings[i]);
                    }
                }
                // Uses _VsaApp directly instead of GetVsa. With no running application this
                // throws, and the catch below reports it.
                HardwareConfiguration hc = _VsaApp.Hardware.Configurations.Create(configName);
                foreach (string group in groups)
                {
                    hc.Groups.Create(group);
                }
                // ApplyChanges is called once, after all groups exist, so the configuration is
                // committed as a whole.
                hc.Groups.ApplyChanges();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
        }

        /// <summary>
        /// Removes the first hardware configuration whose name equals the unquoted argument. The
        /// comparison is exact and case-sensitive. If no name matches, ObjectNotFound is queued.
        /// </summary>
        [Intercept(":SYSTem:VSA:HARDware:CONFiguration:REMove"),
        RelatedCommand("Agilent.SA.Vsa.Interfaces.HardwareConfigurationCollection.Remove")]
        public void HwConfigurationDelete(string fullText,[ArgDetail(ArgDetailFormat.Net)]string testConfigName)
        {
            try
            {
                if (!IsQuoted(testConfigName))
                {
                    InsertSystError(ErrorCodes.InvalidArgument, "Argument must be enclosed in double quotes", fullText);
                    return;
                }
                testConfigName = StripQuotes(testConfigName);
                foreach (HardwareConfiguration hc in _VsaApp.Hardware.Configurations)
                {
                    // Every configuration visited is logged, which helps trace name mismatches.
                    Output.Log("VSAScpi", "ConfigName", hc.Name, "");
                    if (hc.Name == testConfigName)
                    {
                        // Returning right after Remove means the enumeration is never advanced
                        // after the collection changes.
                        _VsaApp.Hardware.Configurations.Remove(hc);
                        return;
                    }
                }
                // Reached only when the loop finished without a matching name.
                InsertSystError(ErrorCodes.ObjectNotFound, "Configuration name not found: " + testConfigName, fullText);
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
        }
        #endregion
    }
}
