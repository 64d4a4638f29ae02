/*
 * Maps a set of IEEE 802.16 OFDMA SCPI commands under the W16E subtree onto properties of the
 * measurement extension on the first VSA measurement. Each property has a query handler that reads
 * it and a command handler that writes it. Handlers obtain the extension fresh through
 * GetVsa().Measurements[0] on every call, so they hold no state of their own. Failures never
 * propagate to the caller: each one is reported by queuing an error through InsertSystError.
 * Integer and double handlers assign the argument directly. Enum handlers first validate and
 * convert a text argument before assigning it.
 */
namespace Agilent.SA.Vsa.Scpi
{
  using System;
  using Agilent.Interceptor.Framework;

  using Agilent.SA.Vsa.Ieee80216Ofdma;

  /// <summary>
  /// Behaviors designed to intercept SCPI and perform functionality within the Interceptor.Framework 
  /// </summary>
  public partial class VsaApp : InterceptorBehavior
  {
    /// <summary>
    /// Writes the result length as an Int32 already converted by the framework. No range check is
    /// done here, so any limit is whatever the extension setter enforces.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:TIME:RLENgth")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_ResultLength", "-")]
    public void _SENSe_W16E_TIME_RLENgth(string fullText, string argText, Int32 value)
    {
      try
      {
        // Measurements[0] is always the target, so with several measurements only the first is
        // affected. Any exception from the index, the extension lookup or the setter lands in the
        // catch below.
        GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().ResultLength = value;
      }
      catch (Exception ex)
      {
        // The exception message is appended to the queued error, together with the full command
        // text, so the SCPI client can read the cause back.
        InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Returns the preamble segment of the first measurement as an Int32.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E[:FORMat]:PREamble:SEGMent?")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_Segment", "-")]
    public Int32 _SENSe_W16E_FORMat_PREamble_SEGMentQuery(string fullText)
    {
      try
      {
        return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().Segment;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        // On failure the query still has to return something, so the framework's undefined value
        // for Int32 is unboxed and returned after the error is queued.
        return (Int32)GetUndefinedValue(typeof(Int32));
      }
    }

