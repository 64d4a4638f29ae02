/*
 * Routes LTE-related SCPI commands to properties of the LTE measurement extension attached to the
 * first measurement of the analyzer, plus one command that calls CopyAutoToManual on it. Each
 * query reads a property and returns it: enum values as their name wrapped by Quote, numbers
 * unchanged. Each setter writes a property; enum setters first turn the incoming text into an enum
 * value and stop early with a logged error when that fails. Every handler looks up
 * GetVsa().Measurements[0] and the extension again on each call, and none of them keeps fields of
 * its own. Failures are reported through InsertSystError with the full command text instead of
 * being thrown to the caller.
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa.Scpi;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Lte;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// Query for the analysis bandwidth; in the pattern, bracketed nodes such as [:SENSe] and
        /// [:FORMat] are optional, following the usual SCPI short-form convention. The enum value's
        /// ToString gives its member name, which Quote wraps so the reply reads as a quoted string.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:BANDwidth?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_AnalysisBandwidth", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.AnalysisBandwidthType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_FORMat_BANDwidthQuery(string fullText)
        {
            // Any exception from reaching the measurement, the extension or the getter is caught,
            // so a bad state never escapes the intercept call.
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().AnalysisBandwidth.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // On failure the reply is the literal unquoted text error, which differs from a
                // normal reply because a normal reply always passes through Quote.
                return "error";
            }
        }

        /// <summary>
        /// Setter paired with the query above; value is the raw argument text, and it is decoded
        /// here rather than by the framework.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:BANDwidth")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_AnalysisBandwidth", "-")]
        public void _SENSe_LTE_FORMat_BANDwidth(string fullText, string argText, 
            [ArgDetail("Agilent.SA.Vsa.Lte.AnalysisBandwidthType, Agilent.SA.Vsa.Lte.Interfaces")]
            string value)
        {
            // The initial value is overwritten by TryParse either way, so it is never read as a
            // real argument.
            Int32 i = Int32.MinValue;
            AnalysisBandwidthType a;

            // A bare integer such as 2 takes this branch, whereas a quoted argument cannot parse
            // as an integer because of its quote characters and goes to the name branch.
            if (Int32.TryParse(value, out i))
            {
                // GetName returns null when no member has this numeric value, which is how
                // out-of-range integers are caught before the cast.
                string name = System.Enum.GetName(typeof(AnalysisBandwidthType), i);
                if (name != null)
                {
                    // The Deprecated entry is only a warning: execution continues and the numeric
                    // value is still applied below.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + 
                      i.ToString() + " = " + name, fullText);
                    // The cast always names a defined member here, because GetName found a name
                    // for i.
                    a = (AnalysisBandwidthType)i;
                }
                else
                {
                    // An integer with no matching member, for example 99 when no member has that
                    // value, logs ObjectNotFound and leaves the property unchanged.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // A non-numeric argument has to be quoted, so a bare word is rejected with
                // SyntaxError before any enum lookup is tried.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The quotes are removed and the name is matched ignoring case, so a mixed-case
                // spelling of a member name resolves to that member.
                if (!Enum.TryParse(StripQuotes(value), true, out a))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // Reached only once a holds a parsed value; every early return above leaves the
            // measurement untouched.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().AnalysisBandwidth = a;
            }
            catch (Exception e)
            {
                // Exceptions from the extension setter are logged with its message and not
                // rethrown, so the command sequence continues.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reports the analysis start boundary as a quoted enum name, using the same read, quote
        /// and error pattern as the bandwidth query.
        /// </summary>
        [Intercept("[:SENSe]:LTE:TIME:BOUNdary:STARt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_AnalysisStartBoundary", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.AnalysisBoundaryType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_TIME_BOUNdary_STARtQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().AnalysisStartBoundary.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // As in the other enum queries, failure returns unquoted error rather than a
                // member name.
                return "error";
            }
        }

        /// <summary>
        /// Decodes its argument exactly as the bandwidth setter does, with AnalysisBoundaryType as
        /// the target enum.
        /// </summary>
        [Intercept("[:SENSe]:LTE:TIME:BOUNdary:STARt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_AnalysisStartBoundary", "-")]
        public void _SENSe_LTE_TIME_BOUNdary_STARt(string fullText, string argText, 
            [ArgDetail("Agilent.SA.Vsa.Lte.AnalysisBoundaryType, Agilent.SA.Vsa.Lte.Interfaces")]
            string value)
        {
            Int32 i = Int32.MinValue;
            AnalysisBoundaryType a;

            // An integer argument is accepted only when AnalysisBoundaryType has a member with
            // that value, and it is logged as deprecated.
            if (Int32.TryParse(value, out i))
            {
                string name = System.Enum.GetName(typeof(AnalysisBoundaryType), i);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + 
                      i.ToString() + " = " + name, fullText);
                    a = (AnalysisBoundaryType)i;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Names must arrive in quotes; for example a quoted name is matched ignoring case,
                // while the same word unquoted is a syntax error.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                if (!Enum.TryParse(StripQuotes(value), true, out a))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                // The start boundary is written only after one of the two parsing paths has
                // assigned a.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().AnalysisStartBoundary = a;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
    
        /// <summary>
        /// Numeric query: the Double is returned directly without quoting, so formatting the reply
        /// is left to the caller of the handler.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:ANTenna:THReshold?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_AntennaDetectionThreshold", "-")]
        public Double _SENSe_LTE_FORMat_DLINk_ANTenna_THResholdQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().AntennaDetectionThreshold;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // On failure the result comes from GetUndefinedValue for Double, cast back to
                // Double, instead of a string marker like the enum queries use.
                return (Double)GetUndefinedValue(typeof(Double));
            }
        }

        /// <summary>
        /// The argument arrives already typed as Double, so there is no text parsing or enum check
        /// here; range checks, if any, are left to the extension setter.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:ANTenna:THReshold")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_AntennaDetectionThreshold", "-")]
        public void _SENSe_LTE_FORMat_DLINk_ANTenna_THReshold(string fullText, string argText, 
            Double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().AntennaDetectionThreshold = value;
            }
            catch (Exception e)
            {
                // A rejected value shows up only as an UnhandledException entry carrying the
                // setter's message.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
    
        /// <summary>
        /// Returns the antenna element spacing as a raw Double, following the same pattern as the
        /// threshold query.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:ANTenna:SPACing?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_AntennaElementSpacing", "-")]
        public Double _SENSe_LTE_ADVanced_ANTenna_SPACingQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().AntennaElementSpacing;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Failure yields the Double undefined value, and the error is logged first.
                return (Double)GetUndefinedValue(typeof(Double));
            }
        }

        /// <summary>
        /// Passes the Double straight to AntennaElementSpacing; any exception is logged, not
        /// rethrown.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:ANTenna:SPACing")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_AntennaElementSpacing", "-")]
        public void _SENSe_LTE_ADVanced_ANTenna_SPACing(string fullText, string argText, 
            Double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().AntennaElementSpacing = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
    
        /// <summary>
        /// Integer query for the downlink cell identity, returned as Int32 without quoting.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:CELL:ID?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_CellIdentity", "-")]
        public Int32 _SENSe_LTE_FORMat_DLINk_CELL_IDQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().CellIdentity;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // On failure the undefined value for Int32 is returned after the error is logged.
                return (Int32)GetUndefinedValue(typeof(Int32));
            }
        }

        /// <summary>
        /// The Int32 goes to CellIdentity as is; this handler applies no limits to the value.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:CELL:ID")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_CellIdentity", "-")]
        public void _SENSe_LTE_FORMat_DLINk_CELL_ID(string fullText, string argText, 
            Int32 value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().CellIdentity = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
    
        /// <summary>
        /// Reports how the cell identity is chosen, as the quoted name of a CellIdModeType member.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:CELL:MODE?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_CellIdMode", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.CellIdModeType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_FORMat_DLINk_CELL_MODEQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().CellIdMode.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Decodes its text argument into CellIdModeType by the same integer-or-quoted-name rules
        /// as the other enum setters.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:CELL:MODE")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_CellIdMode", "-")]
        public void _SENSe_LTE_FORMat_DLINk_CELL_MODE(string fullText, string argText, 
            [ArgDetail("Agilent.SA.Vsa.Lte.CellIdModeType, Agilent.SA.Vsa.Lte.Interfaces")]
            string value)
        {
            Int32 i = Int32.MinValue;
            CellIdModeType a;

            if (Int32.TryParse(value, out i))
            {
                // A null result means the integer matches no CellIdModeType member, and the
                // command then ends with ObjectNotFound.
                string name = System.Enum.GetName(typeof(CellIdModeType), i);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + 
                      i.ToString() + " = " + name, fullText);
                    a = (CellIdModeType)i;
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
                // The name match ignores case and works on the text after StripQuotes has removed
                // the surrounding quotes.
                if (!Enum.TryParse(StripQuotes(value), true, out a))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                // Writing the mode is the last step and runs only when parsing has succeeded.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().CellIdMode = a;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Action command with no argument: it only calls CopyAutoToManual on the extension and
        /// returns nothing.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:COPY:AUTotomanual")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.CopyAutoToManual", "-")]
        public void _SENSe_LTE_PROFile_COPY_AUTotomanual(string fullText)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().CopyAutoToManual();
            }
            catch (Exception e)
            {
                // The logged text is the exception message alone, with no prefix, unlike the
                // property handlers.
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the cyclic prefix length mode as the quoted name of its enum member.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:CPLength?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_CyclicPrefixLengthMode", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.CyclicPrefixLengthModeType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_ADVanced_CPLengthQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().CyclicPrefixLengthMode.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Decodes its argument into CyclicPrefixLengthModeType using the shared
        /// integer-or-quoted-name rules.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:CPLength")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_CyclicPrefixLengthMode", "-")]
        public void _SENSe_LTE_ADVanced_CPLength(string fullText, string argText, 
            [ArgDetail("Agilent.SA.Vsa.Lte.CyclicPrefixLengthModeType, Agilent.SA.Vsa.Lte.Interfaces")]
            string value)
        {
            Int32 i = Int32.MinValue;
            CyclicPrefixLengthModeType a;

            if (Int32.TryParse(value, out i))
            {
                string name = System.Enum.GetName(typeof(CyclicPrefixLengthModeType), i);
                // The cast below runs only when a member exists for i; otherwise the command ends
                // with ObjectNotFound.
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + 
                      i.ToString() + " = " + name, fullText);
                    a = (CyclicPrefixLengthModeType)i;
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
                // An unquoted argument never reaches this line, because the IsQuoted check above
                // returns first.
                if (!Enum.TryParse(StripQuotes(value), true, out a))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().CyclicPrefixLengthMode = a;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Command path spelled DCIFomats, as registered; it reads DciDetectInclude and returns its
        /// member name quoted.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCIFomats?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_DciDetectInclude", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.DciDetectIncludeType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_DECode_DCIFomatsQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DciDetectInclude.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Decodes its argument into DciDetectIncludeType; a numeric argument is applied only when
        /// it matches a defined member.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCIFomats")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_DciDetectInclude", "-")]
        public void _SENSe_LTE_DECode_DCIFomats(string fullText, string argText, 
            [ArgDetail("Agilent.SA.Vsa.Lte.DciDetectIncludeType, Agilent.SA.Vsa.Lte.Interfaces")]
            string value)
        {
            Int32 i = Int32.MinValue;
            DciDetectIncludeType a;

            if (Int32.TryParse(value, out i))
            {
                string name = System.Enum.GetName(typeof(DciDetectIncludeType), i);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + 
                      i.ToString() + " = " + name, fullText);
                    a = (DciDetectIncludeType)i;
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
                // The name is matched ignoring case; an unmatched name logs Invalid value together
                // with the original quoted text.
                if (!Enum.TryParse(StripQuotes(value), true, out a))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DciDetectInclude = a;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Integer query for DciFormat1BPuschPmiReport1Layer, returned unquoted, with the Int32
        /// undefined value on failure.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCI1bformats:PMI:ONE?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_DciFormat1BPuschPmiReport1Layer", "-")]
        public Int32 _SENSe_LTE_DECode_DCI1bformats_PMI_ONEQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DciFormat1BPuschPmiReport1Layer;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Int32)GetUndefinedValue(typeof(Int32));
            }
        }

        /// <summary>
        /// Writes the Int32 to DciFormat1BPuschPmiReport1Layer without conversion; any exception is
        /// logged.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCI1bformats:PMI:ONE")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_DciFormat1BPuschPmiReport1Layer", "-")]
        public void _SENSe_LTE_DECode_DCI1bformats_PMI_ONE(string fullText, string argText, 
            Int32 value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DciFormat1BPuschPmiReport1Layer = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// The DCI2formats PMI queries differ only in layer count, ONE through FOUR, each mapped to
        /// its own extension property.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCI2formats:PMI:ONE?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_DciFormat2PuschPmiReport1Layer", "-")]
        public Int32 _SENSe_LTE_DECode_DCI2formats_PMI_ONEQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DciFormat2PuschPmiReport1Layer;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Int32)GetUndefinedValue(typeof(Int32));
            }
        }

        /// <summary>
        /// Sets the one-layer value for the format-2 report; the other layer counts are separate
        /// commands and are not changed here.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCI2formats:PMI:ONE")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_DciFormat2PuschPmiReport1Layer", "-")]
        public void _SENSe_LTE_DECode_DCI2formats_PMI_ONE(string fullText, string argText, 
            Int32 value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DciFormat2PuschPmiReport1Layer = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Two-layer counterpart of the query above; it uses the same Int32 return and
        /// undefined-value fallback.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCI2formats:PMI:TWO?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_DciFormat2PuschPmiReport2Layer", "-")]
        public Int32 _SENSe_LTE_DECode_DCI2formats_PMI_TWOQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DciFormat2PuschPmiReport2Layer;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Int32)GetUndefinedValue(typeof(Int32));
            }
        }

        /// <summary>
        /// Stores the two-layer value; like the other numeric setters, it passes the value through
        /// unchecked.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCI2formats:PMI:TWO")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_DciFormat2PuschPmiReport2Layer", "-")]
        public void _SENSe_LTE_DECode_DCI2formats_PMI_TWO(string fullText, string argText, 
            Int32 value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DciFormat2PuschPmiReport2Layer = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Three-layer query; on failure it returns GetUndefinedValue for Int32 after logging.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCI2formats:PMI:THRee?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_DciFormat2PuschPmiReport3Layer", "-")]
        public Int32 _SENSe_LTE_DECode_DCI2formats_PMI_THReeQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DciFormat2PuschPmiReport3Layer;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Int32)GetUndefinedValue(typeof(Int32));
            }
        }

        /// <summary>
        /// Three-layer setter; the value goes straight to the extension property.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCI2formats:PMI:THRee")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_DciFormat2PuschPmiReport3Layer", "-")]
        public void _SENSe_LTE_DECode_DCI2formats_PMI_THRee(string fullText, string argText, 
            Int32 value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DciFormat2PuschPmiReport3Layer = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Four-layer query, the last of the PMI group.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCI2formats:PMI:FOUR?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_DciFormat2PuschPmiReport4Layer", "-")]
        public Int32 _SENSe_LTE_DECode_DCI2formats_PMI_FOURQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DciFormat2PuschPmiReport4Layer;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Int32)GetUndefinedValue(typeof(Int32));
            }
        }

        /// <summary>
        /// Four-layer setter; errors are reported with the Failed to set property prefix.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCI2formats:PMI:FOUR")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_DciFormat2PuschPmiReport4Layer", "-")]
        public void _SENSe_LTE_DECode_DCI2formats_PMI_FOUR(string fullText, string argText, 
            Int32 value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DciFormat2PuschPmiReport4Layer = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the downlink PRS pilot setting as the quoted name of its PilotPrsType member, or
        /// unquoted error on failure.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:PRS?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_DownlinkPilotPrs", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.PilotPrsType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_FORMat_DLINk_PRSQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DownlinkPilotPrs.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }
    }
}
