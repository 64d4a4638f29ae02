/*
 * Maps command strings onto properties of the RFID and Tdscdma measurement extensions, with one
 * query handler and one set handler per property. Each handler calls GetVsa, takes
 * Measurements[0], asks it for the extension type, and reads or writes one property, so every
 * command here acts only on that first measurement. No exception leaves a handler: each is caught
 * and recorded through InsertSystError with the full command text, and queries then return a
 * placeholder. Enum settings arrive as text and are checked before the measurement is touched. A
 * quoted member name is accepted, and a bare integer is accepted with a deprecation error.
 */
namespace Agilent.SA.Vsa.Scpi
{
	using System;
	using Agilent.Interceptor.Framework;
	using System.Runtime.CompilerServices;

	[BehaviorOptions(BehaviorOptionsAttribute.SearchMode.AllTypes)]
	public partial class VsaApp : InterceptorBehavior
	{
		/// <summary>
		/// The Intercept pattern ties the method to a command. In SCPI notation the
		/// square-bracketed nodes are optional, and the trailing question mark marks the query
		/// form. The set handler below shares the same path without the question mark.
		/// </summary>
		[Intercept("[:SENSe]:RFID:TIME:SYNC:SOFFset?")]
		[RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_SynchronizationSearchOffset", "-")]
		public double _SENSe_RFID_TIME_SYNC_SOFFsetQuery(string fullText)
		{
			// The whole chain sits inside the try, so these all end in the catch instead of
			// reaching the caller: a missing measurement at index 0, a failed extension lookup, or
			// a throwing getter.
			try
			{
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().SynchronizationSearchOffset;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// The reply falls back to whatever GetUndefinedValue yields for double, cast back
				// from object. The error recorded just above is what marks this number as not a
				// real reading.
				return (double)GetUndefinedValue(typeof(double));
			}
		}

		[Intercept("[:SENSe]:RFID:TIME:SYNC:SOFFset")]
		[RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_SynchronizationSearchOffset", "-")]
		public void _SENSe_RFID_TIME_SYNC_SOFFset(string fullText, string argText, double value)
		{
			// The value arrives already typed as double and no range check is made here. Any limit
			// is whatever the extension's setter enforces, and a rejection there surfaces only as
			// a system error.
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().SynchronizationSearchOffset = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:RFID:SYNCsearch:PATTern?")]
		[RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_SynchronizationSearchStandardPattern", "-")]
		[return: ArgDetail("Agilent.SA.Vsa.Rfid.StandardSynchronizationPattern, Agilent.SA.Vsa.Rfid.Interfaces")]
		public string _SENSe_RFID_SYNCsearch_PATTernQuery(string fullText)
		{
			try
			{
				// The enum comes back as its member name passed through Quote. This mirrors the
				// quoted form the matching set handler checks for with IsQuoted.
				return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().SynchronizationSearchStandardPattern.ToString());
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
				// On failure the reply is the bare word error, which is not passed through Quote
				// as the success path is.
				return "error";
			}
		}

		[Intercept("[:SENSe]:RFID:SYNCsearch:PATTern")]
		[RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_SynchronizationSearchStandardPattern", "-")]
		public void _SENSe_RFID_SYNCsearch_PATTern(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Rfid.StandardSynchronizationPattern, Agilent.SA.Vsa.Rfid.Interfaces")] string value)
		{
			// The starting value is only a placeholder, because Int32.TryParse assigns intValue
			// whether it succeeds or fails.
			int intValue = Int32.MinValue;
			Agilent.SA.Vsa.Rfid.StandardSynchronizationPattern enumValue;
			// An argument that parses as an integer takes the numeric path. Anything else goes to
			// the name path below, including a digit string wrapped in quotes, since the quote
			// characters make Int32.TryParse fail.
			if (Int32.TryParse(value, out intValue))
			{
				// Enum.GetName returns null when no member carries that number. That is how an
				// out-of-range argument such as 99 is turned away before any cast is made.
				var name = Enum.GetName(typeof(Agilent.SA.Vsa.Rfid.StandardSynchronizationPattern), intValue);
				if (name != null)
				{
					// The Deprecated error is recorded, but control falls through and the cast
					// value is still applied. A defined integer therefore changes the setting
					// while also leaving an error behind.
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
					enumValue = (Agilent.SA.Vsa.Rfid.StandardSynchronizationPattern)intValue;
				}
				else
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					// Returning here leaves the measurement untouched, so an invalid number never
					// reaches the property.
					return;
				}
			}
			else
			{
				// A bare word without quotes is refused as a syntax error and is never parsed.
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// StripQuotes removes the quotes first. The true argument makes Enum.TryParse
				// ignore case, so the same name in any mix of upper and lower case selects the
				// same member.
				if (!Enum.TryParse<Agilent.SA.Vsa.Rfid.StandardSynchronizationPattern>(StripQuotes(value), true, out enumValue))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}

			// All validation finishes before this try, so each rejected argument has already
			// returned. Only the property write itself is guarded here.
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().SynchronizationSearchStandardPattern = enumValue;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:RFID:SYNCsearch:TYPE?")]
		[RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_SynchronizationSearchType", "-")]
		[return: ArgDetail("Agilent.SA.Vsa.Rfid.SynchronizationSearchType, Agilent.SA.Vsa.Rfid.Interfaces")]
		public string _SENSe_RFID_SYNCsearch_TYPEQuery(string fullText)
		{
			try
			{
				// Same quoted-name reply as the pattern query above, read here from
				// SynchronizationSearchType.
				return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().SynchronizationSearchType.ToString());
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
				return "error";
			}
		}

		[Intercept("[:SENSe]:RFID:SYNCsearch:TYPE")]
		[RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_SynchronizationSearchType", "-")]
		public void _SENSe_RFID_SYNCsearch_TYPE(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Rfid.SynchronizationSearchType, Agilent.SA.Vsa.Rfid.Interfaces")] string value)
		{
			// Same three outcomes as the pattern setter. A defined integer is applied with a
			// deprecation error, an undefined integer or unknown name is rejected as not found,
			// and an unquoted word is a syntax error.
			int intValue = Int32.MinValue;
			Agilent.SA.Vsa.Rfid.SynchronizationSearchType enumValue;
			if (Int32.TryParse(value, out intValue))
			{
				// Trace for an argument of 99 that no member carries: TryParse succeeds, GetName
				// yields null, an ObjectNotFound error is recorded, and the handler returns before
				// the try.
				var name = Enum.GetName(typeof(Agilent.SA.Vsa.Rfid.SynchronizationSearchType), intValue);
				if (name != null)
				{
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
					enumValue = (Agilent.SA.Vsa.Rfid.SynchronizationSearchType)intValue;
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
				if (!Enum.TryParse<Agilent.SA.Vsa.Rfid.SynchronizationSearchType>(StripQuotes(value), true, out enumValue))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}

			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().SynchronizationSearchType = enumValue;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:TDSCdma:ADVanced:CHANnel:THReshold?")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_ActiveChannelThreshold", "-")]
		public double _SENSe_TDSCdma_ADVanced_CHANnel_THResholdQuery(string fullText)
		{
			try
			{
				// The Tdscdma handlers resolve a different extension type from the same first
				// measurement. If the lookup throws, or yields null and the property access then
				// throws, the exception is reported through the catch.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().ActiveChannelThreshold;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}

		[Intercept("[:SENSe]:TDSCdma:ADVanced:CHANnel:THReshold")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_ActiveChannelThreshold", "-")]
		public void _SENSe_TDSCdma_ADVanced_CHANnel_THReshold(string fullText, string argText, double value)
		{
			try
			{
				// This handler does not touch the flag written by the THReshold:AUTO command at
				// the end of the class. Any interaction between the two is left to the extension.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().ActiveChannelThreshold = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:TDSCdma:ADVanced:SLOT:THReshold?")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_ActiveSlotThreshold", "-")]
		public double _SENSe_TDSCdma_ADVanced_SLOT_THResholdQuery(string fullText)
		{
			try
			{
				// Read the same way as the channel threshold, but from the slot property. The
				// failure reply is again the undefined double placeholder.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().ActiveSlotThreshold;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}

		[Intercept("[:SENSe]:TDSCdma:ADVanced:SLOT:THReshold")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_ActiveSlotThreshold", "-")]
		public void _SENSe_TDSCdma_ADVanced_SLOT_THReshold(string fullText, string argText, double value)
		{
			try
			{
				// No range check happens here. The double is written as given and only an
				// exception from the setter produces an error.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().ActiveSlotThreshold = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:TDSCdma:TIME:SUBFrame?")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_AnalysisSubframe", "-")]
		public int _SENSe_TDSCdma_TIME_SUBFrameQuery(string fullText)
		{
			try
			{
				// This is an integer query, so on failure the placeholder comes from
				// GetUndefinedValue for int. Clients must check the error rather than trust the
				// number.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().AnalysisSubframe;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		[Intercept("[:SENSe]:TDSCdma:TIME:SUBFrame")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_AnalysisSubframe", "-")]
		public void _SENSe_TDSCdma_TIME_SUBFrame(string fullText, string argText, int value)
		{
			try
			{
				// The int arrives already converted. Negative or large subframe numbers are passed
				// straight to the property, which is the only place they can be refused.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().AnalysisSubframe = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:TDSCdma:TIME:SLOT?")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_AnalysisTimeslots", "-")]
		[return: ArgDetail("Agilent.SA.Vsa.Tdscdma.AnalysisTimeSlotTypes, Agilent.SA.Vsa.Tdscdma.Interfaces")]
		public string _SENSe_TDSCdma_TIME_SLOTQuery(string fullText)
		{
			try
			{
				// The time slot setting is an enum, so it is replied to as a quoted member name
				// rather than a number, matching the text form the set handler below parses.
				return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().AnalysisTimeslots.ToString());
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
				return "error";
			}
		}

		[Intercept("[:SENSe]:TDSCdma:TIME:SLOT")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_AnalysisTimeslots", "-")]
		public void _SENSe_TDSCdma_TIME_SLOT(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Tdscdma.AnalysisTimeSlotTypes, Agilent.SA.Vsa.Tdscdma.Interfaces")] string value)
		{
			int intValue = Int32.MinValue;
			Agilent.SA.Vsa.Tdscdma.AnalysisTimeSlotTypes enumValue;
			// Follows the same integer-or-quoted-name parsing as the RFID enum setters, using
			// AnalysisTimeSlotTypes for both the GetName check and the case-insensitive TryParse.
			if (Int32.TryParse(value, out intValue))
			{
				var name = Enum.GetName(typeof(Agilent.SA.Vsa.Tdscdma.AnalysisTimeSlotTypes), intValue);
				if (name != null)
				{
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
					enumValue = (Agilent.SA.Vsa.Tdscdma.AnalysisTimeSlotTypes)intValue;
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
					// Returning on a syntax error means an unquoted slot name leaves the current
					// slot selection unchanged.
					return;
				}
				if (!Enum.TryParse<Agilent.SA.Vsa.Tdscdma.AnalysisTimeSlotTypes>(StripQuotes(value), true, out enumValue))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}

			try
			{
				// Only reached with a value that either matched a defined member number or parsed
				// from a quoted name.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().AnalysisTimeslots = enumValue;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:TDSCdma:CODE:BMIDamble?")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_BasicMidambleCode", "-")]
		public int _SENSe_TDSCdma_CODE_BMIDambleQuery(string fullText)
		{
			try
			{
				// Returns the basic midamble code as a plain integer, with the int placeholder on
				// failure.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().BasicMidambleCode;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		[Intercept("[:SENSe]:TDSCdma:CODE:BMIDamble")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_BasicMidambleCode", "-")]
		public void _SENSe_TDSCdma_CODE_BMIDamble(string fullText, string argText, int value)
		{
			try
			{
				// The code is written without bounds checking, so any accepted range is decided by
				// the extension property.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().BasicMidambleCode = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:TDSCdma[:FORMat]:CRATe?")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_ChipRate", "-")]
		public double _SENSe_TDSCdma_FORMat_CRATeQuery(string fullText)
		{
			try
			{
				// The chip rate is read as a double straight from the property, with no unit
				// conversion.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().ChipRate;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}

		[Intercept("[:SENSe]:TDSCdma[:FORMat]:CRATe")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_ChipRate", "-")]
		public void _SENSe_TDSCdma_FORMat_CRATe(string fullText, string argText, double value)
		{
			try
			{
				// Whatever double arrives is written as is. A rejected rate leaves only a system
				// error carrying the command text.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().ChipRate = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:TDSCdma:CHANnel:DESPread:CODE:CHANnel?")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_CodeChannel", "-")]
		public int _SENSe_TDSCdma_CHANnel_DESPread_CODE_CHANnelQuery(string fullText)
		{
			try
			{
				// Reads the code channel used by the despread command path, as an integer.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().CodeChannel;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		[Intercept("[:SENSe]:TDSCdma:CHANnel:DESPread:CODE:CHANnel")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_CodeChannel", "-")]
		public void _SENSe_TDSCdma_CHANnel_DESPread_CODE_CHANnel(string fullText, string argText, int value)
		{
			try
			{
				// Written without validation, so an index the extension rejects shows up only as
				// an error, not as a reply.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().CodeChannel = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:TDSCdma:CHANnel:CDP:CODE:LENGth?")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_CodeDomainLayerSpreadCodeLength", "-")]
		public int _SENSe_TDSCdma_CHANnel_CDP_CODE_LENGthQuery(string fullText)
		{
			try
			{
				// Reads the spread code length of the code domain layer as an integer.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().CodeDomainLayerSpreadCodeLength;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		[Intercept("[:SENSe]:TDSCdma:CHANnel:CDP:CODE:LENGth")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_CodeDomainLayerSpreadCodeLength", "-")]
		public void _SENSe_TDSCdma_CHANnel_CDP_CODE_LENGth(string fullText, string argText, int value)
		{
			try
			{
				// Passed straight to the property, so any rule on allowed lengths lives in the
				// extension.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().CodeDomainLayerSpreadCodeLength = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:TDSCdma:CODE:DLINk:PILot?")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_DownlinkPilotCode", "-")]
		public int _SENSe_TDSCdma_CODE_DLINk_PILotQuery(string fullText)
		{
			try
			{
				// Returns the downlink pilot code as an integer, or the int placeholder after
				// recording an error.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().DownlinkPilotCode;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		[Intercept("[:SENSe]:TDSCdma:CODE:DLINk:PILot")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_DownlinkPilotCode", "-")]
		public void _SENSe_TDSCdma_CODE_DLINk_PILot(string fullText, string argText, int value)
		{
			try
			{
				// Written as given, and any exception from the setter is reported with the full
				// command text.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().DownlinkPilotCode = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:TDSCdma[:FORMat]:ALPHa?")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_FilterAlpha", "-")]
		public double _SENSe_TDSCdma_FORMat_ALPHaQuery(string fullText)
		{
			try
			{
				// The filter alpha is returned as a raw double.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().FilterAlpha;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}

		[Intercept("[:SENSe]:TDSCdma[:FORMat]:ALPHa")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_FilterAlpha", "-")]
		public void _SENSe_TDSCdma_FORMat_ALPHa(string fullText, string argText, double value)
		{
			try
			{
				// No clamp is applied here, so the extension alone decides which alpha values are
				// accepted.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().FilterAlpha = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:TDSCdma:CODE:FORCE?")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_ForceCodeGroup", "-")]
		[return: ArgDetail("Agilent.SA.Vsa.Tdscdma.ForceCodeGroupType, Agilent.SA.Vsa.Tdscdma.Interfaces")]
		public string _SENSe_TDSCdma_CODE_FORCEQuery(string fullText)
		{
			try
			{
				// The force code group enum is replied to as a quoted member name, the same form
				// its setter parses.
				return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().ForceCodeGroup.ToString());
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
				return "error";
			}
		}

		[Intercept("[:SENSe]:TDSCdma:CODE:FORCE")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_ForceCodeGroup", "-")]
		public void _SENSe_TDSCdma_CODE_FORCE(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Tdscdma.ForceCodeGroupType, Agilent.SA.Vsa.Tdscdma.Interfaces")] string value)
		{
			int intValue = Int32.MinValue;
			Agilent.SA.Vsa.Tdscdma.ForceCodeGroupType enumValue;
			// Same parsing rules as the other enum setters, using ForceCodeGroupType for the
			// lookup and the case-insensitive parse.
			if (Int32.TryParse(value, out intValue))
			{
				var name = Enum.GetName(typeof(Agilent.SA.Vsa.Tdscdma.ForceCodeGroupType), intValue);
				if (name != null)
				{
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
					enumValue = (Agilent.SA.Vsa.Tdscdma.ForceCodeGroupType)intValue;
				}
				else
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					// An integer with no matching member stops here without touching the
					// measurement.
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
				if (!Enum.TryParse<Agilent.SA.Vsa.Tdscdma.ForceCodeGroupType>(StripQuotes(value), true, out enumValue))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}

			try
			{
				// Reached only after successful validation, so the catch covers only failures from
				// the write itself.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().ForceCodeGroup = enumValue;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:TDSCdma:ADVanced:CHANnel:THReshold:AUTO?")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_IsActiveChannelThresholdAutomatic", "-")]
		public bool _SENSe_TDSCdma_ADVanced_CHANnel_THReshold_AUTOQuery(string fullText)
		{
			try
			{
				// The bool reply is whatever IsActiveChannelThresholdAutomatic holds. On failure
				// it is the bool placeholder from GetUndefinedValue.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().IsActiveChannelThresholdAutomatic;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		[Intercept("[:SENSe]:TDSCdma:ADVanced:CHANnel:THReshold:AUTO")]
		[RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_IsActiveChannelThresholdAutomatic", "-")]
		public void _SENSe_TDSCdma_ADVanced_CHANnel_THReshold_AUTO(string fullText, string argText, bool value)
		{
			try
			{
				// Writes the automatic flag only. The channel threshold value written by the
				// earlier handler is not changed here.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Tdscdma.MeasurementExtension>().IsActiveChannelThresholdAutomatic = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
	}
}
