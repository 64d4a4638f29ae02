using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;


using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;

// COMMANDS ADDED TO VSA-SCPI SET
// :SYST:VSA:HARD:CONF:SEL[:ANAL]
// :SYST:VSA:HARD:CONF:SEL[:ANAL]?
// :SYST:VSA:HARD:CONF:CAT?
// :SYSTem:VSA:HARDware:CONFiguration:ANALyzer:ROSCillator:SOURce:TYPE
// :SYSTem:VSA:HARDware:CONFiguration:ANALyzer:ROSCillator:SOURce:TYPE?
// :SYSTem:VSA:HARDware:CONFiguration:ANALyzer:ROSCillator:EXTernal:FREQuency
// :SYSTem:VSA:HARDware:CONFiguration:ANALyzer:ROSCillator:EXTernal:FREQuency?

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        // implementations go here
        #region Hardware Configuration

        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Hardware.Configurations", "-")]
        [Intercept(@":SYSTem:VSA:HARDware:CONFiguration:CATalog?")]
        [return: ArgDetail(ArgDetailFormat.String, Repeated = true)]
        public string GetHwConfigs()
        {
            // Builds a comma-separated list of quoted names; with no configurations the result is
            // an empty string.
            string hwConfigs = "";

            foreach (var config in _VsaApp.Hardware.Configurations)
            {
                hwConfigs += Quote(config.Name) + ",";
            }

            // Drops the trailing comma left by the loop, e.g. "A","B", becomes "A","B".
            hwConfigs = hwConfigs.TrimEnd(new char[] { ',' });
            return hwConfigs;
        }

        [RelatedCommand("Agilent.SA.Vsa.Interfaces.HardwareConfiguration.EnableExternalReferenceLock", "-")]
        [Intercept(@":SYSTem:VSA:HARDware:CONFiguration:ANALyzer:ROSCillator:SOURce:TYPE")]
        public void HwConfigurationEnableExternalReference(string fullText, string commandText, string argText,
            [ArgDetail(ArgDetailFormat.Enumeration, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ExternalReferenceType, Agilent.SA.Vsa.Scpi")] string source)
        {
            try
            {
                // The raw argText is parsed rather than the bound source parameter, so the long
                // forms INTernal and EXTernal are accepted too; an unknown word throws and is
                // queued as an error.
                GetSelectedMeas().SelectedAnalyzer.EnableExternalReferenceLock = ConvertEnableExternalReferenceStringToBool(argText);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, (ex.Message), fullText);
            }
        }

        /// <summary>
        /// Member names are the SCPI short forms accepted by the SOURce:TYPE command and returned
        /// by its query.
        /// </summary>
        public enum ExternalReferenceType{Int, Ext}

        [RelatedCommand("Agilent.SA.Vsa.Interfaces.HardwareConfiguration.EnableExternalReferenceLock", "-")]
        [Intercept(@":SYSTem:VSA:HARDware:CONFiguration:ANALyzer:ROSCillator:SOURce:TYPE?")]
        [return: ArgDetail(ArgDetailFormat.Enumeration, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ExternalReferenceType, Agilent.SA.Vsa.Scpi")]
        public string HwConfigurationEnableExternalReferenceQuery(string fullText, string argText)
        {
            // Stays empty if the analyzer cannot be read, so the query answers with an empty
            // string after queuing the error.
            string returnValue = "";
            try
            {
                bool lockEnabled = GetSelectedMeas().SelectedAnalyzer.EnableExternalReferenceLock;
                if (lockEnabled)
                    returnValue = "EXT";
                else returnValue = "INT";
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, (ex.Message), fullText);
            }

            return returnValue;
        }

        private bool ConvertEnableExternalReferenceStringToBool(string argText)
        {
            // Comparison is case-insensitive and ignores surrounding whitespace, so " Ext " maps
            // to true.
            argText = argText.Trim().ToLower();
            if (argText == "int" || argText == "internal") 
                return false;
            if (argText == "ext" || argText == "external") 
                return true;
            // Callers catch this and turn it into an UnhandledException error entry.
            throw new ArgumentException("Invalid reference oscillator source type: " + argText);
        }

        [RelatedCommand("Agilent.SA.Vsa.Interfaces.HardwareConfiguration.ExternalReferenceFrequency", "-")]
        [Intercept(@":SYSTem:VSA:HARDware:CONFiguration:ANALyzer:ROSCillator:EXTernal:FREQuency")]
        public void HwConfigurationExternalReferenceFrequency(string fullText, double frequencyHz)
        {
            try
            {
                // The frequency is passed through unchanged in Hz; range checking is left to the
                // analyzer.
                GetSelectedMeas().SelectedAnalyzer.ExternalReferenceFrequency = frequencyHz;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ("Failed to set property: " + ex.Message), fullText);
            }
        }

        [RelatedCommand("Agilent.SA.Vsa.Interfaces.HardwareConfiguration.ExternalReferenceFrequency", "-")]
        [Intercept(@":SYSTem:VSA:HARDware:CONFiguration:ANALyzer:ROSCillator:EXTernal:FREQuency?")]
        public double HwConfigurationExternalReferenceFrequencyQuery(string fullText)
        {
            try
            {
                return GetSelectedMeas().SelectedAnalyzer.ExternalReferenceFrequency;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ("Failed to get property: " + ex.Message), fullText);
                // On failure the query answers NaN, the undefined value for doubles.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.SelectedAnalyzer", "-")]
        [Intercept(@":SYSTem:VSA:HARDware:CONFiguration:SELect[:ANALyzer]")]
        public void SetHwConf(string fullText, [ArgDetail(ArgDetailFormat.String)] string testConfigName)
        {
            try
            {
                // Either double or single quotes are accepted; an unquoted name is rejected before
                // any lookup.
                if (!IsQuoted(testConfigName))
                {
                    InsertSystError(ErrorCodes.InvalidArgument, "Argument must be enclosed in double quotes", fullText);
                    return;
                }
                // Doubled inner quotes collapse to one, so "a""b" matches a configuration named
                // a"b.
                testConfigName = StripQuotes(testConfigName);

                foreach (var nameSpec in _VsaApp.Hardware.Configurations)
                {
                    // Name matching is exact and case-sensitive; the first configuration with that
                    // name is selected.
                    if (nameSpec.Name == testConfigName)
                    {
                        GetSelectedMeas().SelectedAnalyzer = nameSpec;
                        return;
                    }
                }

                // if we don't find it
                InsertSystError(ErrorCodes.ObjectNotFound, "Configuration name not found: " + testConfigName, fullText);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, (ex.Message), fullText);
            }
        }

        [RelatedCommand("Agilent.SA.Vsa.Interfaces.HardwareConfiguration.Name", "-")]
        [Intercept(@":SYSTem:VSA:HARDware:CONFiguration:SELect[:ANALyzer]?")]
        [return: ArgDetail(ArgDetailFormat.String)]
        public string GetHwConf(string fullText)
        {
            // Returned unquoted if reading the selected analyzer throws.
            string returnStr = "Invalid HW Config";

            try
            {
                returnStr = Quote(GetSelectedMeas().SelectedAnalyzer.Name);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, (ex.Message), fullText);
            }

            return returnStr;
        }
        #endregion

        public override void InitializeOptions(Dictionary<string, string> keyValuePairs)
        {
            // Keeps every option; only "vsaport" is interpreted here, and a non-integer value is
            // logged and leaves the port at its default of 60189.
            _InputSettings = keyValuePairs;
            foreach (var item in _InputSettings)
            {
                Output.Log("VSA_SCPI", "Input Parameter", item.Key + "=" + item.Value, "");
                if (item.Key == "vsaport")
                {
                    try
                    {
                        _VsaDotNetPort = int.Parse(item.Value);
                    }
                    catch (Exception ex)
                    {
                        Output.Log("VSA_SCPI", "Error setting VSA port", item.Key + "=" + item.Value, ex.Message);
                    }
                }
            }
        }

        public override void SessionOpen(VisaDevicePipeline deviceHandle)
        {
            try
            {
                // The error queue is reset on every session open, so errors from an earlier
                // session are discarded.
                _ErrorList = new List<ErrorEntry>();
                // Must run before any command that looks up measurement extension abbreviations,
                // or the dictionary is null.
                PopulateMeasExtensionList();
                try
                {
                    // A connection failure is only logged; the session still opens and later
                    // commands retry through GetVsa.
                    _VsaApp = GetVsa();
                }
                catch (Exception ex)
                {
                    Output.Log("VSAModule", "VSA SessionOpen encountered and error", ex.Message, "");
                }

                return;
            }
            catch (Exception ex)
            {
                Output.Log("Error starting VSA application", ex.Message, ex.ToString(), "");
            }
        }

        public override void SessionClose()
        {
            return;
        }

        /// <summary>
        /// Returns the cached application after probing it, reconnects if the probe fails, or
        /// attaches to a running instance; may return null, in which case an ObjectNotFound error
        /// is queued.
        /// </summary>
        Application GetVsa()
        {
            if (_VsaApp != null)
            {
                //if the VSA object exists, check that it's still connected to the app

                //make a trivial call to check connection
                try
                {
                    // Reading Title is used only as a liveness probe; a dropped remote connection
                    // makes it throw.
                    _ = _VsaApp.Title;
                }
                catch (Exception ex)
                {
                    Output.Log("VSA instance access error", "Attempting to reestablish connection", "Error encountered: " + ex.Message, ex.ToString());
                    try
                    {
                        // Reconnect failure is only logged, so _VsaApp keeps the stale object and
                        // the next call probes it again.
                        _VsaApp = CreateNewVsaInstance();
                    }
                    catch (Exception ex1)
                    {
                        Output.Log("VSA Failed to connect", "The VSA process did not accept a remote connection request", ex1.Message, "");
                    }
                }
            }
            else
            {
                //get the instances that are currently running
                ApplicationIdentifier[] runningApps = ApplicationFactory.GetRunningInstances();

                // if there is a running instance that may support remote connections
                if (runningApps.Length > 0)
                {
                    //connect to existing application
                    if (runningApps.Length == 1 && runningApps[0].TcpPort == 60199)
                    {
                        // A single instance on port 60199 is treated as not accepting remote
                        // connections, so no attach is tried and _VsaApp stays null.
                        Output.Log("VSA_SCPI", "The only running instance of VSA was started on a port that does not support remote control", "PID=" + runningApps[0].ProcessId.ToString(), "");
                    }
                    else
                    {
                        Output.Log("VSA_SCPI", "Attempting to connect to existing VSA process using port " + _VsaDotNetPort.ToString(), "", "");
                        // Attaches without creating a new process (first argument false) on the
                        // configured port, with zero seconds to wait.
                        _VsaApp = CreateVsaInstance(false, null, "localhost", _VsaDotNetPort, 0);
                        Output.Log("VSA_SCPI", "Connection successful", "Port: " + _VsaApp.TcpPort.ToString(), "");

                    }
                }
            }

            if (_VsaApp == null)
            {
                string errString = "SCPI channel ready but not connected to VSA process yet. Start a new process with SYST:VSA:STARt.";
                // Queued on every call that finds no connection, so repeated commands can add
                // repeated entries.
                InsertSystError(ErrorCodes.ObjectNotFound, errString, "");
            }

            return _VsaApp;
        }

        Application CreateNewVsaInstance()
        {
            return CreateNewVsaInstance(null, null, null);
        }

        /// <summary>
        /// A configured port other than the default 60189 overrides the portNumber argument; with
        /// neither, the library default Create() is used.
        /// </summary>
        Application CreateNewVsaInstance(string hostname, int? portNumber, string version)
        {
            if (_VsaDotNetPort != 60189)
            {
                portNumber = _VsaDotNetPort;
            }
            
            if (portNumber != null)
                return  CreateVsaInstance(false, version, hostname, portNumber.Value, 0);
            else
                return ApplicationFactory.Create();

        }

        Application CreateVsaInstance(bool createNewInstance, string version, string hostname, int? portNumber, int secondsToWait)
        {
            return CreateVsaInstance(createNewInstance, version, hostname, portNumber, secondsToWait, 0, "");
        }

        Application CreateVsaInstance(bool createNewInstance, string version, string hostname, int? portNumber, int secondsToWait, int options, string commandLineArgs) 
        {
            // -1 is passed to the factory when no port is given.
            if (portNumber == null)
                portNumber = -1;

            Output.Log("VSA_SCPI", "Connecting to VSA", "Port: " + portNumber, "");
            return ApplicationFactory.Create(createNewInstance, version, hostname, (int)portNumber, secondsToWait, (CreateOptions)options, commandLineArgs);
        }

        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Application.IsMessageEnabled", "-")]
        [Intercept(":SYSTem:VSA:MESSage:ENABle")]
        public void SetIsMessageEnable(string fulltext, bool isEnabled)
        {
            // These display and message commands have no try/catch, so a null GetVsa result or a
            // remote failure is left to the framework's UnhandledException event.
            GetVsa().IsMessageEnabled = isEnabled;
        }

        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Application.IsMessageEnabled", "-")]
        [Intercept(":SYSTem:VSA:MESSage:ENABle?")]
        public bool GetIsMessageEnable(string fulltext)
        {
            return GetVsa().IsMessageEnabled;
        }

        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Application.IsVisible", "-")]
        [Intercept(":DISPlay:ENABle")]
        public void SetIsVisible(string fulltext, bool isEnabled)
        {
            GetVsa().IsVisible = isEnabled;
        }

        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Application.IsVisible", "-")]
        [Intercept(":DISPlay:ENABle?")]
        public bool GetIsVisible(string fulltext)
        {
            return GetVsa().IsVisible;
        }


        private int _VsaDotNetPort = 60189;


        #region Structs and Enums and Constants
        public enum InputDataFeedType { Hw, Rec }
        public enum ScpiAnalogCouplingType { AC, DC }
        public enum ScpiAnalogConnectionType { Sing, Diff }
        public enum ScpiDigitalPartType { R, IQ, IQI, QII, P, MP, MPI, PMI };
        public enum ScpiDigitalSignType { TWO, OFF };
        public enum ScpiLogicalChannelType { RF, BB, IQ, DIG, USER, EMIX };
        public enum ScpiTracePersistence { OFF, SPEC, SUM, DEC };
        public enum IeeeDataFormat { ASCii, Real64 };
        public enum ScpiMeasExtensionType
        {
            Vector = 0,
            ADemod,
            DDemod,
            Gsm, CustomOfdm,
            Rfid,
            Lte,
            C2K,
            Tdscdma,
            Evdo,
            Wcdma,
            W16D,
            W16E,
            W11A,
            W11B,
            W11N,
            Mbofdm
        };
        #endregion

        #region Query Undefined Values

        /// <summary>
        /// Sentinel results for failed queries: NaN for double, int.MinValue for int, null for
        /// string, false for bool and the text "Undefined" for any other type.
        /// </summary>
        protected object GetUndefinedValue(Type specifiedType)
        {

            switch (specifiedType.Name)
            {
                case "Double": return double.NaN;
                case "Int32": return int.MinValue;
                case "String": return null;
                case "Boolean": return false;
                default: return "Undefined";
            }
        }

        #endregion

        /// <summary>
        /// Values match the Win32 SW_* show commands; ShowMaximized and Maximize share 3.
        /// </summary>
        private enum WindowShowStyle : uint
        {
            /// <summary>Hides the window and activates another window.</summary>
            /// <remarks>See SW_HIDE</remarks>
            Hide = 0,
            /// <summary>Activates and displays a window. If the window is minimized 
            /// or maximized, the system restores it to its original size and 
            /// position. An application should specify this flag when displaying 
            /// the window for the first time.</summary>
            /// <remarks>See SW_SHOWNORMAL</remarks>
            ShowNormal = 1,
            /// <summary>Activates the window and displays it as a minimized window.</summary>
            /// <remarks>See SW_SHOWMINIMIZED</remarks>
            ShowMinimized = 2,
            /// <summary>Activates the window and displays it as a maximized window.</summary>      
            /// <remarks>See SW_SHOWMAXIMIZED</remarks>
            ShowMaximized = 3,
            /// <summary>Maximizes the specified window.</summary>
            /// <remarks>See SW_MAXIMIZE</remarks>
            Maximize = 3,
            /// <summary>Displays a window in its most recent size and position. 
            /// This value is similar to "ShowNormal", except the window is not 
            /// actived.</summary>
            /// <remarks>See SW_SHOWNOACTIVATE</remarks>
            ShowNormalNoActivate = 4,
            /// <summary>Activates the window and displays it in its current size 
            /// and position. </summary>
            /// <remarks>See SW_SHOW</remarks>
            Show = 5,
            /// <summary>Minimizes the specified window and activates the next 
            /// top-level window in the Z order.</summary>
            /// <remarks>See SW_MINIMIZE</remarks>
            Minimize = 6,
            /// <summary>Displays the window as a minimized window. This value is 
            /// similar to "ShowMinimized", except the window is not activated.</summary>
            /// <remarks>See SW_SHOWMINNOACTIVE</remarks>
            ShowMinNoActivate = 7,
            /// <summary>Displays the window in its current size and position. This 
            /// value is similar to "Show", except the window is not activated.</summary>
            /// <remarks>See SW_SHOWNA</remarks>
            ShowNoActivate = 8,
            /// <summary>Activates and displays the window. If the window is 
            /// minimized or maximized, the system restores it to its original size 
            /// and position. An application should specify this flag when restoring 
            /// a minimized window.</summary>
            /// <remarks>See SW_RESTORE</remarks>
            Restore = 9,
            /// <summary>Sets the show state based on the SW_* value specified in the 
            /// STARTUPINFO structure passed to the CreateProcess function by the 
            /// program that started the application.</summary>
            /// <remarks>See SW_SHOWDEFAULT</remarks>
            ShowDefault = 10,
            /// <summary>Windows 2000/XP: Minimizes a window, even if the thread 
            /// that owns the window is hung. This flag should only be used when 
            /// minimizing windows from a different thread.</summary>
            /// <remarks>See SW_FORCEMINIMIZE</remarks>
            ForceMinimized = 11
        }

        public struct ScpiNodeName
        {
            public string LongForm;
            public ScpiNodeName(string longFormMixedCase)
            {
                LongForm = longFormMixedCase;
            }

            /// <summary>
            /// SCPI short form from a mixed-case long form: 3 characters if the fourth is
            /// lowercase, otherwise 4, e.g. "TDSCdma" gives "TDS", "WCDMa" gives "WCDM", and names
            /// of 4 or fewer characters are returned whole.
            /// </summary>
            public string ShortForm
            {
                get
                {
                    if (LongForm.Length <= 4)
                        return LongForm;
                    else if (Char.IsLower(LongForm[3]))
                        return LongForm.Substring(0, 3);
                    else
                        return LongForm.Substring(0, 4);
                }
            }

        }

        #region Measurement Extension Scpi Translation

#region Common Measurement Command Utility Functions

        public void PopulateMeasExtensionList()
        {
            // A new dictionary each time, so repeat calls don't fail on duplicate Add.
            _MeasExtAbbrevs = new Dictionary<System.Type, ScpiNodeName>();
            _MeasExtAbbrevs.Add(typeof(VectorMeasurement), new ScpiNodeName("VECTor"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.AnalogDemod.MeasurementExtension), new ScpiNodeName("ADEMod"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.DigitalDemod.MeasurementExtension), new ScpiNodeName("DDEMod"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension), new ScpiNodeName("GSM"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.CustomOfdm.MeasurementExtension), new ScpiNodeName("CUSTomofdm"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.Rfid.MeasurementExtension), new ScpiNodeName("RFID"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.Lte.MeasurementExtension), new ScpiNodeName("LTE"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.Cdma2000.MeasurementExtension), new ScpiNodeName("C2K"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.Tdscdma.MeasurementExtension), new ScpiNodeName("TDSCdma"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.Cdma1xEvdo.MeasurementExtension), new ScpiNodeName("EVDO"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.Wcdma.MeasurementExtension), new ScpiNodeName("WCDMa"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension), new ScpiNodeName("W16D"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension), new ScpiNodeName("W16E"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension), new ScpiNodeName("W11A"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.Wlan80211BG.MeasurementExtension), new ScpiNodeName("W11B"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.Wlan80211N.MeasurementExtension), new ScpiNodeName("W11N"));
            _MeasExtAbbrevs.Add(typeof(Agilent.SA.Vsa.MBOfdm.MeasurementExtension), new ScpiNodeName("MBOFdm"));
        }

        public string GetAbbreviationForMeasExtension(System.Type measExtType, bool shortForm)
        {
            if (_MeasExtAbbrevs.ContainsKey(measExtType))
            {
                if (shortForm)
                    return _MeasExtAbbrevs[measExtType].ShortForm;
                else
                    return _MeasExtAbbrevs[measExtType].LongForm;
            }
            else
                return "ERR";
        }

        /// <summary>
        /// Finds the measurement extension with the given abbreviation. If no such measurement
        /// exists, this function returns null.
        /// </summary>
        /// <param name="measExtAbbrev">Measurement Extension scpi Abbreviation</param>
        /// <returns>The .net type of the measurement extension</returns>
        public System.Type GetMeasExtTypeFromAbbrev(string measExtAbbrev)
        {
            foreach (var scpiNodeName in _MeasExtAbbrevs)
            {
                // Case-insensitive match against both long and short forms; the first matching
                // entry in dictionary order wins.
                if (string.Compare(scpiNodeName.Value.LongForm, measExtAbbrev, true) == 0 ||
                    string.Compare(scpiNodeName.Value.ShortForm, measExtAbbrev, true) == 0)
                {
                    return scpiNodeName.Key;
                }
            }
            return null;
        }

        /// <summary>
        /// Formats the specified value array as a comma separated string.
        /// </summary>
        /// <param name="valueArray">The array of values being formatted as a string.</param>
        /// <returns>The values in the given array comma-separated.</returns>
        public string FormatArrayAsCommaSeparatedString(Array valueArray)
        {
            var returnStr = new System.Text.StringBuilder();
            foreach (var value in valueArray)
            {
                // Numbers use the invariant culture, so a decimal comma never splits a value.
                returnStr.Append(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) + ",");
            }
            return returnStr.ToString().TrimEnd(new char[] { ',' });
        }

