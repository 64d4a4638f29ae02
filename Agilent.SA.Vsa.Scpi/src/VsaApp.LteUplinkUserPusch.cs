/*
 * Maps SCPI commands under [:SENSe]:LTE:PROFile:ULINk:USER onto properties of an uplink user's
 * PUCCH allocations and PUSCH channel in the LTE measurement extension. The Intercept attribute on
 * each method names the command it serves. A command ending in "?" is a query that returns the
 * property, and the others set it. Every handler fetches the measurement extension and the user
 * again on each call and turns the command's 1-based user and allocation indices into 0-based
 * ones, so nothing is cached between commands. Failures are not thrown to the caller: they are
 * queued through InsertSystError with the full command text, and queries then return a placeholder
 * value or the string "error".
 */
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa.Lte;

namespace Agilent.SA.Vsa.Scpi
{
  public partial class VsaApp : InterceptorBehavior
  {
    #region Uplink PUCCh Allocation

    /// <summary>
    /// Sets the OS field of one PUCCH allocation of one uplink user. The argument arrives as raw
    /// text so that a quoted enum name and a bare number can be told apart before conversion. Every
    /// check below runs before the allocation is touched, so a rejected argument leaves the profile
    /// unchanged.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:OS")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_OS")]
    public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationOS(string fullText, int userIndex, int allIndex, string argText,
      [ArgDetail("Agilent.SA.Vsa.Lte.OSIndexType, Agilent.SA.Vsa.Lte.Interfaces")]
      string value)
    {
      // This starting value is only a placeholder, because int.TryParse writes parsedInt on both
      // success and failure.
      int parsedInt = int.MinValue;
      OSIndexType typedValue;
      // A bare integer is looked up among the values OSIndexType defines. If 2 is defined, a
      // Deprecated error naming that member is queued and the setting still goes ahead with it. If
      // the number matches no member, the command is refused.
      if (int.TryParse(value, out parsedInt))
      {
        string enumName = System.Enum.GetName(typeof(OSIndexType), parsedInt);
        if (enumName != null)
        {
          // The Deprecated entry does not stop the command: execution falls through to the
          // assignment below, so the error queue holds an entry even though the value was applied.
          this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + parsedInt.ToString() + " = " + enumName, fullText);
          typedValue = (OSIndexType)parsedInt;
        }
        else
        {
          // Returning here skips the model entirely, so an undefined number never reaches the OS
          // setter.
          this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
          return;
        }
      }
      else
      {
        // Text that is not an integer must carry its quotes. A bare word such as Abc is rejected
        // with SyntaxError before any name lookup.
        if (!this.IsQuoted(value))
        {
          this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
          return;
        }
        // The quotes are stripped and the name is matched ignoring case, so "abc" and "ABC"
        // resolve to the same member. A name that matches nothing gives ObjectNotFound, and the
        // allocation is left alone.
        if (!System.Enum.TryParse<OSIndexType>(StripQuotes(value), true, out typedValue))
        {
          this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
          return;
        }
      }
      try
      {
        // Both indices are 1-based in the command, so user 1 with allocation 1 reads element 0 of
        // each collection. Any exception raised while resolving the user, indexing Allocations or
        // running the OS setter ends up in the catch below.
        AllocationBase item = GetUplinkUser(this.GetLteMeasExt(),userIndex - 1, fullText).Pucch.Allocations[allIndex - 1];
        item.OS = typedValue;
      }
      catch(System.Exception ex)
      {
       // The exception message is appended so that the queued error shows the model's own reason
       // for the failure.
       this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
      }
     
    }

    /// <summary>
    /// Returns NPucch1 of the addressed allocation. On any failure it queues an error and returns
    /// the int placeholder from GetUndefinedValue, so the caller always gets a number. The error
    /// queue is the only place that shows whether the number is real.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:NPUCch1?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_NPucch1")]
    public int _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationNPUCch1Query(string fullText, int userIndex, int allIndex)
    {
      try
      {
        AllocationBase item = GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pucch.Allocations[allIndex - 1];
        return item.NPucch1;

      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (int)this.GetUndefinedValue(typeof(int));
      }
    }

