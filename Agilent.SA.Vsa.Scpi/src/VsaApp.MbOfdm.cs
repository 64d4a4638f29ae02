/*
 * Maps SCPI commands under the LTE and MB-OFDM headers onto properties of the measurement
 * extension attached to the first measurement of the analyzer returned by GetVsa. Each handler is
 * tied to its command pattern by an Intercept attribute. Queries read one property, and setters
 * write one. Every handler looks up Measurements[0] and its extension again on each call, so the
 * current first measurement is always the target. Failures are never thrown back to the caller:
 * they are queued through InsertSystError, and queries then return a fallback value. Enum setters
 * take a quoted member name, matched case-insensitively, or a bare integer, which is accepted but
 * also reported as deprecated.
 */
using System;
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
    #pragma warning disable 1591

    public partial class VsaApp : Agilent.Interceptor.Framework.InterceptorBehavior
    {
        #pragma warning restore 1591

        #region "[:SENSe]:LTE"

        /// <summary>
        /// Per SCPI syntax, bracketed nodes such as [:SENSe] and [:FORMat] are optional, so the
        /// short and long forms of the header both reach this handler.
        /// </summary>
        [Intercept ("[:SENSe]:LTE[:FORMat]:TDD:ULDLconfig")]
        [RelatedCommand ("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_UplinkDownlinkAllocation", "-")]
        public void _SENSe_LTE_FORMat_TDD_ULDLconfig (string fullText, string argText, 
            [ArgDetail ("Agilent.SA.Vsa.Lte.UplinkDownlinkAllocationType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            // n only matters when Int32.TryParse succeeds, because TryParse always assigns its out
            // argument.
            var n = Int32.MinValue;
            Agilent.SA.Vsa.Lte.UplinkDownlinkAllocationType v;
            // Int32.TryParse also accepts surrounding whitespace and a leading sign, so text such
            // as " 2" takes the numeric path. Any text that is not an integer, including a quoted
            // name, falls through to the else branch.
            if (Int32.TryParse (value, out n))
            {
                // Enum.GetName returns null when no member of the enum has this number. That null
                // is what separates a usable integer from one that is rejected below.
                var name = Enum.GetName (typeof (Agilent.SA.Vsa.Lte.UplinkDownlinkAllocationType), n);
                if (name != null)
                {
                    // The numeric form still takes effect: a Deprecated error naming the matching
                    // member is queued, and the cast value is then applied by the try block below.
                    // One command can therefore both raise an error and change the setting.
                    InsertSystError (ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + n + " = " + name, fullText);
                    v = (Agilent.SA.Vsa.Lte.UplinkDownlinkAllocationType) n;
                }
                else {
                    // A number with no matching member changes nothing. The early return skips the
                    // instrument write entirely.
                    InsertSystError (ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Non-numeric text has to be quoted. An unquoted word is rejected here as a syntax
                // error before any name lookup is tried.
                if (! this.IsQuoted (value))
                {
                    InsertSystError (ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Matching ignores case because the second argument is true, so a quoted name in
                // upper or lower case selects the same member. StripQuotes removes the quotes
                // first so that only the name is parsed.
                if (! Enum.TryParse (StripQuotes (value), true, out v))
                {
                    InsertSystError (ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            
            // The instrument is touched only after parsing has produced v. Any exception from
            // GetVsa, the Measurements[0] index, the extension lookup or the setter becomes an
            // UnhandledException error, and the setting is left as the extension holds it.
            try {
                this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().UplinkDownlinkAllocation = v;
            } catch (Exception e) {
                this.InsertSystError (ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

		/// <summary>
		/// Returns the UseAntenna flag directly as a bool. Unlike the enum queries, no quoting or
		/// text conversion takes place here.
		/// </summary>
		[Intercept ("[:SENSe]:LTE[:FORMat]:DLINk:TXANtenna:REFerence?")]
		[RelatedCommand ("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_UseAntenna", "-")]
		public bool _SENSe_LTE_FORMat_DLINk_TXANtenna_REFerenceQuery (string fullText)
        {
            try {
				// The whole lookup chain sits inside the try block, so a missing measurement or a
				// missing LTE extension is caught the same way as a failing property read.
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().UseAntenna;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // After queuing the error, the query still has to return a bool. The cast unboxes
                // whatever GetUndefinedValue returns for typeof(bool), so this depends on that
                // call handing back a boxed bool.
                return (bool) this.GetUndefinedValue (typeof (bool));
			}
		}

		/// <summary>
		/// value arrives already typed as bool, so this setter does none of the text parsing the
		/// enum setters need. It writes the flag and reports any exception.
		/// </summary>
		[Intercept ("[:SENSe]:LTE[:FORMat]:DLINk:TXANtenna:REFerence")]
		[RelatedCommand ("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_UseAntenna", "-")]
		public void _SENSe_LTE_FORMat_DLINk_TXANtenna_REFerence (string fullText, string argText, bool value)
        {
            try {
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().UseAntenna = value;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		
		#endregion
		#region "[:SENSe]:MBOFdm[:FORMat]"
		
		/// <summary>
		/// Returns the current band group as its enum text, wrapped by Quote. The matching setter
		/// accepts only quoted names or bare integers.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm[:FORMat]:BANDgroup?")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_BandGroup", "-")]
        [return: ArgDetail ("Agilent.SA.Vsa.MBOfdm.BandGroupType, Agilent.SA.Vsa.MBOfdm.Interfaces")]
        public string _SENSe_MBOFdm_FORMat_BANDgroupQuery (string fullText)
        {
            try {
                // Enum ToString yields the member name, or the number as text if the stored value
                // has no named member.
                return Quote (this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().BandGroup.ToString());
            } catch (Exception e) {
                // On failure the caller gets the unquoted literal "error" rather than a quoted
                // member name, and the exception message is queued as an UnhandledException error.
                this.InsertSystError (ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

		/// <summary>
		/// Follows the same two-path parse as the UL/DL allocation setter, but for BandGroupType: a
		/// bare integer is checked against the enum's members, and anything else has to be a
		/// quoted, case-insensitive name.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm[:FORMat]:BANDgroup")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_BandGroup", "-")]
        public void _SENSe_MBOFdm_FORMat_BANDgroup (string fullText, string argText,
            [ArgDetail ("Agilent.SA.Vsa.MBOfdm.BandGroupType, Agilent.SA.Vsa.MBOfdm.Interfaces")] string value)
        {
            var n = Int32.MinValue;
            Agilent.SA.Vsa.MBOfdm.BandGroupType v;
            // For example, text that parses as an integer reaches the member check below, while a
            // quoted name such as one copied from the BANDgroup query fails here and goes to the
            // quote check.
            if (Int32.TryParse (value, out n))
            {
                var name = Enum.GetName (typeof (Agilent.SA.Vsa.MBOfdm.BandGroupType), n);
                if (name != null)
                {
                    InsertSystError (ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + n + " = " + name, fullText);
                    // The cast happens only after GetName has confirmed that a member carries this
                    // number.
                    v = (Agilent.SA.Vsa.MBOfdm.BandGroupType) n;
                }
                else {
                    InsertSystError (ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // The quote check comes before name parsing, so an unquoted but otherwise valid
                // member name is still refused.
                if (! this.IsQuoted (value))
                {
                    InsertSystError (ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                if (! Enum.TryParse (StripQuotes (value), true, out v))
                {
                    InsertSystError (ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            
            try {
                // Only a fully parsed v gets here. Every error branch above returns before
                // reaching the instrument.
                this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().BandGroup = v;
            } catch (Exception e) {
                this.InsertSystError (ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

		/// <summary>
		/// Reports the configured data rate as quoted enum text. Whether the rate is chosen
		/// automatically is a separate flag, read through DATarate:AUTO?.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm[:FORMat]:DATarate?")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_DataRate", "-")]
        [return: ArgDetail ("Agilent.SA.Vsa.MBOfdm.DataRateType, Agilent.SA.Vsa.MBOfdm.Interfaces")]
        public string _SENSe_MBOFdm_FORMat_DATarateQuery (string fullText)
        {
            try {
                // ToString and Quote run inside the try block, so a failure while formatting is
                // reported the same way as a failing property read.
                return Quote (this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().DataRate.ToString());
            } catch (Exception e) {
                this.InsertSystError (ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // The unquoted "error" return lets a caller tell a failed read apart from a real
                // member name, which always comes back quoted.
                return "error";
            }
        }

		/// <summary>
		/// Sets DataRate using the same integer-or-quoted-name parsing. It writes only DataRate and
		/// leaves IsDataRateAutomatic alone, which is changed only by the DATarate:AUTO command.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm[:FORMat]:DATarate")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_DataRate", "-")]
        public void _SENSe_MBOFdm_FORMat_DATarate (string fullText, string argText,
			[ArgDetail ("Agilent.SA.Vsa.MBOfdm.DataRateType, Agilent.SA.Vsa.MBOfdm.Interfaces")] string value)
		{
            var n = Int32.MinValue;
            Agilent.SA.Vsa.MBOfdm.DataRateType v;
            // Integer text reaches the member check that follows. A quoted name skips to the quote
            // check and the case-insensitive parse.
            if (Int32.TryParse (value, out n))
            {
                var name = Enum.GetName (typeof (Agilent.SA.Vsa.MBOfdm.DataRateType), n);
                if (name != null)
                {
                    InsertSystError (ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + n + " = " + name, fullText);
                    // Because this value is applied after the Deprecated error is queued, a
                    // numeric argument is not a no-op.
                    v = (Agilent.SA.Vsa.MBOfdm.DataRateType) n;
                }
                else {
                    InsertSystError (ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (! this.IsQuoted (value))
                {
                    InsertSystError (ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // If no member name matches, even ignoring case, the ObjectNotFound error is
                // queued with the original quoted text, and nothing is written.
                if (! Enum.TryParse (StripQuotes (value), true, out v))
                {
                    InsertSystError (ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            
            try {
                // The write is isolated in its own try block, so parsing errors and instrument
                // errors are reported under different error codes.
                this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().DataRate = v;
            } catch (Exception e) {
                this.InsertSystError (ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

		/// <summary>
		/// Reports the frequency-hop analysis mode as quoted enum text. The on/off state of hopping
		/// is a separate bool behind FREQhop:ENABled?.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:FREQhop?")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_FrequencyHopAnalysis", "-")]
        [return: ArgDetail ("Agilent.SA.Vsa.MBOfdm.FrequencyHopAnalysisType, Agilent.SA.Vsa.MBOfdm.Interfaces")]
        public string _SENSe_MBOFdm_ADVanced_FREQhopQuery (string fullText)
        {
            try {
                // The extension is fetched fresh on each call, so the value always reflects
                // whatever measurement is first at the time of the query.
                return Quote (this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().FrequencyHopAnalysis.ToString());
            } catch (Exception e) {
                this.InsertSystError (ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

		/// <summary>
		/// Sets FrequencyHopAnalysis using the same integer-or-quoted-name parsing as the other
		/// enum setters. It does not change IsFrequencyHoppingEnabled.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:FREQhop")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_FrequencyHopAnalysis", "-")]
        public void _SENSe_MBOFdm_ADVanced_FREQhop (string fullText, string argText,
            [ArgDetail ("Agilent.SA.Vsa.MBOfdm.FrequencyHopAnalysisType, Agilent.SA.Vsa.MBOfdm.Interfaces")] string value)
        {
            var n = Int32.MinValue;
            Agilent.SA.Vsa.MBOfdm.FrequencyHopAnalysisType v;
            // Integer input reaches the member check. Anything else has to pass the quote check
            // and then a case-insensitive name match.
            if (Int32.TryParse (value, out n))
            {
                var name = Enum.GetName (typeof (Agilent.SA.Vsa.MBOfdm.FrequencyHopAnalysisType), n);
                if (name != null)
                {
                    InsertSystError (ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + n + " = " + name, fullText);
                    // The numeric value is applied even though a Deprecated error is queued for
                    // it.
                    v = (Agilent.SA.Vsa.MBOfdm.FrequencyHopAnalysisType) n;
                }
                else {
                    InsertSystError (ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (! this.IsQuoted (value))
                {
                    InsertSystError (ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // StripQuotes runs before Enum.TryParse, so the quotes are never part of the name
                // being matched.
                if (! Enum.TryParse (StripQuotes (value), true, out v))
                {
                    InsertSystError (ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            
            try {
                // A failure here is reported with the exception message, and the previous setting
                // is not restored by this code.
                this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().FrequencyHopAnalysis = v;
            } catch (Exception e) {
                this.InsertSystError (ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

		/// <summary>
		/// Reads whether the CPE filter length is automatic. On failure it returns the fallback
		/// bool from GetUndefinedValue after queuing the error.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:CPEFiltered:AUTO?")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_IsCpeFilterLengthAuto", "-")]
		public bool _SENSe_MBOFdm_ADVanced_CPEFiltered_AUTOQuery (string fullText)
        {
            try {
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsCpeFilterLengthAuto;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool) this.GetUndefinedValue (typeof (bool));
			}
		}

		/// <summary>
		/// Writes the CPE filter auto flag. The bool has already been converted from the argument,
		/// so only the property write can fail here.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:CPEFiltered:AUTO")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_IsCpeFilterLengthAuto", "-")]
		public void _SENSe_MBOFdm_ADVanced_CPEFiltered_AUTO (string fullText, string argText, bool value)
        {
            try {
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsCpeFilterLengthAuto = value;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsDataRateAutomatic, which is independent of the DataRate value returned by
		/// DATarate?.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm[:FORMat]:DATarate:AUTO?")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_IsDataRateAutomatic", "-")]
		public bool _SENSe_MBOFdm_FORMat_DATarate_AUTOQuery (string fullText)
        {
            try {
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsDataRateAutomatic;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool) this.GetUndefinedValue (typeof (bool));
			}
		}

		/// <summary>
		/// Changes only the auto flag. Any explicit data rate stays as last set through the
		/// DATarate command.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm[:FORMat]:DATarate:AUTO")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_IsDataRateAutomatic", "-")]
		public void _SENSe_MBOFdm_FORMat_DATarate_AUTO (string fullText, string argText, bool value)
        {
            try {
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsDataRateAutomatic = value;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsFfiAnalysisBandCentered using the same try-and-fallback pattern as the other
		/// bool queries.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:FFI?")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_IsFfiAnalysisBandCentered", "-")]
		public bool _SENSe_MBOFdm_ADVanced_FFIQuery (string fullText)
        {
            try {
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsFfiAnalysisBandCentered;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool) this.GetUndefinedValue (typeof (bool));
			}
		}

		/// <summary>
		/// Writes IsFfiAnalysisBandCentered. Any exception is reported as an UnhandledException
		/// error and is not rethrown.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:FFI")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_IsFfiAnalysisBandCentered", "-")]
		public void _SENSe_MBOFdm_ADVanced_FFI (string fullText, string argText, bool value)
        {
            try {
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsFfiAnalysisBandCentered = value;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads whether frequency hopping is enabled, separately from the hop analysis mode
		/// returned by FREQhop?.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:FREQhop:ENABled?")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_IsFrequencyHoppingEnabled", "-")]
		public bool _SENSe_MBOFdm_ADVanced_FREQhop_ENABledQuery (string fullText)
        {
            try {
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsFrequencyHoppingEnabled;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool) this.GetUndefinedValue (typeof (bool));
			}
		}

		/// <summary>
		/// Toggles IsFrequencyHoppingEnabled alone. The FrequencyHopAnalysis enum is set through
		/// the FREQhop command.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:FREQhop:ENABled")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_IsFrequencyHoppingEnabled", "-")]
		public void _SENSe_MBOFdm_ADVanced_FREQhop_ENABled (string fullText, string argText, bool value)
        {
            try {
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsFrequencyHoppingEnabled = value;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// The optional [:FREQuency] node means both MIRRor? and MIRRor:FREQuency? resolve here.
		/// The handler returns IsFrequencyMirrored.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:MIRRor[:FREQuency]?")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_IsFrequencyMirrored", "-")]
		public bool _SENSe_MBOFdm_ADVanced_MIRRor_FREQuencyQuery (string fullText)
        {
            try {
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsFrequencyMirrored;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool) this.GetUndefinedValue (typeof (bool));
			}
		}

		/// <summary>
		/// Writes IsFrequencyMirrored, and the optional node can be left off here as well.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:MIRRor[:FREQuency]")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_IsFrequencyMirrored", "-")]
		public void _SENSe_MBOFdm_ADVanced_MIRRor_FREQuency (string fullText, string argText, bool value)
        {
            try {
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsFrequencyMirrored = value;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// FREQhop:OFFSet? returns a bool, IsHoppingFrequencyOffsetScaled, not a numeric offset.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:FREQhop:OFFSet?")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_IsHoppingFrequencyOffsetScaled", "-")]
		public bool _SENSe_MBOFdm_ADVanced_FREQhop_OFFSetQuery (string fullText)
        {
            try {
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsHoppingFrequencyOffsetScaled;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool) this.GetUndefinedValue (typeof (bool));
			}
		}

		/// <summary>
		/// Sets the IsHoppingFrequencyOffsetScaled flag. The argument is a bool, not a frequency
		/// value.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:FREQhop:OFFSet")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_IsHoppingFrequencyOffsetScaled", "-")]
		public void _SENSe_MBOFdm_ADVanced_FREQhop_OFFSet (string fullText, string argText, bool value)
        {
            try {
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsHoppingFrequencyOffsetScaled = value;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsNormalized. If the read fails, it queues the error and returns the fallback
		/// value.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:NORMalize?")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_IsNormalized", "-")]
		public bool _SENSe_MBOFdm_ADVanced_NORMalizeQuery (string fullText)
        {
            try {
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsNormalized;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool) this.GetUndefinedValue (typeof (bool));
			}
		}

		/// <summary>
		/// Writes IsNormalized. Failures become UnhandledException errors tagged with the full
		/// command text.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:NORMalize")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_IsNormalized", "-")]
		public void _SENSe_MBOFdm_ADVanced_NORMalize (string fullText, string argText, bool value)
        {
            try {
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsNormalized = value;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsPsduDecoderEnabled. The optional [:ENABle] node lets a bare DECode? reach this
		/// handler.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:PSDU:DECode[:ENABle]?")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_IsPsduDecoderEnabled", "-")]
		public bool _SENSe_MBOFdm_ADVanced_PSDU_DECode_ENABleQuery (string fullText)
        {
            try {
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsPsduDecoderEnabled;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool) this.GetUndefinedValue (typeof (bool));
			}
		}

		/// <summary>
		/// Writes IsPsduDecoderEnabled. As with the query, the trailing [:ENABle] node is optional.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:PSDU:DECode[:ENABle]")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_IsPsduDecoderEnabled", "-")]
		public void _SENSe_MBOFdm_ADVanced_PSDU_DECode_ENABle (string fullText, string argText, bool value)
        {
            try {
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsPsduDecoderEnabled = value;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsPulseSearchEnabled. The optional [:ENABled] node means PULSe? alone is also
		/// accepted.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:PULSe[:ENABled]?")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_IsPulseSearchEnabled", "-")]
		public bool _SENSe_MBOFdm_ADVanced_PULSe_ENABledQuery (string fullText)
        {
            try {
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsPulseSearchEnabled;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool) this.GetUndefinedValue (typeof (bool));
			}
		}

		/// <summary>
		/// Writes IsPulseSearchEnabled, reporting any failure rather than throwing it.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:PULSe[:ENABled]")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_IsPulseSearchEnabled", "-")]
		public void _SENSe_MBOFdm_ADVanced_PULSe_ENABled (string fullText, string argText, bool value)
        {
            try {
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsPulseSearchEnabled = value;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsTimeFrequencyCodeAuto using the shared try-and-fallback pattern.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm[:FORMat]:TFCode:AUTO?")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_IsTimeFrequencyCodeAuto", "-")]
		public bool _SENSe_MBOFdm_FORMat_TFCode_AUTOQuery (string fullText)
        {
            try {
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsTimeFrequencyCodeAuto;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool) this.GetUndefinedValue (typeof (bool));
			}
		}

		/// <summary>
		/// Writes IsTimeFrequencyCodeAuto. As with the other setters, the bool is already
		/// converted, so only the property write is attempted.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm[:FORMat]:TFCode:AUTO")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_IsTimeFrequencyCodeAuto", "-")]
		public void _SENSe_MBOFdm_FORMat_TFCode_AUTO (string fullText, string argText, bool value)
        {
            try {
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsTimeFrequencyCodeAuto = value;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsTimeScaleFactorTracked and falls back to the undefined bool if the lookup or the
		/// read throws.
		/// </summary>
		[Intercept ("[:SENSe]:MBOFdm:ADVanced:SCALefactor:TRACk?")]
		[RelatedCommand ("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_IsTimeScaleFactorTracked", "-")]
		public bool _SENSe_MBOFdm_ADVanced_SCALefactor_TRACkQuery (string fullText)
        {
            try {
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsTimeScaleFactorTracked;
            } catch (Exception e) {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool) this.GetUndefinedValue (typeof (bool));
			}
		}
		#endregion
    }
}
