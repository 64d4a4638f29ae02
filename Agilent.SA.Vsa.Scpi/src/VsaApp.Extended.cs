/*
 * Maps SCPI trace commands onto the trace collection of the running VSA application. Each public
 * method is bound to a command string by its Intercept attribute and receives the full command
 * text, the argument text and any parsed arguments. The trace index in a command is one-based, so
 * handlers read Display.Traces[tracIndex - 1]. Summary-table and data-name queries call
 * WaitForValidData on the trace before reading it. Most handlers catch failures and record them
 * with InsertSystError, then return an empty, default or placeholder value, but several
 * spectrogram handlers have no try block.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : Agilent.Interceptor.Framework.InterceptorBehavior
    {
        #region ":TRACe:REMove:LAST
        /// <summary>
        /// Removes the most recently added trace, but only while more than two traces exist. With
        /// three traces the last is removed and two remain. With two or fewer, an ObjectNotFound
        /// error is queued and the collection is left unchanged.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept(":TRACe:REMove[:LAST]")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.TraceCollection.RemoveLast", "-")]
        /*
        :TRACe:COUNt?
        :TRACe:REMove[:LAST]
        */
        public void RemoveTrace(string fullText)
        {
            try
            {
                // The application is fetched once and reused for both the count check and the
                // removal.
                Application vsa = GetVsa();
                if (vsa.Display.Traces.Count > 2)
                {
                    vsa.Display.Traces.RemoveLast();
                }
                else
                {
                    // The error carries fullText so the queued entry names the command that was
                    // rejected.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Cannot remove the first two traces.", fullText);
                }

            }
            catch (Exception ex)
            {
                // Any exception from GetVsa or RemoveLast ends up here, so the handler never
                // throws to its caller.
                InsertSystError(ErrorCodes.UnhandledException, "Error Removing Trace: " + ex.Message, fullText);
            }

        }
        #endregion

        #region ":TRACe:ADD

        /*
       :TRACe:COUNt?
       :TRACe:ADD
       */
        [Agilent.Interceptor.Framework.Intercept(":TRACe:ADD")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.TraceCollection.Create", "-")]

        public void AddTrace(string fullText, string argText)
        {
            try
            {
                // Creates a trace and makes it visible. DataName is set to "No Data", so the new
                // trace has a data name as soon as it exists. argText is not read; the command
                // takes no parameters.
                Trace trace = GetVsa().Display.Traces.Create();
                trace.IsVisible = true;
                trace.DataName = "No Data";
            }
            catch (Exception ex)
            {
                // A failure can occur after Create has already succeeded, for example while
                // setting IsVisible or DataName. In that case the new trace stays in the
                // collection even though an error is queued.
                InsertSystError(ErrorCodes.UnhandledException, "Error Creating Trace: " + ex.Message, fullText);
            }

        }
        #endregion

        #region ":TRACe:SUMMary:*

        /// <summary>
        ///     Gets the System.Int32 property "SummaryCount" (RW) 
        /// The number of summary results in the TRACE SUMMARY table. [Default and *RST: <an integer>]
        /// </summary>

        [Agilent.Interceptor.Framework.Intercept(":TRACe:DATA:TABLe:COUNt?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.MeasurementData.SummaryNames", "-")]
        public int GetSummaryCount(string fullText, string argText, int tracIndex)
        {
            // Starts at 0, so the query returns 0 when the trace has no measurement data, has no
            // summary names, or an exception is caught.
            int result = 0;

            // tracIndex is one-based, so the accepted range is 1 through Traces.Count. With four
            // traces, 4 selects Traces[3] and 5 fails this test.
            if (tracIndex <= 0 || tracIndex > GetVsa().Display.Traces.Count)
            {
                InsertSystError(ErrorCodes.SyntaxError, "Trace Index out of range", fullText);
            }

            try
            {
                // Same one-based conversion as the range check above: index 1 reads element 0.
                Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                // WaitForValidData is given the trace before MeasurementData is touched. Every
                // summary handler in this file keeps this order.
                WaitForValidData(fullText, trace);
                // Both MeasurementData and SummaryNames are checked for null before Length is
                // read.
                if (trace.MeasurementData != null && trace.MeasurementData.SummaryNames != null)
                {
                    result = trace.MeasurementData.SummaryNames.Length;
                }
            }
            catch (System.Exception ex)
            {
                // The error is queued against a ":TRACe:SUMMary:COUNt? " string built from
                // argText, not against fullText.
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, ":TRACe:SUMMary:COUNt? " + argText);
            }

            return result;
        }


        /// <summary>
        ///     Gets the System.String property "SummaryNames" (RW) 
        /// The names of the summary quantities. [Default and *RST: "RMS EVM", "Peak EVM", "Freq Error", "Frame Timing Error", "I/Q Offset", "Gain Imbalance", "Quadrature Error"]
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept(":TRACe:DATA:TABLe:NAME?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.MeasurementData.SummaryNames", "-")]
        [return: Agilent.Interceptor.Framework.ArgDetail(Agilent.Interceptor.Framework.ArgDetailFormat.AsQuotedString, Repeated = true)]
        public string GetSummaryNames(string fullText, string argText, int tracIndex, int itemIndexOneBased = -1)
        {
            // Returns "" when there is no measurement data or when an exception is caught.
            string result = "";

            // The same one-based range test as GetSummaryCount: valid values are 1 to
            // Traces.Count.
            if (tracIndex <= 0 || tracIndex > GetVsa().Display.Traces.Count)
            {
                InsertSystError(ErrorCodes.SyntaxError, "Trace Index out of range", fullText);
            }

            try
            {
                Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                WaitForValidData(fullText, trace);
                if (trace.MeasurementData != null && trace.MeasurementData.SummaryNames != null)
                {
                    // The default of -1 means no item index was given, so every name is returned
                    // as one comma-separated list of quoted strings.
                    if (itemIndexOneBased == -1)
                    {
                        foreach (string item in trace.MeasurementData.SummaryNames)
                        {
                            // Each name is quoted and followed by a comma. For names A and B the
                            // string becomes Quote(A),Quote(B), followed by one trailing comma.
                            result = result + Quote(item) + ",";
                        }
                        // Drops the trailing comma left by the loop. If SummaryNames is empty the
                        // loop never runs and the result stays "".
                        result = result.TrimEnd(',');
                    }
                    else
                    {
                        // Converts the one-based item index to a zero-based array index, so 1
                        // returns the first name. An index of 0 or one past the end throws, lands
                        // in the catch, and the result stays "".
                        result = Quote((((string[])trace.MeasurementData.SummaryNames)[itemIndexOneBased - 1]).ToString());
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The error is tagged with a ":TRACe:SUMMary:NAMe? " string built from argText.
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, ":TRACe:SUMMary:NAMe? " + argText);
            }

            return result;
        }


        /// <summary>
        ///     Gets the System.Single property "Summary" (RW) 
        /// An array of summary defined by MeasurementData.SummaryNames. [Default and *RST: , NaN, NaN, NaN, NaN, NaN, NaN, NaN] This array has an upper bound of "stofSummaryNames.Length".
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept(":TRACe:DATA:TABLe[:VALue]?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.MeasurementData.Summary", "-")]
        [return: Agilent.Interceptor.Framework.ArgDetail(Agilent.Interceptor.Framework.ArgDetailFormat.AsDouble)]
        public string GetSummaryValue(string fullText, string argText, int tracIndex, [Agilent.Interceptor.Framework.ArgDetail(Agilent.Interceptor.Framework.ArgDetailFormat.AsQuotedString)] string itemIndexOneBased = "")
        {
            // Returns "" if no data is present, if an exception is caught, or if the item argument
            // matches none of the three accepted forms below.
            string result = "";

            // The same one-based trace range test used by the other summary queries.
            if (tracIndex <= 0 || tracIndex > GetVsa().Display.Traces.Count)
            {
                InsertSystError(ErrorCodes.SyntaxError, "Trace Index out of range", fullText);
            }

            try
            {
                Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                WaitForValidData(fullText, trace);
                if (trace.MeasurementData != null && trace.MeasurementData.SummaryNames != null)
                {
                    // Holds the parsed integer when itemIndexOneBased is numeric. Otherwise it is
                    // unused.
                    int index = -1;
                    // An empty or missing item argument selects every summary value, taken in the
                    // order of SummaryNames.
                    if (string.IsNullOrEmpty(itemIndexOneBased))
                    {
                        foreach (string item in trace.MeasurementData.SummaryNames)
                        {
                            // Each value is fetched by name and formatted with the invariant
                            // culture, so the decimal separator is always a period whatever the
                            // host locale. Values are comma-joined like the names list.
                            result = result + trace.MeasurementData.Summary(item).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",";
                        }
                        // Removes the trailing comma. If there are no summary names the result
                        // stays "".
                        result = result.TrimEnd(',');
                    }
                    else if (int.TryParse(itemIndexOneBased, out index))
                    {
                        // A numeric argument is one-based, so "2" reads Summary(1). The lookup
                        // here is by position, not by name.
                        result = (trace.MeasurementData.Summary(index - 1)).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else if (IsQuoted(itemIndexOneBased))
                    {
                        // A quoted argument is treated as a summary name. The quotes are removed
                        // before the lookup, so a quoted name such as "Freq Error" is looked up
                        // without its quotes.
                        string summaryName = StripQuotes(itemIndexOneBased);
                        result = (trace.MeasurementData.Summary(summaryName)).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The error is tagged with a ":TRACe:SUMMary:NAMes? " string built from argText.
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, ":TRACe:SUMMary:NAMes? " + argText);
            }

            return result;
        }
        #endregion

        #region Traces (:TRACe) subsystem

        /// <summary>
        ///     Gets the System.String property "SummaryUnit" (R) 
        /// An array of summary defined by MeasurementData.SummaryNames. [Default and *RST: , "", "", "deg", "Hz", "us", "%", "%", "deg"] This array has an upper bound of "stofSummaryNames.Length".
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept(":TRACe:DATA:TABLe:UNIT?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.MeasurementData.SummaryUnit", "-")]
        [return: Agilent.Interceptor.Framework.ArgDetail(Agilent.Interceptor.Framework.ArgDetailFormat.AsQuotedString, Repeated = true)]
        public string GetSummaryUnit(string fullText, string argText, int tracIndex, [Agilent.Interceptor.Framework.ArgDetail(Agilent.Interceptor.Framework.ArgDetailFormat.AsQuotedString)] string itemIndexOneBased = "")
        {
            // Returns "" when there is no data, on a caught exception, or when the item argument
            // is neither empty, an integer nor quoted.
            string result = "";

            // The same one-based range test as the other summary handlers.
            if (tracIndex <= 0 || tracIndex > GetVsa().Display.Traces.Count)
            {
                InsertSystError(ErrorCodes.SyntaxError, "Trace Index out of range", fullText);
            }

            try
            {
                Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                WaitForValidData(fullText, trace);
                if (trace.MeasurementData != null && trace.MeasurementData.SummaryNames != null)
                {
                    int index = -1;
                    // An empty item argument returns the unit of every summary item, in
                    // SummaryNames order, as quoted strings.
                    if (string.IsNullOrEmpty(itemIndexOneBased))
                    {
                        foreach (string item in trace.MeasurementData.SummaryNames)
                        {
                            // Units are looked up by summary name and wrapped with Quote. An item
                            // with no unit still adds a quoted empty entry, so the list keeps one
                            // entry per summary name.
                            result = result + Quote(trace.MeasurementData.SummaryUnit(item)) + ",";
                        }
                        // Removes the trailing comma that the loop leaves behind.
                        result = result.TrimEnd(',');
                    }
                    else if (int.TryParse(itemIndexOneBased, out index))
                    {
                        // The integer form is one-based: "1" returns the quoted unit of the first
                        // summary item.
                        result = Quote(trace.MeasurementData.SummaryUnit(index - 1));
                    }
                    else if (IsQuoted(itemIndexOneBased))
                    {
                        // The quoted form names the summary item directly. Its quotes are removed
                        // before SummaryUnit is called, and the unit is re-quoted for the reply.
                        string summaryName = StripQuotes(itemIndexOneBased);
                        result = Quote(trace.MeasurementData.SummaryUnit(summaryName));
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The error is tagged with a ":TRACe:SUMMary:UNIT? " string built from argText.
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, ":TRACe:SUMMary:UNIT? " + argText);
            }

            return result;
        }

        #endregion

        #region ":TRACe:NAME"

        /*
           :TRACe:DATA:NAME(traceIndex, "dataname")
           :TRACe:DATA:NAME:LIST?
           :TRACe:DATA:NAME? (traceIndex)
           
           *CommandReference
        */

        [Agilent.Interceptor.Framework.Intercept(":TRACe:DATA:NAME")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.DataName", "-")]
        public void SetTraceDataName(string fullText, string argText, int tracIndex, [Agilent.Interceptor.Framework.ArgDetail(Agilent.Interceptor.Framework.ArgDetailFormat.AsQuotedString)] string dataName)
        {
            // The new data name must arrive as a quoted string. Only then are the quotes removed
            // and the stripped text assigned to the trace.
            try
            {
                if (IsQuoted(dataName))
                {
                    dataName = StripQuotes(dataName);
                    // No range test is done here. An out-of-range index throws from the indexer
                    // and is reported by the catch below.
                    GetVsa().Display.Traces[tracIndex - 1].DataName = dataName;
                }
                else
                {
                    // An unquoted name is rejected with a SyntaxError, and the trace's data name
                    // is left unchanged.
                    InsertSystError(ErrorCodes.SyntaxError, "Dataname argument must be enclosed in double quotes", fullText);
                }

            }
            catch (Exception ex)
            {

                // Covers indexer and assignment failures.
                InsertSystError(ErrorCodes.UnhandledException, "Error Setting Data Name for trace: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the trace's data name wrapped by Quote, after WaitForValidData has run for that
        /// trace.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept(":TRACe:DATA:NAME?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.DataName", "-")]
        [return: Agilent.Interceptor.Framework.ArgDetail(Agilent.Interceptor.Framework.ArgDetailFormat.AsQuotedString)]
        public string GetTraceDataName(string fullText, string argText, int tracIndex)
        {
            try
            {
                Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                WaitForValidData(fullText, trace);
                return Quote(trace.DataName);
            }
            catch (Exception ex)
            {

                // A bad index or any failure while waiting or reading queues an error here.
                InsertSystError(ErrorCodes.UnhandledException, "Error Setting Data Name for trace: " + ex.Message, fullText);
            }

            // Reached only after an exception. The reply is a fixed message that points the client
            // to the SYSTem:ERRor? queue, rather than a data name.
            return "Error: check SYSTem:ERRor?";

        }

        /// <summary>
        /// Lists the data names offered by the trace collection as a whole, as a comma-separated
        /// run of quoted names.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept(":TRACe:DATA:NAME:LIST?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.TraceCollection.DataNames", "-")]
        [return: Agilent.Interceptor.Framework.ArgDetail(Agilent.Interceptor.Framework.ArgDetailFormat.AsQuotedString, Repeated = true)]
        public string GetTraceDataNameList(string fullText, string argText, int tracIndex)
        {
            try
            {
                string strList = "";
                foreach (string name in GetVsa().Display.Traces.DataNames)
                {
                    // Each quoted name is followed by a comma, and the trailing comma is trimmed
                    // below.
                    strList = strList + Quote(name) + ",";
                }
                // With no data names the loop never runs, so an empty string is returned.
                strList = strList.TrimEnd(',');
                return strList;
            }
            catch (Exception ex)
            {

                InsertSystError(ErrorCodes.UnhandledException, "Error Setting Data Name for trace: " + ex.Message, fullText);
            }

            // Reached only after an exception has been queued. The client then receives an empty
            // list.
            return "";

        }

        #endregion

        #region ":TRACe:VISible"

        /*
           :TRACe:VISible(traceIndex, state)
           
           :TRACe:VISible? (traceIndex)
           
           *CommandReference
        */

        [Agilent.Interceptor.Framework.Intercept(":TRACe:VISible")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.IsVisible", "-")]
        public void SetTraceVisible(string fullText, string argText, int tracIndex, bool isVisible)
        {
            // Sets visibility for one trace. The index is one-based, and a bad index is reported
            // through the catch.
            try
            {
                GetVsa().Display.Traces[tracIndex - 1].IsVisible = isVisible;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the visibility flag of the trace at the one-based index.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept(":TRACe:VISible?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.IsVisible", "-")]
        public bool GetTraceVisible(string fullText, string argText, int tracIndex)
        {
            try
            {
                return GetVsa().Display.Traces[tracIndex - 1].IsVisible;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
                // On failure the reply is false, which looks the same as a hidden trace. The
                // queued error is the only way to tell the two apart.
                return default(bool);
            }
        }

        #endregion

        #region ":TRACe:SPECtrogram"


        /// <summary>
        /// Accepts either a numeric style or a named style. No try block wraps this handler, so an
        /// exception from the trace indexer or the Style setter reaches whatever invoked it.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept(":TRACe:SPECtrogram:STYLe")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Spectrogram.Style", "-")]
        public void SpectrogramStyle(string fullText, string argText, int tracIndex, [Agilent.Interceptor.Framework.ArgDetail(Agilent.Interceptor.Framework.ArgDetailFormat.AsEnum, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiTracePersistence, Agilent.SA.Vsa.Scpi")] string styleVal)
        {

            // Only a successful TryParse fills this value; otherwise it is unused.
            int valAsInt = -1;
            TracePersistence style = default(TracePersistence);

            // A numeric argument is cast straight to TracePersistence and skips the name lookup
            // below.
            if (int.TryParse(styleVal, out valAsInt))
            {
                style = (TracePersistence)valAsInt;
            }
            else
            {
                // A non-numeric argument is first converted from its SCPI spelling to the enum
                // member spelling. Only then is it parsed, with case ignored.
                styleVal = ConvertScpiStringToEnumString(styleVal, typeof(TracePersistence));

                if (!Enum.TryParse(styleVal, true, out style))
                {
                    // An unknown style queues ObjectNotFound and returns before the trace is
                    // touched, so the current style is kept.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid style: " + argText, fullText);
                    return;
                }
            }

            // Reached only once a style has been chosen, by either the numeric or the named path.
            GetVsa().Display.Traces[tracIndex - 1].Spectrogram.Style = style;
        }

        /// <summary>
        /// Reads the spectrogram style and converts it back to its SCPI spelling, the reverse of
        /// the conversion done by the setter. This handler has no try block.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Spectrogram.Style", "-")]
        [Agilent.Interceptor.Framework.Intercept(":TRACe:SPECtrogram:STYLe?")]
        [return: Agilent.Interceptor.Framework.ArgDetail(Agilent.Interceptor.Framework.ArgDetailFormat.AsEnum, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiTracePersistence, Agilent.SA.Vsa.Scpi")]
        public string SpectrogramStyleQuery(string fullText, string argText, int tracIndex)
        {
            TracePersistence ret = GetVsa().Display.Traces[tracIndex - 1].Spectrogram.Style;
            string strRet = ConvertEnumToScpiString(ret);

            return strRet;
        }

        /// <summary>
        /// Accepts either a numeric color map or a color map name.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept(":TRACe:SPECtrogram:COLormap")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Spectrogram.ColorMap", "-")]
        public void SpectrogramColorMap(string fullText, string argText, int tracIndex, [Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.SpecColorMapType, Agilent.SA.Vsa.Interfaces")] string styleVal)
        {
            int valAsInt = -1;
            SpecColorMapType colorMap = default(SpecColorMapType);

            // A numeric argument is cast directly to SpecColorMapType.
            if (int.TryParse(styleVal, out valAsInt))
            {
                colorMap = (SpecColorMapType)valAsInt;
            }
            else
            {
                // A non-numeric argument has its quotes removed and is then matched
                // case-insensitively against SpecColorMapType member names.
                styleVal = StripQuotes(styleVal);

                if (!Enum.TryParse(styleVal, true, out colorMap))
                {
                    // An unrecognised name queues ObjectNotFound and leaves the trace unchanged.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid colormap: " + argText, fullText);
                    return;
                }
            }

            // Like the style setter, this assignment has no try block around it.
            GetVsa().Display.Traces[tracIndex - 1].Spectrogram.ColorMap = colorMap;
        }

        /// <summary>
        /// Returns the color map's enum member name, quoted. No try block wraps this handler.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Spectrogram.ColorMap", "-")]
        [Agilent.Interceptor.Framework.Intercept(":TRACe:SPECtrogram:COLormap?")]
        [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.SpecColorMapType, Agilent.SA.Vsa.Interfaces")]
        public string SpectrogramColorMapQuery(string fullText, string argText, int tracIndex)
        {
            SpecColorMapType ret = GetVsa().Display.Traces[tracIndex - 1].Spectrogram.ColorMap;
            return Quote(ret.ToString());
        }

        /// <summary>
        /// Assigns the spectrogram threshold. Any exception from the indexer or the setter is
        /// queued instead of thrown.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept(":TRACe:SPECtrogram:THReshold")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Spectrogram.Threshold", "-")]
        public void SpectrogramThreshold(string fullText, string argText, int tracIndex, double newValue)
        {
            try
            {
                GetVsa().Display.Traces[tracIndex - 1].Spectrogram.Threshold = newValue;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
                return;
            }
        }

        /// <summary>
        /// Returns the threshold directly, with no try block, so a bad index raises an exception to
        /// the caller.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Spectrogram.Threshold", "-")]
        [Agilent.Interceptor.Framework.Intercept(":TRACe:SPECtrogram:THReshold?")]
        public double SpectrogramThresholdQuery(string fullText, string argText, int tracIndex)
        {
            double ret = GetVsa().Display.Traces[tracIndex - 1].Spectrogram.Threshold;

            return ret;
        }

        /// <summary>
        /// Assigns the spectrogram enhance value. Failures are queued as UnhandledException.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Spectrogram.Enhance", "-")]
        [Agilent.Interceptor.Framework.Intercept(":TRACe:SPECtrogram:ENHance")]
        public void SpectrogramEnhance(string fullText, string argText, int tracIndex, double newValue)
        {
            try
            {
                GetVsa().Display.Traces[tracIndex - 1].Spectrogram.Enhance = newValue;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
                return;
            }
        }

        /// <summary>
        /// Returns Enhance with no error handling. A bad index throws to the caller.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Spectrogram.Enhance", "-")]
        [Agilent.Interceptor.Framework.Intercept(":TRACe:SPECtrogram:ENHance?")]
        public double SpectrogramEnhanceQuery(string fullText, string argText, int tracIndex)
        {
            return GetVsa().Display.Traces[tracIndex - 1].Spectrogram.Enhance;
        }


        #endregion
        /// <summary>
        /// Returns the number of traces. This is also the highest valid one-based trace index for
        /// the other commands.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept(":TRACe:COUNt?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.TraceCollection.Count", "-")]
        public int TraceCount(string fullText)
        {
            return GetVsa().Display.Traces.Count;
        }

        #region :TRACe:DEMod subsystem
            #region :TRACe:DEMod:TABLe
            /// <summary>
            /// Reports the demod table format as its quoted enum name. On failure it replies with
            /// the string "error".
            /// </summary>
            [Agilent.Interceptor.Framework.Intercept(":TRACe:DEMod:TABLe:FORMat?")]
            [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.get_DemodTableFormat", "-")]
            [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.TraceTableFormat, Agilent.SA.Vsa.Interfaces")]
            public string _TRACe_DEMod_TABLe_FORMatQuery(string fullText, string argText, int tracIndex)
            {
                try
                {
                    Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                    return Quote(trace.DemodTableFormat.ToString());
                }
                catch (System.Exception ex)
                {
                    InsertSystError(ErrorCodes.UnhandledException, "Unable to get DemodTableFormat: " + ex.Message, fullText);
                    return "error";
                }
            }
            

            /// <summary>
            /// Sets the table format in two steps. The argument is first resolved to a
            /// TraceTableFormat value, and only then is the trace changed inside a try block.
            /// </summary>
            [Agilent.Interceptor.Framework.Intercept(":TRACe:DEMod:TABLe:FORMat")]
            [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.set_DemodTableFormat", "-")]
            public void _TRACe_DEMod_TABLe_FORMat(string fullText, string argText, int tracIndex, [Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.TraceTableFormat, Agilent.SA.Vsa.Interfaces")] string value)
            {
                // Int32.MinValue is only an initial value. TryParse always overwrites it.
                int valAsInt = Int32.MinValue;
                TraceTableFormat val;
                if (int.TryParse(value, out valAsInt))
                {
                    // Enum.GetName returns null for an integer that matches no TraceTableFormat
                    // member, which is how a numeric argument is checked here.
                    string enumName = Enum.GetName(typeof(TraceTableFormat), valAsInt);
                    if (enumName != null)
                    {
                        // A defined integer is still applied, but a Deprecated entry is queued
                        // first. That entry names the member, for example "1 = " followed by the
                        // member name found for 1.
                        this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valAsInt + " = " + enumName, fullText);
                        val = (TraceTableFormat)valAsInt;
                    }
                    else
                    {
                        // An integer with no matching member queues ObjectNotFound and returns
                        // without touching the trace.
                        this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                        return;
                    }
                }
                else
                {
                    // A text argument must be quoted. An unquoted word queues SyntaxError and
                    // returns.
                    if (!IsQuoted(value))
                    {
                        this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                        return;
                    }
                    // The quotes are removed and the name is matched case-insensitively.
                    if (!System.Enum.TryParse<TraceTableFormat>(StripQuotes(value), true, out val))
                    {
                        // A quoted name that matches no member queues ObjectNotFound. The message
                        // echoes the original quoted value.
                        this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                        return;
                    }
                }
                // Only a fully resolved value reaches this point. An index or setter failure is
                // the only error that can still occur.
                try
                {
                    Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                    trace.DemodTableFormat = val;
                }
                catch (System.Exception ex)
                {
                    InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
                }
            }
            

            /// <summary>
            /// Returns the bit order as a quoted enum name, or "error" after queuing the failure.
            /// </summary>
            [Agilent.Interceptor.Framework.Intercept(":TRACe:DEMod:TABLe:BITorder?")]
            [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.get_DemodTableBitOrder", "-")]
            [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.TraceTableBitOrder, Agilent.SA.Vsa.Interfaces")]
            public string _TRACe_DEMod_TABLe_BITorderQuery(string fullText, int tracIndex)
            {
                try
                {
                    Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                    return Quote(trace.DemodTableBitOrder.ToString());
                }
                catch (System.Exception ex)
                {
                    InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                    return "error";
                }
            }
            

            /// <summary>
            /// Follows the same resolution steps as the table format setter. A defined integer is
            /// applied with a Deprecated warning, an unquoted word is a syntax error, and a quoted
            /// name is parsed case-insensitively.
            /// </summary>
            [Agilent.Interceptor.Framework.Intercept(":TRACe:DEMod:TABLe:BITorder")]
            [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.set_DemodTableBitOrder", "-")]
            public void _TRACe_DEMod_TABLe_BITorder(string fullText, string argText, int tracIndex, [Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.TraceTableBitOrder, Agilent.SA.Vsa.Interfaces")] string value)
            {
                int valAsInt = Int32.MinValue;
                TraceTableBitOrder val;
                if (int.TryParse(value, out valAsInt))
                {
                    // A null name means the integer matches no TraceTableBitOrder member.
                    string enumName = Enum.GetName(typeof(TraceTableBitOrder), valAsInt);
                    if (enumName != null)
                    {
                        // The value is still applied after this warning is queued.
                        this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valAsInt + " = " + enumName, fullText);
                        val = (TraceTableBitOrder)valAsInt;
                    }
                    else
                    {
                        this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                        return;
                    }
                }
                else
                {
                    // Quoting is required for named values. Without quotes the handler returns
                    // before the trace is changed.
                    if (!IsQuoted(value))
                    {
                        this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                        return;
                    }
                    if (!System.Enum.TryParse<TraceTableBitOrder>(StripQuotes(value), true, out val))
                    {
                        this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                        return;
                    }
                }
                // The trace is modified only after val has been resolved.
                try
                {
                    Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                    trace.DemodTableBitOrder = val;
                }
                catch (System.Exception ex)
                {
                    InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
                }
            }
            #endregion
            #region :TRACe:DEMod:SYMBol
            /// <summary>
            /// Returns the demod symbol shape as a quoted enum name. On failure it replies "error".
            /// </summary>
            [Agilent.Interceptor.Framework.Intercept(":TRACe:DEMod:SYMBol:SHAPe?")]
            [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.get_DemodSymbolShape", "-")]
            [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.TraceSymbolShape, Agilent.SA.Vsa.Interfaces")]
            public string _TRACe_DEMod_SYMBol_SHAPeQuery(string fullText, int tracIndex)
            {
                try
                {
                    Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                    return Quote(trace.DemodSymbolShape.ToString());
                }
                catch (System.Exception ex)
                {
                    InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                    return "error";
                }
            }
            

            /// <summary>
            /// Applies a symbol shape using the same integer-or-quoted-name rules as the other
            /// demod table setters.
            /// </summary>
            [Agilent.Interceptor.Framework.Intercept(":TRACe:DEMod:SYMBol:SHAPe")]
            [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.set_DemodSymbolShape", "-")]
            public void _TRACe_DEMod_SYMBol_SHAPe(string fullText, string argText, int tracIndex, [Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.TraceSymbolShape, Agilent.SA.Vsa.Interfaces")] string value)
            {
                int valAsInt = Int32.MinValue;
                TraceSymbolShape val;
                if (int.TryParse(value, out valAsInt))
                {
                    // Checks that a numeric argument matches a defined TraceSymbolShape member.
                    string enumName = Enum.GetName(typeof(TraceSymbolShape), valAsInt);
                    if (enumName != null)
                    {
                        // A defined integer is accepted with a Deprecated warning and then
                        // applied.
                        this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valAsInt + " = " + enumName, fullText);
                        val = (TraceSymbolShape)valAsInt;
                    }
                    else
                    {
                        this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                        return;
                    }
                }
                else
                {
                    // A non-numeric value without quotes queues SyntaxError and returns.
                    if (!IsQuoted(value))
                    {
                        this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                        return;
                    }
                    // The quotes are removed and the value is parsed case-insensitively. If the
                    // name is unknown, the trace is left as it was.
                    if (!System.Enum.TryParse<TraceSymbolShape>(StripQuotes(value), true, out val))
                    {
                        this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                        return;
                    }
                }
                // The assignment happens only after val has been resolved.
                try
                {
                    Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                    trace.DemodSymbolShape = val;
                }
                catch (System.Exception ex)
                {
                    InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
                }
            }
            #endregion
            #region :TRACe:DEMod:EYE
            /// <summary>
            /// Returns the eye diagram length of the trace as a number.
            /// </summary>
            [Agilent.Interceptor.Framework.Intercept(":TRACe:DEMod:EYE:LENGth?")]
            [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.get_XEyeLength", "-")]
            public double _TRACe_DEMod_EYE_LENGthQuery(string fullText, int tracIndex)
            {
                try
                {
                    Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                    return trace.XEyeLength;
                }
                catch (System.Exception ex)
                {
                    InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                    // On failure the reply is whatever GetUndefinedValue gives for double, cast
                    // back to double, so the query still returns a number.
                    return (double)GetUndefinedValue(typeof(double));
                }
            }
            

            /// <summary>
            /// Sets the eye length. An invalid index or a value rejected by the setter is queued as
            /// UnhandledException.
            /// </summary>
            [Agilent.Interceptor.Framework.Intercept(":TRACe:DEMod:EYE:LENGth")]
            [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.set_XEyeLength", "-")]
            public void _TRACe_DEMod_EYE_LENGth(string fullText, string argText, int tracIndex, double value)
            {
                try
                {
                    Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                    trace.XEyeLength = value;
                }
                catch (System.Exception ex)
                {
                    InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                }
            }
            #endregion
            #region :TRACe:DEMod:TIME
            /// <summary>
            /// Returns the demod time unit as a quoted enum name. On failure it queues the error
            /// and returns "error".
            /// </summary>
            [Agilent.Interceptor.Framework.Intercept(":TRACe:DEMod:TIME:UNIT?")]
            [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.get_DemodTimeUnit", "-")]
            [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.TraceTimeUnit, Agilent.SA.Vsa.Interfaces")]
            public string _TRACe_DEMod_TIME_UNITQuery(string fullText, int tracIndex)
            {
                try
                {
                    Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                    return Quote(trace.DemodTimeUnit.ToString());
                }
                catch (System.Exception ex)
                {
                    InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                    return "error";
                }
            }
            #endregion
        #endregion //":TRACe:DEMod subsystem"

        #region ":TRACe:TRIGger:REFLine[:VISible]"
            /// <summary>
            /// Reports whether the trigger reference line is visible on the trace at the one-based
            /// index.
            /// </summary>
            [Agilent.Interceptor.Framework.Intercept(":TRACe:TRIGger:REFLine[:VISible]?")]
            [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.get_IsTriggerRefLineVisible", "-")]
            public bool TRIGger_TRACe_REFLineQuery(string fullText, int tracIndex)
            {
                try
                {
                    Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                    return trace.IsTriggerRefLineVisible;
                }
                catch (System.Exception ex)
                {
                    InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                    // On failure the reply is the undefined value that GetUndefinedValue provides
                    // for bool, cast to bool.
                    return (bool)GetUndefinedValue(typeof(bool));
                }
            }
            

            /// <summary>
            /// Shows or hides the trigger reference line. Index and setter failures are queued
            /// rather than thrown.
            /// </summary>
            [Agilent.Interceptor.Framework.Intercept(":TRACe:TRIGger:REFLine[:VISible]")]
            [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.set_IsTriggerRefLineVisible", "-")]
            public void TRIGger_TRACe_REFLine(string fullText, string argText, int tracIndex, bool value)
            {
                try
                {
                    Trace trace = GetVsa().Display.Traces[tracIndex - 1];
                    trace.IsTriggerRefLineVisible = value;
                }
                catch (System.Exception ex)
                {
                    InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                }
            }
        #endregion
    }
}
