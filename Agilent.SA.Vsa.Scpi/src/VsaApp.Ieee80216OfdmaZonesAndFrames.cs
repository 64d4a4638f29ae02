using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
public partial class VsaApp : InterceptorBehavior
{
/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: DcdBurstProfileDiuc7
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <param name="argText">The substring corresponding to the argument</param>
/// <param name="value">Required string that must be "EnumMode(Type:DcdMcsType, Scpi:DcdBurstProfileDiuc7, Deprecation:Enforce)=EnumMode;And(IntMode,SubSystemMode=Profile,NumPadding=2)/DcdBurstProfileSubSystem=IntMode;Auto/BurstProfile=EnumMode"</param>
/// <remarks>
/// [:SENSe]:W16E:BURSt:DLINk:DIUC7
/// </remarks>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DcdBurstProfileDiuc7", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC7")]
public void _SENSe_W16E_BURSt_DLINk_DIUC7(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]string value)
{
	// A plain integer is tried first, because an unquoted digit string would otherwise fail the
	// quote check below and be reported as a syntax error instead of the deprecation notice. The
	// initial value is never read: TryParse overwrites it on both success and failure.
	int intVal = int.MinValue;
	Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType v;
	if (int.TryParse(value, out intVal))
	{
		// Enum.GetName returns null for a number that matches no declared member. This is the only
		// check that keeps an out-of-range integer from being cast into the enum.
		var name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType), intVal);
		if(name!=null) 
		{
			// The deprecation notice goes into the error queue, but the value is still applied. A
			// client sending a valid integer gets both the setting and a queued warning.
			InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + name, fullText);
			// The cast is reached only after GetName has found a member, so v always holds a
			// declared value here.
			v = (Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType)intVal;
		}
		else
		{
			// An undefined integer leaves the setting unchanged and queues an error; nothing is
			// sent to the measurement.
			InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
			return;
		}
	}
	else
	{
		// Names must arrive as a quoted string. The query handlers return the same quoted form, so
		// a query reply can be sent back unchanged as a setter argument.
		if (!IsQuoted(value))
		{
			InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
			return;
		}
		// The name match ignores case (the second argument is true), so any casing of a member
		// name is accepted. The quotes are stripped first because the enum names themselves carry
		// no quotes.
		if (!System.Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType>(StripQuotes(value),true, out v))
		{
			InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
			return;
		}
	}

	// The assignment is the only step that reaches the instrument. Every earlier rejection returns
	// before it, so a bad argument never changes the measurement.
	try
	{
		// This always targets the first measurement. If there is none, or it has no extension of
		// this type, the exception lands in the catch below.
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().DcdBurstProfileDiuc7 = v;
	}
	catch(System.Exception e)
	{
		// Exceptions from the property setter, including any range or state rejection it makes,
		// are turned into a queued error. They are not rethrown, so the caller's command stream
		// keeps running.
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
	}
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: DcdBurstProfileDiuc8
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <remarks>
/// [:SENSe]:W16E:BURSt:DLINk:DIUC8?
/// </remarks>
/// <returns>System.String -- Value: Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType</returns>
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC8?")]
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DcdBurstProfileDiuc8", "-")]
[return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
public string _SENSe_W16E_BURSt_DLINk_DIUC8Query(string fullText)
{
   // The enum's name is returned, quoted, instead of its number. This keeps replies in the same
   // form the setter requires and away from the deprecated integer form.
   try
   {
      return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().DcdBurstProfileDiuc8.ToString());
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
      // On failure the reply is the literal text error, and the cause is in the error queue. A
      // client has to check the queue to tell this apart from a real value.
      return "error";
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: DcdBurstProfileDiuc8
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <param name="argText">The substring corresponding to the argument</param>
/// <param name="value">Required string that must be "EnumMode(Type:DcdMcsType, Scpi:DcdBurstProfileDiuc8, Deprecation:Enforce)=EnumMode;And(IntMode,SubSystemMode=Profile,NumPadding=2)/DcdBurstProfileSubSystem=IntMode;Auto/BurstProfile=EnumMode"</param>
/// <remarks>
/// [:SENSe]:W16E:BURSt:DLINk:DIUC8
/// </remarks>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DcdBurstProfileDiuc8", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC8")]
public void _SENSe_W16E_BURSt_DLINk_DIUC8(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]string value)
{
	int intVal = int.MinValue;
	Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType v;
	// Same parse order as the DIUC7 setter: integer first with a deprecation notice, otherwise a
	// quoted, case-insensitive name.
	if (int.TryParse(value, out intVal))
	{
		// A null name means the integer matches no member, and the command is rejected without
		// touching the measurement.
		var name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType), intVal);
		if(name!=null) 
		{
			InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + name, fullText);
			// Reached only for a declared member value, so the cast cannot produce an undefined
			// enum.
			v = (Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType)intVal;
		}
		else
		{
			InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
			return;
		}
	}
	else
	{
		// Unquoted non-numeric text is a syntax error here, even when it spells a valid member
		// name.
		if (!IsQuoted(value))
		{
			InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
			return;
		}
		if (!System.Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType>(StripQuotes(value),true, out v))
		{
			InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
			return;
		}
	}

	try
	{
		// Only the DIUC8 profile of the first measurement is changed; the other DIUC profiles keep
		// their values.
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().DcdBurstProfileDiuc8 = v;
	}
	catch(System.Exception e)
	{
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
	}
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: DcdBurstProfileDiuc9
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <remarks>
/// [:SENSe]:W16E:BURSt:DLINk:DIUC9?
/// </remarks>
/// <returns>System.String -- Value: Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType</returns>
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC9?")]
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DcdBurstProfileDiuc9", "-")]
[return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
public string _SENSe_W16E_BURSt_DLINk_DIUC9Query(string fullText)
{
   try
   {
      // The reply is the quoted member name, in the same form the DIUC9 setter accepts.
      return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().DcdBurstProfileDiuc9.ToString());
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
      // Failure replies with the text error; the detail is only in the error queue.
      return "error";
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: DcdBurstProfileDiuc9
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <param name="argText">The substring corresponding to the argument</param>
/// <param name="value">Required string that must be "EnumMode(Type:DcdMcsType, Scpi:DcdBurstProfileDiuc9, Deprecation:Enforce)=EnumMode;And(IntMode,SubSystemMode=Profile,NumPadding=2)/DcdBurstProfileSubSystem=IntMode;Auto/BurstProfile=EnumMode"</param>
/// <remarks>
/// [:SENSe]:W16E:BURSt:DLINk:DIUC9
/// </remarks>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DcdBurstProfileDiuc9", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC9")]
public void _SENSe_W16E_BURSt_DLINk_DIUC9(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]string value)
{
	int intVal = int.MinValue;
	Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType v;
	// Integer input is still honoured for valid members but flagged as deprecated; names must be
	// quoted.
	if (int.TryParse(value, out intVal))
	{
		// Undefined integers are rejected here rather than cast blindly into the enum.
		var name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType), intVal);
		if(name!=null) 
		{
			InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + name, fullText);
			v = (Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType)intVal;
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
		// Case is ignored when matching the name, so lower-case input is accepted.
		if (!System.Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType>(StripQuotes(value),true, out v))
		{
			InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
			return;
		}
	}

	try
	{
		// Failures from the property, such as a missing measurement or a rejected value, are
		// reported through the catch below and not rethrown.
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().DcdBurstProfileDiuc9 = v;
	}
	catch(System.Exception e)
	{
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
	}
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: Definition
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <remarks>
/// [:SENSe]:W16E:ZONE:DEFinition?
/// </remarks>
/// <returns>System.String -- Value: Agilent.SA.Vsa.Ieee80216Ofdma.DefinitionType</returns>
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ZONE:DEFinition?")]
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_Definition", "-")]
[return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DefinitionType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
public string _SENSe_W16E_ZONE_DEFinitionQuery(string fullText)
{
   try
   {
      // The zone definition is reported as its quoted member name, so the reply can be fed back to
      // the setter.
      return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().Definition.ToString());
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
      // A failed read yields the text error instead of a member name.
      return "error";
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: Definition
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <param name="argText">The substring corresponding to the argument</param>
/// <param name="value">Required string that must be "EnumMode(Type:DefinitionType, Scpi:Definition, Deprecation:Enforce)=EnumMode;And(IntMode,SubSystemMode=Profile,NumPadding=2)/DownlinkZoneSubSystem=IntMode;Auto/Zone=EnumMode"</param>
/// <remarks>
/// [:SENSe]:W16E:ZONE:DEFinition
/// </remarks>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_Definition", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ZONE:DEFinition")]
public void _SENSe_W16E_ZONE_DEFinition(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DefinitionType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]string value)
{
	int intVal = int.MinValue;
	Agilent.SA.Vsa.Ieee80216Ofdma.DefinitionType v;
	// Same validation as the burst-profile setters. A defined integer is applied with a
	// deprecation notice; anything else must be a quoted member name.
	if (int.TryParse(value, out intVal))
	{
		// GetName returning null is the guard against integers outside the enum's declared
		// members.
		var name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.DefinitionType), intVal);
		if(name!=null) 
		{
			InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + name, fullText);
			v = (Agilent.SA.Vsa.Ieee80216Ofdma.DefinitionType)intVal;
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
		// Enum.TryParse matches names without regard to case after the quotes are removed.
		if (!System.Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.DefinitionType>(StripQuotes(value),true, out v))
		{
			InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
			return;
		}
	}

	try
	{
		// The zone definition applies to the first measurement only.
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().Definition = v;
	}
	catch(System.Exception e)
	{
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
	}
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: DlmapZoneNumber
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <remarks>
/// [:SENSe]:W16E:ZONE:DLMap:INDex?
/// </remarks>
/// <returns>System.Int32</returns>
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ZONE:DLMap:INDex?")]
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DlmapZoneNumber", "-")]
public int _SENSe_W16E_ZONE_DLMap_INDexQuery(string fullText)
{
   try
   {
      // The value is returned as a raw int with no quoting, unlike the enum queries.
      return (GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().DlmapZoneNumber);
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
      // On failure the framework's undefined value for int is returned. It is a normal-looking
      // number, so only the error queue shows that the read failed.
      return (int)GetUndefinedValue(typeof(int));
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: DlmapZoneNumber
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <param name="argText">The substring corresponding to the argument</param>
/// <param name="value">System.Int32</param>
/// <remarks>
/// [:SENSe]:W16E:ZONE:DLMap:INDex
/// </remarks>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DlmapZoneNumber", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ZONE:DLMap:INDex")]
public void _SENSe_W16E_ZONE_DLMap_INDex(string fullText, string argText, int value)
{
   try
   {
      // The framework has already converted the argument to int. No range check is done here, so
      // limits are whatever the property setter enforces, reported through the catch.
      GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().DlmapZoneNumber = value;
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: DownlinkFrameRatio
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <remarks>
/// [:SENSe]:W16E:FORMat:DLINk:FRAMe:RATio?
/// </remarks>
/// <returns>System.Double</returns>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DownlinkFrameRatio", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E[:FORMat]:DLINk:FRAMe:RATio?")]
public double _SENSe_W16E_FORMat_DLINk_FRAMe_RATioQuery(string fullText)
{
   try
   {
      // The frame ratio is a double read straight from the first measurement's extension.
      return (GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().DownlinkFrameRatio);
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
      // A failed read returns the framework's undefined double. Only the error queue shows that it
      // is not a real ratio.
      return (double)GetUndefinedValue(typeof(double));
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: DownlinkFrameRatio
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <param name="argText">The substring corresponding to the argument</param>
/// <param name="value">System.Double</param>
/// <remarks>
/// [:SENSe]:W16E:FORMat:DLINk:FRAMe:RATio
/// </remarks>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DownlinkFrameRatio", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E[:FORMat]:DLINk:FRAMe:RATio")]
public void _SENSe_W16E_FORMat_DLINk_FRAMe_RATio(string fullText, string argText, double value)
{
   try
   {
      // No bounds are checked here; an out-of-range ratio surfaces only as an exception from the
      // property, turned into a queued error.
      GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().DownlinkFrameRatio = value;
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: EqualizerTraining
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <remarks>
/// [:SENSe]:W16E:ADVanced:EQUalizer:TRAining?
/// </remarks>
/// <returns>System.String -- Value: Agilent.SA.Vsa.Ieee80216Ofdma.EqualizerTrainingType</returns>
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:EQUalizer:TRAining?")]
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_EqualizerTraining", "-")]
[return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.EqualizerTrainingType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
public string _SENSe_W16E_ADVanced_EQUalizer_TRAiningQuery(string fullText)
{
   try
   {
      // Training mode is reported as a quoted member name for a round trip with the setter.
      return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().EqualizerTraining.ToString());
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
      // Failure replies with the text error and leaves the cause in the error queue.
      return "error";
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: EqualizerTraining
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <param name="argText">The substring corresponding to the argument</param>
/// <param name="value">Required string that must be "EnumMode(Type:EqualizerTrainingType, Scpi:EqualizerTraining)"</param>
/// <remarks>
/// [:SENSe]:W16E:ADVanced:EQUalizer:TRAining
/// </remarks>
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:EQUalizer:TRAining")]
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_EqualizerTraining", "-")]
public void _SENSe_W16E_ADVanced_EQUalizer_TRAining(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.EqualizerTrainingType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]string value)
{
	int intVal = int.MinValue;
	Agilent.SA.Vsa.Ieee80216Ofdma.EqualizerTrainingType v;
	// Integers naming a defined member are accepted with a deprecation notice. Other integers are
	// rejected; non-numeric text must be quoted.
	if (int.TryParse(value, out intVal))
	{
		// A null name marks an integer with no matching member, which is refused before any cast.
		var name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.EqualizerTrainingType), intVal);
		if(name!=null) 
		{
			InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + name, fullText);
			v = (Agilent.SA.Vsa.Ieee80216Ofdma.EqualizerTrainingType)intVal;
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
		// Name matching ignores case once the quotes are stripped.
		if (!System.Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.EqualizerTrainingType>(StripQuotes(value),true, out v))
		{
			InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
			return;
		}
	}

	try
	{
		// Only the first measurement's equalizer training is changed.
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().EqualizerTraining = v;
	}
	catch(System.Exception e)
	{
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
	}
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: FrameLength
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <remarks>
/// [:SENSe]:W16E[:FORMat]:FRAMe:LENGth?
/// </remarks>
/// <returns>System.Double</returns>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_FrameLength", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E[:FORMat]:FRAMe:LENGth?")]
public double _SENSe_W16E_FORMat_FRAMe_LENGthQuery(string fullText)
{
   try
   {
      // Frame length is passed through as a double with no unit conversion here.
      return (GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().FrameLength);
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
      // A failed read returns the framework's undefined double, which the client cannot tell from
      // data without the error queue.
      return (double)GetUndefinedValue(typeof(double));
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: FrameLength
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <param name="argText">The substring corresponding to the argument</param>
/// <param name="value">System.Double</param>
/// <remarks>
/// [:SENSe]:W16E:FORMat:FRAMe:LENGth
/// </remarks>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_FrameLength", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E[:FORMat]:FRAMe:LENGth")]
public void _SENSe_W16E_FORMat_FRAMe_LENGth(string fullText, string argText, double value)
{
   try
   {
      // Any validation of the length is left to the property. A rejection becomes a queued error
      // and the previous length stays.
      GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().FrameLength = value;
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: FrameOffset
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <remarks>
/// [:SENSe]:W16E:TIME:OFFSet?
/// </remarks>
/// <returns>System.Int32</returns>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_FrameOffset", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:OFFSet?")]
public int _SENSe_W16E_TIME_OFFSetQuery(string fullText)
{
   try
   {
      // The frame offset is an int taken as-is from the first measurement.
      return (GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().FrameOffset);
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
      // On failure the undefined int value is returned; check the error queue to tell it from a
      // real offset.
      return (int)GetUndefinedValue(typeof(int));
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: FrameOffset
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <param name="argText">The substring corresponding to the argument</param>
/// <param name="value">System.Int32</param>
/// <remarks>
/// [:SENSe]:W16E:TIME:OFFSet
/// </remarks>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_FrameOffset", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:OFFSet")]
public void _SENSe_W16E_TIME_OFFSet(string fullText, string argText, int value)
{
   try
   {
      // Negative or large offsets are not filtered here; only the property can refuse them.
      GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().FrameOffset = value;
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: GuardInterval
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <remarks>
/// [:SENSe]:W16E[:FORMat]:GUARd:INTerval?
/// </remarks>
/// <returns>System.Double</returns>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_GuardInterval", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E[:FORMat]:GUARd:INTerval?")]
public double _SENSe_W16E_FORMat_GUARd_INTervalQuery(string fullText)
{
   try
   {
      // The guard interval is returned as a double, unchanged.
      return (GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().GuardInterval);
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
      // A failed read returns the framework's undefined double in place of the guard interval.
      return (double)GetUndefinedValue(typeof(double));
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: GuardInterval
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <param name="argText">The substring corresponding to the argument</param>
/// <param name="value">System.Double</param>
/// <remarks>
/// [:SENSe]:W16E:FORMat:GUARd:INTerval
/// </remarks>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_GuardInterval", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E[:FORMat]:GUARd:INTerval")]
public void _SENSe_W16E_FORMat_GUARd_INTerval(string fullText, string argText, double value)
{
   try
   {
      // The guard interval value goes to the property unchecked; an exception from it becomes a
      // queued error.
      GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().GuardInterval = value;
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: IdCell
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <remarks>
/// [:SENSe]:W16E[:FORMat]:PREamble:IDCell?
/// </remarks>
/// <returns>System.Int32</returns>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IdCell", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E[:FORMat]:PREamble:IDCell?")]
public int _SENSe_W16E_FORMat_PREamble_IDCellQuery(string fullText)
{
   try
   {
      // The cell ID is returned as a raw int from the first measurement.
      return (GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IdCell);
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
      // A failed read returns the undefined int, not a cell ID.
      return (int)GetUndefinedValue(typeof(int));
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: IdCell
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <param name="argText">The substring corresponding to the argument</param>
/// <param name="value">System.Int32</param>
/// <remarks>
/// [:SENSe]:W16E:FORMat:PREamble:IDCell
/// </remarks>
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E[:FORMat]:PREamble:IDCell")]
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IdCell", "-")]
public void _SENSe_W16E_FORMat_PREamble_IDCell(string fullText, string argText, int value)
{
   try
   {
      // The cell ID is not range-checked here; any limit is applied by the property setter.
      GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IdCell = value;
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: InputChannel
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <remarks>
/// [:SENSe]:W16E:MIMO:CHANnel?
/// </remarks>
/// <returns>System.String -- Value: Agilent.SA.Vsa.Ieee80216Ofdma.InputChannelType</returns>
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:MIMO:CHANnel?")]
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_InputChannel", "-")]
[return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.InputChannelType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
public string _SENSe_W16E_MIMO_CHANnelQuery(string fullText)
{
   try
   {
      // The input channel is reported as a quoted member name, the form the channel setter
      // requires.
      return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().InputChannel.ToString());
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
      // Failure replies with the text error instead of a channel name.
      return "error";
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: InputChannel
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <param name="argText">The substring corresponding to the argument</param>
/// <param name="value">Required string that must be "EnumMode(Type:InputChannelType, Scpi:InputChannel)"</param>
/// <remarks>
/// [:SENSe]:W16E:MIMO:CHANnel
/// </remarks>
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:MIMO:CHANnel")]
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_InputChannel", "-")]
public void _SENSe_W16E_MIMO_CHANnel(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.InputChannelType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]string value)
{
	int intVal = int.MinValue;
	Agilent.SA.Vsa.Ieee80216Ofdma.InputChannelType v;
	// Same parse path as the other enum setters. A defined integer is applied with a deprecation
	// notice; a name must be quoted and matches regardless of case.
	if (int.TryParse(value, out intVal))
	{
		// Integers with no matching channel member are refused here without a cast.
		var name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.InputChannelType), intVal);
		if(name!=null) 
		{
			InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + name, fullText);
			v = (Agilent.SA.Vsa.Ieee80216Ofdma.InputChannelType)intVal;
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
		// The quotes are removed before matching, because member names do not contain them.
		if (!System.Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.InputChannelType>(StripQuotes(value),true, out v))
		{
			InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
			return;
		}
	}

	try
	{
		// Only the first measurement's MIMO input channel is changed.
		GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().InputChannel = v;
	}
	catch(System.Exception e)
	{
		InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
	}
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: IsAdditionalSettingsEnabled
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <remarks>
/// [:SENSe]:W16E:ADVanced:ADDitional:SETTings?
/// </remarks>
/// <returns>System.Boolean</returns>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsAdditionalSettingsEnabled", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:ADDitional:SETTings?")]
public bool _SENSe_W16E_ADVanced_ADDitional_SETTingsQuery(string fullText)
{
   try
   {
      // The flag is returned as a bool; the framework formats it for the reply.
      return (GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsAdditionalSettingsEnabled);
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
      // On failure the framework's undefined bool is returned. A false here may be a failed read,
      // which only the error queue reveals.
      return (bool)GetUndefinedValue(typeof(bool));
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: IsAdditionalSettingsEnabled
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <param name="argText">The substring corresponding to the argument</param>
/// <param name="value">System.Boolean</param>
/// <remarks>
/// [:SENSe]:W16E:ADVanced:ADDitional:SETTings
/// </remarks>
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsAdditionalSettingsEnabled", "-")]
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:ADDitional:SETTings")]
public void _SENSe_W16E_ADVanced_ADDitional_SETTings(string fullText, string argText, bool value)
{
   try
   {
      // Only the first measurement's flag is toggled, and a failure leaves it unchanged.
      GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsAdditionalSettingsEnabled = value;
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
   }
}

/// <summary>
/// The following command is selected from the Interfaces.MeasurementExtension class: IsAntennaDefined
/// </summary>
/// <param name="fullText">The complete command string. See remarks for details</param>
/// <remarks>
/// [:SENSe]:W16E:MIMO:ANTenna:OVERride?
/// </remarks>
/// <returns>System.Boolean</returns>
[Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:MIMO:ANTenna:OVERride?")]
[Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsAntennaDefined", "-")]
public bool _SENSe_W16E_MIMO_ANTenna_OVERrideQuery(string fullText)
{
   try
   {
      // This query only reads whether the antenna is defined; no setter for it appears in this
      // class.
      return (GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsAntennaDefined);
   }
   catch(System.Exception e)
   {
      InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
      // A failed read returns the undefined bool, which can look like a plain false to the client.
      return (bool)GetUndefinedValue(typeof(bool));
   }
}

}
}
