/*
 * Maps text commands under [:SENSe]:RFID onto properties of the RFID measurement extension of the
 * first VSA measurement, one handler per read or write. Each handler fetches that extension again
 * through GetVsa().Measurements[0] on every call, so no state is kept between commands, and reads
 * and writes act on whatever measurement is first at that moment. Any failure is recorded with
 * InsertSystError together with the full command text. A failed query still returns a fallback: an
 * undefined placeholder for bool, int, double and the bit-pattern string, and the literal "error"
 * for enum queries. Enum setters accept a quoted, case-insensitive member name, or a bare integer
 * that is flagged Deprecated but still applied. The return symbol rate and the standard have only
 * query handlers here.
 */
namespace Agilent.SA.Vsa.Scpi
{
    #region Using Directives
    
    using System;
    using Agilent.Interceptor.Framework;
    using Agilent.SA.Vsa;

    #endregion Using Directives

    public partial class VsaApp : InterceptorBehavior
    {
        #region Rfid Measurement Extension

        /// <summary>
        /// Sets whether the RFID return link is passive.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_IsReturnLinkPassive", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:RET:PASSive")]
        public void _SENSe_RFID_FORMat_RET_PASSive(string fullText, string argText, bool value)
        {
            // The lookup sits inside the try because it can fail as well as the write. An empty
            // Measurements list, a failed extension lookup, or a value the property rejects all
            // end in the catch below, and the setting is left unchanged.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                rfidExtension.IsReturnLinkPassive = value;
            }
            catch (Exception e)
            {
                // The error goes to the system error queue tagged with fullText, so the client can
                // tell which command failed when it reads the queue. This handler returns void, so
                // the queue entry is the only sign of failure.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets whether the RFID synchronization search is enabled.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_IsSynchronizationSearchEnabled", "-")]
        [Intercept("[:SENSe]:RFID:SYNCsearch[:ENABled]?")]
        public bool _SENSe_RFID_SYNCsearch_ENABledQuery(string fullText)
        {
            // The flag is read live from the extension on each query, so the reply reflects any
            // change made by the matching setter or by other code.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return rfidExtension.IsSynchronizationSearchEnabled;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The method must still return a bool after an error, so it unboxes a placeholder
                // from GetUndefinedValue. The caller should rely on the queued error, not on this
                // value, to know that the read failed.
                return (bool)this.GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets whether the RFID synchronization search is enabled.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_IsSynchronizationSearchEnabled", "-")]
        [Intercept("[:SENSe]:RFID:SYNCsearch[:ENABled]")]
        public void _SENSe_RFID_SYNCsearch_ENABled(string fullText, string argText, bool value)
        {
            // The argument arrives already typed as bool, so this handler does no text parsing.
            // Only the lookup or the property write can throw.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                rfidExtension.IsSynchronizationSearchEnabled = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets the RFID measurement filter.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_MeasurementFilter", "-")]
        [Intercept("[:SENSe]:RFID:FILTer:MEASurement?")]
        [return: ArgDetail("Agilent.SA.Vsa.Rfid.MeasurementFilter, Agilent.SA.Vsa.Rfid.Interfaces")]
        public string _SENSe_RFID_FILTer_MEASurementQuery(string fullText)
        {
            // Enum queries return the member name from ToString(), wrapped by Quote, not the
            // numeric value. The numeric form is the one the matching setter flags as deprecated.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return this.Quote(rfidExtension.MeasurementFilter.ToString());
            }
            catch (Exception e)
            {
                // On failure the query queues the exception message and returns the literal text
                // "error" in place of a member name. A client parsing the reply has to check the
                // error queue to tell this apart.
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets the RFID measurement filter.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_MeasurementFilter", "-")]
        [Intercept("[:SENSe]:RFID:FILTer:MEASurement")]
        public void _SENSe_RFID_FILTer_MEASurement(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Rfid.MeasurementFilter, Agilent.SA.Vsa.Rfid.Interfaces")] string value)
        {
            // The starting value is never read. int.TryParse always assigns its out argument, and
            // sets it to zero when parsing fails.
            int numericValue = int.MinValue;
            Rfid.MeasurementFilter filter;

            // There are two accepted input forms, and this test decides between them. Text that
            // parses as an int, such as 3, takes the numeric branch. Anything else, such as a
            // quoted name, must pass the quote and name checks in the else branch.
            if (int.TryParse(value, out numericValue))
            {
                // Enum.GetName returns null when no member has the given number. That is how an
                // undefined number such as -1 is refused here, before the cast below, which by
                // itself would accept any int.
                string enumName = Enum.GetName(typeof(Rfid.MeasurementFilter), numericValue);
                if (enumName == null)
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }

                // The Deprecated entry is a warning only: execution continues and the value is
                // applied. The message pairs the number with its member name, so the client learns
                // the quoted name to send instead.
                this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericValue + " = " + enumName, fullText);
                filter = (Rfid.MeasurementFilter)numericValue;
            }
            else
            {
                // A name sent without quotes is rejected as a syntax error at this point, before
                // any lookup by name is tried.
                if (!this.IsQuoted(value))
                {
                    this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // The quotes are removed before parsing, and ignoreCase is true, so a quoted
                // member name in any letter case selects the same member. A name with no matching
                // member is reported as ObjectNotFound.
                if (!Enum.TryParse(this.StripQuotes(value), true, out filter))
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // All argument checks run before this try, so a rejected argument returns early and
            // never reaches the extension. Only the lookup and the property write are guarded
            // here.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                rfidExtension.MeasurementFilter = filter;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets the RFID measurement mode.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_MeasurementMode", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:MODE?")]
        [return: ArgDetail("Agilent.SA.Vsa.Rfid.MeasurementMode, Agilent.SA.Vsa.Rfid.Interfaces")]
        public string _SENSe_RFID_FORMat_MODEQuery(string fullText)
        {
            // Reads the mode the same way as the filter query: the name from ToString() is wrapped
            // by Quote.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return this.Quote(rfidExtension.MeasurementMode.ToString());
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets the RFID measurement mode.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_MeasurementMode", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:MODE")]
        public void _SENSe_RFID_FORMat_MODE(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Rfid.MeasurementMode, Agilent.SA.Vsa.Rfid.Interfaces")] string value)
        {
            // Same placeholder as in the filter setter; TryParse overwrites it on every path.
            int numericValue = int.MinValue;
            Rfid.MeasurementMode mode;

            // Same two-branch parsing as the filter setter, checked here against MeasurementMode.
            // A bare number goes through GetName, and quoted text goes through the quote check and
            // a case-insensitive name match.
            if (int.TryParse(value, out numericValue))
            {
                string enumName = Enum.GetName(typeof(Rfid.MeasurementMode), numericValue);
                if (enumName == null)
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }

                // Warning only; the mode derived from the number is still written below.
                this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericValue + " = " + enumName, fullText);
                mode = (Rfid.MeasurementMode)numericValue;
            }
            else
            {
                if (!this.IsQuoted(value))
                {
                    this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // A quoted name that matches no MeasurementMode member stops here, and the mode is
                // left as it was.
                if (!Enum.TryParse(this.StripQuotes(value), true, out mode))
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // Reached only when one of the two branches has produced a valid mode.
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                rfidExtension.MeasurementMode = mode;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets the number of points per symbol.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_PointsPerSymbol", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:SYMBol:POINts?")]
        public int _SENSe_RFID_FORMat_SYMBol_POINtsQuery(string fullText)
        {
            // The count is read straight from the extension and returned as an int.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return rfidExtension.PointsPerSymbol;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The int fallback is unboxed from GetUndefinedValue, so a failed read still
                // returns a number. Only the queued error marks it as invalid.
                return (int)this.GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Sets the number of points per symbol.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_PointsPerSymbol", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:SYMBol:POINts")]
        public void _SENSe_RFID_FORMat_SYMBol_POINts(string fullText, string argText, int value)
        {
            // No range check is made here. Whatever the property setter does with a value such as
            // 0 or a negative count decides the outcome, and any exception it throws is reported
            // below.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                rfidExtension.PointsPerSymbol = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets the RFID reference filter.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_ReferenceFilter", "-")]
        [Intercept("[:SENSe]:RFID:FILTer:REFerence?")]
        [return: ArgDetail("Agilent.SA.Vsa.Rfid.ReferenceFilter, Agilent.SA.Vsa.Rfid.Interfaces")]
        public string _SENSe_RFID_FILTer_REFerenceQuery(string fullText)
        {
            // Same quoted-name reply as the other enum queries, here for ReferenceFilter.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return this.Quote(rfidExtension.ReferenceFilter.ToString());
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets the RFID reference filter.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_ReferenceFilter", "-")]
        [Intercept("[:SENSe]:RFID:FILTer:REFerence")]
        public void _SENSe_RFID_FILTer_REFerence(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Rfid.ReferenceFilter, Agilent.SA.Vsa.Rfid.Interfaces")] string value)
        {
            // The placeholder is overwritten by TryParse before it is read.
            int numericValue = int.MinValue;
            Rfid.ReferenceFilter filter;

            // Numeric input is validated with GetName against ReferenceFilter, not against the
            // measurement filter enum. A number valid for one filter enum can therefore fail for
            // the other.
            if (int.TryParse(value, out numericValue))
            {
                string enumName = Enum.GetName(typeof(Rfid.ReferenceFilter), numericValue);
                if (enumName == null)
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }

                // The reference filter is still set after this Deprecated warning.
                this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericValue + " = " + enumName, fullText);
                filter = (Rfid.ReferenceFilter)numericValue;
            }
            else
            {
                if (!this.IsQuoted(value))
                {
                    this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // A case-insensitive match on the unquoted text. A failed match queues
                // ObjectNotFound and leaves the filter unchanged.
                if (!Enum.TryParse(this.StripQuotes(value), true, out filter))
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Parsing succeeded, so only the extension lookup and the property write can fail from
            // here on.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                rfidExtension.ReferenceFilter = filter;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets the result length.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_ResultLength", "-")]
        [Intercept("[:SENSe]:RFID:TIME:RLENgth?")]
        public double _SENSe_RFID_TIME_RLENgthQuery(string fullText)
        {
            // The double is returned exactly as the extension holds it, with no unit conversion in
            // this layer.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return rfidExtension.ResultLength;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The double fallback comes from GetUndefinedValue, the same pattern as the other
                // numeric queries.
                return (double)this.GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Sets the result length.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_ResultLength", "-")]
        [Intercept("[:SENSe]:RFID:TIME:RLENgth")]
        public void _SENSe_RFID_TIME_RLENgth(string fullText, string argText, double value)
        {
            // The value is forwarded unchanged. Any limit on the result length is enforced, if at
            // all, by the extension property, and a rejection surfaces as the caught exception.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                rfidExtension.ResultLength = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets the result offset.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_ResultOffset", "-")]
        [Intercept("[:SENSe]:RFID:TIME:ROFFset?")]
        public double _SENSe_RFID_TIME_ROFFsetQuery(string fullText)
        {
            // Reads the offset live, so the reply reflects the last accepted write from the setter
            // below.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return rfidExtension.ResultOffset;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)this.GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Sets the result offset.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_ResultOffset", "-")]
        [Intercept("[:SENSe]:RFID:TIME:ROFFset")]
        public void _SENSe_RFID_TIME_ROFFset(string fullText, string argText, double value)
        {
            // Like the length setter, it passes the double through with no local validation. A
            // rejected value leaves the previous offset in place and queues an error.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                rfidExtension.ResultOffset = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets the return link bit rate.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_ReturnBitRate", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:RET:BITRate?")]
        public double _SENSe_RFID_FORMat_RET_BITRateQuery(string fullText)
        {
            // The bit rate is read directly from the extension each time it is queried.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return rfidExtension.ReturnBitRate;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)this.GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Sets the return link bit rate.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_ReturnBitRate", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:RET:BITRate")]
        public void _SENSe_RFID_FORMat_RET_BITRate(string fullText, string argText, double value)
        {
            // The bit rate is written as given. This handler does nothing to keep it consistent
            // with the return symbol rate, which has only a query handler here.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                rfidExtension.ReturnBitRate = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets the return link modulation format.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_ReturnFormat", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:RET:FORMat?")]
        [return: ArgDetail("Agilent.SA.Vsa.Rfid.ModulationFormat, Agilent.SA.Vsa.Rfid.Interfaces")]
        public string _SENSe_RFID_FORMat_RET_FORMatQuery(string fullText)
        {
            // The return link format is reported as a quoted ModulationFormat member name.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return this.Quote(rfidExtension.ReturnFormat.ToString());
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets the return link modulation format.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_ReturnFormat", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:RET:FORMat")]
        public void _SENSe_RFID_FORMat_RET_FORMat(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Rfid.ModulationFormat, Agilent.SA.Vsa.Rfid.Interfaces")] string value)
        {
            // Overwritten by TryParse before use.
            int numericValue = int.MinValue;
            Rfid.ModulationFormat format;

            // Same numeric-or-quoted-name parsing, checked against ModulationFormat.
            if (int.TryParse(value, out numericValue))
            {
                string enumName = Enum.GetName(typeof(Rfid.ModulationFormat), numericValue);
                if (enumName == null)
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }

                // The format is applied even though this warning is queued.
                this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericValue + " = " + enumName, fullText);
                format = (Rfid.ModulationFormat)numericValue;
            }
            else
            {
                if (!this.IsQuoted(value))
                {
                    this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // Unquoted text never reaches this point. Only a quoted name is matched, ignoring
                // case.
                if (!Enum.TryParse(this.StripQuotes(value), true, out format))
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Only a validated format reaches the extension.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                rfidExtension.ReturnFormat = format;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets the return link line coding.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_ReturnLineCoding", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:RET:CODing?")]
        [return: ArgDetail("Agilent.SA.Vsa.Rfid.LineCodeType, Agilent.SA.Vsa.Rfid.Interfaces")]
        public string _SENSe_RFID_FORMat_RET_CODingQuery(string fullText)
        {
            // The line coding is reported as a quoted LineCodeType member name.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return this.Quote(rfidExtension.ReturnLineCoding.ToString());
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets the return link line coding.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_ReturnLineCoding", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:RET:CODing")]
        public void _SENSe_RFID_FORMat_RET_CODing(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Rfid.LineCodeType, Agilent.SA.Vsa.Rfid.Interfaces")] string value)
        {
            // Overwritten by TryParse before use.
            int numericValue = int.MinValue;
            Rfid.LineCodeType coding;

            // Same two-branch parsing as the other enum setters, checked against LineCodeType.
            if (int.TryParse(value, out numericValue))
            {
                string enumName = Enum.GetName(typeof(Rfid.LineCodeType), numericValue);
                if (enumName == null)
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }

                // This warning does not stop the coding from being applied below.
                this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericValue + " = " + enumName, fullText);
                coding = (Rfid.LineCodeType)numericValue;
            }
            else
            {
                if (!this.IsQuoted(value))
                {
                    this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // A quoted name that matches no LineCodeType member queues ObjectNotFound and
                // returns early.
                if (!Enum.TryParse(this.StripQuotes(value), true, out coding))
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // The lookup and the write are the only guarded steps, because parsing has already
            // succeeded.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                rfidExtension.ReturnLineCoding = coding;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets the return link symbol rate.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_ReturnSymbolRate", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:RET:SRATe?")]
        public double _SENSe_RFID_FORMat_RET_SRATeQuery(string fullText)
        {
            // Read-only in this class: no handler writes ReturnSymbolRate, so the value changes
            // only through other code acting on the extension.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return rfidExtension.ReturnSymbolRate;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // A failed read returns the undefined double placeholder.
                return (double)this.GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Gets the RFID standard.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_Standard", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:STANdard?")]
        [return: ArgDetail("Agilent.SA.Vsa.Rfid.Standard, Agilent.SA.Vsa.Rfid.Interfaces")]
        public string _SENSe_RFID_FORMat_STANdardQuery(string fullText)
        {
            // Query-only. The standard is returned as a quoted member name, and there is no
            // matching setter to parse it back.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return this.Quote(rfidExtension.Standard.ToString());
            }
            catch (Exception e)
            {
                // The literal "error" reply follows the same pattern as the other enum queries.
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Gets the synchronization offset.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_SynchronizationOffset", "-")]
        [Intercept("[:SENSe]:RFID:TIME:SYNC:OFFset?")]
        public double _SENSe_RFID_TIME_SYNC_OFFsetQuery(string fullText)
        {
            // The sync offset is read live as a double, with no conversion.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return rfidExtension.SynchronizationOffset;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)this.GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Sets the synchronization offset.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_SynchronizationOffset", "-")]
        [Intercept("[:SENSe]:RFID:TIME:SYNC:OFFset")]
        public void _SENSe_RFID_TIME_SYNC_OFFset(string fullText, string argText, double value)
        {
            // The offset is forwarded unchanged. Validation, if any, happens in the extension
            // property.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                rfidExtension.SynchronizationOffset = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets the synchronization search bit pattern.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_SynchronizationSearchBitPattern", "-")]
        [Intercept("[:SENSe]:RFID:SYNCsearch:BIT[:PATTern]?")]
        [return: ArgDetail(ArgDetailFormat.BitPattern)]
        public string _SENSe_RFID_SYNCsearch_BIT_PATTernQuery(string fullText)
        {
            // The property is already a string, so it is wrapped by Quote directly, with no
            // ToString() step.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return this.Quote(rfidExtension.SynchronizationSearchBitPattern);
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The string fallback comes from GetUndefinedValue rather than "error", unlike the
                // enum queries.
                return (string)this.GetUndefinedValue(typeof(string));
            }
        }

        /// <summary>
        /// Sets the synchronization search bit pattern.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_SynchronizationSearchBitPattern", "-")]
        [Intercept("[:SENSe]:RFID:SYNCsearch:BIT[:PATTern]")]
        public void _SENSe_RFID_SYNCsearch_BIT_PATTern(string fullText, string argText, [ArgDetail(ArgDetailFormat.BitPattern)] string value)
        {
            // Unlike the enum setters, the quote check runs inside the try. An unquoted pattern
            // still returns before the extension is fetched, so nothing is changed.
            try
            {
                if (!this.IsQuoted(value))
                {
                    this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be surrounded in double quotes", fullText);
                    return;
                }

                // Only the surrounding quotes are removed, and the pattern itself is not checked
                // here. For example, "\"1010\"" becomes 1010 and is passed to the extension, which
                // decides whether it is acceptable.
                value = this.StripQuotes(value);
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                rfidExtension.SynchronizationSearchBitPattern = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets the synchronization search length.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_SynchronizationSearchLength", "-")]
        [Intercept("[:SENSe]:RFID:TIME:SYNC:SLENgth?")]
        public double _SENSe_RFID_TIME_SYNC_SLENgthQuery(string fullText)
        {
            // The search length is read live from the extension as a double.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                return rfidExtension.SynchronizationSearchLength;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // A failed read returns the undefined double placeholder after the error is
                // queued.
                return (double)this.GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Sets the synchronization search length.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_SynchronizationSearchLength", "-")]
        [Intercept("[:SENSe]:RFID:TIME:SYNC:SLENgth")]
        public void _SENSe_RFID_TIME_SYNC_SLENgth(string fullText, string argText, double value)
        {
            // The length is written as given. A value the extension refuses, for example a
            // negative one if it rejects those, is reported through the catch below.
            try
            {
                var rfidExtension = this.GetVsa().Measurements[0].GetMeasurementExtension<Rfid.MeasurementExtension>();
                rfidExtension.SynchronizationSearchLength = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        #endregion Rfid Measurement Extension
    }
}