    /// <summary>
    /// The int argument goes straight to NPucch1 with no range check in this handler. Any limit is
    /// enforced by the property itself, and an exception it throws is reported as an
    /// UnhandledException error.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:NPUCch1")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_NPucch1")]
    public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationNPUCch1(string fullText, int userIndex, int allIndex, string argText, int value)
    {
      try
      {
        AllocationBase item = GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pucch.Allocations[allIndex - 1];
        item.NPucch1 = value;

      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Returns the frame index as its enum member name in quotes, which is the same form the setter
    /// below accepts, so a queried value can be sent back unchanged. On failure it queues an error
    /// and returns the unquoted text error instead of a member name.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:FRAMe:INDex?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_FrameIndex")]
    [return: ArgDetail("Agilent.SA.Vsa.Lte.FrameNumberType, Agilent.SA.Vsa.Lte.Interfaces")]
    public string _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationFRAMe_INDexQuery(string fullText, int userIndex, int allIndex)
    {
      try
      {
        var item = GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pucch.Allocations[allIndex - 1];
        return Quote(item.FrameIndex.ToString());
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
        return "error";
      }
    }

    /// <summary>
    /// Uses the same conversion sequence as the OS setter, applied to FrameNumberType. A bare
    /// defined integer is accepted with a Deprecated warning. An undefined integer or an unknown
    /// quoted name is refused with ObjectNotFound. Unquoted text is refused with SyntaxError.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:FRAMe:INDex")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_FrameIndex")]
    public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationFRAMe_INDex(string fullText, int userIndex, int allIndex, string argText,
      [ArgDetail("Agilent.SA.Vsa.Lte.FrameNumberType, Agilent.SA.Vsa.Lte.Interfaces")]
      string value)
    {
      int parsedInt = int.MinValue;
      FrameNumberType typedValue;
      if (int.TryParse(value, out parsedInt))
      {
        string enumName = System.Enum.GetName(typeof(FrameNumberType), parsedInt);
        if (enumName != null)
        {
          // The member name found by Enum.GetName is included in the warning so the client can see
          // which name to send instead of the number.
          this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + parsedInt.ToString() + " = " + enumName, fullText);
          typedValue = (FrameNumberType)parsedInt;
        }
        else
        {
          this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
          return;
        }
      }
      else
      {
        if (!this.IsQuoted(value))
        {
          this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
          return;
        }
        if (!System.Enum.TryParse<FrameNumberType>(StripQuotes(value), true, out typedValue))
        {
          this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
          return;
        }
      }
      // The model is touched only after conversion has succeeded. A failing user or allocation
      // lookup is therefore reported here as UnhandledException rather than as a parsing error.
      try
      {
        AllocationBase item = GetUplinkUser(this.GetLteMeasExt(),userIndex - 1, fullText).Pucch.Allocations[allIndex - 1];
        item.FrameIndex = typedValue;

      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
      }
     
    }
    #endregion

    #region Uplink PUSCh 

    /// <summary>
    /// From here on the handlers address a user only, with no allocation index. Each one reads or
    /// writes a single property of that user's Pusch object. A failed bool query queues an error
    /// and returns the bool placeholder from GetUndefinedValue.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:DMRS:INCLude?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.get_IncludeDmrs")]
    public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_DMRS_INCLudeQuery(string fullText, int userIndex)
    {
      try
      {
        return GetUplinkUser(this.GetLteMeasExt(),userIndex - 1, fullText).Pusch.IncludeDmrs;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (bool)this.GetUndefinedValue(typeof(bool));
      }
    }


    /// <summary>
    /// Writes IncludeDmrs on the live Pusch object returned by GetUplinkUser. This handler has no
    /// separate apply or commit step.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:DMRS:INCLude")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.set_IncludeDmrs")]
    public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_DMRS_INCLude(string fullText, int userIndex, string argText, bool value)
    {
      try
      {
        GetUplinkUser(this.GetLteMeasExt(),userIndex - 1, fullText).Pusch.IncludeDmrs = value;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Returns the hopping mode as a quoted enum name, which matches the quoted-name input that the
    /// setter below accepts without a warning.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:FREQuency:HOP?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.get_FreqHopping")]
    [return: ArgDetail("Agilent.SA.Vsa.Lte.FrequencyHoppingType, Agilent.SA.Vsa.Lte.Interfaces")]
    public string _SENSe_LTE_PROFile_ULINk_USER_PUSCh_FREQuency_HOPQuery(string fullText, int userIndex)
    {
      try
      {
       return Quote(GetUplinkUser(this.GetLteMeasExt(),userIndex - 1, fullText).Pusch.FreqHopping.ToString());
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
        return "error";
      }
    }

    /// <summary>
    /// Sets the frequency hopping mode, and needs only the user index. The parsing follows the
    /// PUCCH setters: an unquoted word gives SyntaxError, a quoted name is matched ignoring case,
    /// and a bare defined integer is applied along with a Deprecated warning.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:FREQuency:HOP")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.set_FreqHopping")]
    public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_FREQuency_HOP(string fullText, int userIndex, string argText,
      [ArgDetail("Agilent.SA.Vsa.Lte.FrequencyHoppingType, Agilent.SA.Vsa.Lte.Interfaces")]
      string value)
    {
      int parsedInt = int.MinValue;
      FrequencyHoppingType typedValue;
      if (int.TryParse(value, out parsedInt))
      {
        string enumName = System.Enum.GetName(typeof(FrequencyHoppingType), parsedInt);
        if (enumName != null)
        {
          this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + parsedInt.ToString() + " = " + enumName, fullText);
          // The cast is safe to use here because Enum.GetName has already confirmed that this
          // integer is one of FrequencyHoppingType's defined values.
          typedValue = (FrequencyHoppingType)parsedInt;
        }
        else
        {
          this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
          return;
        }
      }
      else
      {
        if (!this.IsQuoted(value))
        {
          this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
          return;
        }
        // The third argument, true, makes the name match case-insensitive. The parsed result is
        // held in typedValue only when TryParse reports success.
        if (!System.Enum.TryParse<FrequencyHoppingType>(StripQuotes(value), true, out typedValue))
        {
          this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
          return;
        }
      }
      try
      {
        // Control reaches this assignment only after typedValue has been set on one of the two
        // accepted paths, because every rejected path has already returned.
        GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.FreqHopping = typedValue;

      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Returns FreqHopOffset for the user. On failure it queues an error and returns the int
    /// placeholder, the same way as the other int queries in this file.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:FREQuency:HOP:OFFSet?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.get_FreqHopOffset")]
    public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_FREQuency_HOP_OFFSetQuery(string fullText, int userIndex)
    {
      try
      {
        return GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.FreqHopOffset;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (int)this.GetUndefinedValue(typeof(int));
      }
    }

    /// <summary>
    /// The value is not range-checked here and goes straight to FreqHopOffset. A rejection by the
    /// model appears as an UnhandledException error whose text contains the model's message.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:FREQuency:HOP:OFFSet")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.set_FreqHopOffset")]
    public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_FREQuency_HOP_OFFSet(string fullText, int userIndex, string argText, int value)
    {
      try
      {
        GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.FreqHopOffset = value;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Returns FreqHopNSb for the user. This int query follows the same error path as the offset
    /// query above.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:FREQuency:HOP:NSB?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.get_FreqHopNSb")]
    public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_FREQuency_HOP_NSBQuery(string fullText, int userIndex)
    {
      try
      {
        return GetUplinkUser(this.GetLteMeasExt(),userIndex - 1, fullText).Pusch.FreqHopNSb;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (int)this.GetUndefinedValue(typeof(int));
      }
    }

    /// <summary>
    /// Writes FreqHopNSb unchanged. Any limit on the count is left to the Pusch property.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:FREQuency:HOP:NSB")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.set_FreqHopNSb")]
    public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_FREQuency_HOP_NSB(string fullText, int userIndex, string argText, int value)
    {
      try
      {
        GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.FreqHopNSb = value;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Reports whether the user's PUSCH uses its channel parameters. On failure it returns the bool
    /// placeholder after queuing an error.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:CHANnel:PARameters:ENABled?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.get_IsUseChannelParametersEnabled")]
    public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_CHANnel_PARameters_ENABledQuery(string fullText, int userIndex)
    {
      try
      {
        return GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.IsUseChannelParametersEnabled;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (bool)this.GetUndefinedValue(typeof(bool));
      }
    }

    /// <summary>
    /// Toggles IsUseChannelParametersEnabled. The bool argument arrives already converted by the
    /// interceptor, so no text parsing is needed here.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:CHANnel:PARameters:ENABled")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.set_IsUseChannelParametersEnabled")]
    public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_CHANnel_PARameters_ENABled(string fullText, int userIndex, string argText, bool value)
    {
      try
      {
        GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.IsUseChannelParametersEnabled = value;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Returns DeltaSS. The query and the setter below address the same property with the same user
    /// indexing.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:DELTa:SS?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.get_DeltaSS")]
    public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_DELTa_SSQuery(string fullText, int userIndex)
    {
      try
      {
        return GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.DeltaSS;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (int)this.GetUndefinedValue(typeof(int));
      }
    }

    /// <summary>
    /// Writes DeltaSS as given. A negative or large value is not filtered in this handler.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:DELTa:SS")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.set_DeltaSS")]
    public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_DELTa_SS(string fullText, int userIndex, string argText, int value)
    {
      try
      {
        GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.DeltaSS = value;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// The command mnemonic N1DMrs maps to the property NDmrs1, and N2DMrs further down maps to
    /// NDmrs2, so the number sits in a different place in the command and in the property name.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:N1DMrs?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.get_NDmrs1")]
    public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_N1DMrsQuery(string fullText, int userIndex)
    {
      try
      {
        return GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.NDmrs1;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (int)this.GetUndefinedValue(typeof(int));
      }
    }

    /// <summary>
    /// Writes NDmrs1 directly. An exception from the property becomes a queued error, and the value
    /// it held before is left as the property leaves it.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:N1DMrs")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.set_NDmrs1")]
    public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_N1DMrs(string fullText, int userIndex, string argText, int value)
    {
      try
      {
        GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.NDmrs1 = value;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Returns NDmrs2, the second DMRS parameter, with the same placeholder behaviour on failure as
    /// the NDmrs1 query.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:N2DMrs?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.get_NDmrs2")]
    public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_N2DMrsQuery(string fullText, int userIndex)
    {
      try
      {
        return GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.NDmrs2;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (int)this.GetUndefinedValue(typeof(int));
      }
    }

    /// <summary>
    /// Writes NDmrs2 directly, with no cross-check against NDmrs1 in this handler.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:N2DMrs")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.set_NDmrs2")]
    public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_N2DMrs(string fullText, int userIndex, string argText, int value)
    {
      try
      {
        GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.NDmrs2 = value;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// This is the first of four COUPling query and setter pairs, covering group, sequence, cyclic
    /// shift and mirroring. Each pair reads or writes one boolean on Pusch, and the pairs differ
    /// only in the property they touch.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:DMRS:GROup?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.get_IsDmrsGroupCoupled")]
    public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_DMRS_GROupQuery(string fullText, int userIndex)
    {
      try
      {
        return GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.IsDmrsGroupCoupled;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (bool)this.GetUndefinedValue(typeof(bool));
      }
    }

    /// <summary>
    /// Sets IsDmrsGroupCoupled. Any effect on other DMRS fields is up to the Pusch object, not this
    /// handler.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:DMRS:GROup")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.set_IsDmrsGroupCoupled")]
    public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_DMRS_GROup(string fullText, int userIndex, string argText, bool value)
    {
      try
      {
        GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.IsDmrsGroupCoupled = value;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Reads IsDmrsSeqCoupled. A failure here is reported only through the error queue and the bool
    /// placeholder.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:DMRS:SEQuence?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.get_IsDmrsSeqCoupled")]
    public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_DMRS_SEQuenceQuery(string fullText, int userIndex)
    {
      try
      {
        return GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.IsDmrsSeqCoupled;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (bool)this.GetUndefinedValue(typeof(bool));
      }
    }

    /// <summary>
    /// Sets IsDmrsSeqCoupled on the user's Pusch object, which is fetched again for this call.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:DMRS:SEQuence")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.set_IsDmrsSeqCoupled")]
    public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_DMRS_SEQuence(string fullText, int userIndex, string argText, bool value)
    {
      try
      {
        GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.IsDmrsSeqCoupled = value;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Reads IsDmrsCyclicShiftCoupled for the addressed user.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:DMRS:CYCLic:SHIFt?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.get_IsDmrsCyclicShiftCoupled")]
    public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_DMRS_CYCLic_SHIFtQuery(string fullText, int userIndex)
    {
      try
      {
        return GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.IsDmrsCyclicShiftCoupled;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (bool)this.GetUndefinedValue(typeof(bool));
      }
    }

    /// <summary>
    /// Sets IsDmrsCyclicShiftCoupled. An invalid user index is reported through the catch rather
    /// than being checked first.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:DMRS:CYCLic:SHIFt")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.set_IsDmrsCyclicShiftCoupled")]
    public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_DMRS_CYCLic_SHIFt(string fullText, int userIndex, string argText, bool value)
    {
      try
      {
        GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.IsDmrsCyclicShiftCoupled = value;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Reads IsMirroringCoupled. The handler is structured like the other coupling queries.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:MIRRor?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.get_IsMirroringCoupled")]
    public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_MIRRorQuery(string fullText, int userIndex)
    {
      try
      {
        return GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.IsMirroringCoupled;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (bool)this.GetUndefinedValue(typeof(bool));
      }
    }

    /// <summary>
    /// Sets IsMirroringCoupled on the user's Pusch object.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:MIRRor")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pusch.set_IsMirroringCoupled")]
    public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_MIRRor(string fullText, int userIndex, string argText, bool value)
    {
      try
      {
        GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.IsMirroringCoupled = value;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// According to the RelatedCommand attributes, Active and Include belong to the Channel
    /// interface, yet they are reached here through the user's Pusch object.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ACTive?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_Active")]
    public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_ACTiveQuery(string fullText, int userIndex)
    {
      try
      {
        return GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.Active;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        return (bool)this.GetUndefinedValue(typeof(bool));
      }
    }

    /// <summary>
    /// Switches the user's PUSCH on or off through the Channel Active property. A failure leaves
    /// the flag as the property left it and queues an error.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ACTive")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_Active")]
    public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_ACTive(string fullText, int userIndex, string argText, bool value)
    {
      try
      {
        GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.Active = value;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
      }
    }

    /// <summary>
    /// Reads the Channel Include flag of the user's PUSCH. On failure it returns the bool
    /// placeholder together with a queued error.
    /// </summary>
    [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:INCLude?")]
    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_Include")]
    public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_INCLudeQuery(string fullText, int userIndex)
    {
      try
      {
        return GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Pusch.Include;
      }
      catch (System.Exception ex)
      {
        this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
        // The placeholder is cast back to bool, so GetUndefinedValue has to return a boxed bool
        // when it is given typeof(bool).
        return (bool)this.GetUndefinedValue(typeof(bool));
      }
    }
    #endregion
  }
}
