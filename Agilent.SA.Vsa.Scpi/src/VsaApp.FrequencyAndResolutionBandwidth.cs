/*
 * Maps SCPI text commands and queries onto the measurement object model, covering frequency, span,
 * resolution bandwidth, windows, calibration and the recording file name. Each public method is
 * bound by an Intercept pattern (bracketed parts optional) and names the interface member it
 * mirrors in RelatedCommand. Queries read one property or call one method and return the result.
 * Setters write one property of the selected measurement's frequency settings. No exception leaves
 * a handler: it becomes a queued system error tagged with the full command text, and a query then
 * returns an undefined value or, for enum queries, the text "error".
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;

namespace Agilent.SA.Vsa.Scpi
{
    [BehaviorOptions(BehaviorOptionsAttribute.SearchMode.Instance)]
    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// Reads the last calibration from the selected analyzer of measurement 0 rather than
        /// through GetSelectedMeas, so the reply does not change when another measurement is
        /// selected. The text is wrapped by Quote, which matches the Quoted return detail declared
        /// above.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Calibration.get_LastCalibration", "-")]
        [Intercept(":CALibration:LAST?")]
        [return: ArgDetail(ArgDetailFormat.Quoted)]
        public string _CALibration_LASTQuery(string fullText)
        {
            try
            {
                // Any exception along this chain, including one from indexing Measurements, is
                // handled by the catch below rather than reaching the caller.
                return Quote(GetVsa().Measurements[0].SelectedAnalyzer.Calibration.LastCalibration);
            }
            catch (Exception ex)
            {
                // The failure is queued with the full command text instead of being rethrown, so
                // command processing goes on. The query still has to return a value, which the
                // next line supplies.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // GetUndefinedValue returns an object that is cast back to string. The type passed
                // in and the cast must agree, or the cast itself would throw from inside the
                // catch.
                return (string)GetUndefinedValue(typeof(string));
            }
        }
        /// <summary>
        /// Takes no argument and returns nothing; it runs a quick calibration on measurement 0's
        /// selected analyzer. Unlike the property handlers, its error text is the bare exception
        /// message with no prefix.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Calibration.QuickCalibrate", "-")]
        [Intercept(":CALibration:QUICk")]
        public void _CALibration_QUICk(string fullText)
        {
            try
            {
                GetVsa().Measurements[0].SelectedAnalyzer.Calibration.QuickCalibrate();
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }
        /// <summary>
        /// Because the [:SENSe] root is optional, both the short form and the form starting with
        /// :SENSe reach this query. The reply is the selected measurement's center frequency as a
        /// double.
        /// </summary>
        [Intercept("[:SENSe]:FREQuency:CENTer?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_Center", "-")]
        public double _SENSe_FREQuency_CENTerQuery(string fullText)
        {
            try
            {
                // Goes through GetSelectedMeas, so the reply follows whichever measurement is
                // currently selected, unlike the calibration handlers above.
                return this.GetSelectedMeas().Frequency.Center;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary>
        /// Setter form: it receives the full text, the raw argument text and the argument as a
        /// double. Only the double is used; argText is ignored.
        /// </summary>
        [Intercept("[:SENSe]:FREQuency:CENTer")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_Center", "-")]
        public void _SENSe_FREQuency_CENTer(string fullText, string argText, double value)
        {
            try
            {
                // No range check is made here, so the property setter decides what happens with an
                // out-of-range value. If it throws, the catch turns that into a queued error.
                this.GetSelectedMeas().Frequency.Center = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Takes no argument and returns nothing; it calls DefaultSpan on the selected measurement.
        /// Its error text is the bare exception message, as for the calibration command.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.DefaultSpan", "-")]
        [Intercept("[:SENSe]:FREQuency:SPAN:DEFault")]
        public void _SENSe_FREQuency_SPAN_DEFault(string fullText)
        {
            try
            {
                this.GetSelectedMeas().Frequency.DefaultSpan();
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the gate window as its enum name in quotes, the same quoted form the matching
        /// setter accepts. On failure it returns the literal text "error" rather than a value from
        /// GetUndefinedValue.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_GateWindow", "-")]
        [Intercept("[:SENSe]:FREQuency:GATE:WINDow?")]
        [return: ArgDetail("Agilent.SA.Vsa.WindowType, Agilent.SA.Vsa.Interfaces")]
        public string _SENSe_FREQuency_GATE_WINDowQuery(string fullText)
        {
            try
            {
                return Quote(this.GetSelectedMeas().Frequency.GateWindow.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }
        /// <summary>
        /// Takes the argument as a string, so both the numeric and the quoted-name forms can be
        /// checked here before anything on the measurement is touched.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_GateWindow", "-")]
        [Intercept("[:SENSe]:FREQuency:GATE:WINDow")]
        public void _SENSe_FREQuency_GATE_WINDow(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.WindowType, Agilent.SA.Vsa.Interfaces")] string value)
        {
            // Integer input is checked first, so a bare number such as 3 is accepted as the enum
            // value with that number, while a quoted name is parsed in the branch below. Both
            // paths end with enumValue set, or with an early return after an error has been
            // queued.
            int parsedValue = int.MinValue;
            WindowType enumValue = (WindowType)0;
            // int.TryParse with default integer style accepts surrounding white space and a
            // leading sign, so an argument such as " 2" or "-1" takes this branch rather than the
            // quoted-name branch.
            if (int.TryParse(value, out parsedValue))
            {
                // Enum.GetName returns null when no member of WindowType carries that number,
                // which is how an out-of-range integer is detected.
                string valueName = Enum.GetName(typeof(WindowType), parsedValue);
                if (valueName != null)
                {
                    // A defined number is still applied. A Deprecated error naming the matching
                    // member is queued, and execution then falls through to the assignment below.
                    // The client therefore finds an entry in the error queue even though the
                    // setting changed.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + parsedValue.ToString() + " = " + valueName, fullText);
                    enumValue = (WindowType)parsedValue;
                }
                else
                {
                    // An integer that matches no member is rejected with ObjectNotFound, and the
                    // return leaves the gate window as it was.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // A non-numeric argument must be quoted, so an unquoted word is a syntax error
                // even if it spells a valid member name.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // StripQuotes removes the quotes before the static Enum.TryParse is called with
                // ignoreCase set to true, so a quoted name matches whatever its letter case.
                if (!WindowType.TryParse(StripQuotes(value), true, out enumValue))
                {
                    // The error text echoes the argument as received, quotes included.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                // This line is reached only with a value from one of the two accepted paths. The
                // setter can still throw, and that is reported as UnhandledException.
                this.GetSelectedMeas().Frequency.GateWindow = enumValue;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the selected measurement's GateWindowIsMain flag. On failure it returns the
        /// undefined bool after queuing the error.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_GateWindowIsMain", "-")]
        [Intercept("[:SENSe]:FREQuency:GATE:WINDow:MAIN?")]
        public bool _SENSe_FREQuency_GATE_WINDow_MAINQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.GateWindowIsMain;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Writes the GateWindowIsMain flag from the bool argument. The raw argText is not used.
        /// </summary>
        [Intercept("[:SENSe]:FREQuency:GATE:WINDow:MAIN")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_GateWindowIsMain", "-")]
        public void _SENSe_FREQuency_GATE_WINDow_MAIN(string fullText, string argText, bool value)
        {
            try
            {
                this.GetSelectedMeas().Frequency.GateWindowIsMain = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Only a query is bound for the input sample rate in this file, so the value can be read
        /// over this interface but not set.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_InputSampleRate", "-")]
        [Intercept("[:SENSe]:FREQuency:INPut:SRAT?")]
        public double _SENSe_FREQuency_INPut_SRATQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.InputSampleRate;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary>
        /// Returns the IsMirrored flag of the selected measurement's frequency settings.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_IsMirrored", "-")]
        [Intercept("[:SENSe]:FREQuency:MIRRor?")]
        public bool _SENSe_FREQuency_MIRRorQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.IsMirrored;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Sets IsMirrored directly from the bool argument. A failure leaves only a queued error,
        /// with no reply.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_IsMirrored", "-")]
        [Intercept("[:SENSe]:FREQuency:MIRRor")]
        public void _SENSe_FREQuency_MIRRor(string fullText, string argText, bool value)
        {
            try
            {
                this.GetSelectedMeas().Frequency.IsMirrored = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Although its command sits under the RBW subtree, this query reads IsPointsAuto from the
        /// frequency settings.
        /// </summary>
        [Intercept("[:SENSe]:RBW:POINts:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_IsPointsAuto", "-")]
        public bool _SENSe_RBW_POINts_AUTOQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.IsPointsAuto;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Sets IsPointsAuto. Whether this changes Points is up to the property setter, which this
        /// handler does not inspect.
        /// </summary>
        [Intercept("[:SENSe]:RBW:POINts:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_IsPointsAuto", "-")]
        public void _SENSe_RBW_POINts_AUTO(string fullText, string argText, bool value)
        {
            try
            {
                this.GetSelectedMeas().Frequency.IsPointsAuto = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the IsResBWArbitrary flag of the selected measurement.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_IsResBWArbitrary", "-")]
        [Intercept("[:SENSe]:RBW:ARBitrary?")]
        public bool _SENSe_RBW_ARBitraryQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.IsResBWArbitrary;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Writes IsResBWArbitrary from the bool argument. Nothing here changes ResBW itself.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_IsResBWArbitrary", "-")]
        [Intercept("[:SENSe]:RBW:ARBitrary")]
        public void _SENSe_RBW_ARBitrary(string fullText, string argText, bool value)
        {
            try
            {
                this.GetSelectedMeas().Frequency.IsResBWArbitrary = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the IsSignalTrack flag.
        /// </summary>
        [Intercept("[:SENSe]:FREQuency:TRACk?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_IsSignalTrack", "-")]
        public bool _SENSe_FREQuency_TRACkQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.IsSignalTrack;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Sets IsSignalTrack. The channel used for tracking is a separate property with its own
        /// commands further down.
        /// </summary>
        [Intercept("[:SENSe]:FREQuency:TRACk")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_IsSignalTrack", "-")]
        public void _SENSe_FREQuency_TRACk(string fullText, string argText, bool value)
        {
            try
            {
                this.GetSelectedMeas().Frequency.IsSignalTrack = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the IsStepAuto flag of the frequency settings.
        /// </summary>
        [Intercept("[:SENSe]:FREQuency:STEP:AUTo?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_IsStepAuto", "-")]
        public bool _SENSe_FREQuency_STEP_AUToQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.IsStepAuto;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Sets IsStepAuto. StepSize has its own command pair further down, and nothing here
        /// couples the two.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_IsStepAuto", "-")]
        [Intercept("[:SENSe]:FREQuency:STEP:AUTo")]
        public void _SENSe_FREQuency_STEP_AUTo(string fullText, string argText, bool value)
        {
            try
            {
                this.GetSelectedMeas().Frequency.IsStepAuto = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the IsZoom flag of the selected measurement.
        /// </summary>
        [Intercept("[:SENSe]:FREQuency:ZOOM?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_IsZoom", "-")]
        public bool _SENSe_FREQuency_ZOOMQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.IsZoom;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Sets IsZoom from the bool argument.
        /// </summary>
        [Intercept("[:SENSe]:FREQuency:ZOOM")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_IsZoom", "-")]
        public void _SENSe_FREQuency_ZOOM(string fullText, string argText, bool value)
        {
            try
            {
                this.GetSelectedMeas().Frequency.IsZoom = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// This query takes an argument: the double after the header is passed to
        /// MirrorAroundCenter, and its result is the reply. Nothing is stored on the measurement by
        /// this handler.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.MirrorAroundCenter", "-")]
        [Intercept("[:SENSe]:FREQuency:MIRRor:CENTer?")]
        public double _SENSe_FREQuency_MIRRor_CENTerQuery(string fullText, string argText, double value)
        {
            // Initialized before the try, so the single return at the end serves both outcomes. On
            // failure, the undefined double is returned.
            double reply = (double)GetUndefinedValue(typeof(double));
            try
            {
                reply = this.GetSelectedMeas().Frequency.MirrorAroundCenter(value);
            }
            catch (Exception ex)
            {
                // The bare exception message is queued, with no property prefix, because this
                // handler calls a method rather than a property.
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
            return reply;
        }
        /// <summary>
        /// Returns the Points count as an int. On failure it returns the undefined int.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_Points", "-")]
        [Intercept("[:SENSe]:RBW:POINts?")]
        public int _SENSe_RBW_POINtsQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.Points;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes Points from the int argument. If the setter throws, the error is queued and the
        /// previous setting is whatever the setter left.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_Points", "-")]
        [Intercept("[:SENSe]:RBW:POINts")]
        public void _SENSe_RBW_POINts(string fullText, string argText, int value)
        {
            try
            {
                this.GetSelectedMeas().Frequency.Points = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// An int argument goes to PointsNearest, and its result is returned. The reply starts as
        /// the undefined int, so it is returned unchanged if the call throws.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.PointsNearest", "-")]
        [Intercept("[:SENSe]:RBW:POINts:NEARest?")]
        public int _SENSe_RBW_POINts_NEARestQuery(string fullText, string argText, int value)
        {
            // Set before the try so the final return has a value even when PointsNearest fails.
            int reply = (int)GetUndefinedValue(typeof(int));
            try
            {
                reply = this.GetSelectedMeas().Frequency.PointsNearest(value);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
            return reply;
        }
        /// <summary>
        /// Returns the resolution bandwidth as a double from the selected measurement.
        /// </summary>
        [Intercept("[:SENSe]:RBW?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_ResBW", "-")]
        public double _SENSe_RBWQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.ResBW;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary>
        /// Writes ResBW from the double argument. Any adjustment of the value is left to the
        /// property setter.
        /// </summary>
        [Intercept("[:SENSe]:RBW")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_ResBW", "-")]
        public void _SENSe_RBW(string fullText, string argText, double value)
        {
            try
            {
                this.GetSelectedMeas().Frequency.ResBW = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the ResBWCouple enum name in quotes. On failure it returns the literal "error",
        /// as the other enum queries do.
        /// </summary>
        [Intercept("[:SENSe]:RBW:COUPle?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_ResBWCouple", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.ResBWCoupleType, Agilent.SA.Vsa.Interfaces")]
        public string _SENSe_RBW_COUPleQuery(string fullText)
        {
            try
            {
                return Quote(this.GetSelectedMeas().Frequency.ResBWCouple.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }
        /// <summary>
        /// Parses the argument the same way as the gate window setter, against ResBWCoupleType. A
        /// defined number is applied with a Deprecated error, an undefined number or an unknown
        /// name is rejected with ObjectNotFound, and an unquoted word gives a syntax error.
        /// </summary>
        [Intercept("[:SENSe]:RBW:COUPle")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_ResBWCouple", "-")]
        public void _SENSe_RBW_COUPle(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.ResBWCoupleType, Agilent.SA.Vsa.Interfaces")] string value)
        {
            int parsedValue = int.MinValue;
            ResBWCoupleType enumValue = (ResBWCoupleType)0;
            if (int.TryParse(value, out parsedValue))
            {
                // A null name means the integer matches no ResBWCoupleType member, so the next
                // branch rejects it.
                string valueName = Enum.GetName(typeof(ResBWCoupleType), parsedValue);
                if (valueName != null)
                {
                    // Execution continues after queuing this error, so the numeric value is still
                    // assigned below.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + parsedValue.ToString() + " = " + valueName, fullText);
                    enumValue = (ResBWCoupleType)parsedValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The match ignores letter case after the quotes are stripped. A failed match
                // returns with the setting unchanged.
                if (!ResBWCoupleType.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                // Reached only with a value parsed or range-checked above. A setter exception is
                // still reported as UnhandledException.
                this.GetSelectedMeas().Frequency.ResBWCouple = enumValue;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Passes the double argument to ResBWNearest and returns its result without storing
        /// anything. A failure returns the undefined double.
        /// </summary>
        [Intercept("[:SENSe]:RBW:NEARest?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.ResBWNearest", "-")]
        public double _SENSe_RBW_NEARestQuery(string fullText, string argText, double value)
        {
            // Prefilled with the undefined double so the return below needs no second path.
            double reply = (double)GetUndefinedValue(typeof(double));
            try
            {
                reply = this.GetSelectedMeas().Frequency.ResBWNearest(value);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
            return reply;
        }
        /// <summary>
        /// Only a query is bound for SampleRate here, so over this interface it can be read but not
        /// written.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_SampleRate", "-")]
        [Intercept("[:SENSe]:FREQuency:SRATe?")]
        public double _SENSe_FREQuency_SRATeQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.SampleRate;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary>
        /// Returns SignalTrackChannel as an int. On failure it returns the undefined int.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_SignalTrackChannel", "-")]
        [Intercept("[:SENSe]:FREQuency:TRACk:CHANnel?")]
        public int _SENSe_FREQuency_TRACk_CHANnelQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.SignalTrackChannel;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes SignalTrackChannel from the int argument, with no check here that the channel
        /// exists.
        /// </summary>
        [Intercept("[:SENSe]:FREQuency:TRACk:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_SignalTrackChannel", "-")]
        public void _SENSe_FREQuency_TRACk_CHANnel(string fullText, string argText, int value)
        {
            try
            {
                this.GetSelectedMeas().Frequency.SignalTrackChannel = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the span of the selected measurement as a double.
        /// </summary>
        [Intercept("[:SENSe]:FREQuency:SPAN?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_Span", "-")]
        public double _SENSe_FREQuency_SPANQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.Span;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary>
        /// Each of the setters for span, start, stop and center writes its own property only. How
        /// these values affect one another is decided by the property setters, so the order of the
        /// client's commands decides which one is applied last.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_Span", "-")]
        [Intercept("[:SENSe]:FREQuency:SPAN")]
        public void _SENSe_FREQuency_SPAN(string fullText, string argText, double value)
        {
            try
            {
                this.GetSelectedMeas().Frequency.Span = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Returns StartFrequency of the selected measurement.
        /// </summary>
        [Intercept("[:SENSe]:FREQuency:STARt?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_StartFrequency", "-")]
        public double _SENSe_FREQuency_STARtQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.StartFrequency;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary>
        /// Writes StartFrequency from the double argument. A setter failure becomes a queued error.
        /// </summary>
        [Intercept("[:SENSe]:FREQuency:STARt")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_StartFrequency", "-")]
        public void _SENSe_FREQuency_STARt(string fullText, string argText, double value)
        {
            try
            {
                this.GetSelectedMeas().Frequency.StartFrequency = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Returns StepSize as a double.
        /// </summary>
        [Intercept("[:SENSe]:FREQuency:STEP?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_StepSize", "-")]
        public double _SENSe_FREQuency_STEPQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.StepSize;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary>
        /// Writes StepSize. Setting it does not touch IsStepAuto in this handler.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_StepSize", "-")]
        [Intercept("[:SENSe]:FREQuency:STEP")]
        public void _SENSe_FREQuency_STEP(string fullText, string argText, double value)
        {
            try
            {
                this.GetSelectedMeas().Frequency.StepSize = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Returns StopFrequency of the selected measurement.
        /// </summary>
        [Intercept("[:SENSe]:FREQuency:STOP?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_StopFrequency", "-")]
        public double _SENSe_FREQuency_STOPQuery(string fullText)
        {
            try
            {
                return this.GetSelectedMeas().Frequency.StopFrequency;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary>
        /// Writes StopFrequency from the double argument.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_StopFrequency", "-")]
        [Intercept("[:SENSe]:FREQuency:STOP")]
        public void _SENSe_FREQuency_STOP(string fullText, string argText, double value)
        {
            try
            {
                this.GetSelectedMeas().Frequency.StopFrequency = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the RBW window as a quoted enum name. It uses WindowType, the same enum as the
        /// gate window, but a different property.
        /// </summary>
        [Intercept("[:SENSe]:RBW:WINDow?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_Window", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.WindowType, Agilent.SA.Vsa.Interfaces")]
        public string _SENSe_RBW_WINDowQuery(string fullText)
        {
            try
            {
                return Quote(this.GetSelectedMeas().Frequency.Window.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }
        /// <summary>
        /// Parses the argument like the gate window setter, with the same branches and errors, but
        /// assigns the result to Frequency.Window instead of GateWindow.
        /// </summary>
        [Intercept("[:SENSe]:RBW:WINDow")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_Window", "-")]
        public void _SENSe_RBW_WINDow(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.WindowType, Agilent.SA.Vsa.Interfaces")] string value)
        {
            int parsedValue = int.MinValue;
            WindowType enumValue = (WindowType)0;
            if (int.TryParse(value, out parsedValue))
            {
                // Enum.GetName returning null is the test for a number outside WindowType.
                string valueName = Enum.GetName(typeof(WindowType), parsedValue);
                if (valueName != null)
                {
                    // Queues the deprecation error and keeps going, so the numeric value is still
                    // applied below.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + parsedValue.ToString() + " = " + valueName, fullText);
                    enumValue = (WindowType)parsedValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // An unquoted non-numeric argument is rejected before any name lookup is tried.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Case-insensitive match on the unquoted text. Failure leaves Window unchanged.
                if (!WindowType.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                // Assigns the window parsed above. A setter exception becomes an
                // UnhandledException entry.
                this.GetSelectedMeas().Frequency.Window = enumValue;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Reads the current recording file name from the selected measurement's Input.Recording
        /// rather than its frequency settings, and returns it quoted. On failure it returns the
        /// undefined string after queuing the error.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_CurrentFileName", "-")]
        [Intercept(":INPut:RECording:FILE[:CURRent]?")]
        [return: ArgDetail(ArgDetailFormat.Quoted)]
        public string _INPut_RECording_FILE_CURRentQuery(string fullText)
        {
            try
            {
                return Quote(this.GetSelectedMeas().Input.Recording.CurrentFileName);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (string)GetUndefinedValue(typeof(string));
            }
        }
    }
}