    [InterceptAttribute("[:SENSe]:W16E[:FORMat]:PREamble:SEGMent")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_Segment", "-")]
    public void _SENSe_W16E_FORMat_PREamble_SEGMent(string fullText, string argText, Int32 value)
    {
      try
      {
        GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().Segment = value;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Enum queries return the member name of the current value passed through Quote, so a client
    /// can send that text back unchanged to the matching set command.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E[:FORMat]:STANdard?")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_Standard", "-")]
    [return:ArgDetailAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.StandardsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
    public string _SENSe_W16E_FORMat_STANdardQuery(string fullText)
    {
      try
      {
        // Standard.ToString() gives the enum member name, or the numeric text if the value has no
        // named member.
        return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().Standard.ToString());
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
        // After the error is queued the literal text "error" is returned in place of a quoted
        // member name.
        return "error";
      }
    }

    /// <summary>
    /// Accepts either a quoted member name of StandardsType or a bare integer. The bare integer
    /// form is still applied but also queues a Deprecated error. Validation failures return early
    /// without touching the measurement, so a bad argument leaves the current standard unchanged.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E[:FORMat]:STANdard")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_Standard", "-")]
    public void _SENSe_W16E_FORMat_STANdard(string fullText, string argText, [ArgDetailAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.StandardsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]string value)
    {
      // The MinValue start is overwritten by TryParse. It only makes the variable's starting state
      // explicit.
      Int32 intValue = Int32.MinValue;
      StandardsType toSet;

      // Only an unquoted numeric argument such as 2 succeeds here. A quoted "2" fails
      // Int32.TryParse because of the quote characters, so it goes to the name branch.
      if (Int32.TryParse(value, out intValue))
      {
        // Enum.GetName returns null when no named member has that numeric value. That null is the
        // test for whether the integer is a valid option.
        string enumeratedValue = Enum.GetName(typeof(StandardsType), intValue);
        if (enumeratedValue != null)
        {
          // A known integer still sets the property. For example, if 2 names a member, both the
          // Deprecated error and the assignment happen, so clients see a warning but the command
          // works.
          InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumeratedValue, fullText);
          toSet = (StandardsType)intValue;
        }
        else
        {
          // An integer with no named member, for example 99 if undefined, queues ObjectNotFound
          // and returns before any assignment.
          InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
          return;
        }
      }
      else
      {
        // A non-numeric argument must be quoted. A bare word is rejected as a syntax error before
        // any name lookup.
        if (!IsQuoted(value))
        {
          InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
          return;
        }
        // The quotes are removed and the name is matched ignoring case, so a differently cased
        // spelling of a member name is accepted. An unmatched name queues ObjectNotFound and
        // returns.
        if (!Enum.TryParse<StandardsType>(StripQuotes(value), true, out toSet))
        {
          InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
          return;
        }
      }

      // This is reached only with a validated toSet. Exceptions from the setter itself are still
      // caught and reported.
      try
      {
        GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().Standard = toSet;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Reads the subchannel group bitmask as a plain Int32. Any bit meaning is left to the
    /// extension.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E[:FORMat]:SCHANnel:BITMask?")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_SubchannelGroupBitmask", "-")]
    public Int32 _SENSe_W16E_FORMat_SCHANnel_BITMaskQuery(string fullText)
    {
      try
      {
        return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().SubchannelGroupBitmask;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (Int32)GetUndefinedValue(typeof(Int32));
      }
    }

    /// <summary>
    /// Writes the bitmask unchanged. No masking or range check happens in this handler.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E[:FORMat]:SCHANnel:BITMask")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_SubchannelGroupBitmask", "-")]
    public void _SENSe_W16E_FORMat_SCHANnel_BITMask(string fullText, string argText, Int32 value)
    {
      try
      {
        GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().SubchannelGroupBitmask = value;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Returns the subframe type name, quoted, using the same pattern as the standard query.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E[:FORMat]:SUBFrame:TYPE?")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_SubframeType", "-")]
    [return:ArgDetailAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.SubframeType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
    public string _SENSe_W16E_FORMat_SUBFrame_TYPEQuery(string fullText)
    {
      try
      {
        return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().SubframeType.ToString());
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
        return "error";
      }
    }

    /// <summary>
    /// Parses a SubframeType argument by the same three-step rule as the standard command. A bare
    /// integer with a named member is applied with a Deprecated error. An unnamed integer or an
    /// unquoted word is rejected. A quoted name is matched ignoring case.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E[:FORMat]:SUBFrame:TYPE")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_SubframeType", "-")]
    public void _SENSe_W16E_FORMat_SUBFrame_TYPE(string fullText, string argText, [ArgDetailAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.SubframeType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]string value)
    {
      Int32 intValue = Int32.MinValue;
      SubframeType toSet;

      // As with the standard command, only an unquoted integer enters this branch. Quoted digits
      // are handled as a name.
      if (Int32.TryParse(value, out intValue))
      {
        string enumeratedValue = Enum.GetName(typeof(SubframeType), intValue);
        if (enumeratedValue != null)
        {
          InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumeratedValue, fullText);
          toSet = (SubframeType)intValue;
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
        // StripQuotes runs only after IsQuoted succeeded, so it always receives a quoted argument
        // here.
        if (!Enum.TryParse<SubframeType>(StripQuotes(value), true, out toSet))
        {
          InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
          return;
        }
      }

      try
      {
        // The assignment runs only after one of the two parse paths produced toSet. Every failed
        // path returned earlier.
        GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().SubframeType = toSet;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Reads the symbol time adjustment as a double. Units are whatever the extension property
    /// uses.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:ADVanced:COMPensation:SYMBol:TIME:ADJust?")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_SymbolTimeAdjustment", "-")]
    public double _SENSe_W16E_ADVanced_COMPensation_SYMBol_TIME_ADJustQuery(string fullText)
    {
      try
      {
        return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().SymbolTimeAdjustment;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        // The undefined value for double is unboxed here, so GetUndefinedValue must return a boxed
        // double for this cast to succeed.
        return (double)GetUndefinedValue(typeof(double));
      }
    }

    /// <summary>
    /// Assigns the double argument straight to the extension property.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:ADVanced:COMPensation:SYMBol:TIME:ADJust")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_SymbolTimeAdjustment", "-")]
    public void _SENSe_W16E_ADVanced_COMPensation_SYMBol_TIME_ADJust(string fullText, string argText, double value)
    {
      try
      {
        GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().SymbolTimeAdjustment = value;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Reads the synchronization search offset of the first measurement.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:TIME:SYNC:OFFSet?")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_SynchronizationSearchOffset", "-")]
    public double _SENSe_W16E_TIME_SYNC_OFFSetQuery(string fullText)
    {
      try
      {
        return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().SynchronizationSearchOffset;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (double)GetUndefinedValue(typeof(double));
      }
    }

    /// <summary>
    /// Sets the synchronization search offset. Setter exceptions, such as a value the extension
    /// refuses, become queued errors.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:TIME:SYNC:OFFSet")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_SynchronizationSearchOffset", "-")]
    public void _SENSe_W16E_TIME_SYNC_OFFSet(string fullText, string argText, double value)
    {
      try
      {
        GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().SynchronizationSearchOffset = value;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Returns the transmit antenna setting as a quoted TransmitAntennaType member name.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:MIMO:ANTenna?")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_TransmitAntenna", "-")]
    [return:ArgDetailAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.TransmitAntennaType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
    public string _SENSe_W16E_MIMO_ANTennaQuery(string fullText)
    {
      try
      {
        return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().TransmitAntenna.ToString());
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
        return "error";
      }
    }

    /// <summary>
    /// Sets TransmitAntenna by the same integer-or-quoted-name rule. Each rejection path queues
    /// exactly one error and returns without assigning.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:MIMO:ANTenna")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_TransmitAntenna", "-")]
    public void _SENSe_W16E_MIMO_ANTenna(string fullText, string argText, [ArgDetailAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.TransmitAntennaType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]string value)
    {
      Int32 intValue = Int32.MinValue;
      TransmitAntennaType toSet;

      if (Int32.TryParse(value, out intValue))
      {
        string enumeratedValue = Enum.GetName(typeof(TransmitAntennaType), intValue);
        if (enumeratedValue != null)
        {
          InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumeratedValue, fullText);
          toSet = (TransmitAntennaType)intValue;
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
        if (!Enum.TryParse<TransmitAntennaType>(StripQuotes(value), true, out toSet))
        {
          InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
          return;
        }
      }

      try
      {
        GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().TransmitAntenna = toSet;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// The UIUC burst profile queries and commands share the UcdMcsType enum, so a name returned by
    /// any one of these queries is valid input for any of the UIUC set commands.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:BURSt:ULINk:UIUC1?")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_UcdBurstProfileUiuc1", "-")]
    [return:ArgDetailAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
    public string _SENSe_W16E_BURSt_ULINk_UIUC1Query(string fullText)
    {
      try
      {
        return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().UcdBurstProfileUiuc1.ToString());
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
        return "error";
      }
    }

    /// <summary>
    /// Sets UcdBurstProfileUiuc1 from a UcdMcsType argument. The profiles are independent
    /// properties, so setting this one leaves the other UIUC profiles unchanged.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:BURSt:ULINk:UIUC1")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_UcdBurstProfileUiuc1", "-")]
    public void _SENSe_W16E_BURSt_ULINk_UIUC1(string fullText, string argText, [ArgDetailAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]string value)
    {
      Int32 intValue = Int32.MinValue;
      UcdMcsType toSet;

      if (Int32.TryParse(value, out intValue))
      {
        string enumeratedValue = Enum.GetName(typeof(UcdMcsType), intValue);
        if (enumeratedValue != null)
        {
          InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumeratedValue, fullText);
          toSet = (UcdMcsType)intValue;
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
        if (!Enum.TryParse<UcdMcsType>(StripQuotes(value), true, out toSet))
        {
          InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
          return;
        }
      }

      try
      {
        GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().UcdBurstProfileUiuc1 = toSet;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Returns UcdBurstProfileUiuc10, quoted. The command header numbering matches the property
    /// suffix, not the order of handlers in this file.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:BURSt:ULINk:UIUC10?")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_UcdBurstProfileUiuc10", "-")]
    [return:ArgDetailAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
    public string _SENSe_W16E_BURSt_ULINk_UIUC10Query(string fullText)
    {
      try
      {
        return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().UcdBurstProfileUiuc10.ToString());
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
        return "error";
      }
    }

    /// <summary>
    /// Sets UcdBurstProfileUiuc10. Validation and error codes are the same as for the UIUC1
    /// command.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:BURSt:ULINk:UIUC10")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_UcdBurstProfileUiuc10", "-")]
    public void _SENSe_W16E_BURSt_ULINk_UIUC10(string fullText, string argText, [ArgDetailAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]string value)
    {
      Int32 intValue = Int32.MinValue;
      UcdMcsType toSet;

      if (Int32.TryParse(value, out intValue))
      {
        string enumeratedValue = Enum.GetName(typeof(UcdMcsType), intValue);
        if (enumeratedValue != null)
        {
          InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumeratedValue, fullText);
          toSet = (UcdMcsType)intValue;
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
        if (!Enum.TryParse<UcdMcsType>(StripQuotes(value), true, out toSet))
        {
          InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
          return;
        }
      }

      try
      {
        // Only UcdBurstProfileUiuc10 is written. The same toSet value is not copied to other
        // profiles.
        GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().UcdBurstProfileUiuc10 = toSet;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Returns UcdBurstProfileUiuc2 as a quoted member name.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:BURSt:ULINk:UIUC2?")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_UcdBurstProfileUiuc2", "-")]
    [return:ArgDetailAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
    public string _SENSe_W16E_BURSt_ULINk_UIUC2Query(string fullText)
    {
      try
      {
        return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().UcdBurstProfileUiuc2.ToString());
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
        return "error";
      }
    }

    /// <summary>
    /// Sets UcdBurstProfileUiuc2 after the shared parse. An unnamed integer or an unknown name
    /// leaves the profile unchanged.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:BURSt:ULINk:UIUC2")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_UcdBurstProfileUiuc2", "-")]
    public void _SENSe_W16E_BURSt_ULINk_UIUC2(string fullText, string argText, [ArgDetailAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]string value)
    {
      Int32 intValue = Int32.MinValue;
      UcdMcsType toSet;

      if (Int32.TryParse(value, out intValue))
      {
        string enumeratedValue = Enum.GetName(typeof(UcdMcsType), intValue);
        if (enumeratedValue != null)
        {
          InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumeratedValue, fullText);
          toSet = (UcdMcsType)intValue;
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
        if (!Enum.TryParse<UcdMcsType>(StripQuotes(value), true, out toSet))
        {
          InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
          return;
        }
      }

      try
      {
        GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().UcdBurstProfileUiuc2 = toSet;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Returns UcdBurstProfileUiuc3 as a quoted member name.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:BURSt:ULINk:UIUC3?")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_UcdBurstProfileUiuc3", "-")]
    [return:ArgDetailAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
    public string _SENSe_W16E_BURSt_ULINk_UIUC3Query(string fullText)
    {
      try
      {
        return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().UcdBurstProfileUiuc3.ToString());
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
        return "error";
      }
    }

    /// <summary>
    /// Sets UcdBurstProfileUiuc3 by the same rule: an integer with a named member is applied with a
    /// Deprecated error, and anything else must be a quoted member name.
    /// </summary>
    [InterceptAttribute("[:SENSe]:W16E:BURSt:ULINk:UIUC3")]
    [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_UcdBurstProfileUiuc3", "-")]
    public void _SENSe_W16E_BURSt_ULINk_UIUC3(string fullText, string argText, [ArgDetailAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]string value)
    {
      Int32 intValue = Int32.MinValue;
      UcdMcsType toSet;

      if (Int32.TryParse(value, out intValue))
      {
        string enumeratedValue = Enum.GetName(typeof(UcdMcsType), intValue);
        if (enumeratedValue != null)
        {
          InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumeratedValue, fullText);
          toSet = (UcdMcsType)intValue;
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
        if (!Enum.TryParse<UcdMcsType>(StripQuotes(value), true, out toSet))
        {
          InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
          return;
        }
      }

      // Assignment happens only after a successful parse. Exceptions from the setter are reported
      // with the full command text.
      try
      {
        GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().UcdBurstProfileUiuc3 = toSet;
      }
      catch (Exception ex)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
      }
    }
  }
}
