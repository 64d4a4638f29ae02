/*
 * Maps digital-demodulation remote commands onto the demodulation extension of the first
 * measurement, one public handler per command pattern. Each handler reads GetVsa().Measurements,
 * casts it to RemotableCollection, takes element 0 and asks it for the DigitalDemod
 * MeasurementExtension, then reads, writes or calls one member on it. Nothing is cached, so every
 * command repeats that lookup. Failures are recorded through InsertSystError against the received
 * command text, and queries then return a placeholder value. Enum-valued commands parse their own
 * text argument before touching the extension, accepting a quoted name or, with a Deprecated
 * error, a bare integer.
 */
using System;
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
    #pragma warning disable 1591

	// SCPI Options:  IntsAsEnumArgs:Deprecated   QuoteStringArgs:Mandated   AdjustedQueryHeaders:Off   
	public partial class VsaApp : InterceptorBehavior
	{
		/// <summary>
		/// Pattern text follows the usual SCPI convention: bracketed nodes such as [:SENSe] and
		/// [:FREQuency] may be omitted, and the capitalised letters form the short form. The
		/// RelatedCommand string names the setter that the body writes.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:COMPensate:MIRRor[:FREQuency]")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_IsFrequencyMirrored","-")]
		public void _SENSe_DDEMod_COMPensate_MIRRor_FREQuency(string fullText, string argText, Boolean value) 
		{
			// The try covers the whole chain, so an exception from reaching element 0, from
			// GetMeasurementExtension or from the property setter itself ends in the catch below
			// rather than reaching the caller.
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsFrequencyMirrored = value;
			}
			catch (Exception ex) 
			{
				// Passing fullText ties the logged error to the exact command string that was
				// received. The set command itself returns nothing, so the error entry is the only
				// sign that the write did not happen.
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	

		/// <summary>
		/// Query twin of the setter below; the trailing "?" in the pattern selects this handler,
		/// and the optional [:FORMat] node lets both the long and short paths reach it.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod[:FORMat]:IQIMpairment:SYMBol:POINts?")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_IsIQImpairmentEstimationPointsPerSymbol","-")]
		public Boolean _SENSe_DDEMod_FORMat_IQIMpairment_SYMBol_POINtsQuery(string fullText) 
		{
			try
			{
                // Returns the property as read from the extension, with no conversion or caching
                // in between.
                return ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsIQImpairmentEstimationPointsPerSymbol;
			}
			catch (Exception ex) 
			{
				// Logs first, so the error entry exists before the caller receives the placeholder
				// value below.
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// GetUndefinedValue is returned as an object and cast back to Boolean, so the
				// query yields a value of its declared type even on failure.
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}	

		/// <summary>
		/// Writes the same property that the query above reads; the Boolean argument arrives
		/// already typed, so no text parsing happens in this handler.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod[:FORMat]:IQIMpairment:SYMBol:POINts")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_IsIQImpairmentEstimationPointsPerSymbol","-")]
		public void _SENSe_DDEMod_FORMat_IQIMpairment_SYMBol_POINts(string fullText, string argText, Boolean value) 
		{
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsIQImpairmentEstimationPointsPerSymbol = value;

			}
			catch (Exception ex) 
			{
				// Same message text as every other Boolean setter, so only fullText tells which
				// command failed.
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	

		/// <summary>
		/// Reads the low signal-to-noise flag; [:LOW] is optional, so ":DDEMod:ADVanced:SNR?" also
		/// reaches this handler.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:ADVanced:SNR[:LOW]?")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_IsLowSignalNoiseRatio","-")]
		public Boolean _SENSe_DDEMod_ADVanced_SNR_LOWQuery(string fullText) 
		{
			try
			{
                return ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsLowSignalNoiseRatio;

			}
			catch (Exception ex) 
			{
				// On failure the caller sees the undefined Boolean, not an exception.
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}	
		/// <summary>
		/// Setter for the same flag; the paired query can be used afterwards to confirm the value
		/// that was stored.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:ADVanced:SNR[:LOW]")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_IsLowSignalNoiseRatio","-")]
		public void _SENSe_DDEMod_ADVanced_SNR_LOW(string fullText, string argText, Boolean value) 
		{
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsLowSignalNoiseRatio = value;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	

		/// <summary>
		/// Reads the normalisation flag from the same extension instance that every other handler
		/// looks up again on its own.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:COMPensate:NORMalize?")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_IsNormalized","-")]
		public Boolean _SENSe_DDEMod_COMPensate_NORMalizeQuery(string fullText) 
		{
			try
			{
                return ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsNormalized;

			}
			catch (Exception ex) 
			{
				// Same log-then-placeholder path as the other Boolean queries.
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}	

		/// <summary>
		/// Stores the normalisation flag; any validation is left to the extension property.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:COMPensate:NORMalize")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_IsNormalized","-")]
		public void _SENSe_DDEMod_COMPensate_NORMalize(string fullText, string argText, Boolean value) 
		{
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsNormalized = value;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	

		/// <summary>
		/// Reads the offset-QPSK I/Q alignment flag through the same element-0 lookup.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:COMPensate:OQPSk:ALIGn?")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_IsOffsetQpskIQAligned","-")]
		public Boolean _SENSe_DDEMod_COMPensate_OQPSk_ALIGnQuery(string fullText) 
		{
			try
			{
                return ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsOffsetQpskIQAligned;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}	
		/// <summary>
		/// Writes the alignment flag; a failure leaves only the error entry.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:COMPensate:OQPSk:ALIGn")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_IsOffsetQpskIQAligned","-")]
		public void _SENSe_DDEMod_COMPensate_OQPSk_ALIGn(string fullText, string argText, Boolean value) 
		{
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsOffsetQpskIQAligned = value;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	

		/// <summary>
		/// Pulse-search query; [:ENABled] is optional in the pattern.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:SEARch:PULSe[:ENABled]?")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_IsPulseSearchEnabled","-")]
		public Boolean _SENSe_DDEMod_SEARch_PULSe_ENABledQuery(string fullText) 
		{
			try
			{
                return ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsPulseSearchEnabled;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}	
		/// <summary>
		/// Turns pulse search on or off with the typed Boolean argument.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:SEARch:PULSe[:ENABled]")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_IsPulseSearchEnabled","-")]
		public void _SENSe_DDEMod_SEARch_PULSe_ENABled(string fullText, string argText, Boolean value) 
		{
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsPulseSearchEnabled = value;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	

		/// <summary>
		/// Reads whether the user reference filter is treated like a half-sine filter for offset
		/// QPSK.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:FILTer:REFerence:OQPSk:HSINe?")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_IsUserReferenceFilterLikeHalfSine","-")]
		public Boolean _SENSe_DDEMod_FILTer_REFerence_OQPSk_HSINeQuery(string fullText) 
		{
			try
			{
                return ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsUserReferenceFilterLikeHalfSine;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}	
		/// <summary>
		/// Writes that half-sine flag.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:FILTer:REFerence:OQPSk:HSINe")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_IsUserReferenceFilterLikeHalfSine","-")]
		public void _SENSe_DDEMod_FILTer_REFerence_OQPSk_HSINe(string fullText, string argText, Boolean value) 
		{
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsUserReferenceFilterLikeHalfSine = value;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	

		/// <summary>
		/// Returns the measurement filter as text. ArgDetail on the return value names the enum
		/// type, which lets callers see the set of possible values.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:FILTer?")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_MeasurementFilter","-")]
		[return: ArgDetail("Agilent.SA.Vsa.DigitalDemod.MeasurementFilter, Agilent.SA.Vsa.DigitalDemod.Interfaces")]
		public string _SENSe_DDEMod_FILTerQuery(string fullText) 
		{
			try
			{
                // ToString on the enum gives the member name, and Quote wraps it, so the reply has
                // the same quoted form that the setter below demands and can be sent back
                // unchanged.
                return Quote(((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().MeasurementFilter.ToString());

			}
			catch (Exception ex) 
			{
				// The message text differs from the Boolean queries, but the error code is the
				// same UnhandledException.
				this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
				// A string query cannot use the typed undefined value the numeric queries use, so
				// it returns the literal text "error" after logging.
				return "error";
			}
		}	
		/// <summary>
		/// Sets the measurement filter from a text argument, which is parsed here rather than by a
		/// typed parameter. Parsing happens before the try block, and each rejected argument
		/// returns early without touching the measurement.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:FILTer")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_MeasurementFilter","-")]
		public void _SENSe_DDEMod_FILTer(string fullText, string argText,
			[ArgDetail("Agilent.SA.Vsa.DigitalDemod.MeasurementFilter, Agilent.SA.Vsa.DigitalDemod.Interfaces")]
			string value) 
		{
            // TryParse always writes intOut, so the starting value only matters for reading the
            // code.
            int intOut = int.MinValue;
            Agilent.SA.Vsa.DigitalDemod.MeasurementFilter val;

            // A bare integer such as 2 parses here, while a quoted argument does not because the
            // quote characters make int.TryParse fail.
            if (int.TryParse(value, out intOut))
            {
                // GetName returns null when no member of the enum has that numeric value, which
                // separates known numbers from unknown ones.
                string deprecatedName = Enum.GetName(typeof(Agilent.SA.Vsa.DigitalDemod.MeasurementFilter), intOut);

                if (deprecatedName != null) // fall back to trying the int value
                {
                    // The Deprecated error is logged, yet the value is still accepted and applied.
                    // For example, if 2 matches a member, the message reads "... 2 = " plus that
                    // member's name, and the cast below sets it.
                    this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intOut.ToString() + " = " + deprecatedName, fullText);
                    // The cast is safe to apply here only because GetName has just shown the
                    // number belongs to a defined member.
                    val = (Agilent.SA.Vsa.DigitalDemod.MeasurementFilter)intOut;
                }
                else
                {
                    // An integer with no matching member is refused and the filter keeps its
                    // current value.
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {

                // Non-numeric text must carry quotes; an unquoted name is a syntax error and is
                // never looked up.
                if (!IsQuoted(value))
                {
                    this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // StripQuotes removes the quotes and ignoreCase is true, so a quoted name in any
                // letter case matches the enum member.
                if (!Enum.TryParse<Agilent.SA.Vsa.DigitalDemod.MeasurementFilter>(StripQuotes(value), true, out val))
                {
                    // The message echoes the argument as received, quotes included.
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
			// Reached only when one of the two branches has assigned val; every other path has
			// already returned.
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().MeasurementFilter = val;

			}
			catch (Exception ex) 
			{
				// Only the property assignment can fail here, since parsing finished before the
				// try.
				this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}

		/// <summary>
		/// Reads the points-per-symbol count as Int32 from the extension.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod[:FORMat]:SYMBol:POINts?")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_PointsPerSymbol","-")]
		public Int32 _SENSe_DDEMod_FORMat_SYMBol_POINtsQuery(string fullText) 
		{
			try
			{
                return ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().PointsPerSymbol;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// The undefined Int32 placeholder comes back after the error is logged.
				return (Int32)GetUndefinedValue(typeof(Int32));
			}
		}	
		/// <summary>
		/// The Int32 arrives already parsed; no range check happens here, so the extension property
		/// alone decides what values it accepts.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod[:FORMat]:SYMBol:POINts")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_PointsPerSymbol","-")]
		public void _SENSe_DDEMod_FORMat_SYMBol_POINts(string fullText, string argText, Int32 value) 
		{
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().PointsPerSymbol = value;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	

		/// <summary>
		/// Applies a preset for a standard. The argument goes through the same numeric, quote and
		/// name checks as the filter setter, but the result is passed to Preset rather than
		/// assigned.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod[:FORMat]:PRESet")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.Preset","-")]
		public void _SENSe_DDEMod_FORMat_PRESet(string fullText, string argText,
			[ArgDetail("Agilent.SA.Vsa.DigitalDemod.Standard, Agilent.SA.Vsa.DigitalDemod.Interfaces")]
			string standard) 
		{
            int intOut = int.MinValue;
            Agilent.SA.Vsa.DigitalDemod.Standard val;

            // Numeric argument path; a bare integer that names a Standard member is accepted with
            // a Deprecated error.
            if (int.TryParse(standard, out intOut))
            {
                // Null here means no Standard member has that number.
                string deprecatedName = Enum.GetName(typeof(Agilent.SA.Vsa.DigitalDemod.Standard), intOut);

                if (deprecatedName != null) // fall back to trying the int value
                {
                    // Logged as Deprecated, then the preset still runs with the cast value.
                    this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intOut.ToString() + " = " + deprecatedName, fullText);
                    val = (Agilent.SA.Vsa.DigitalDemod.Standard)intOut;
                }
                else
                {
                    // An unknown number stops the handler before Preset is called.
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {

                // Text must be quoted before it is treated as a standard name.
                if (!IsQuoted(standard))
                {
                    this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + standard, fullText);
                    return;
                }
                // Case-insensitive match after the quotes are stripped.
                if (!Enum.TryParse<Agilent.SA.Vsa.DigitalDemod.Standard>(StripQuotes(standard), true, out val))
                {
                    // The argument is echoed back in the message with its quotes.
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid standard: " + standard, fullText);
                    return;
                }
            }
			// Only a parsed val reaches the Preset call.
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().Preset(val);

			}
			catch (Exception ex) 
			{
				// Exceptions from Preset itself are reported here.
				this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set standard: " + ex.Message, fullText);
			}
		}	

		/// <summary>
		/// Takes no argument, so the signature has only fullText; the call resets the state
		/// definitions on the first measurement's extension.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod[:FORMat]:STATe:DEFinitions:PRESet")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.PresetStateDefinitions","-")]
		public void _SENSe_DDEMod_FORMat_STATe_DEFinitions_PRESet(string fullText) 
		{
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().PresetStateDefinitions();

			}
			catch (Exception ex) 
			{
				// Only the exception message is logged, with no prefix.
				this.InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
		}	

		/// <summary>
		/// Recalls state definitions from a file. The name must arrive quoted; the quotes are
		/// removed before the path is passed on.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod[:FORMat]:STATedef:RECall")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.RecallStateDefinitionsFile","-")]
		public void _SENSe_DDEMod_FORMat_STATedef_RECall(string fullText, string argText, 
			[ArgDetail(ArgDetailFormat.QuotedString)] string fileName) 
		{
			try
			{
				// The quote check sits inside the try, unlike the enum setters, though it can only
				// fail by returning early.
				if (!IsQuoted(fileName))
				{
					// A syntax error is logged and the file is never opened.
					this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be surrounded in double quotes", fullText);
					return;
				}
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().RecallStateDefinitionsFile(StripQuotes(fileName));

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
		}	

		/// <summary>
		/// Reference filter query, built the same way as the measurement filter query: the enum
		/// name comes back quoted.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:FILTer:REFerence?")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_ReferenceFilter","-")]
		[return: ArgDetail("Agilent.SA.Vsa.DigitalDemod.ReferenceFilter, Agilent.SA.Vsa.DigitalDemod.Interfaces")]
		public string _SENSe_DDEMod_FILTer_REFerenceQuery(string fullText) 
		{
			try
			{
                // The quoted reply matches the form the reference filter setter requires.
                return Quote(((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().ReferenceFilter.ToString());

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
				// Same "error" text reply as the other string query.
				return "error";
			}
		}	
		/// <summary>
		/// Sets the reference filter with the same three-way parsing used for the measurement
		/// filter; only the enum type differs.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:FILTer:REFerence")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_ReferenceFilter","-")]
		public void _SENSe_DDEMod_FILTer_REFerence(string fullText, string argText,
			[ArgDetail("Agilent.SA.Vsa.DigitalDemod.ReferenceFilter, Agilent.SA.Vsa.DigitalDemod.Interfaces")]
			string value) 
		{
            int intOut = int.MinValue;
            Agilent.SA.Vsa.DigitalDemod.ReferenceFilter val;

            // A bare integer such as 1 takes this branch.
            if (int.TryParse(value, out intOut))
            {
                // GetName decides whether that number belongs to a member of the reference filter
                // enum.
                string deprecatedName = Enum.GetName(typeof(Agilent.SA.Vsa.DigitalDemod.ReferenceFilter), intOut);

                if (deprecatedName != null) // fall back to trying the int value
                {
                    // Logged as Deprecated, then applied anyway.
                    this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intOut.ToString() + " = " + deprecatedName, fullText);
                    val = (Agilent.SA.Vsa.DigitalDemod.ReferenceFilter)intOut;
                }
                else
                {
                    // An unknown number leaves the reference filter unchanged.
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {

                // Unquoted text is a syntax error.
                if (!IsQuoted(value))
                {
                    this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Quotes are stripped and the name is matched ignoring case.
                if (!Enum.TryParse<Agilent.SA.Vsa.DigitalDemod.ReferenceFilter>(StripQuotes(value), true, out val))
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
			// val is assigned on every path that reaches here.
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().ReferenceFilter = val;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}	

		/// <summary>
		/// A query that also changes state: it removes the named sync pattern and returns the
		/// Boolean that RemoveSyncPattern reports. The name must be quoted.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:SEARch:SYNC:PATTern:REMove?")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.RemoveSyncPattern","-")]
		public Boolean _SENSe_DDEMod_SEARch_SYNC_PATTern_REMoveQuery(string fullText, string argText, 
			[ArgDetail(ArgDetailFormat.QuotedString)] string name) 
		{
			// Preset to the undefined Boolean, so the early return, the catch path and the normal
			// path all return from this one variable.
			Boolean result = (Boolean)GetUndefinedValue(typeof(Boolean));
			try
			{
				// An unquoted name is refused before the extension is reached, and the undefined
				// result is returned.
				if (!IsQuoted(name))
				{
					this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be surrounded in double quotes", fullText);
					return result;
				}
                // The name is passed without its quotes; result changes only if this call returns
                // normally.
                result = ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().RemoveSyncPattern(StripQuotes(name));

			}
			catch (Exception ex) 
			{
				// Logs the exception and falls through, so the caller still receives the undefined
				// result.
				this.InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
			return result;
		}	

		/// <summary>
		/// Reads the result length as Int32.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod[:FORMat]:RLENgth?")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_ResultLength","-")]
		public Int32 _SENSe_DDEMod_FORMat_RLENgthQuery(string fullText) 
		{
			try
			{
                return ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().ResultLength;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// The undefined Int32 comes back when the lookup or the property throws.
				return (Int32)GetUndefinedValue(typeof(Int32));
			}
		}	
		/// <summary>
		/// Writes the result length; any limits belong to the extension property.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod[:FORMat]:RLENgth")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_ResultLength","-")]
		public void _SENSe_DDEMod_FORMat_RLENgth(string fullText, string argText, Int32 value) 
		{
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().ResultLength = value;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	

		/// <summary>
		/// The search length is a Double, unlike the integer result length.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:SEARch:SLENgth?")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_SearchLength","-")]
		public Double _SENSe_DDEMod_SEARch_SLENgthQuery(string fullText) 
		{
			try
			{
                return ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().SearchLength;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// The Double placeholder comes from GetUndefinedValue, just as for the other
				// numeric types.
				return (Double)GetUndefinedValue(typeof(Double));
			}
		}	
		/// <summary>
		/// Stores the search length exactly as received.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:SEARch:SLENgth")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_SearchLength","-")]
		public void _SENSe_DDEMod_SEARch_SLENgth(string fullText, string argText, Double value) 
		{
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().SearchLength = value;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	

		/// <summary>
		/// Reads the ratio for ring two of the star-QAM settings.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:ADVanced:STAR:QAM:RING:TWO?")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_StarQamRing2Ratio","-")]
		public Double _SENSe_DDEMod_ADVanced_STAR_QAM_RING_TWOQuery(string fullText) 
		{
			try
			{
                return ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().StarQamRing2Ratio;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// The undefined Double is returned on failure.
				return (Double)GetUndefinedValue(typeof(Double));
			}
		}	
		/// <summary>
		/// Writes the ring-two ratio; the range check is left to the property.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:ADVanced:STAR:QAM:RING:TWO")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_StarQamRing2Ratio","-")]
		public void _SENSe_DDEMod_ADVanced_STAR_QAM_RING_TWO(string fullText, string argText, Double value) 
		{
			try
			{
                ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().StarQamRing2Ratio = value;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	

		/// <summary>
		/// Ring-three counterpart of the ring-two query above.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:ADVanced:STAR:QAM:RING:THRee?")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_StarQamRing3Ratio","-")]
		public Double _SENSe_DDEMod_ADVanced_STAR_QAM_RING_THReeQuery(string fullText) 
		{
			try
			{
                return ((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().StarQamRing3Ratio;

			}
			catch (Exception ex) 
			{
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// Same undefined Double return on failure.
				return (Double)GetUndefinedValue(typeof(Double));
			}
		}	
		/// <summary>
		/// Writes the ring-three ratio through the same element-0 lookup.
		/// </summary>
		[Intercept(@"[:SENSe]:DDEMod:ADVanced:STAR:QAM:RING:THRee")]
		[RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_StarQamRing3Ratio","-")]
		public void _SENSe_DDEMod_ADVanced_STAR_QAM_RING_THRee(string fullText, string argText, Double value) 
		{
			try
			{
				((RemotableCollection<Agilent.SA.Vsa.Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().StarQamRing3Ratio = value;

			}
			catch (Exception ex) 
			{
				// As with every setter here, a failed write leaves the value unchanged and logs
				// only an error entry.
				this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	
	}

    #pragma warning restore 1591
}
