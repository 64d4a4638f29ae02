/*
 * Maps SCPI commands for the MBOfdm and Rfid measurements onto properties of the measurement
 * extension that GetVsa exposes on Measurements[0], as part of the VsaApp class. Each handler is
 * bound to a command pattern by its Intercept attribute and names the property accessor it drives
 * in RelatedCommand; patterns ending in a question mark read the property and return it, the
 * others assign it. Any exception raised while fetching the VSA, the measurement, the extension or
 * the property is caught, queued through InsertSystError together with the full command text, and
 * turned into a fallback reply for queries. The three enum setters first parse their text argument
 * themselves, accepting a quoted member name or, with a deprecation error, a bare integer. The
 * handlers keep no state of their own and look the extension up again on every call, so they can
 * be issued in any order.
 */
using System;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : Agilent.Interceptor.Framework.InterceptorBehavior
    {
        /// <summary>
        /// Sets ResultLengthSelection from text that is either a quoted member name, matched
        /// without regard to case, or a bare integer equal to a defined member. The integer form is
        /// still applied but also queues a Deprecated error. Any other text queues an error and
        /// returns without changing the measurement. ArgDetail names the enum type this string
        /// argument stands for.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:TIME:RLENgth:TYPE")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_ResultLengthSelection", "-")]
        public void _SENSe_MBOFdm_TIME_RLENgth_TYPE(string fullText, string argText,
			[Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.MBOfdm.ResultLengthSelection, Agilent.SA.Vsa.MBOfdm.Interfaces")] 
			string value)
        {
			int intValue = int.MinValue;
			Agilent.SA.Vsa.MBOfdm.ResultLengthSelection e;
			// The integer test runs first, so a bare number such as 2 takes this branch, while any
			// quoted text, including a quoted number, fails here because of the quote characters
			// and goes to the else branch.
			if (int.TryParse(value, out intValue))
			{
				// Check for numeric input (deprecated)
				string name = Enum.GetName(typeof(Agilent.SA.Vsa.MBOfdm.ResultLengthSelection), intValue);
				// Enum.GetName returns null when no member has this value, so only a number that
				// matches a defined member gets through; for example 99 is refused unless the enum
				// has a member equal to 99.
				if (name != null)
				{
					// The deprecation error is queued, but execution goes on, so the numeric value
					// is both reported and applied; the message shows the number and the member
					// name it resolved to.
					InsertSystError(ErrorCodes.Deprecated,
						"Using ints for enum types is not supported.  " + intValue.ToString()
						+ " = " + name, fullText);
					e = (Agilent.SA.Vsa.MBOfdm.ResultLengthSelection)intValue;
				}
				else
				{
					// A number with no matching member stops the handler here, before the
					// measurement is touched.
					InsertSystError(ErrorCodes.ObjectNotFound,
						"The numeric value does not correspond to a valid option", fullText);
					return;
				}
			}
			else
			{
				// Text that is not a number must be quoted; an unquoted word is refused as a
				// syntax error before any enum lookup is tried.
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError,
						"Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// StripQuotes removes the quotes and the true argument makes the name match ignore
				// case. Enum.TryParse also accepts numeric text, so a quoted number is taken as
				// that value here without the deprecation error of the bare-number branch.
				if (!Enum.TryParse<Agilent.SA.Vsa.MBOfdm.ResultLengthSelection>(StripQuotes(value), true, out e))
				{
					InsertSystError(ErrorCodes.ObjectNotFound,
						"Invalid value: " + value, fullText);
					return;
				}
			}
			// Parsing is complete before this try, so only the VSA lookup, the extension lookup
			// and the assignment itself can lead to the error reported below, which carries the
			// exception message.
			try
			{
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().ResultLengthSelection = e;
            }
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Unable to set value: " + ex.Message, fullText);
			}
        }
        /// <summary>
        /// Returns SearchLength from the MBOfdm extension. The pattern uses SCPI notation: the
        /// bracketed SENSe node is optional and the capital letters form the short mnemonic.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_SearchLength", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:TIME:SLENgth?")]
        public Double _SENSe_MBOFdm_TIME_SLENgthQuery(string fullText)
        {
			try
			{
				// Nothing is cached between calls; GetVsa, the measurement index and
				// GetMeasurementExtension are walked again each time this runs.
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().SearchLength;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to get property: " + ex.Message, fullText);
				// The fallback is whatever GetUndefinedValue yields for Double; the unboxing cast
				// needs that object to be a boxed Double, or it throws InvalidCastException.
				return (Double)GetUndefinedValue(typeof(Double));
			}
        }
        /// <summary>
        /// The value arrives already typed as Double and this handler checks no range itself;
        /// limits are whatever the SearchLength setter enforces, and an exception from it becomes
        /// an UnhandledException error with its message.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_SearchLength", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:TIME:SLENgth")]
        public void _SENSe_MBOFdm_TIME_SLENgth(string fullText, string argText, Double value)
        {
			try
			{
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().SearchLength = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to set property: " + ex.Message, fullText);
			}
		}
        /// <summary>
        /// Reads ShowFilteredCpe; on failure the error is queued and GetUndefinedValue supplies the
        /// Boolean reply.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:ADVanced:CPEFiltered?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_ShowFilteredCpe", "-")]
        public Boolean _SENSe_MBOFdm_ADVanced_CPEFilteredQuery(string fullText)
        {
			try
			{
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().ShowFilteredCpe;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
        }
        /// <summary>
        /// Assigns ShowFilteredCpe; because the parameter is typed Boolean, turning the command
        /// text into true or false happens before this method is called.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_ShowFilteredCpe", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:ADVanced:CPEFiltered")]
        public void _SENSe_MBOFdm_ADVanced_CPEFiltered(string fullText, string argText, Boolean value)
        {
			try
			{
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().ShowFilteredCpe = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to set property: " + ex.Message, fullText);
			}
		}
        /// <summary>
        /// Reads SubcarrierNumber as an Int32; a failure returns GetUndefinedValue's result for
        /// Int32, which must be a boxed Int32 for the cast to succeed.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:ADVanced:SUBCarrier:NUMBer?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_SubcarrierNumber", "-")]
        public Int32 _SENSe_MBOFdm_ADVanced_SUBCarrier_NUMBerQuery(string fullText)
        {
			try
			{
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().SubcarrierNumber;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to get property: " + ex.Message, fullText);
				return (Int32)GetUndefinedValue(typeof(Int32));
			}
        }
        /// <summary>
        /// Passes the Int32 straight to SubcarrierNumber; any check on which subcarrier numbers are
        /// allowed belongs to the property setter.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_SubcarrierNumber", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:ADVanced:SUBCarrier:NUMBer")]
        public void _SENSe_MBOFdm_ADVanced_SUBCarrier_NUMBer(string fullText, string argText, Int32 value)
        {
			try
			{
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().SubcarrierNumber = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to set property: " + ex.Message, fullText);
			}
        }
        /// <summary>
        /// Replies with SubcarrierSet converted by ToString, which gives the member name for a
        /// defined enum value, passed through Quote. The return ArgDetail names the enum type of
        /// that reply.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_SubcarrierSet", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:ADVanced:SUBCarrier:TYPE?")]
        [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.MBOfdm.SubcarrierSetSelection, Agilent.SA.Vsa.MBOfdm.Interfaces")]
        public String _SENSe_MBOFdm_ADVanced_SUBCarrier_TYPEQuery(string fullText)
        {
			try
			{
				return Quote(this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().SubcarrierSet.ToString());
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Unable to set ~ARGNAME~: " + ex.Message, fullText);
				// On failure this query replies with the fixed string error instead of a
				// GetUndefinedValue result, after queuing the exception message.
				return "error";
			}
        }
        /// <summary>
        /// Parses SubcarrierSetSelection the same way the ResultLengthSelection handler parses its
        /// enum: bare defined integer applied with a Deprecated error, quoted name matched ignoring
        /// case, anything else rejected without assignment.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:ADVanced:SUBCarrier:TYPE")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_SubcarrierSet", "-")]
        public void _SENSe_MBOFdm_ADVanced_SUBCarrier_TYPE(string fullText, string argText,
			[Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.MBOfdm.SubcarrierSetSelection, Agilent.SA.Vsa.MBOfdm.Interfaces")] 
			string value)
        {
			int intValue = int.MinValue;
			Agilent.SA.Vsa.MBOfdm.SubcarrierSetSelection e;
			// A bare integer such as 0 lands here; quoted text always fails this parse.
			if (int.TryParse(value, out intValue))
			{
				// Check for numeric input (deprecated)
				string name = Enum.GetName(typeof(Agilent.SA.Vsa.MBOfdm.SubcarrierSetSelection), intValue);
				// Null from Enum.GetName means no member has this number, so the else branch
				// refuses it.
				if (name != null)
				{
					InsertSystError(ErrorCodes.Deprecated,
						"Using ints for enum types is not supported.  " + intValue.ToString()
						+ " = " + name, fullText);
					e = (Agilent.SA.Vsa.MBOfdm.SubcarrierSetSelection)intValue;
				}
				else
				{
					InsertSystError(ErrorCodes.ObjectNotFound,
						"The numeric value does not correspond to a valid option", fullText);
					return;
				}
			}
			else
			{
				// An unquoted non-numeric word is a syntax error here and nothing is assigned.
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError,
						"Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// Case is ignored, so two quoted names that differ only in letter case select the
				// same member.
				if (!Enum.TryParse<Agilent.SA.Vsa.MBOfdm.SubcarrierSetSelection>(StripQuotes(value), true, out e))
				{
					InsertSystError(ErrorCodes.ObjectNotFound,
						"Invalid value: " + value, fullText);
					return;
				}
			}
			try
			{
				// Reached only after e has been set by one of the accepted parse paths.
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().SubcarrierSet = e;
            }
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Unable to set value: " + ex.Message, fullText);
			}
        }
        /// <summary>
        /// Reads SymbolGateLength; the bracketed LENGTH node in the pattern is optional, so the
        /// shorter command form is the same query.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_SymbolGateLength", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:PACKet:SYMBol:GATE[:LENGTH]?")]
        public Double _SENSe_MBOFdm_PACKet_SYMBol_GATE_LENGTHQuery(string fullText)
        {
			try
			{
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().SymbolGateLength;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to get property: " + ex.Message, fullText);
				return (Double)GetUndefinedValue(typeof(Double));
			}
        }
        /// <summary>
        /// Assigns SymbolGateLength with no local validation; exceptions from the setter are
        /// reported, not rethrown.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_SymbolGateLength", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:PACKet:SYMBol:GATE[:LENGTH]")]
        public void _SENSe_MBOFdm_PACKet_SYMBol_GATE_LENGTH(string fullText, string argText, Double value)
        {
			try
			{
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().SymbolGateLength = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to set property: " + ex.Message, fullText);
			}
		}
        /// <summary>
        /// The SCPI leaf TIMing and the property SymbolTimeAdjustment have different names; the
        /// RelatedCommand attribute is what ties this query to that property.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:ADVanced:SYMBol:TIMing?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_SymbolTimeAdjustment", "-")]
        public Double _SENSe_MBOFdm_ADVanced_SYMBol_TIMingQuery(string fullText)
        {
			try
			{
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().SymbolTimeAdjustment;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to get property: " + ex.Message, fullText);
				return (Double)GetUndefinedValue(typeof(Double));
			}
        }
        /// <summary>
        /// Writes SymbolTimeAdjustment; a failure leaves only the queued error, and the handler
        /// returns normally.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_SymbolTimeAdjustment", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:ADVanced:SYMBol:TIMing")]
        public void _SENSe_MBOFdm_ADVanced_SYMBol_TIMing(string fullText, string argText, Double value)
        {
			try
			{
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().SymbolTimeAdjustment = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to set property: " + ex.Message, fullText);
			}
		}
        /// <summary>
        /// Returns the TimeFrequencyCode member name through Quote; the FORMat node in the pattern
        /// is optional.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_TimeFrequencyCode", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm[:FORMat]:TFCode?")]
        [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.MBOfdm.TfcType, Agilent.SA.Vsa.MBOfdm.Interfaces")]
        public String _SENSe_MBOFdm_FORMat_TFCodeQuery(string fullText)
        {
			try
			{
				return Quote(this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().TimeFrequencyCode.ToString());
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Unable to set ~ARGNAME~: " + ex.Message, fullText);
				// As with the subcarrier set query, the failure reply is the literal string error.
				return "error";
			}
        }
        /// <summary>
        /// Sets TimeFrequencyCode from a TfcType argument. For example, a bare 1 that equals a
        /// TfcType member is applied and queues a Deprecated error whose text shows 1 followed by
        /// that member name; a bare number with no member queues ObjectNotFound and changes
        /// nothing.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm[:FORMat]:TFCode")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_TimeFrequencyCode", "-")]
        public void _SENSe_MBOFdm_FORMat_TFCode(string fullText, string argText,
			[Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.MBOfdm.TfcType, Agilent.SA.Vsa.MBOfdm.Interfaces")] 
			string value)
        {
			int intValue = int.MinValue;
			Agilent.SA.Vsa.MBOfdm.TfcType e;
			// A quoted argument never parses as an integer, so it always goes to the quote and
			// name checks below.
			if (int.TryParse(value, out intValue))
			{
				// Check for numeric input (deprecated)
				string name = Enum.GetName(typeof(Agilent.SA.Vsa.MBOfdm.TfcType), intValue);
				if (name != null)
				{
					InsertSystError(ErrorCodes.Deprecated,
						"Using ints for enum types is not supported.  " + intValue.ToString()
						+ " = " + name, fullText);
					e = (Agilent.SA.Vsa.MBOfdm.TfcType)intValue;
				}
				else
				{
					InsertSystError(ErrorCodes.ObjectNotFound,
						"The numeric value does not correspond to a valid option", fullText);
					return;
				}
			}
			else
			{
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError,
						"Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// After StripQuotes, numeric text inside the quotes is also accepted by
				// Enum.TryParse as that value.
				if (!Enum.TryParse<Agilent.SA.Vsa.MBOfdm.TfcType>(StripQuotes(value), true, out e))
				{
					InsertSystError(ErrorCodes.ObjectNotFound,
						"Invalid value: " + value, fullText);
					return;
				}
			}
			try
			{
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().TimeFrequencyCode = e;
            }
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Unable to set value: " + ex.Message, fullText);
			}
        }
        /// <summary>
        /// Reads TimeScaleFactor under the SCALefactor mnemonic, falling back to the undefined
        /// Double value on failure.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_TimeScaleFactor", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:ADVanced:SCALefactor?")]
        public Double _SENSe_MBOFdm_ADVanced_SCALefactorQuery(string fullText)
        {
			try
			{
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().TimeScaleFactor;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to get property: " + ex.Message, fullText);
				return (Double)GetUndefinedValue(typeof(Double));
			}
        }
        /// <summary>
        /// Stores TimeScaleFactor as given; this handler neither scales nor clamps the number.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:ADVanced:SCALefactor")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_TimeScaleFactor", "-")]
        public void _SENSe_MBOFdm_ADVanced_SCALefactor(string fullText, string argText, Double value)
        {
			try
			{
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().TimeScaleFactor = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to set property: " + ex.Message, fullText);
			}
		}
        /// <summary>
        /// Reads ToneNullingThreshold; the reply on failure is the undefined Double value.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_ToneNullingThreshold", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:ADVanced:TONE:NULLing:THReshold?")]
        public Double _SENSe_MBOFdm_ADVanced_TONE_NULLing_THResholdQuery(string fullText)
        {
			try
			{
				return this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().ToneNullingThreshold;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to get property: " + ex.Message, fullText);
				return (Double)GetUndefinedValue(typeof(Double));
			}
        }
        /// <summary>
        /// Writes ToneNullingThreshold, leaving range checks to the property setter.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:MBOFdm:ADVanced:TONE:NULLing:THReshold")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_ToneNullingThreshold", "-")]
        public void _SENSe_MBOFdm_ADVanced_TONE_NULLing_THReshold(string fullText, string argText, Double value)
        {
			try
			{
				this.GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().ToneNullingThreshold = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to set property: " + ex.Message, fullText);
			}
		}
		/// <summary>
		/// From here on the handlers use the Rfid extension rather than the MBOfdm one, still on
		/// Measurements[0]. If that measurement has no such extension, any exception that results,
		/// whether thrown by the lookup or by using what it returns, is caught like any other.
		/// </summary>
		[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_AcquisitionLength", "-")]
		[Agilent.Interceptor.Framework.Intercept("[:SENSe]:RFID:TIME:LENGth?")]
		public double _SENSe_RFID_TIME_LENGthQuery(string fullText)
		{
			try
			{
				return this.GetVsa().Measurements[0]
					.GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().AcquisitionLength;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to get property: " + ex.Message, fullText);
				// double and Double name the same type, so this is the same fallback the MBOfdm
				// queries use.
				return (double) GetUndefinedValue(typeof(double));
			}
		}

		/// <summary>
		/// Assigns AcquisitionLength from the typed double argument; any exception from the setter
		/// is queued with the command text.
		/// </summary>
		[Agilent.Interceptor.Framework.Intercept("[:SENSe]:RFID:TIME:LENGth")]
		[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_AcquisitionLength", "-")]
		public void _SENSe_RFID_TIME_LENGth(string fullText, string argText, double value)
		{
			try
			{
				this.GetVsa().Measurements[0]
					.GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().AcquisitionLength = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to set property: " + ex.Message, fullText);
			}
		}

        /// <summary>
        /// Reads AskPulseLowerThreshold from the Rfid extension.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:RFID:ADVanced:THReshold:ASK:LOWer?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_AskPulseLowerThreshold", "-")]
        public Double _SENSe_RFID_ADVanced_THReshold_ASK_LOWerQuery(string fullText)
        {
			try
			{
				return this.GetVsa().Measurements[0]
					.GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().
					AskPulseLowerThreshold;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to get property: " + ex.Message, fullText);
				return (Double)GetUndefinedValue(typeof(Double));
			}
        }
		
        /// <summary>
        /// The lower and upper ASK thresholds are set by separate commands, and neither handler
        /// compares the new value with the other threshold.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:RFID:ADVanced:THReshold:ASK:LOWer")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_AskPulseLowerThreshold", "-")]
        public void _SENSe_RFID_ADVanced_THReshold_ASK_LOWer(string fullText, string argText, Double value)
        {
			try
			{
				this.GetVsa().Measurements[0]
					.GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().
					AskPulseLowerThreshold = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to set property: " + ex.Message, fullText);
			}
		}

        /// <summary>
        /// Reads AskPulseUpperThreshold; failure queues the error and returns the undefined Double
        /// value.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:RFID:ADVanced:THReshold:ASK:UPPer?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_AskPulseUpperThreshold", "-")]
        public Double _SENSe_RFID_ADVanced_THReshold_ASK_UPPerQuery(string fullText)
        {
			try
			{
				return this.GetVsa().Measurements[0]
					.GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().
					AskPulseUpperThreshold;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to get property: " + ex.Message, fullText);
				return (Double)GetUndefinedValue(typeof(Double));
			}
        }
		
        /// <summary>
        /// Writes AskPulseUpperThreshold as given, independent of the lower threshold.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:RFID:ADVanced:THReshold:ASK:UPPer")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_AskPulseUpperThreshold", "-")]
        public void _SENSe_RFID_ADVanced_THReshold_ASK_UPPer(string fullText, string argText, Double value)
        {
			try
			{
				this.GetVsa().Measurements[0]
					.GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().
					AskPulseUpperThreshold = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to set property: " + ex.Message, fullText);
			}
		}

        /// <summary>
        /// Returns BurstIndex as an Int32, with GetUndefinedValue's Int32 as the failure reply.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_BurstIndex", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:RFID:TIME:BURSt:INDex?")]
        public Int32 _SENSe_RFID_TIME_BURSt_INDexQuery(string fullText)
        {
			try
			{
				return this.GetVsa().Measurements[0]
					.GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().
					BurstIndex;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to get property: " + ex.Message, fullText);
				return (Int32)GetUndefinedValue(typeof(Int32));
			}
        }
		
        /// <summary>
        /// Passes the index through unchanged; whether negative or too large indices are refused
        /// depends only on the BurstIndex setter.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_BurstIndex", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:RFID:TIME:BURSt:INDex")]
        public void _SENSe_RFID_TIME_BURSt_INDex(string fullText, string argText, Int32 value)
        {
			try
			{
				this.GetVsa().Measurements[0]
					.GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().
					BurstIndex = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to set property: " + ex.Message, fullText);
			}
		}

        /// <summary>
        /// Reads ClockAdjustment under the CLOCk:ADJust mnemonic.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_ClockAdjustment", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:RFID:ADVanced:CLOCk:ADJust?")]
        public Double _SENSe_RFID_ADVanced_CLOCk_ADJustQuery(string fullText)
        {
			try
			{
				return this.GetVsa().Measurements[0]
					.GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().
					ClockAdjustment;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to get property: " + ex.Message, fullText);
				return (Double)GetUndefinedValue(typeof(Double));
			}
        }
		
        /// <summary>
        /// Assigns ClockAdjustment; a rejected value leaves the setting as the property left it and
        /// queues an UnhandledException error.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_ClockAdjustment", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:RFID:ADVanced:CLOCk:ADJust")]
        public void _SENSe_RFID_ADVanced_CLOCk_ADJust(string fullText, string argText, Double value)
        {
			try
			{
				this.GetVsa().Measurements[0]
					.GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().
					ClockAdjustment = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to set property: " + ex.Message, fullText);
			}
		}

        /// <summary>
        /// Reads CWLowerThreshold from the Rfid extension.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_CWLowerThreshold", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:RFID:ADVanced:THReshold:CW:LOWer?")]
        public Double _SENSe_RFID_ADVanced_THReshold_CW_LOWerQuery(string fullText)
        {
			try
			{
				return this.GetVsa().Measurements[0]
					.GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().
					CWLowerThreshold;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to get property: " + ex.Message, fullText);
				return (Double)GetUndefinedValue(typeof(Double));
			}
        }
		
        /// <summary>
        /// Writes CWLowerThreshold with no comparison against the CW settling threshold.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_CWLowerThreshold", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:RFID:ADVanced:THReshold:CW:LOWer")]
        public void _SENSe_RFID_ADVanced_THReshold_CW_LOWer(string fullText, string argText, Double value)
        {
			try
			{
				this.GetVsa().Measurements[0]
					.GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().
					CWLowerThreshold = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to set property: " + ex.Message, fullText);
			}
		}

        /// <summary>
        /// Reads CWSettlingThreshold; as in every query here, a failure is queued with the command
        /// text and GetUndefinedValue supplies the Double reply.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:RFID:ADVanced:THReshold:CW:SETTling?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_CWSettlingThreshold", "-")]
        public Double _SENSe_RFID_ADVanced_THReshold_CW_SETTlingQuery(string fullText)
        {
			try
			{
				return this.GetVsa().Measurements[0]
					.GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().
					CWSettlingThreshold;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException,
					"Failed to get property: " + ex.Message, fullText);
				return (Double)GetUndefinedValue(typeof(Double));
			}
        }
    }
}
