/*
 * Each public method serves the SCPI command named in its Intercept attribute by reading or
 * writing one property, or calling Preset, on the WLAN measurement extension of the VSA's first
 * measurement. No state is kept between calls: every method fetches GetVsa().Measurements[0] and
 * its extension afresh. Every failure is caught and queued through InsertSystError with the full
 * command text instead of being rethrown. Queries then return GetUndefinedValue for their type, or
 * the unquoted string "error" for enum queries. Enum setters take a quoted, case-insensitive
 * member name, or a bare integer that names a defined member, which also queues a Deprecated
 * error.
 */
using System;
using Agilent.SA.Vsa;
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		// [SENSe]:W11A:ADVanced:NORMalize?
		[Intercept( "[:SENSe]:W11A:ADVanced:NORMalize?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_IsNormalized", "-" )]
		public bool _SENSe_W11A_ADVanced_NORMalizeQuery(string fullText)
		{
			// The extension is looked up on each call, so the answer reflects whatever measurement
			// is at index 0 right now. An empty measurement list, a null extension or a throwing
			// getter all end in the catch below.
			try
			{
				// The bool is returned as is; any formatting of the reply for the client is left
				// to the caller.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().IsNormalized;
			}
			catch(Exception ex)
			{
				// The exception text is appended to a fixed prefix, and fullText ties the queued
				// error to the command that caused it.
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// The unboxing cast requires GetUndefinedValue to hand back a boxed bool for
				// typeof(bool); otherwise this line itself throws out of the handler.
				return (bool)GetUndefinedValue( typeof( bool ) );
			}
		}

		// [SENSe]:W11A:ADVanced:NORMalize
		[Intercept( "[:SENSe]:W11A:ADVanced:NORMalize" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_IsNormalized", "-" )]
		public void _SENSe_W11A_ADVanced_NORMalize(string fullText, string argText, bool value)
		{
			// The value arrives already typed as bool. Only the property assignment can fail here,
			// and that failure is queued rather than thrown, so the command returns normally
			// either way.
			try
			{
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().IsNormalized = value;
			}
			catch(Exception ex)
			{
				// The set is simply not applied when this runs; the previous setting on the
				// extension is untouched unless the setter changed it before throwing.
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		// [SENSe]:W11A:ADVanced:TRCK:AMPLitude?
		[Intercept( "[:SENSe]:W11A:ADVanced:TRCK:AMPLitude?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_IsTrackAmplitude", "-" )]
		public bool _SENSe_W11A_ADVanced_TRCK_AMPLitudeQuery(string fullText)
		{
			try
			{
				// Same read pattern as the normalize query, against the amplitude-tracking flag.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().IsTrackAmplitude;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// On failure the client gets the undefined bool value, and the only sign of
				// failure is the error queued on the line above.
				return (bool)GetUndefinedValue( typeof( bool ) );
			}
		}

		// [SENSe]:W11A:ADVanced:TRCK:AMPLitude
		[Intercept( "[:SENSe]:W11A:ADVanced:TRCK:AMPLitude" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_IsTrackAmplitude", "-" )]
		public void _SENSe_W11A_ADVanced_TRCK_AMPLitude(string fullText, string argText, bool value)
		{
			try
			{
				// Writes the amplitude-tracking flag. Nothing here checks it against the phase or
				// timing tracking flags; each flag is set independently.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().IsTrackAmplitude = value;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		// [SENSe]:W11A:ADVanced:TRCK:PHASe?
		[Intercept( "[:SENSe]:W11A:ADVanced:TRCK:PHASe?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_IsTrackPhase", "-" )]
		public bool _SENSe_W11A_ADVanced_TRCK_PHASeQuery(string fullText)
		{
			try
			{
				// Reads the phase-tracking flag from the extension fetched at call time.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().IsTrackPhase;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// Fallback after the queued error, as in the other bool queries.
				return (bool)GetUndefinedValue( typeof( bool ) );
			}
		}

		// [SENSe]:W11A:ADVanced:TRCK:PHASe
		[Intercept( "[:SENSe]:W11A:ADVanced:TRCK:PHASe" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_IsTrackPhase", "-" )]
		public void _SENSe_W11A_ADVanced_TRCK_PHASe(string fullText, string argText, bool value)
		{
			try
			{
				// Writes the phase-tracking flag; a throwing setter is reported, not propagated.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().IsTrackPhase = value;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		// [SENSe]:W11A:ADVanced:TRCK:TIMing?
		[Intercept( "[:SENSe]:W11A:ADVanced:TRCK:TIMing?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_IsTrackTiming", "-" )]
		public bool _SENSe_W11A_ADVanced_TRCK_TIMingQuery(string fullText)
		{
			try
			{
				// Reads the timing-tracking flag.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().IsTrackTiming;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// Undefined bool returned after the error is queued.
				return (bool)GetUndefinedValue( typeof( bool ) );
			}
		}

		// [SENSe]:W11A:ADVanced:TRCK:TIMing
		[Intercept( "[:SENSe]:W11A:ADVanced:TRCK:TIMing" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_IsTrackTiming", "-" )]
		public void _SENSe_W11A_ADVanced_TRCK_TIMing(string fullText, string argText, bool value)
		{
			try
			{
				// Writes the timing-tracking flag with the same catch-and-queue handling.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().IsTrackTiming = value;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		// [SENSe]:W11A:TIME:INTerval?
		[Intercept( "[:SENSe]:W11A:TIME:INTerval?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_MeasurementInterval", "-" )]
		public int _SENSe_W11A_TIME_INTervalQuery(string fullText)
		{
			try
			{
				// Returns the interval as an int exactly as the extension reports it; no unit
				// conversion or range check happens here.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().MeasurementInterval;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// For int queries the undefined value is unboxed as int, so GetUndefinedValue must
				// return a boxed int for typeof(int).
				return (int)GetUndefinedValue( typeof( int ) );
			}
		}

		// [SENSe]:W11A:TIME:INTerval
		[Intercept( "[:SENSe]:W11A:TIME:INTerval" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_MeasurementInterval", "-" )]
		public void _SENSe_W11A_TIME_INTerval(string fullText, string argText, int value)
		{
			try
			{
				// Any range checking of the interval is left to the extension's setter. A value it
				// rejects by throwing becomes an UnhandledException error.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().MeasurementInterval = value;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		// [SENSe]:W11A:TIME:OFFSet?
		[Intercept( "[:SENSe]:W11A:TIME:OFFSet?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_MeasurementOffset", "-" )]
		public int _SENSe_W11A_TIME_OFFSetQuery(string fullText)
		{
			try
			{
				// Reads the offset as an int with no scaling.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().MeasurementOffset;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// Fallback for a failed offset read.
				return (int)GetUndefinedValue( typeof( int ) );
			}
		}

		// [SENSe]:W11A:TIME:OFFSet
		[Intercept( "[:SENSe]:W11A:TIME:OFFSet" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_MeasurementOffset", "-" )]
		public void _SENSe_W11A_TIME_OFFSet(string fullText, string argText, int value)
		{
			try
			{
				// Passes the offset straight through; no check against the interval is made here.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().MeasurementOffset = value;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		// [SENSe]:W11A:PRESet
		[Intercept( "[:SENSe]:W11A:PRESet" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.Preset", "-" )]
		public void _SENSe_W11A_PRESet(string fullText, string argText, [ArgDetail( "Agilent.SA.Vsa.Wlan80211Agjp.Standard, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces" )] string standard)
		{
			// This seed is never read: Int32.TryParse always overwrites intVal, with the parsed
			// number on success or 0 on failure.
			int intVal = Int32.MinValue;

			// Assigned on every path that reaches the try block. Paths that fail to assign it
			// return first.
			Agilent.SA.Vsa.Wlan80211Agjp.Standard valStandard;
			// There are three routes. A text that parses as an integer goes to the numeric check.
			// Otherwise it must be quoted and then name a member. Anything else is rejected with a
			// syntax error before the instrument is touched.
			if(Int32.TryParse(standard, out intVal))
			{
				// Enum.GetName returns null when no member has this numeric value, which is how an
				// out-of-range number is detected.
				String intEnumText = Enum.GetName(typeof(Agilent.SA.Vsa.Wlan80211Agjp.Standard), intVal);
				if(intEnumText != null)
				{
					// Error: integers not supported, but still allow it
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + intEnumText, fullText);
					// The cast is reached only after GetName found a member, so an unnamed number
					// never gets to Preset. The Deprecated error is queued even though the preset
					// still runs.
					valStandard = (Agilent.SA.Vsa.Wlan80211Agjp.Standard)intVal;
				}
				else
				{
					// Error part 2: bad number
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					// Returning here skips the try block, so a bad number leaves the instrument
					// unchanged.
					return;
				}
			}
			else
			{
				// Any text that did not parse as an integer must pass IsQuoted before its contents
				// are treated as a standard name.
				if(!IsQuoted(standard))
				{
					// Error: not a number or a quoted string
					InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + standard, fullText);
					return;
				}
				// Enum.TryParse is called with ignoreCase true, so the same member matches
				// whatever the letter case inside the quotes. On failure the method returns before
				// valStandard is used.
				if(!Enum.TryParse(StripQuotes(standard), true, out valStandard))
				{
					//Error: invalid quoted string
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid standard: " + standard, fullText);
					return;
				}
			}

			// Only a standard validated by one of the two routes above reaches this block.
			try
			{
				// Preset is a single call on the extension with the parsed standard. What it
				// resets is decided by the extension, not here.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().Preset(valStandard);
			}
			catch( Exception ex )
			{
				// A failing Preset is reported with its exception text; no partial state is rolled
				// back here.
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set standard: " + ex.Message, fullText);
			}
		}
		
		// [SENSe]:W11A:TIME:RLENgth?
		[Intercept( "[:SENSe]:W11A:TIME:RLENgth?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_ResultLength", "-" )]
		public int _SENSe_W11A_TIME_RLENgthQuery(string fullText)
		{
			try
			{
				// Reads the result length as an int.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().ResultLength;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// Fallback for a failed result-length read.
				return (int)GetUndefinedValue( typeof( int ) );
			}
		}

		// [SENSe]:W11A:TIME:RLENgth
		[Intercept( "[:SENSe]:W11A:TIME:RLENgth" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_ResultLength", "-" )]
		public void _SENSe_W11A_TIME_RLENgth(string fullText, string argText, int value)
		{
			try
			{
				// Sets the result length directly. It is not compared with the maximum read by the
				// next query pair.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().ResultLength = value;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		// [SENSe]:W11A:TIME:RLENgth:MAXimum?
		[Intercept( "[:SENSe]:W11A:TIME:RLENgth:MAXimum?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_ResultLengthMaximum", "-" )]
		public int _SENSe_W11A_TIME_RLENgth_MAXimumQuery(string fullText)
		{
			try
			{
				// Reads the maximum result length as a separate property from the result length
				// itself.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().ResultLengthMaximum;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// Undefined int returned when the maximum cannot be read.
				return (int)GetUndefinedValue( typeof( int ) );
			}
		}

		// [SENSe]:W11A:TIME:RLENgth:MAXimum
		[Intercept( "[:SENSe]:W11A:TIME:RLENgth:MAXimum" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_ResultLengthMaximum", "-" )]
		public void _SENSe_W11A_TIME_RLENgth_MAXimum(string fullText, string argText, int value)
		{
			try
			{
				// Writes the maximum result length; rejection by the extension is queued as an
				// error.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().ResultLengthMaximum = value;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		// [SENSe]:W11A:TIME:RLENgth:SELection?
		[Intercept( "[:SENSe]:W11A:TIME:RLENgth:SELection?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_ResultLengthSelection", "-" )]
		[return: ArgDetail( "Agilent.SA.Vsa.Wlan80211Agjp.ResultLengthSelection, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces" )]
		public string _SENSe_W11A_TIME_RLENgth_SELectionQuery(string fullText)
		{
			try
			{
				// ToString yields the member name and Quote wraps it, so the reply has the same
				// quoted-name form the matching setter accepts.
				return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().ResultLengthSelection.ToString());
			}
			catch( Exception ex )
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
				// The failure reply is the bare word error without quotes, unlike the quoted name
				// returned on success.
				return "error";
			}
		}

		// [SENSe]:W11A:TIME:RLENgth:SELection
		[Intercept( "[:SENSe]:W11A:TIME:RLENgth:SELection" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_ResultLengthSelection", "-" )]
		public void _SENSe_W11A_TIME_RLENgth_SELection(string fullText, string argText, [ArgDetail( "Agilent.SA.Vsa.Wlan80211Agjp.ResultLengthSelection, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces" )] string value)
		{
			// Never read, for the same reason as in the preset handler: TryParse always overwrites
			// it.
			int intVal = Int32.MinValue;

			Agilent.SA.Vsa.Wlan80211Agjp.ResultLengthSelection valueAsEnumType;
			// Example: a text of 2 takes the numeric route. If the enum has a member with value 2,
			// its name is logged with a Deprecated error and that member is set; if not,
			// ObjectNotFound is queued and nothing is set.
			if(Int32.TryParse(value, out intVal))
			{
				String intEnumText = Enum.GetName(typeof(Agilent.SA.Vsa.Wlan80211Agjp.ResultLengthSelection), intVal);
				if(intEnumText != null)
				{
					// Error: integers not supported, but still allow it
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + intEnumText, fullText);
					// The cast is safe from unnamed values because GetName returned a name just
					// above.
					valueAsEnumType = (Agilent.SA.Vsa.Wlan80211Agjp.ResultLengthSelection)intVal;
				}
				else
				{
					// Error part 2: bad number
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					// Returns before the try block, so the selection keeps its current value.
					return;
				}
			}
			else
			{
				// A non-numeric text without quotes is rejected as a syntax error and is never
				// looked up as a name.
				if(!IsQuoted(value))
				{
					// Error: not a number or a quoted string
					InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// The quotes are removed and the inner text is matched against member names,
				// ignoring case.
				if(!Enum.TryParse(StripQuotes(value), true, out valueAsEnumType))
				{
					//Error: invalid quoted string
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}

			try
			{
				// Only a value validated above reaches this assignment.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().ResultLengthSelection = valueAsEnumType;
			}
			catch(Exception ex)
			{
				// A setter exception is reported with its message; the command itself still
				// completes.
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}

		// [SENSe]:W11A:TIME:SLENgth?
		[Intercept( "[:SENSe]:W11A:TIME:SLENgth?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_SearchLength", "-" )]
		public double _SENSe_W11A_TIME_SLENgthQuery(string fullText)
		{
			try
			{
				// SearchLength is a double and is returned unchanged; no units are applied in this
				// handler.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().SearchLength;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// For double queries the undefined value must be a boxed double for the unboxing
				// cast to succeed.
				return (double)GetUndefinedValue( typeof( double ) );
			}
		}

		// [SENSe]:W11A:TIME:SLENgth
		[Intercept( "[:SENSe]:W11A:TIME:SLENgth" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_SearchLength", "-" )]
		public void _SENSe_W11A_TIME_SLENgth(string fullText, string argText, double value)
		{
			try
			{
				// Writes the search length with no local bounds check.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().SearchLength = value;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		// [SENSe]:W11A:STANdard?
		[Intercept( "[:SENSe]:W11A:STANdard?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_Standard", "-" )]
		[return: ArgDetail( "Agilent.SA.Vsa.Wlan80211Agjp.Standard, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces" )]
		public string _SENSe_W11A_STANdardQuery(string fullText)
		{
			try
			{
				// Returns the current standard as a quoted member name, the same form STANdard and
				// PRESet accept.
				return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().Standard.ToString());
			}
			catch( Exception ex )
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
				// Unquoted error word returned after the error is queued.
				return "error";
			}
		}

		// [SENSe]:W11A:STANdard
		[Intercept( "[:SENSe]:W11A:STANdard" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_Standard", "-" )]
		public void _SENSe_W11A_STANdard(string fullText, string argText, [ArgDetail( "Agilent.SA.Vsa.Wlan80211Agjp.Standard, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces" )] string value)
		{
			// Seed value that TryParse always replaces.
			int intVal = Int32.MinValue;

			Agilent.SA.Vsa.Wlan80211Agjp.Standard valueAsEnumType;
			// Uses the same parse order as PRESet, but it assigns the Standard property instead of
			// calling Preset.
			if(Int32.TryParse(value, out intVal))
			{
				String intEnumText = Enum.GetName(typeof(Agilent.SA.Vsa.Wlan80211Agjp.Standard), intVal);
				if(intEnumText != null)
				{
					// Error: integers not supported, but still allow it
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + intEnumText, fullText);
					// Reached only for numbers that name a member, and only after the Deprecated
					// error is queued.
					valueAsEnumType = (Agilent.SA.Vsa.Wlan80211Agjp.Standard)intVal;
				}
				else
				{
					// Error part 2: bad number
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					// An unnamed number stops here with ObjectNotFound and leaves the standard
					// unchanged.
					return;
				}
			}
			else
			{
				// Quotes are required for names, so a bare member name fails here even if it would
				// match.
				if(!IsQuoted(value))
				{
					// Error: not a number or a quoted string
					InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// Case-insensitive match of the unquoted text against Standard member names.
				if(!Enum.TryParse(StripQuotes(value), true, out valueAsEnumType))
				{
					//Error: invalid quoted string
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}

			try
			{
				// Assigns the property; unlike PRESet, this handler does not call Preset.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().Standard = valueAsEnumType;
			}
			catch( Exception ex )
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}

		// [SENSe]:W11A:ADVanced:SUBCarrier:NUMBer?
		[Intercept( "[:SENSe]:W11A:ADVanced:SUBCarrier:NUMBer?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_SubcarrierNumber", "-" )]
		public int _SENSe_W11A_ADVanced_SUBCarrier_NUMBerQuery(string fullText)
		{
			try
			{
				// Reads the subcarrier number as an int.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().SubcarrierNumber;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// Fallback for a failed subcarrier-number read.
				return (int)GetUndefinedValue( typeof( int ) );
			}
		}

		// [SENSe]:W11A:ADVanced:SUBCarrier:NUMBer
		[Intercept( "[:SENSe]:W11A:ADVanced:SUBCarrier:NUMBer" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_SubcarrierNumber", "-" )]
		public void _SENSe_W11A_ADVanced_SUBCarrier_NUMBer(string fullText, string argText, int value)
		{
			try
			{
				// Sets the subcarrier number as given; any validity check belongs to the
				// extension.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().SubcarrierNumber = value;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		// [SENSe]:W11A:ADVanced:SUBCarrier:SELection?
		[Intercept( "[:SENSe]:W11A:ADVanced:SUBCarrier:SELection?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_SubcarrierSelection", "-" )]
		[return: ArgDetail( "Agilent.SA.Vsa.Wlan80211Agjp.SubcarrierSelection, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces" )]
		public string _SENSe_W11A_ADVanced_SUBCarrier_SELectionQuery(string fullText)
		{
			try
			{
				// Quoted member name of the current subcarrier selection.
				return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().SubcarrierSelection.ToString());
			}
			catch( Exception ex )
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
				// Unquoted error word on failure.
				return "error";
			}
		}

		// [SENSe]:W11A:ADVanced:SUBCarrier:SELection
		[Intercept( "[:SENSe]:W11A:ADVanced:SUBCarrier:SELection" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_SubcarrierSelection", "-" )]
		public void _SENSe_W11A_ADVanced_SUBCarrier_SELection(string fullText, string argText, [ArgDetail( "Agilent.SA.Vsa.Wlan80211Agjp.SubcarrierSelection, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces" )] string value)
		{
			// Overwritten by TryParse before any read.
			int intVal = Int32.MinValue;

			Agilent.SA.Vsa.Wlan80211Agjp.SubcarrierSelection valueAsEnumType;
			// Same numeric-then-quoted order as the other enum setters.
			if(Int32.TryParse(value, out intVal))
			{
				String intEnumText = Enum.GetName(typeof(Agilent.SA.Vsa.Wlan80211Agjp.SubcarrierSelection), intVal);
				if(intEnumText != null)
				{
					// Error: integers not supported, but still allow it
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + intEnumText, fullText);
					// Deprecated numeric form accepted only for a defined member.
					valueAsEnumType = (Agilent.SA.Vsa.Wlan80211Agjp.SubcarrierSelection)intVal;
				}
				else
				{
					// Error part 2: bad number
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					// An unnamed number is rejected without touching the selection.
					return;
				}
			}
			else
			{
				// A non-numeric value must be quoted to be considered.
				if(!IsQuoted(value))
				{
					// Error: not a number or a quoted string
					InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// Matched case-insensitively after the quotes are stripped.
				if(!Enum.TryParse(StripQuotes(value), true, out valueAsEnumType))
				{
					//Error: invalid quoted string
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}

			try
			{
				// Assigns the validated selection to the extension.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().SubcarrierSelection = valueAsEnumType;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}

		// [SENSe]:W11A:ADVanced:SUBCarrier:SPACing?
		[Intercept( "[:SENSe]:W11A:ADVanced:SUBCarrier:SPACing?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_SubcarrierSpacing", "-" )]
		public double _SENSe_W11A_ADVanced_SUBCarrier_SPACingQuery(string fullText)
		{
			try
			{
				// Returns the spacing as a double from the extension.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().SubcarrierSpacing;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// Undefined double after a failed read.
				return (double)GetUndefinedValue( typeof( double ) );
			}
		}

		// [SENSe]:W11A:ADVanced:SUBCarrier:SPACing
		[Intercept( "[:SENSe]:W11A:ADVanced:SUBCarrier:SPACing" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_SubcarrierSpacing", "-" )]
		public void _SENSe_W11A_ADVanced_SUBCarrier_SPACing(string fullText, string argText, double value)
		{
			try
			{
				// Writes the spacing as given, without local validation.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().SubcarrierSpacing = value;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}

		// [SENSe]:W11A:ADVanced:SYMBol:TIMeadj?
		[Intercept( "[:SENSe]:W11A:ADVanced:SYMBol:TIMeadj?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_SymbolTimeAdjustment", "-" )]
		public double _SENSe_W11A_ADVanced_SYMBol_TIMeadjQuery(string fullText)
		{
			try
			{
				// Read-only here: no setter handler for symbol time adjustment appears in this
				// class part.
				return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension>().SymbolTimeAdjustment;
			}
			catch(Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// Undefined double returned after the queued error.
				return (double)GetUndefinedValue( typeof( double ) );
			}
		}

	}  // end class VsaApp
}  // end namespace
