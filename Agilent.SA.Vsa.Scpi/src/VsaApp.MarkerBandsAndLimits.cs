/*
 * Maps SCPI trace-limit and trace-marker commands onto properties of the VSA display's trace and
 * marker objects. Each handler is one partial-class method, bound to a command string by its
 * Intercept attribute. Every handler reaches the instrument through GetVsa().Display.Traces and
 * turns the 1-based trace, marker and limit-result numbers from the command into 0-based indices
 * by subtracting one. Setters write a property and queries read one; most marker queries first
 * call DoesMarkerExist, while trace-level queries either index straight in or compare against
 * Traces.Count. Failures caught in the try blocks go onto the system error queue through
 * InsertSystError, and queries then return a fallback such as false, zero, NaN or a quoted
 * placeholder.
 */
using System;
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
    /// <summary>
    /// A partial class providing SCPI interface for Vsa applications
    /// </summary>
    public partial class VsaApp: InterceptorBehavior
    {
        #region Limit

        /// <summary>
        /// SCPI :TRACe:LIMit:ENABle?
        ///  Query: check enabled marker limit test,
        /// "intercept :TRACe:LIMit:ENABle?", "-", "Boolean (":TRACe:LIMit:ENABle?")"
        /// </summary>
        [Intercept(":TRACe:LIMit:ENABle?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.MarkerCollection.IsLimitVisible", "-")]
        public bool LimitLineVisibleQuery(string fullText, int tracIndex)
        {
            // Fallback returned when the trace lookup or the property read fails, so a bad trace
            // number reads as disabled. The queued system error is then the only sign that the
            // read failed.
            bool retVal = false;
            try
            {
                // tracIndex is 1-based on the SCPI side, so :TRACe2 reads Traces[1]. No range
                // check is done first, so any exception from the lookup or the property read lands
                // in the catch below.
                retVal = GetVsa().Display.Traces[tracIndex - 1].Markers.IsLimitVisible;
            }
            catch (Exception exc)
            {
                // The limit handlers queue failures as UnhandledException with the exception text.
                // The marker handlers further down use SyntaxError instead.
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message, fullText);
            }
            return retVal;
        }

        /// <summary>
        /// :TRACe:LIMit:NAME
        /// </summary>
        [Intercept(":TRACe:LIMit:NAME")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.MarkerCollection.LimitName", "-")]
        public void LimitLineName(string fullText, int tracIndex, string argText, [ArgDetail(ArgDetailFormat.Quoted)] string name)
        {

            //validate quoted
            if (!this.IsQuoted(name))
            {
                // The quote check runs before GetVsa is touched, so an unquoted name leaves the
                // limit name unchanged and only queues a syntax error.
                this.InsertSystError(ErrorCodes.SyntaxError, "Surround argument in double quotes", fullText);
                return;
            }

            try
            {
                // StripQuotes removes the surrounding quote characters before the name is stored,
                // so an argument written as "Mask A" is stored as Mask A.
                GetVsa().Display.Traces[tracIndex - 1].Markers.LimitName = this.StripQuotes(name);
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message, fullText);
                return;
            }
        }

        /// <summary>
        /// :TRACe:LIMit:NAME?
        /// "intercept :TRACe:LIMit:NAME?", "-", "Quoted string"
        /// </summary>
        [Intercept(":TRACe:LIMit:NAME?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.MarkerCollection.LimitName", "-")]
        [return: ArgDetail(ArgDetailFormat.Quoted)]
        public string LimitLineNameQuery(string fullText, int tracIndex)
        {
            string val = "";
            try
            {
                val = GetVsa().Display.Traces[tracIndex - 1].Markers.LimitName;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message, fullText);
            }
            // Quote is applied even after a failure, so the reply keeps the quoted-string form
            // that the return ArgDetail declares. After an exception it quotes the initial value
            // of val.
            return Quote(val);
        }

        /// <summary>
        /// :TRACe:LIMit:RESult? "PASS"
        /// </summary>
        [Intercept(":TRACe:LIMit:RESult?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.MarkerCollection.LimitResult", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.MarkersLimitTestResult, Agilent.SA.Vsa.Interfaces")]
        public string LimitLineResultQuery(string fullText, int tracIndex, int resIndex)
        {
            string val = "";
            try
            {
                // resIndex is also 1-based, so RESult1 calls LimitResult(0). The Result value is
                // turned into text with ToString and then wrapped by Quote on return.
                val = GetVsa().Display.Traces[tracIndex - 1].Markers.LimitResult(resIndex - 1).Result.ToString();
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message, fullText);
            }
            return Quote(val);
        }

        /// <summary>
        /// :TRACe:LIMit:RESult:X?
        /// </summary>
        [Intercept(":TRACe:LIMit:RESult:X?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.MarkerCollection.LimitResult", "-")]
        public double LimitLineResultXQuery(string fullText, int tracIndex, int resIndex)
        {
            // NaN rather than zero marks a failed read, so a caller can tell a failed lookup from
            // a real result at position zero.
            double val = double.NaN;
            try
            {
                // Both numbers shift down by one; for trace 1 and result 3 this reads Traces[0]
                // and then LimitResult(2). An exception from either lookup goes to the catch, and
                // NaN is returned.
                val = GetVsa().Display.Traces[tracIndex - 1].Markers.LimitResult(resIndex - 1).X;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message, fullText);
            }
            return val;
        }

        /// <summary>
        /// :TRACe:LIMit:RESult:Y?
        /// </summary>
        [Intercept(":TRACe:LIMit:RESult:Y?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.LimitResultData.Y", "-")]
        public double LimitLineResultYQuery(string fullText, int tracIndex, int resIndex)
        {
            // Same NaN fallback and the same two index shifts as the X query, reading the Y field
            // of the chosen result instead.
            double val = double.NaN;
            try
            {
                val = GetVsa().Display.Traces[tracIndex - 1].Markers.LimitResult(resIndex - 1).Y;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message, fullText);
            }
            return val;
        }

        /// <summary>
        /// :TRACe:LIMit:RESult:NAME?
        /// </summary>
        [Intercept(":TRACe:LIMit:RESult:NAME?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.LimitResultData.Name", "-")]
        [return: ArgDetail(ArgDetailFormat.Quoted)]
        public string LimitLineResultNameQuery(string fullText, int tracIndex, int resIndex)
        {
            string val = "";
            try
            {
                // Name is passed through Quote on return, on success and on failure alike.
                val = GetVsa().Display.Traces[tracIndex - 1].Markers.LimitResult(resIndex - 1).Name;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message, fullText);
            }
            return Quote(val);
        }

        /// <summary>
        /// :TRACe:LIMit:RESult:DISPlay?
        /// "intercept :TRACe:LIMit:RESult:DISPlay?", "-", "Quoted string"
        /// </summary>
        [Intercept(":TRACe:LIMit:RESult:DISPlay?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.LimitResultData.Display", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.LimitLineDisplay, Agilent.SA.Vsa.Interfaces")]
        public string LimitLineResultDisplayQuery(string fullText, int tracIndex, int resIndex)
        {
            string val = "";
            try
            {
                // Display is turned into text with ToString, then quoted at return, in the same
                // way as the Result field in LimitLineResultQuery.
                val = GetVsa().Display.Traces[tracIndex - 1].Markers.LimitResult(resIndex - 1).Display.ToString();
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message, fullText);
            }
            return Quote(val);
        }

        /// <summary>
        /// :TRACe:LIMit:COUNt?
        /// </summary>
        [Intercept(":TRACe:LIMit:COUNt?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.MarkerCollection.LimitResultCount", "-")]
        public int LimitLineCountQuery(string fullText, int tracIndex)
        {
            // Zero is also the failure fallback, so a reply of 0 can mean either no limit results
            // or a failed lookup. Only the error queue tells the two apart.
            int val = 0;
            try
            {
                // The RESult queries above take 1-based result numbers and subtract one before
                // calling LimitResult, while this property is read as it is.
                val = GetVsa().Display.Traces[tracIndex - 1].Markers.LimitResultCount;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message, fullText);
            }
            return val;
        }

        #endregion
        #region Markrer

        // :TRACe:MARKer:BANDwidth:ENABled

        /// <summary>
        /// ${:TRACe:MARKer:BANDwidth:ENABled""}
        /// </summary>
        [Intercept(":TRACe:MARKer:BANDwidth:ENABled")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.IsBandVisible", "-")]
        public void MarkerBandVisible(string fullText, int tracIndex, int markIndex, bool isVisible)
        {
            try
            {
                // No DoesMarkerExist check guards this setter. A missing trace or marker shows up
                // only as an exception, which the catch reports together with an index hint.
                GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].IsBandVisible = isVisible;
            }
            catch (Exception exc)
            {
                // Setter failures are queued as SyntaxError, with the exception text appended
                // after a fixed message about the indices.
                this.InsertSystError(ErrorCodes.SyntaxError, "Trace or Marker index was invalid.  Ensure that indexed items exist: " + exc.Message, fullText);
            }

        }
        /// <summary>
        /// ${:TRACe:MARKer:BANDwidth:ENABled?""}
        /// </summary>
        [Intercept(":TRACe:MARKer:BANDwidth:ENABled?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.IsBandVisible", "-")]
        public bool MarkerBandVisibleQuery(string fullText, int tracIndex, int markIndex)
        {
            bool val = false;
            try
            {
                // DoesMarkerExist takes 0-based indices, so the same minus-one shift is applied
                // here as in the read below. For trace 1, marker 2 it checks (0, 1) and then reads
                // Markers[1].
                if (DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    val = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].IsBandVisible;
                }
                else
                {
                    // This call passes an empty string instead of fullText, so the queued error
                    // carries no command text. The method still returns false.
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", "");
                }

            }
            catch (Exception exc)
            {
                // An exception from either the existence check or the read is queued as
                // SyntaxError.
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
            }
            return val;
        }

        // :TRACe:MARKer:BANDwidth:SPAN

        /// <summary>
        /// ${:TRACe:MARKer:BANDwidth:SPAN ""}
        /// </summary>       
        [Intercept(":TRACe:MARKer:BANDwidth:SPAN")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.BandSpan", "-")]
        public void MarkerBandSpan(string fullText, int tracIndex, int markIndex, double bandSpan)
        {
            try
            {
                // bandSpan is written as received, with no range check in this method. An
                // exception raised by the BandSpan setter is reported through the catch.
                GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].BandSpan = bandSpan;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, "Trace or Marker index was invalid.  Ensure that indexed items exist: " + exc.Message, fullText);
            }
        }


        /// <summary> 
        /// ${:TRACe:MARKer:BANDwidth:SPAN?""}
        /// </summary>
        [Intercept(":TRACe:MARKer:BANDwidth:SPAN?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.BandSpan", "-")]
        public double MarkerBandSpanQuery(string fullText, int tracIndex, int markIndex)
        {
            // Zero is returned both for a missing marker and for a failed read.
            double val = 0;
            try
            {
                if (DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    val = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].BandSpan;
                }
                else
                {
                    // As in the band-enable query, the missing-marker error is queued without the
                    // command text.
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", "");
                }
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
            }
            return val;
        }

        // :TRACe:MARKer:BANDwidth:TYPE

        /// <summary>
        /// ${:TRACe:MARKer:BANDwidth:TYPE ""MKTBAND_TOT_UNIT""}
        /// </summary> 
        [Intercept(":TRACe:MARKer:BANDwidth:TYPE")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.BandType", "-")]
        public void MarkBandType(string fullText, int tracIndex, int markIndex, string argText,
                [ArgDetail("Agilent.SA.Vsa.MarkerBandType, Agilent.SA.Vsa.Interfaces")] string bandType)
        {
            // Called with the 1-based indices as received, whereas the queries pass 0-based
            // indices to DoesMarkerExist. It runs before the argument is parsed, so it runs even
            // when the argument is later rejected.
            CreateTraceAndMarkerIfNeeded(tracIndex, markIndex);
            int result = -1;
            // val holds the enum default only until a branch below assigns it. Every branch that
            // cannot assign a value returns early, so the default never reaches the marker.
            MarkerBandType val = default(MarkerBandType);
            // Int32.TryParse fails on text that still holds quote characters. Only a bare number
            // such as 3 takes this branch, while a quoted "3" goes to the quoted-name branch.
            if (Int32.TryParse(bandType, out result))
            {
                // Enum.GetName yields null when the number is not a defined member value, so an
                // undefined number is rejected as ObjectNotFound before any cast.
                string name = Enum.GetName(typeof(MarkerBandType), result);
                if (name == null)
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
                // A defined number queues a Deprecated warning that names the matching member, yet
                // it is still accepted and applied. The cast below only ever sees values that
                // GetName found a name for.
                this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + result.ToString() + " = " + name, fullText);
                val = (MarkerBandType)result;
            }
            else if (!this.IsQuoted(bandType))
            {
                // An argument that is neither a bare integer nor quoted is rejected, and the
                // marker's band type is left unchanged.
                this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + bandType, fullText);
                return;
            }
            else
            {
                // The quotes are stripped first, and ConvertScpiStringToEnumString then maps the
                // SCPI spelling to a member name of MarkerBandType.
                bandType = ConvertScpiStringToEnumString(StripQuotes(bandType), typeof(MarkerBandType));

                // With ignoreCase true, member names match regardless of letter case. A name with
                // no match queues ObjectNotFound and quotes the raw argText in the message.
                if (!Enum.TryParse(bandType, true, out val))
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker Band Type: " + argText, fullText);
                    return;
                }
            }
            // This assignment sits outside any try block. An exception from the indexers or from
            // the BandType setter is therefore not turned into a system error by this method.
            GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].BandType = val;
        }
        /// <summary>
        /// ${:TRACe:MARKer:BANDwidth:TYPE?""}
        /// </summary>
        [Intercept(":TRACe:MARKer:BANDwidth:TYPE?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.BandType", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.MarkerBandType, Agilent.SA.Vsa.Interfaces")]
        public string MarkBandTypeQuery(string fullText, int tracIndex, int markIndex)
        {
            // The fallback is already in quoted form because this method quotes inside the try,
            // not at return.
            string val = "\"Undefined\"";
            try
            {
                if (DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    // The enum value is sent as its ToString text inside quotes.
                    val = Quote(GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].BandType.ToString());
                }
                else
                {
                    // A missing marker keeps the quoted Undefined fallback and queues
                    // ObjectNotFound, this time with the command text attached.
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid marker, band type undefined", fullText);
                }
                
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
                return val;
            }
            return val;
        }

        // :TRACe:MARKer:BANDwidth:CALCulate

        /// <summary> 
        /// ${:TRACe:MARKer:BANDwidth:CALCulate ""MKTBCALC_LEVEL:""Commute Analysis""}
        /// </summary>
        [Intercept(":TRACe:MARKer:BANDwidth:CALCulate")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.BandCalc", "-")]
        public void MarkBandCalc(string fullText, int tracIndex, int markIndex, string argText,
            [ArgDetail("Agilent.SA.Vsa.MarkerBandCalc, Agilent.SA.Vsa.Interfaces")] string bandCalc)
        {
            // Same creation step as in MarkBandType, run on the 1-based indices before any
            // parsing.
            CreateTraceAndMarkerIfNeeded(tracIndex, markIndex);

            int result = -1;
            MarkerBandCalc val = default(MarkerBandCalc);
            // The integer path mirrors MarkBandType. Only bare numbers enter it, undefined ones
            // are rejected, and defined ones are applied after a Deprecated warning.
            if (Int32.TryParse(bandCalc, out result))
            {
                string name = Enum.GetName(typeof(MarkerBandCalc), result);
                if (name == null)
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
                this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + result.ToString() + " = " + name, fullText);
                val = (MarkerBandCalc)result;
            }
            else if (!this.IsQuoted(bandCalc))
            {
                this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + bandCalc, fullText);
                return;
            }
            else
            {
                // Here the conversion receives the argument with its quotes still on. StripQuotes
                // is applied only inside the TryParse call below.
                bandCalc = ConvertScpiStringToEnumString(bandCalc, typeof(MarkerBandCalc));

                // Matching ignores letter case. A failed match returns before the write, leaving
                // the marker's BandCalc unchanged.
                if (!Enum.TryParse(StripQuotes(bandCalc), true, out val))
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker Band Calc: " + argText, fullText);
                    return;
                }
            }
            // As in MarkBandType, this write is outside a try block, so exceptions it raises are
            // not queued here.
            GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].BandCalc = val;
        }
        /// <summary>
        /// ${:TRACe:MARKer:BANDwidth:CALCulate?""}
        /// </summary>
        [Intercept(":TRACe:MARKer:BANDwidth:CALCulate?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.BandCalc", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.MarkerBandCalc, Agilent.SA.Vsa.Interfaces")]
        public string MarkBandCalcQuery(string fullText, int tracIndex, int markIndex)
        {
            string val = "\"Undefined\"";
            try
            {
                if (DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    // BandCalc is sent as its ToString text inside quotes, with the same quoted
                    // Undefined fallback as the band type query.
                    val = Quote(GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].BandCalc.ToString());
                }
                else
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid marker, BandCalc undefined", fullText);
                }
                
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
                return val;
            }
            return val;


        }

        // :TRACe:MARKer:BANDwidth:POWer?
        /// <summary>
        /// ${:TRACe:MARKer:BANDwidth:POWer?""}
        /// </summary>
        [Intercept(":TRACe:MARKer:BANDwidth:POWer?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.BandPowerResult", "-")]
        public double MarkerBandPowerQuery(string fullText, int tracIndex, int markIndex)
        {
            double val = 0;
            try
            {
                if (DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    // The band power result is read as a double. Zero is returned both for a
                    // missing marker and for a failed read, and only the error queue tells them
                    // apart.
                    val = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].BandPowerResult;
                }
                else
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", fullText);
                }

            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
                return val;
            }
            return val;
        }

        // :TRACe:MARKer:BANDwidth:POWer:Q?

        /// <summary>
        /// ${:TRACe:MARKer:BANDwidth:POWer:Q?""}
        /// </summary> 
        [Intercept(":TRACe:MARKer:BANDwidth:POWer:Q?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.BandPowerResultQ", "-")]
        public double MarkerBandPowerQQuery(string fullText, int tracIndex, int markIndex)
        {
            double val = 0;
            try
            {
                if (DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    // Same guard and fallbacks as MarkerBandPowerQuery, reading the Q component of
                    // the band power result instead.
                    val = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].BandPowerResultQ;
                }
                else
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", fullText);
                }
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
                return val;
            }
            return val;
        }

        // :TRACe:MARKer:BANDwidth:POWer:UNIT?

        /// <summary>
        /// ${:TRACe:MARKer:BANDwidth:POWer:UNIT?""}
        /// </summary>
        [Intercept(":TRACe:MARKer:BANDwidth:POWer:UNIT?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.BandPowerResultUnit", "-")]
        [return: ArgDetail(ArgDetailFormat.Quoted)]
        public string MarkerBandPowerUnitQuery(string fullText, int tracIndex, int markIndex)
        {
            string val = "\"Undefined\"";
            try
            {
                if (DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    // BandPowerResultUnit is already text, so it goes straight through Quote with
                    // no ToString step.
                    val = Quote(GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].BandPowerResultUnit);
                }
                else
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", fullText);
                }

            }
            catch (Exception exc)
            {
                  this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
                  return val;
            }
            return val;
        }


        // :TRACe:MARKer:CARRier:ENABled

        /// <summary>
        /// ${:TRACe:MARKer:CARRier:ENABled ""off""}
        /// </summary>
        [Intercept(":TRACe:MARKer:CARRier:ENABled")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.MarkerCollection.IsCarrier", "-")]
        public void MarkerCarrier(string fullText, int tracIndex, bool isCarrier)
        {
            try
            {
                // IsCarrier belongs to the trace's marker collection rather than to one marker, so
                // this command takes only a trace number.
                GetVsa().Display.Traces[tracIndex - 1].Markers.IsCarrier = isCarrier;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, "Trace or Marker index was invalid.  Ensure that indexed items exist: " + exc.Message, fullText);
            }
        }
        /// <summary>
        /// ${:TRACe:MARKer:CARRier:ENABled?""}
        /// </summary>
        [Intercept(":TRACe:MARKer:CARRier:ENABled?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.MarkerCollection.IsCarrier", "-")]
        public bool MarkerCarrierQuery(string fullText, int tracIndex)
        {
            bool val = false;

            try
            {
                // Trace numbers up to Traces.Count pass this check. With two traces, tracIndex 2
                // reads Traces[1] and tracIndex 3 queues ObjectNotFound. A tracIndex of 0 or below
                // also passes and reaches the indexer with a negative index, so any exception from
                // that goes to the catch.
                if (GetVsa().Display.Traces.Count >= tracIndex)
                {
                    val = GetVsa().Display.Traces[tracIndex - 1].Markers.IsCarrier;
                }
                else
                {
                    // The command text is not attached to this error either.
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", "");
                }
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
            }
            return val;
        }

        /// <summary> 
        /// ${:TRACe:MARKer:CARRier?""}
        /// </summary>
        [Intercept(":TRACe:MARKer:CARRier?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.MarkerCollection.CarrierResult", "-")]
        public double MarkerCarrierResultQuery(string fullText, int tracIndex)
        {
            double val = 0;

            try
            {
                // No trace-count check guards this read, unlike the carrier enable query. A bad
                // trace number is handled only by the catch, which returns zero.
                val = GetVsa().Display.Traces[tracIndex - 1].Markers.CarrierResult;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
            }
            return val;
        }

        // :TRACe:MARKer:OBW:ENABled

        /// <summary>
        /// ${:TRACe:MARKer:OBW:ENABled ""on""}
        /// </summary>
        [Intercept(":TRACe:MARKer:OBW:ENABled")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.MarkerCollection.IsObwVisible", "-")]
        public void MarkerIsObwVisible(string fullText, int tracIndex, bool enabled)
        {
            try
            {
                // Collection-level setting like IsCarrier, so only the trace number is used and no
                // marker index is taken.
                GetVsa().Display.Traces[tracIndex - 1].Markers.IsObwVisible = enabled;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, "Trace or Marker index was invalid.  Ensure that indexed items exist: " + exc.Message, fullText);
            }
        }
        /// <summary>
        /// ${:TRACe:MARKer:OBW:ENABled?""}
        /// </summary>
        [Intercept(":TRACe:MARKer:OBW:ENABled?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.MarkerCollection.IsObwVisible", "-")]
        public bool MarkerIsObwVisibleQuery(string fullText, int tracIndex)
        {
            bool val = false;
            try
            {
                // Same Traces.Count guard as MarkerCarrierQuery, with the same handling of numbers
                // past the count and below one.
                if (GetVsa().Display.Traces.Count >= tracIndex)
                {
                    val = GetVsa().Display.Traces[tracIndex - 1].Markers.IsObwVisible;
                }
                else
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", "");
                }
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
            }
            return val;
        }

        // :TRACe:MARKer:OBW:POWer

        /// <summary>
        /// ${:TRACe:MARKer:OBW:POWer ""99""}
        /// </summary>
        [Intercept(":TRACe:MARKer:OBW:POWer")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.MarkerCollection.ObwPower", "-")]
        public void MarkerObwPower(string fullText, int tracIndex, double power)
        {
            try
            {
                // power is written as received, with no range check in this method. Any exception
                // from the setter is queued with the index hint.
                GetVsa().Display.Traces[tracIndex - 1].Markers.ObwPower = power;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, "Trace or Marker index was invalid.  Ensure that indexed items exist: " + exc.Message, fullText);
            }
        }
        /// <summary>
        /// ${:TRACe:MARKer:OBW:POWER?""}
        /// </summary>
        [Intercept(":TRACe:MARKer:OBW:POWer?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.MarkerCollection.ObwPower", "-")]
        public double MarkerObwPowerQuery(string fullText, int tracIndex)
        {
            double val = 0;
            try
            {
                // Read without a trace-count check; a failed read returns zero after the error is
                // queued.
                val = GetVsa().Display.Traces[tracIndex - 1].Markers.ObwPower;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
            }

            return val;
        }

        // :TRACe:MARKer:OBW:CENTroid?

        /// <summary> 
        /// ${:TRACe:MARKer:OBW:CENTroid?""}
        /// </summary>
        [Intercept(":TRACe:MARKer:OBW:CENTroid?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.MarkerCollection.ObwCentroid", "-")]
        public double MarkerObwCentroidQuery(string fullText, int tracIndex)
        {
            double val = 0;

            try
            {
                // The centroid is read from the trace's marker collection, not from one marker. A
                // failed read returns zero after the error is queued.
                val = GetVsa().Display.Traces[tracIndex - 1].Markers.ObwCentroid;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
            }

            return val;
        }

        // CODE

        /// <summary>
        /// ${:TRACe:MARKer:CODE:CHANnel? ""760""}
        /// </summary>
        [Intercept(":TRACe:MARKer:CODE:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.CodeChannel", "-")]
        public int MarkerCodeChannelQuery(string fullText, int tracIndex, int markIndex)
        {
            int val = 0;
            try
            {
                if (DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    // CodeChannel is read as an int. Zero is returned for a missing marker and for
                    // a failed read alike.
                    val = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].CodeChannel;
                }
                else
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", fullText);
                }
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
                return val;
            }
            return val;
        }

        #region IQBranch

        /// <summary>
        /// ${:TRACe:MARKer:IQBRanch? ""MIQ_I_UPPER""}
        /// </summary>
        [Intercept(":TRACe:MARKer:IQBRanch?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.IQBranch", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.MarkerIQBranch, Agilent.SA.Vsa.Interfaces")]
        public string MarkerIQBranchQuery(string fullText, int tracIndex, int markIndex)
        {
            // This fallback is unquoted, whereas a successful read goes through Quote. A missing
            // marker therefore answers Undefined without quote characters.
            string val = "Undefined";
            try
            {
                if (DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    // IQBranch is sent as its ToString text inside quotes.
                    val = Quote(GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].IQBranch.ToString());
                }
                else
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", fullText);
                }
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
                return val;
            }
            return val;
        }
        #endregion IQBranch

        #region SLOT
        /// <summary>
        /// ${:TRACe:MARKer:SLOT? ""SUBFRAME_1_2_PILOT_9""}
        /// </summary>
        [Intercept(":TRACe:MARKer:SLOT?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.Slot", "-")]
        [return: ArgDetail(ArgDetailFormat.Quoted)]
        public string MarkerSlotQuery(string fullText, int tracIndex, int markIndex)
        {
            // Same unquoted Undefined fallback as the IQ branch query.
            string val = "Undefined";
            try
            {
                if (DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    // Slot is already text and is quoted directly.
                    val = Quote(GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].Slot);
                }
                else
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", fullText);
                }
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
                return val;
            }
            return val;


        }

        #endregion Slot



        #region SRATe

        // :TRACe:MARKer:SRATe?

        /// <summary>
        /// ${:TRACe:MARKer:SRATe? ""SS:5:00:21:56""}
        /// </summary>
        [Intercept(":TRACe:MARKer:SRATe?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.SymbolRate", "-")]
        public double MarkerSymbolRateQuery(string fullText, int tracIndex, int markIndex)
        {
            double val = 0;
            try
            {
                if (DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    // SymbolRate is read as a double after the existence check. Zero is returned
                    // for a missing marker and for a failed read.
                    val = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].SymbolRate;
                }
                else
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", fullText);
                }
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
                return val;
            }
            return val;
        }

        #endregion


        #region Y RESULTS

        // :TRACe:MARKer:Y:AVERage?

        /// <summary>
        /// ${:TRACe:MARKer:Y:AVERage? ""MKY_RMS_DET""}
        /// </summary>
        [Intercept(":TRACe:MARKer:Y:AVERage?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.YAverage", "-")]
        public double MarkerYAverageQuery(string fullText, int tracIndex, int markIndex)
        {
            double val = 0;
            try
            {
                if (DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    // YAverage is read as a double, with the same existence check and zero
                    // fallback as the other per-marker numeric queries.
                    val = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].YAverage;
                }
                else
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", fullText);
                }
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
                return val;
            }
            return val;
        }

        #endregion


        #region Frequency Count

        // :TRACe:MARKer:COUNt?

        /// <summary>
        /// ${:TRACe:MARKer:COUNt? """"}
        /// </summary>
        [Intercept(":TRACe:MARKer:COUNt?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.CountResult", "-")]
        public double MarkerCountResultQuery(string fullText, int tracIndex, int markIndex)
        {
            double val = 0;
            try
            {
                if (DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    // The count result is returned as a double. Zero covers a missing marker and a
                    // failed read alike, and the error queue tells them apart.
                    val = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].CountResult;
                }
                else
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", fullText);
                }
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, exc.Message, fullText);
                return val;
            }
            return val;
        }

        // :TRACe:MARKer:COUNt:ENABled

        /// <summary>
        /// ${:TRACe:MARKer:COUNt:ENABled ""off""}
        /// </summary>
        [Intercept(":TRACe:MARKer:COUNt:ENABled")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.IsCount", "-")]
        public void MarkerFreqCount(string fullText, int tracIndex, int markIndex, bool isCount)
        {
            try
            {
                // Sets the per-marker IsCount flag with no DoesMarkerExist check. Failures surface
                // only through the catch, which queues SyntaxError with the index hint.
                GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].IsCount = isCount;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.SyntaxError, "Trace or Marker index was invalid.  Ensure that indexed items exist: " + exc.Message, fullText);
            }
        }

        #endregion Frequency Count
    }

    #endregion Vsa
}
