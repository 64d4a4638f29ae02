/*
 * Maps SCPI commands for LTE profile and decode settings onto properties of the LTE measurement
 * extension of the first measurement in the VSA. Each setting has a query handler (suffix Query)
 * that reads the property and a setter handler that writes it, both bound to their command text by
 * the Intercept attribute. Integer and double settings pass straight through, while enum settings
 * are returned as a quoted member name and accepted as a quoted, case-insensitive name or as a
 * plain integer that also raises a Deprecated error. No handler lets an exception escape: failures
 * go to InsertSystError with the full command text, and queries then return a fallback value. No
 * state is kept between calls; every handler looks up the extension again.
 */
using System;
using Agilent.Interceptor.Framework;
namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		#region Intercepts

		/// <summary>
		/// Reads the PSCH scale factor as a double from the extension that every handler here
		/// reaches through Measurements[0], the first measurement only.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PSCH:SCALefactor?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PschScaleFactor", "-")]
		public Double _SENSe_LTE_PROFile_PSCH_SCALefactorQuery(String fullText)
		{
			// Any failure along the lookup chain (GetVsa, the measurement index, the extension
			// lookup or the property getter) lands in the catch, so the command queue never sees
			// an exception.
			try
			{
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PschScaleFactor;
			}
			catch (System.Exception e)
			{
				// The error records the exception message and the original command text, so the
				// SCPI error queue can tie the failure to this command.
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				// The reply still needs a double, so the fallback comes from GetUndefinedValue and
				// is cast back to double.
				return (double) GetUndefinedValue(typeof(double));
			}
		}

		/// <summary>
		/// Receives the value already as a double and does no range check of its own, so any limit
		/// is enforced only by the extension's setter, whose exception is reported in the catch
		/// below.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PSCH:SCALefactor")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PschScaleFactor", "-")]
		public void _SENSe_LTE_PROFile_PSCH_SCALefactor(String fullText, String argText, double value)
		{
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PschScaleFactor = value;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Enum-valued query; the return ArgDetail names the enum type so the framework can
		/// describe the allowed strings for this reply.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUCCh?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PucchBitVectorSelect", "-")]
		[return: ArgDetail("Agilent.SA.Vsa.Lte.PucchBitVectorSelectType, Agilent.SA.Vsa.Lte.Interfaces")]
		public String _SENSe_LTE_DECode_PUCChQuery(String fullText)
		{
			try
			{
				// ToString yields the enum member name, and Quote wraps it so that the reply has
				// the same quoted form the matching setter requires for non-numeric input.
				return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PucchBitVectorSelect.ToString());

			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
				// On failure the caller gets the literal string "error" rather than a quoted enum
				// name, after the error has been queued.
				return "error";
			}
		}

		/// <summary>
		/// Turns the text argument into a PucchBitVectorSelectType in one of two ways, then writes
		/// it. A bare integer is checked against the enum's defined values, and a string must be
		/// quoted and match a member name ignoring case. Every rejected input queues an error and
		/// returns before the extension is touched, so the old setting stays in place.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUCCh")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PucchBitVectorSelect", "-")]
		public void _SENSe_LTE_DECode_PUCCh(String fullText, String argText, [ArgDetail("Agilent.SA.Vsa.Lte.PucchBitVectorSelectType, Agilent.SA.Vsa.Lte.Interfaces")] String value)
		{
			int iResult = Int32.MinValue;
			Agilent.SA.Vsa.Lte.PucchBitVectorSelectType actual;
			// Numeric input is tried first. With Int32.TryParse's default style a signed value
			// with surrounding spaces such as " 1 " still parses, while a quoted name fails here
			// and goes to the string branch.
			if (Int32.TryParse(value, out iResult))
			{
				// Enum.GetName returns null when no member has this numeric value, which is what
				// separates a usable number from an unknown one.
				String name = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.PucchBitVectorSelectType), iResult);
				if (name != null)
				{
					// The Deprecated error is only a warning: the message shows the number and the
					// name it maps to, and execution goes on to apply the value. For example, if 1
					// is defined, "1" logs "1 = <name>" and the setting still changes.
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + iResult + " = " + name, fullText);
					actual = (Agilent.SA.Vsa.Lte.PucchBitVectorSelectType)iResult;
				}
				else
				{
					// An undefined number, for example 99 when the enum has no member with that
					// value, is rejected with ObjectNotFound and nothing is written.
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					return;
				}
			}
			else
			{
				// Text input has to be quoted; an unquoted name is reported as a syntax error,
				// which keeps string arguments in the same quoted form the query returns.
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// Quotes are stripped before parsing, and the ignoreCase argument of true makes a
				// name match whatever its letter case.
				if (!Enum.TryParse(StripQuotes(value), true, out actual))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}
			// The write sits in its own try, so only failures from the lookup or the property
			// setter are reported as UnhandledException; parse errors were already reported above
			// with their own codes.
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PucchBitVectorSelect = actual;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Returns the PUCCH CQI/PMI information size as an integer; the shape is the same as the
		/// other integer queries in this file.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUCCh:CQIPmi:SIZE?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PucchCqiPmiInformationSize", "-")]
		public Int32 _SENSe_LTE_DECode_PUCCh_CQIPmi_SIZEQuery(String fullText)
		{
			try
			{
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PucchCqiPmiInformationSize;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int) GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Passes the integer through without any bounds check; an invalid size surfaces only if
		/// the extension's setter throws.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUCCh:CQIPmi:SIZE")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PucchCqiPmiInformationSize", "-")]
		public void _SENSe_LTE_DECode_PUCCh_CQIPmi_SIZE(String fullText, String argText, int value)
		{
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PucchCqiPmiInformationSize = value;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Returns the PUCCH HARQ-ACK information size; on failure the integer fallback from
		/// GetUndefinedValue is returned after the error is queued.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUCCh:HARQ:SIZE?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PucchHarqAckInformationSize", "-")]
		public Int32 _SENSe_LTE_DECode_PUCCh_HARQ_SIZEQuery(String fullText)
		{
			try
			{
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PucchHarqAckInformationSize;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int) GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Writes the PUCCH HARQ-ACK information size unchanged; errors from the setter are caught
		/// and queued instead of being thrown.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUCCh:HARQ:SIZE")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PucchHarqAckInformationSize", "-")]
		public void _SENSe_LTE_DECode_PUCCh_HARQ_SIZE(String fullText, String argText, int value)
		{
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PucchHarqAckInformationSize = value;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Quoted enum query for PuschBitVectorSelect, built like the PUCCH query above so both
		/// decode selectors reply in the same quoted-name format.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUSCh?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PuschBitVectorSelect", "-")]
		[return: ArgDetail("Agilent.SA.Vsa.Lte.PuschBitVectorSelectType, Agilent.SA.Vsa.Lte.Interfaces")]
		public String _SENSe_LTE_DECode_PUSChQuery(String fullText)
		{
			try
			{
				return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuschBitVectorSelect.ToString());

			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
				return "error";
			}
		}

		/// <summary>
		/// Parses PuschBitVectorSelectType using the same numeric-or-quoted-name rules as the PUCCH
		/// setter; any early return leaves the current value unchanged.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUSCh")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PuschBitVectorSelect", "-")]
		public void _SENSe_LTE_DECode_PUSCh(String fullText, String argText, [ArgDetail("Agilent.SA.Vsa.Lte.PuschBitVectorSelectType, Agilent.SA.Vsa.Lte.Interfaces")] String value)
		{
			int iResult = Int32.MinValue;
			Agilent.SA.Vsa.Lte.PuschBitVectorSelectType actual;
			// A numeric argument is checked against the PUSCH enum here, so a number that is valid
			// for the PUCCH enum may still be rejected for this command.
			if (Int32.TryParse(value, out iResult))
			{
				String name = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.PuschBitVectorSelectType), iResult);
				if (name != null)
				{
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + iResult + " = " + name, fullText);
					actual = (Agilent.SA.Vsa.Lte.PuschBitVectorSelectType)iResult;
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
				// Name matching ignores case, so a stripped name in any letter case selects the
				// same member.
				if (!Enum.TryParse(StripQuotes(value), true, out actual))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuschBitVectorSelect = actual;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads the PUSCH CQI/PMI information size from the first measurement's extension.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUSCh:CQIPmi:SIZE?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PuschCqiPmiInformationSize", "-")]
		public Int32 _SENSe_LTE_DECode_PUSCh_CQIPmi_SIZEQuery(String fullText)
		{
			try
			{
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuschCqiPmiInformationSize;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int) GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Writes the PUSCH CQI/PMI information size as given; no check against the offset index or
		/// other sizes happens here.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUSCh:CQIPmi:SIZE")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PuschCqiPmiInformationSize", "-")]
		public void _SENSe_LTE_DECode_PUSCh_CQIPmi_SIZE(String fullText, String argText, int value)
		{
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuschCqiPmiInformationSize = value;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads the PUSCH CQI/PMI offset index, an integer kept apart from the size setting above.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUSCh:CQIPmi:OFFSet?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PuschCqiPmiOffsetIndex", "-")]
		public Int32 _SENSe_LTE_DECode_PUSCh_CQIPmi_OFFSetQuery(String fullText)
		{
			try
			{
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuschCqiPmiOffsetIndex;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int) GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Sets the CQI/PMI offset index; validation, if any, is left to the extension's setter,
		/// and its failure becomes a queued error.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUSCh:CQIPmi:OFFSet")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PuschCqiPmiOffsetIndex", "-")]
		public void _SENSe_LTE_DECode_PUSCh_CQIPmi_OFFSet(String fullText, String argText, int value)
		{
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuschCqiPmiOffsetIndex = value;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads the PUSCH HARQ-ACK information size.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUSCh:HARQ:SIZE?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PuschHarqAckInformationSize", "-")]
		public Int32 _SENSe_LTE_DECode_PUSCh_HARQ_SIZEQuery(String fullText)
		{
			try
			{
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuschHarqAckInformationSize;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int) GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Writes the PUSCH HARQ-ACK information size unchanged.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUSCh:HARQ:SIZE")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PuschHarqAckInformationSize", "-")]
		public void _SENSe_LTE_DECode_PUSCh_HARQ_SIZE(String fullText, String argText, int value)
		{
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuschHarqAckInformationSize = value;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads the PUSCH HARQ-ACK offset index.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUSCh:HARQ:OFFSet?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PuschHarqAckOffsetIndex", "-")]
		public Int32 _SENSe_LTE_DECode_PUSCh_HARQ_OFFSetQuery(String fullText)
		{
			try
			{
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuschHarqAckOffsetIndex;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int) GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Writes the PUSCH HARQ-ACK offset index; as with every setter here, a failure leaves only
		/// an error entry and no exception.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUSCh:HARQ:OFFSet")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PuschHarqAckOffsetIndex", "-")]
		public void _SENSe_LTE_DECode_PUSCh_HARQ_OFFSet(String fullText, String argText, int value)
		{
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuschHarqAckOffsetIndex = value;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads the PUSCH RI information size.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUSCh:RI:SIZE?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PuschRIInformationSize", "-")]
		public Int32 _SENSe_LTE_DECode_PUSCh_RI_SIZEQuery(String fullText)
		{
			try
			{
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuschRIInformationSize;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int) GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Writes the PUSCH RI information size as given.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUSCh:RI:SIZE")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PuschRIInformationSize", "-")]
		public void _SENSe_LTE_DECode_PUSCh_RI_SIZE(String fullText, String argText, int value)
		{
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuschRIInformationSize = value;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads the PUSCH RI offset index.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUSCh:RI:OFFSet?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PuschRIOffsetIndex", "-")]
		public Int32 _SENSe_LTE_DECode_PUSCh_RI_OFFSetQuery(String fullText)
		{
			try
			{
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuschRIOffsetIndex;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int) GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Writes the PUSCH RI offset index as given.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PUSCh:RI:OFFSet")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PuschRIOffsetIndex", "-")]
		public void _SENSe_LTE_DECode_PUSCh_RI_OFFSet(String fullText, String argText, int value)
		{
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuschRIOffsetIndex = value;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Returns the TDD ACK/NACK feedback mode shared by both uplink channel settings (the Puxch
		/// property) as a quoted enum name.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:TDD:ACKNack:MODE?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PuxchTddAckNackFeedbackMode", "-")]
		[return: ArgDetail("Agilent.SA.Vsa.Lte.PuxchTddAckNackFeedbackModeType, Agilent.SA.Vsa.Lte.Interfaces")]
		public String _SENSe_LTE_DECode_TDD_ACKNack_MODEQuery(String fullText)
		{
			try
			{
				return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuxchTddAckNackFeedbackMode.ToString());

			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
				return "error";
			}
		}

		/// <summary>
		/// Parses PuxchTddAckNackFeedbackModeType with the same rules as the other enum setters:
		/// integers give a Deprecated warning but are applied, and names must be quoted.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:TDD:ACKNack:MODE")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PuxchTddAckNackFeedbackMode", "-")]
		public void _SENSe_LTE_DECode_TDD_ACKNack_MODE(String fullText, String argText, [ArgDetail("Agilent.SA.Vsa.Lte.PuxchTddAckNackFeedbackModeType, Agilent.SA.Vsa.Lte.Interfaces")] String value)
		{
			int iResult = Int32.MinValue;
			Agilent.SA.Vsa.Lte.PuxchTddAckNackFeedbackModeType actual;
			// An integer that is not a defined feedback mode ends the command with ObjectNotFound
			// before any write.
			if (Int32.TryParse(value, out iResult))
			{
				String name = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.PuxchTddAckNackFeedbackModeType), iResult);
				if (name != null)
				{
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + iResult + " = " + name, fullText);
					actual = (Agilent.SA.Vsa.Lte.PuxchTddAckNackFeedbackModeType)iResult;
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
				if (!Enum.TryParse(StripQuotes(value), true, out actual))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PuxchTddAckNackFeedbackMode = actual;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads the upper bound of the RA-RNTI range.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:RNTI:RA:MAXimum?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_RARntiRangeMaxValue", "-")]
		public Int32 _SENSe_LTE_DECode_RNTI_RA_MAXimumQuery(String fullText)
		{
			try
			{
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().RARntiRangeMaxValue;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int) GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Sets the upper RA-RNTI bound on its own; this handler does not compare it with the
		/// minimum, so any ordering rule between the two bounds is left to the extension.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:RNTI:RA:MAXimum")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_RARntiRangeMaxValue", "-")]
		public void _SENSe_LTE_DECode_RNTI_RA_MAXimum(String fullText, String argText, int value)
		{
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().RARntiRangeMaxValue = value;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads the lower bound of the RA-RNTI range.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:RNTI:RA:MINimum?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_RARntiRangeMinValue", "-")]
		public Int32 _SENSe_LTE_DECode_RNTI_RA_MINimumQuery(String fullText)
		{
			try
			{
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().RARntiRangeMinValue;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int) GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Sets the lower RA-RNTI bound by itself; as with the maximum, no cross-check with the
		/// other bound happens here.
		/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:RNTI:RA:MINimum")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_RARntiRangeMinValue", "-")]
		public void _SENSe_LTE_DECode_RNTI_RA_MINimum(String fullText, String argText, int value)
		{
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().RARntiRangeMinValue = value;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Returns the resource-block auto-detect mode as a quoted enum name, so its reply can be
		/// sent straight back to the matching setter.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:RB:AUTO:MODE?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_RBAutoDetectMode", "-")]
		[return: ArgDetail("Agilent.SA.Vsa.Lte.RBAutoDetectModeType, Agilent.SA.Vsa.Lte.Interfaces")]
		public String _SENSe_LTE_PROFile_RB_AUTO_MODEQuery(String fullText)
		{
			try
			{
				return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().RBAutoDetectMode.ToString());

			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
				return "error";
			}
		}

		/// <summary>
		/// Parses RBAutoDetectModeType from a number or a quoted name, queuing a Deprecated
		/// warning, a SyntaxError or an ObjectNotFound error as in the other enum setters.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:RB:AUTO:MODE")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_RBAutoDetectMode", "-")]
		public void _SENSe_LTE_PROFile_RB_AUTO_MODE(String fullText, String argText, [ArgDetail("Agilent.SA.Vsa.Lte.RBAutoDetectModeType, Agilent.SA.Vsa.Lte.Interfaces")] String value)
		{
			int iResult = Int32.MinValue;
			Agilent.SA.Vsa.Lte.RBAutoDetectModeType actual;
			if (Int32.TryParse(value, out iResult))
			{
				String name = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.RBAutoDetectModeType), iResult);
				if (name != null)
				{
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + iResult + " = " + name, fullText);
					actual = (Agilent.SA.Vsa.Lte.RBAutoDetectModeType)iResult;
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
				// StripQuotes runs only after IsQuoted has accepted the value, so parsing always
				// works on the text inside the quotes.
				if (!Enum.TryParse(StripQuotes(value), true, out actual))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}
			try
			{
				// Reached only when one of the branches above has assigned actual, so a value is
				// written only after parsing succeeds.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().RBAutoDetectMode = actual;
			}
			catch (System.Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
			}
		}

		#endregion
	}
}
