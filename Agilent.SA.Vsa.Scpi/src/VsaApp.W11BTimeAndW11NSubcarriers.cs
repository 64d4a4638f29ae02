/*
 * Maps SCPI commands and queries in the W11B and W11N SENSe subtrees onto single properties of a
 * measurement extension of the first VSA measurement. Each handler resolves
 * GetVsa().Measurements[0] and asks it for the Wlan80211BG or Wlan80211N extension. It then reads
 * or writes one property, and nothing is cached between calls. Queries return the value directly,
 * and enum queries return the member name in quotes. Setters report parse failures and exceptions
 * through InsertSystError instead of throwing. Enum setters accept a bare integer that matches a
 * defined member, with a deprecation entry. Otherwise they need a quoted member name, matched
 * without regard to case.
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		#region intercepts


/// <summary>
/// Intercept gives the SCPI pattern, where bracketed nodes are optional and a trailing '?' marks a
/// query. RelatedCommand ties the handler to the extension property accessor. The return ArgDetail
/// names the enum type, with its assembly, behind the string that is returned.
/// </summary>
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.get_ReferenceFilter", "-" )]
[Intercept( "[:SENSe]:W11B:FILTer:REFerence?" )]
[return:ArgDetail("Agilent.SA.Vsa.Wlan80211BG.ReferenceFilter, Agilent.SA.Vsa.Wlan80211BG.Interfaces")]
public string _SENSe_W11B_FILTer_REFerenceQuery(string fullText)
{
	try 
	{ 
		// ToString yields the member name, which is wrapped in quotes. That is the same quoted
		// form the matching setter requires, so a queried value can be sent back unchanged.
		return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211BG.MeasurementExtension>().ReferenceFilter.ToString()); 
	}
	catch(Exception e) 
	{ 
		// Any exception is recorded as an UnhandledException entry carrying the full command text.
		// This covers resolving Measurements[0], fetching the extension or reading the property.
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText); 
		// The bare, unquoted "error" can be told apart from a successful reply, which is always
		// quoted.
		return "error";
	}
}

[RelatedCommand( "Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_ReferenceFilter", "-" )]
[Intercept( "[:SENSe]:W11B:FILTer:REFerence" )]
public void _SENSe_W11B_FILTer_REFerence(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211BG.ReferenceFilter, Agilent.SA.Vsa.Wlan80211BG.Interfaces")]string value)
{
	// The starting value of number is overwritten by TryParse. Only the parse result decides which
	// branch runs.
	int number = int.MinValue;
	Agilent.SA.Vsa.Wlan80211BG.ReferenceFilter enumValue;
	// Plain integer text such as 2 takes the numeric branch. Quoted text such as "2", or a name,
	// fails the int parse because of its quote characters or letters, so it goes to the name
	// branch.
	if(int.TryParse( value, out number )) 
	{
		string optionNameMatch;
		// Enum.GetName returns null when no member has this underlying value. So only integers
		// that equal a defined member reach the assignment.
		if((optionNameMatch=Enum.GetName(typeof(Agilent.SA.Vsa.Wlan80211BG.ReferenceFilter),number))!=null) 
		{
		    // The integer form is still applied after the Deprecated entry is logged. The entry
		    // shows the number next to the matched member name, for example "2 = " followed by
		    // that name.
		    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  "+number+" = "+ optionNameMatch, fullText);
		    enumValue=(Agilent.SA.Vsa.Wlan80211BG.ReferenceFilter)number;
		}
		else
		{
			// An integer with no matching member is rejected here, and the property is left
			// unchanged.
			InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText); 
			return;
		}
	}
	else
	{
		// Non-numeric text must carry quotes. A bare word is rejected as a syntax error before any
		// name lookup happens.
		if(!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
		// StripQuotes removes the quotes, then the true argument makes the match case-insensitive,
		// so upper- and lower-case spellings of a name select the same member. Text that matches
		// nothing gives ObjectNotFound, and nothing is set.
		if(!Enum.TryParse<Agilent.SA.Vsa.Wlan80211BG.ReferenceFilter>(StripQuotes(value), true, out enumValue)) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
	}
	// Reaching here means enumValue holds a value from one of the two branches above. Every other path
	// has already returned.
	try 
	{ 
		// The extension is resolved again at assignment time. Any exception thrown while resolving
		// it, or by the property setter itself, goes to the catch below.
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211BG.MeasurementExtension>().ReferenceFilter = enumValue;
	}
	catch(Exception e) 
	{ 
		// The setter returns nothing, so this error entry is the only sign to the client that the
		// value was not applied.
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText); 
	
	}
}

/// <summary>
/// The framework converts the result to the query reply. There is no quoting here because the value
/// is numeric.
/// </summary>
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.get_ResultLength", "-" )]
[Intercept( "[:SENSe]:W11B:TIME:RLENgth?" )]
public int _SENSe_W11B_TIME_RLENgthQuery(string fullText)
{
	try 
	{ 
		return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211BG.MeasurementExtension>().ResultLength; 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText); 
		// On failure, the value GetUndefinedValue gives for int is unboxed. The cast succeeds only
		// if that helper returns a boxed int for typeof(int).
		return (int)GetUndefinedValue(typeof(int));
	}
}

/// <summary>
/// The argument arrives already converted to int. This handler does no range check, so any limit is
/// left to the ResultLength setter.
/// </summary>
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_ResultLength", "-" )]
[Intercept( "[:SENSe]:W11B:TIME:RLENgth" )]
public void _SENSe_W11B_TIME_RLENgth(string fullText, string argText, int value)
{
	try 
	{ 
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211BG.MeasurementExtension>().ResultLength = value; 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText); 
	}
}

/// <summary>
/// This reads the maximum on its own. This handler does not relate it to the current ResultLength.
/// </summary>
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.get_ResultLengthMaximum", "-" )]
[Intercept( "[:SENSe]:W11B:TIME:RLENgth:MAXimum?" )]
public int _SENSe_W11B_TIME_RLENgth_MAXimumQuery(string fullText)
{
	try 
	{ 
		return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211BG.MeasurementExtension>().ResultLengthMaximum; 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText); 
		return (int)GetUndefinedValue(typeof(int));
	}
}

/// <summary>
/// Setting the maximum here does not adjust ResultLength in this code. Any coupling between the two
/// lies in the extension.
/// </summary>
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_ResultLengthMaximum", "-" )]
[Intercept( "[:SENSe]:W11B:TIME:RLENgth:MAXimum" )]
public void _SENSe_W11B_TIME_RLENgth_MAXimum(string fullText, string argText, int value)
{
	try 
	{ 
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211BG.MeasurementExtension>().ResultLengthMaximum = value; 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText); 
	}
}

/// <summary>
/// Same shape as the REFerence query: the quoted member name on success, or bare "error" on an
/// exception.
/// </summary>
[Intercept( "[:SENSe]:W11B:TIME:RLENgth:SELection?" )]
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.get_ResultLengthSelection", "-" )]
[return:ArgDetail("Agilent.SA.Vsa.Wlan80211BG.ResultLengthSelection, Agilent.SA.Vsa.Wlan80211BG.Interfaces")]
public string _SENSe_W11B_TIME_RLENgth_SELectionQuery(string fullText)
{
	try 
	{ 
		return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211BG.MeasurementExtension>().ResultLengthSelection.ToString()); 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText); 
		return "error";
	}
}

/// <summary>
/// Same parsing sequence as the REFerence setter: a defined integer is accepted with a Deprecated
/// entry, or a quoted, case-insensitive name is required.
/// </summary>
[Intercept( "[:SENSe]:W11B:TIME:RLENgth:SELection" )]
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_ResultLengthSelection", "-" )]
public void _SENSe_W11B_TIME_RLENgth_SELection(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211BG.ResultLengthSelection, Agilent.SA.Vsa.Wlan80211BG.Interfaces")]string value)
{
	int number = int.MinValue;
	Agilent.SA.Vsa.Wlan80211BG.ResultLengthSelection enumValue;
	if(int.TryParse( value, out number )) 
	{
		string optionNameMatch;
		if((optionNameMatch=Enum.GetName(typeof(Agilent.SA.Vsa.Wlan80211BG.ResultLengthSelection),number))!=null) 
		{
		    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  "+number+" = "+ optionNameMatch, fullText);
		    enumValue=(Agilent.SA.Vsa.Wlan80211BG.ResultLengthSelection)number;
		}
		else
		{
			InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText); 
			return;
		}
	}
	else
	{
		if(!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
		if(!Enum.TryParse<Agilent.SA.Vsa.Wlan80211BG.ResultLengthSelection>(StripQuotes(value), true, out enumValue)) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
	}
	try 
	{ 
		// Reached only with a parsed enumValue. Every rejected argument has returned above without
		// touching the extension.
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211BG.MeasurementExtension>().ResultLengthSelection = enumValue;
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText); 
	
	}
}

/// <summary>
/// SearchLength is a double, so on failure the double produced by GetUndefinedValue is returned in
/// its place.
/// </summary>
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.get_SearchLength", "-" )]
[Intercept( "[:SENSe]:W11B:TIME:SLENgth?" )]
public double _SENSe_W11B_TIME_SLENgthQuery(string fullText)
{
	try 
	{ 
		return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211BG.MeasurementExtension>().SearchLength; 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText); 
		// The unboxing cast needs GetUndefinedValue to return a boxed double for typeof(double).
		return (double)GetUndefinedValue(typeof(double));
	}
}

/// <summary>
/// The double is passed through unchanged. Any rejection by the property shows up only as an
/// UnhandledException entry.
/// </summary>
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_SearchLength", "-" )]
[Intercept( "[:SENSe]:W11B:TIME:SLENgth" )]
public void _SENSe_W11B_TIME_SLENgth(string fullText, string argText, double value)
{
	try 
	{ 
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211BG.MeasurementExtension>().SearchLength = value; 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText); 
	}
}

/// <summary>
/// From here on, handlers fetch the Wlan80211N extension instead of the Wlan80211BG one. Because
/// [:FORMat] is optional, the pattern matches with or without the FORMat node.
/// </summary>
[Intercept( "[:SENSe]:W11N[:FORMat]:SUBCarrier:MODulation?" )]
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_DataSubcarrierModulation", "-" )]
[return:ArgDetail("Agilent.SA.Vsa.Wlan80211N.DataSubcarrierModulation, Agilent.SA.Vsa.Wlan80211N.Interfaces")]
public string _SENSe_W11N_FORMat_SUBCarrier_MODulationQuery(string fullText)
{
	try 
	{ 
		return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().DataSubcarrierModulation.ToString()); 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText); 
		return "error";
	}
}

/// <summary>
/// The enum setters below repeat the numeric-then-quoted-name parse used above. They differ only in
/// the enum type and the property assigned.
/// </summary>
[Intercept( "[:SENSe]:W11N[:FORMat]:SUBCarrier:MODulation" )]
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_DataSubcarrierModulation", "-" )]
public void _SENSe_W11N_FORMat_SUBCarrier_MODulation(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211N.DataSubcarrierModulation, Agilent.SA.Vsa.Wlan80211N.Interfaces")]string value)
{
	int number = int.MinValue;
	Agilent.SA.Vsa.Wlan80211N.DataSubcarrierModulation enumValue;
	if(int.TryParse( value, out number )) 
	{
		string optionNameMatch;
		if((optionNameMatch=Enum.GetName(typeof(Agilent.SA.Vsa.Wlan80211N.DataSubcarrierModulation),number))!=null) 
		{
		    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  "+number+" = "+ optionNameMatch, fullText);
		    enumValue=(Agilent.SA.Vsa.Wlan80211N.DataSubcarrierModulation)number;
		}
		else
		{
			InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText); 
			return;
		}
	}
	else
	{
		if(!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
		if(!Enum.TryParse<Agilent.SA.Vsa.Wlan80211N.DataSubcarrierModulation>(StripQuotes(value), true, out enumValue)) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
	}
	try 
	{ 
		// Only an enumValue that got through parsing is written, and setter exceptions are logged
		// instead of propagated.
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().DataSubcarrierModulation = enumValue;
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText); 
	
	}
}

/// <summary>
/// Returns the current DataSubcarrierModulationSelection name in quotes, or bare "error" if
/// resolving the extension or reading fails.
/// </summary>
[Intercept( "[:SENSe]:W11N[:FORMat]:SUBCarrier:MODulation:SELection?" )]
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_DataSubcarrierModulationSelection", "-" )]
[return:ArgDetail("Agilent.SA.Vsa.Wlan80211N.DataSubcarrierModulationSelection, Agilent.SA.Vsa.Wlan80211N.Interfaces")]
public string _SENSe_W11N_FORMat_SUBCarrier_MODulation_SELectionQuery(string fullText)
{
	try 
	{ 
		return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().DataSubcarrierModulationSelection.ToString()); 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText); 
		return "error";
	}
}

/// <summary>
/// The selection setter parses separately from the MODulation setter above, and neither handler
/// changes the other property here.
/// </summary>
[Intercept( "[:SENSe]:W11N[:FORMat]:SUBCarrier:MODulation:SELection" )]
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_DataSubcarrierModulationSelection", "-" )]
public void _SENSe_W11N_FORMat_SUBCarrier_MODulation_SELection(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211N.DataSubcarrierModulationSelection, Agilent.SA.Vsa.Wlan80211N.Interfaces")]string value)
{
	int number = int.MinValue;
	Agilent.SA.Vsa.Wlan80211N.DataSubcarrierModulationSelection enumValue;
	if(int.TryParse( value, out number )) 
	{
		string optionNameMatch;
		if((optionNameMatch=Enum.GetName(typeof(Agilent.SA.Vsa.Wlan80211N.DataSubcarrierModulationSelection),number))!=null) 
		{
		    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  "+number+" = "+ optionNameMatch, fullText);
		    enumValue=(Agilent.SA.Vsa.Wlan80211N.DataSubcarrierModulationSelection)number;
		}
		else
		{
			InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText); 
			return;
		}
	}
	else
	{
		if(!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
		if(!Enum.TryParse<Agilent.SA.Vsa.Wlan80211N.DataSubcarrierModulationSelection>(StripQuotes(value), true, out enumValue)) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
	}
	try 
	{ 
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().DataSubcarrierModulationSelection = enumValue;
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText); 
	
	}
}

/// <summary>
/// Enum query: on success the quoted member name, and on failure an UnhandledException entry and
/// "error".
/// </summary>
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_EqualizerTraining", "-" )]
[Intercept( "[:SENSe]:W11N:ADVanced:EQUalizer:TRAining?" )]
[return:ArgDetail("Agilent.SA.Vsa.Wlan80211N.EqualizerTraining, Agilent.SA.Vsa.Wlan80211N.Interfaces")]
public string _SENSe_W11N_ADVanced_EQUalizer_TRAiningQuery(string fullText)
{
	try 
	{ 
		return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().EqualizerTraining.ToString()); 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText); 
		return "error";
	}
}

/// <summary>
/// A quoted name is matched without regard to case. A bare integer must equal a defined member's
/// underlying value, or the command is rejected and nothing changes.
/// </summary>
[Intercept( "[:SENSe]:W11N:ADVanced:EQUalizer:TRAining" )]
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_EqualizerTraining", "-" )]
public void _SENSe_W11N_ADVanced_EQUalizer_TRAining(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211N.EqualizerTraining, Agilent.SA.Vsa.Wlan80211N.Interfaces")]string value)
{
	int number = int.MinValue;
	Agilent.SA.Vsa.Wlan80211N.EqualizerTraining enumValue;
	if(int.TryParse( value, out number )) 
	{
		string optionNameMatch;
		if((optionNameMatch=Enum.GetName(typeof(Agilent.SA.Vsa.Wlan80211N.EqualizerTraining),number))!=null) 
		{
		    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  "+number+" = "+ optionNameMatch, fullText);
		    enumValue=(Agilent.SA.Vsa.Wlan80211N.EqualizerTraining)number;
		}
		else
		{
			InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText); 
			return;
		}
	}
	else
	{
		if(!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
		if(!Enum.TryParse<Agilent.SA.Vsa.Wlan80211N.EqualizerTraining>(StripQuotes(value), true, out enumValue)) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
	}
	try 
	{ 
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().EqualizerTraining = enumValue;
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText); 
	
	}
}

/// <summary>
/// Replies with the FftLength member name in quotes, not with a number. A client therefore gets a
/// symbolic value even though the setting is a length.
/// </summary>
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_FftLength", "-" )]
[Intercept( "[:SENSe]:W11N:ADVanced:FFTLength?" )]
[return:ArgDetail("Agilent.SA.Vsa.Wlan80211N.FftLength, Agilent.SA.Vsa.Wlan80211N.Interfaces")]
public string _SENSe_W11N_ADVanced_FFTLengthQuery(string fullText)
{
	try 
	{ 
		return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().FftLength.ToString()); 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText); 
		return "error";
	}
}

/// <summary>
/// A numeric argument is treated as the enum's underlying value, not as a length in points. For
/// example, 64 succeeds only if some member has the underlying value 64.
/// </summary>
[Intercept( "[:SENSe]:W11N:ADVanced:FFTLength" )]
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_FftLength", "-" )]
public void _SENSe_W11N_ADVanced_FFTLength(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211N.FftLength, Agilent.SA.Vsa.Wlan80211N.Interfaces")]string value)
{
	int number = int.MinValue;
	Agilent.SA.Vsa.Wlan80211N.FftLength enumValue;
	if(int.TryParse( value, out number )) 
	{
		string optionNameMatch;
		// If the number matches a member, it is applied with a Deprecated entry. Otherwise
		// ObjectNotFound is logged and the FftLength property keeps its value.
		if((optionNameMatch=Enum.GetName(typeof(Agilent.SA.Vsa.Wlan80211N.FftLength),number))!=null) 
		{
		    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  "+number+" = "+ optionNameMatch, fullText);
		    enumValue=(Agilent.SA.Vsa.Wlan80211N.FftLength)number;
		}
		else
		{
			InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText); 
			return;
		}
	}
	else
	{
		if(!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
		if(!Enum.TryParse<Agilent.SA.Vsa.Wlan80211N.FftLength>(StripQuotes(value), true, out enumValue)) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
	}
	try 
	{ 
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().FftLength = enumValue;
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText); 
	
	}
}

/// <summary>
/// Both [:FORMat] and [:INTerval] are optional nodes, so the shortest form of this query is
/// W11N:GUAR?. The value is returned as a raw double.
/// </summary>
[Intercept( "[:SENSe]:W11N[:FORMat]:GUARd[:INTerval]?" )]
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_GuardInterval", "-" )]
public double _SENSe_W11N_FORMat_GUARd_INTervalQuery(string fullText)
{
	try 
	{ 
		return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().GuardInterval; 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText); 
		// On failure, the boxed result of GetUndefinedValue for double is unboxed and returned in
		// place of a real guard interval.
		return (double)GetUndefinedValue(typeof(double));
	}
}

/// <summary>
/// The double argument is written straight to GuardInterval, with no local validation. Failures are
/// reported only through the error entry.
/// </summary>
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_GuardInterval", "-" )]
[Intercept( "[:SENSe]:W11N[:FORMat]:GUARd[:INTerval]" )]
public void _SENSe_W11N_FORMat_GUARd_INTerval(string fullText, string argText, double value)
{
	try 
	{ 
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().GuardInterval = value; 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText); 
	}
}

/// <summary>
/// Reads GuardIntervalSelection, separately from the numeric GuardInterval, and returns its member
/// name in quotes.
/// </summary>
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_GuardIntervalSelection", "-" )]
[Intercept( "[:SENSe]:W11N[:FORMat]:GUARd[:INTerval]:SELection?" )]
[return:ArgDetail("Agilent.SA.Vsa.Wlan80211N.GuardIntervalSelection, Agilent.SA.Vsa.Wlan80211N.Interfaces")]
public string _SENSe_W11N_FORMat_GUARd_INTerval_SELectionQuery(string fullText)
{
	try 
	{ 
		return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().GuardIntervalSelection.ToString()); 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText); 
		return "error";
	}
}

/// <summary>
/// Uses the shared enum parse. A defined integer gives a Deprecated entry but is still applied, an
/// undefined one is rejected, and a name must be quoted.
/// </summary>
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_GuardIntervalSelection", "-" )]
[Intercept( "[:SENSe]:W11N[:FORMat]:GUARd[:INTerval]:SELection" )]
public void _SENSe_W11N_FORMat_GUARd_INTerval_SELection(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211N.GuardIntervalSelection, Agilent.SA.Vsa.Wlan80211N.Interfaces")]string value)
{
	int number = int.MinValue;
	Agilent.SA.Vsa.Wlan80211N.GuardIntervalSelection enumValue;
	if(int.TryParse( value, out number )) 
	{
		string optionNameMatch;
		if((optionNameMatch=Enum.GetName(typeof(Agilent.SA.Vsa.Wlan80211N.GuardIntervalSelection),number))!=null) 
		{
		    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  "+number+" = "+ optionNameMatch, fullText);
		    enumValue=(Agilent.SA.Vsa.Wlan80211N.GuardIntervalSelection)number;
		}
		else
		{
			InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText); 
			return;
		}
	}
	else
	{
		if(!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
		if(!Enum.TryParse<Agilent.SA.Vsa.Wlan80211N.GuardIntervalSelection>(StripQuotes(value), true, out enumValue)) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
	}
	try 
	{ 
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().GuardIntervalSelection = enumValue;
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText); 
	
	}
}

/// <summary>
/// Returns the flag as a bool, which the framework converts to the reply.
/// </summary>
[Intercept( "[:SENSe]:W11N:ADVanced:DISPlay:EVM:PERCent?" )]
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_IsDisplayEvmInPercent", "-" )]
public bool _SENSe_W11N_ADVanced_DISPlay_EVM_PERCentQuery(string fullText)
{
	try 
	{ 
		return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().IsDisplayEvmInPercent; 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText); 
		// If resolving the extension or reading the flag throws, the value GetUndefinedValue gives
		// for bool is returned. It must be a boxed bool for the cast to succeed.
		return (bool)GetUndefinedValue(typeof(bool));
	}
}

/// <summary>
/// The argument arrives already converted to bool. This handler only assigns it and logs any
/// exception thrown by the property.
/// </summary>
[RelatedCommand( "Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_IsDisplayEvmInPercent", "-" )]
[Intercept( "[:SENSe]:W11N:ADVanced:DISPlay:EVM:PERCent" )]
public void _SENSe_W11N_ADVanced_DISPlay_EVM_PERCent(string fullText, string argText, bool value)
{
	try 
	{ 
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().IsDisplayEvmInPercent = value; 
	}
	catch(Exception e) 
	{ 
		InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText); 
	}
}
		#endregion
	}
}