#endregion

#endregion

        #region Error Reporting

        public override void ReportTranslatorEvent(TranslatorEventType eventType, string summaryData, string detailData, out bool handled)
        {
            handled = false;
            switch (eventType)
            {
                case TranslatorEventType.SyntaxError:
                    InsertSystError(ErrorCodes.UndefinedHeader, "Syntax Error;" + summaryData, detailData);
                    handled = true;
                    break;

                case TranslatorEventType.MatchError:
                    InsertSystError(ErrorCodes.UndefinedHeader, "Undefined header;" + summaryData, detailData);
                    handled = true;
                    break;

                case TranslatorEventType.UnhandledException:
                    InsertSystError(ErrorCodes.UnhandledException, "Unhandled exception;" + summaryData, detailData);
                    // Queued but reported as not handled, so the framework still applies its own
                    // handling.
                    handled = false;
                    break;

                // Plugin exceptions are neither queued nor marked handled.
                case TranslatorEventType.PluginException:
                    break;
            }
        }

        #endregion

        #region Quote and String Utilities

        private string Quote(string stringToQuote)
        {
            if (stringToQuote == null)
                return "";
            // Inner double quotes are doubled per SCPI string rules, e.g. a"b becomes "a""b"; null
            // gives an empty string without quotes.
            stringToQuote = stringToQuote.Replace("\"", "\"\"");

            return "\"" + stringToQuote + "\"";
        }


        private bool IsQuoted(string potentiallyQuotedString)
        {
            potentiallyQuotedString = potentiallyQuotedString.Trim();

            // A lone quote character would otherwise count as both opening and closing.
            if (potentiallyQuotedString.Length == 1)
                return false;

            return (potentiallyQuotedString.StartsWith("\"") && potentiallyQuotedString.EndsWith("\"")) || (potentiallyQuotedString.StartsWith("'") && potentiallyQuotedString.EndsWith("'"));
        }

        /// <summary>
        /// Takes a string that is quoted with either single or double quotes and returns it without quotes.
        /// If the input string contains multiple quotes inside (such as "abc""def" or 'abc''def', both of
        /// which are legal in SCPI), then the doubled quote characters are merged into one. Therefore "abc""def"
        /// becomes abc"def and 'abc''def' becomes abc'def
        /// </summary>
        private string StripQuotes(string quotedString)
        {
            quotedString = quotedString.Trim();

            // Empty or one-character input is returned as trimmed; a string whose ends don't match
            // is returned without stripping.
            if (quotedString.Length <= 1)
                return quotedString;

            if (quotedString.StartsWith("\"") && quotedString.EndsWith("\""))
            {
                quotedString = quotedString.Substring(1, quotedString.Length - 2);
                quotedString = quotedString.Replace("\"\"", "\"");
            }
            else if (quotedString.StartsWith("'") && quotedString.EndsWith("'"))
            {
                quotedString = quotedString.Substring(1, quotedString.Length - 2);
                quotedString = quotedString.Replace("''", "'");
            }

            return quotedString;
        }
        #endregion
    }

    /// <summary>
    /// One queued error: code from ErrorCodes as int, message text, and the command text that
    /// caused it.
    /// </summary>
    internal struct ErrorEntry
    {
        public int Code;
        public string Message;
        public string Details;
        public ErrorEntry(int code, string message, string details)
        {
            Code = code;
            Message = message;
            Details = details;
        }
    };
}
