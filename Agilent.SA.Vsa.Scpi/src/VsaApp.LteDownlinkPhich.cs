/*
 * Maps SCPI commands and queries onto properties, and onto the Preset method, of the LTE
 * measurement extension on the first measurement of the analyzer that GetVsa returns. Each handler
 * is bound to its command text by an Intercept attribute and works alone. The only state these
 * handlers share is that extension object, and none of them relies on another having run first.
 * Enum-valued setters accept either a quoted member name, matched without regard to case, or a
 * bare integer, which is still applied but flagged as deprecated. Double-valued handlers pass the
 * number straight through. Failures while reading or writing the extension are not thrown back to
 * the caller: they are queued through InsertSystError, and queries then return a placeholder
 * result.
 */
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using Agilent.SA.Vsa.Lte;

using Agilent.Interceptor.Framework;    // For InterceptAttribute

#endregion

// Implement SCPI query and command behaviors

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{

/// <summary>  
/// [[:SENSe]:LTE:DECode:PCFich] (SCPI command)
/// Corresponds to command with documentation: 
/// Executes a command to set the analysis of PCFich type
/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PCFich")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PcfichBitVectorSelect", "-")]
		public void _SENSe_LTE_DECode_PCFich(string fullText, string argText,[ArgDetail("Agilent.SA.Vsa.Lte.PcfichBitVectorSelectType, Agilent.SA.Vsa.Lte.Interfaces")] string value) 
		{
            // The non-generic Enum.GetName overload below needs the enum's Type to check whether a
            // bare integer names a defined member.
            Type pcfichBitVectorSelectType = typeof(Agilent.SA.Vsa.Lte.PcfichBitVectorSelectType);

            // Only the numeric branch reads this value. Int32.TryParse always assigns it, setting
            // it to 0 when parsing fails.
            int intValue = Int32.MinValue;

            // Both successful branches below assign this value before the try block reads it.
            // Every other path returns first, which satisfies C#'s definite-assignment rule.
            Agilent.SA.Vsa.Lte.PcfichBitVectorSelectType enumValue;

            // An integer is tried first, so an unquoted 2 takes this branch while a quoted name
            // falls through to the string branch. Int32.TryParse with default styles allows
            // surrounding white space and a leading sign, so " -1 " is also treated as an integer.
            if (Int32.TryParse(value, out intValue))
            {
                // Enum.GetName returns null when no member has this value, and that null is how an
                // undefined integer is told apart from a defined one.
                string enumTextFromInt = Enum.GetName(pcfichBitVectorSelectType, intValue);

                if (enumTextFromInt != null)
                {
                    // A defined integer is still accepted. The Deprecated error is queued, but
                    // execution continues. For input 2 that names a member, the queued text ends
                    // in "2 = <member name>", and the property is then set to that member anyway.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumTextFromInt, fullText);
                    enumValue = (Agilent.SA.Vsa.Lte.PcfichBitVectorSelectType)intValue;
                }
                else
                {
                    // An undefined integer stops here, before the try block, so the extension
                    // property is never touched.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Non-numeric text must arrive quoted. A bare word is rejected as a syntax error
                // before any name lookup happens.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // After the quotes are stripped, Enum.TryParse matches the name with ignoreCase
                // set to true, so any casing of a member name is accepted. A name that matches no
                // member queues ObjectNotFound and returns without writing.
                if (!Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Both parse branches meet here with enumValue assigned. Every earlier failure has
            // already returned.
            try
            {
                // The whole chain sits inside the try: GetVsa, indexing Measurements at 0, the
                // extension lookup and the property setter. An exception from any of these steps
                // becomes an UnhandledException error carrying its message instead of leaving this
                // method.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PcfichBitVectorSelect = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
                return;
            }

		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PCFich:SCALefactor?] (SCPI query)
/// Corresponds to query with documentation: 
/// Returns a value corresponding to the scaling for PCFich symbols.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PCFich:SCALefactor?")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PcfichScaleFactor", "-")]
	    public double _SENSe_LTE_PROFile_PCFich_SCALefactorQuery(string fullText)
		{
            // The value is read from the extension on every call. Nothing is cached in this class.
            try
            {
                // The double is returned as the extension reports it. It is not scaled, rounded or
                // range-checked here.
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PcfichScaleFactor;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // On failure the exception message is queued first. The query then returns
                // whatever GetUndefinedValue gives for double, cast back to double, so the handler
                // still produces a number of the declared return type.
                return (double)GetUndefinedValue(typeof(double));
            }		    
		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PCFich:SCALefactor] (SCPI command)
/// Corresponds to command with documentation: 
/// Sets the value corresponding to the scaling for PCFich symbols.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PCFich:SCALefactor")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PcfichScaleFactor", "-")]
		public void _SENSe_LTE_PROFile_PCFich_SCALefactor(string fullText, string argText, double value) 
		{
            // This method does no parsing. The argument arrives already typed as double, unlike
            // the enum setters, which receive raw text.
            try
            {
                // The value is written unchecked. Any range limit is enforced by the extension's
                // setter and shows up here only as a caught exception.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PcfichScaleFactor = value;
            }
            catch (Exception e)
            {
                // A failed write only queues this error, and the handler returns normally to its
                // caller.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
		}

/// <summary>  
/// [[:SENSe]:LTE:DECode:PDCCh?] (SCPI query)
/// Corresponds to query with documentation: 
/// Returns the analysis type of PDCCh symbols.
/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PDCCh?")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PdcchBitVectorSelect", "-")]
	    [return:ArgDetail("Agilent.SA.Vsa.Lte.PdcchBitVectorSelectType, Agilent.SA.Vsa.Lte.Interfaces")]
	    public string _SENSe_LTE_DECode_PDCChQuery(string fullText)
		{
            // The same GetVsa, Measurements[0], extension chain is used as in the setters, so a
            // query reads exactly the object those setters write.
            try
            {
                // The reply is the enum member's ToString name passed through Quote. Because the
                // setter below matches names without regard to case, a name read here can be sent
                // back in quotes and will parse.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PdcchBitVectorSelect.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // On failure the literal text error is returned in place of a member name, after
                // the exception message has been queued.
                return "error";
            }		    
		}

/// <summary>  
/// [[:SENSe]:LTE:DECode:PDCCh] (SCPI command)
/// Corresponds to command with documentation: 
/// Executes a command to set the analysis of PDCCh type
/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PDCCh")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PdcchBitVectorSelect", "-")]
		public void _SENSe_LTE_DECode_PDCCh(string fullText, string argText,[ArgDetail("Agilent.SA.Vsa.Lte.PdcchBitVectorSelectType, Agilent.SA.Vsa.Lte.Interfaces")] string value) 
		{
            // Parsing follows the PCFich decode command above, but against the PDCCH bit-vector
            // enum type.
            Type pdcchBitVectorSelectType = typeof(Agilent.SA.Vsa.Lte.PdcchBitVectorSelectType);

            int intValue = Int32.MinValue;

            Agilent.SA.Vsa.Lte.PdcchBitVectorSelectType enumValue;

            // A bare integer is accepted only when it names a member of the PDCCH enum. Anything
            // that is not an integer must be a quoted member name.
            if (Int32.TryParse(value, out intValue))
            {
                string enumTextFromInt = Enum.GetName(pdcchBitVectorSelectType, intValue);

                if (enumTextFromInt != null)
                {
                    // Even with the Deprecated error queued, the cast value is kept and written
                    // below, so the integer form still changes the setting.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumTextFromInt, fullText);
                    enumValue = (Agilent.SA.Vsa.Lte.PdcchBitVectorSelectType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // The quote check comes before the name lookup, so an unquoted valid member name
                // still fails with SyntaxError.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // For example, a member name sent as a quoted upper-case string still parses
                // because ignoreCase is true, while an unknown quoted name queues ObjectNotFound.
                if (!Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // The write is reached only with a parsed value, and any exception from the lookup
                // chain or the setter is reported instead of thrown.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PdcchBitVectorSelect = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
                return;
            }

		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PDCCh:SCALefactor?] (SCPI query)
/// Corresponds to query with documentation: 
/// Returns a value corresponding to the scaling for PDCCH symbols.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PDCCh:SCALefactor?")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PdcchScaleFactor", "-")]
	    public double _SENSe_LTE_PROFile_PDCCh_SCALefactorQuery(string fullText)
		{
            // The value is read directly from the extension on each query. This handler keeps no
            // copy.
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PdcchScaleFactor;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The fallback comes from GetUndefinedValue rather than a literal, so every double
                // query in this class returns the same placeholder on failure.
                return (double)GetUndefinedValue(typeof(double));
            }		    
		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PDCCh:SCALefactor] (SCPI command)
/// Corresponds to command with documentation: 
/// Sets the value corresponding to the scaling for PDCCH symbols.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PDCCh:SCALefactor")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PdcchScaleFactor", "-")]
		public void _SENSe_LTE_PROFile_PDCCh_SCALefactor(string fullText, string argText, double value) 
		{
            // The value is passed straight to the extension. Validation, if there is any, lives in
            // the property setter.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PdcchScaleFactor = value;
            }
            catch (Exception e)
            {
                // The caught message is appended to the queued error, so a rejection inside the
                // setter is visible to the SCPI client.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PDCCh:SCALefactor:INCRement?] (SCPI query)
/// Corresponds to query with documentation: 
/// Returns a value corresponding to the per-symbol scaling for PDCCH
/// allocation symbols.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PDCCh:SCALefactor:INCRement?")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PdcchScaleFactorIncrement", "-")]
	    public double _SENSe_LTE_PROFile_PDCCh_SCALefactor_INCRementQuery(string fullText)
		{
            // The increment value is read separately from the base scale factor above, so each is
            // queried and set on its own.
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PdcchScaleFactorIncrement;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // On failure the queued error carries the exception text, and the double
                // placeholder keeps the return type intact.
                return (double)GetUndefinedValue(typeof(double));
            }		    
		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PDCCh:SCALefactor:INCRement] (SCPI command)
/// Corresponds to command with documentation: 
/// Sets the value corresponding to the per-symbol scaling for PDCCH
/// allocation symbols.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PDCCh:SCALefactor:INCRement")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PdcchScaleFactorIncrement", "-")]
		public void _SENSe_LTE_PROFile_PDCCh_SCALefactor_INCRement(string fullText, string argText, double value) 
		{
            // Writing the increment does not touch the base scale factor. The two properties are
            // independent as far as these handlers go.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PdcchScaleFactorIncrement = value;
            }
            catch (Exception e)
            {
                // This method has no early return, because the error report is its last step.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
		}

/// <summary>  
/// [[:SENSe]:LTE:DECode:PDSCh?] (SCPI query)
/// Corresponds to query with documentation: 
/// Returns the analysis type of PDSCh symbols.
/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PDSCh?")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PdschBitVectorSelect", "-")]
	    [return:ArgDetail("Agilent.SA.Vsa.Lte.PdschBitVectorSelectType, Agilent.SA.Vsa.Lte.Interfaces")]
	    public string _SENSe_LTE_DECode_PDSChQuery(string fullText)
		{
            // The PDSCH decode type is turned into its member name with ToString and quoted,
            // matching the text form the PDSCH setter accepts in its string branch.
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PdschBitVectorSelect.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // The fixed text error replaces the member name whenever reading the property
                // throws.
                return "error";
            }		    
		}

/// <summary>  
/// [[:SENSe]:LTE:DECode:PDSCh] (SCPI command)
/// Corresponds to command with documentation: 
/// Executes a command to set the analysis of PDSCh type
/// </summary>
		[Intercept("[:SENSe]:LTE:DECode:PDSCh")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PdschBitVectorSelect", "-")]
		public void _SENSe_LTE_DECode_PDSCh(string fullText, string argText,[ArgDetail("Agilent.SA.Vsa.Lte.PdschBitVectorSelectType, Agilent.SA.Vsa.Lte.Interfaces")] string value) 
		{
            // The PDSCH bit-vector enum type drives the integer check here. The steps match the
            // other decode setters.
            Type pdschBitVectorSelectType = typeof(Agilent.SA.Vsa.Lte.PdschBitVectorSelectType);

            int intValue = Int32.MinValue;

            Agilent.SA.Vsa.Lte.PdschBitVectorSelectType enumValue;

            // For example, 7 is an integer, so it is applied only if the PDSCH enum defines a
            // member with value 7. Otherwise ObjectNotFound is queued and nothing changes.
            if (Int32.TryParse(value, out intValue))
            {
                string enumTextFromInt = Enum.GetName(pdschBitVectorSelectType, intValue);

                if (enumTextFromInt != null)
                {
                    // The integer form still works, but every use of it queues this Deprecated
                    // entry alongside the successful write.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumTextFromInt, fullText);
                    enumValue = (Agilent.SA.Vsa.Lte.PdschBitVectorSelectType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Text that fails the integer parse must be quoted, because IsQuoted gates the
                // name lookup.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // The name is matched after StripQuotes, ignoring case, against the PDSCH enum
                // members.
                if (!Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // Only a parsed value reaches this assignment, and any exception from the chain
                // becomes an UnhandledException error.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PdschBitVectorSelect = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
                return;
            }

		}

/// <summary>  
/// [[:SENSe]:LTE[:FORMat]:DLINk:PDSCh:CELLratio?] (SCPI query)
/// Corresponds to query with documentation: 
/// This property returns the downlink PDSCH cell reference power to reference
/// signal power.
/// </summary>
		[Intercept("[:SENSe]:LTE[:FORMat]:DLINk:PDSCh:CELLratio?")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PdschCellSpecificRatio", "-")]
	    [return:ArgDetail("Agilent.SA.Vsa.Lte.PdschCellSpecificRatioType, Agilent.SA.Vsa.Lte.Interfaces")]
	    public string _SENSe_LTE_FORMat_DLINk_PDSCh_CELLratioQuery(string fullText)
		{
            // The cell-specific ratio is exposed as an enum, so its reply is a quoted member name
            // rather than a number.
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PdschCellSpecificRatio.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // The literal error text is returned when reading the ratio throws, so the client
                // gets a string either way.
                return "error";
            }		    
		}

/// <summary>  
/// [[:SENSe]:LTE[:FORMat]:DLINk:PDSCh:CELLratio] (SCPI command)
/// Corresponds to command with documentation: 
/// This property specifies the downlink PDSCH cell reference power to reference
/// signal power.
/// </summary>
		[Intercept("[:SENSe]:LTE[:FORMat]:DLINk:PDSCh:CELLratio")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PdschCellSpecificRatio", "-")]
		public void _SENSe_LTE_FORMat_DLINk_PDSCh_CELLratio(string fullText, string argText,[ArgDetail("Agilent.SA.Vsa.Lte.PdschCellSpecificRatioType, Agilent.SA.Vsa.Lte.Interfaces")] string value) 
		{
            // The argument is a member of the cell-specific ratio enum, not a numeric power ratio,
            // so the same name-or-integer parsing as the decode setters applies.
            Type pdschCellSpecificRatioType = typeof(Agilent.SA.Vsa.Lte.PdschCellSpecificRatioType);

            int intValue = Int32.MinValue;

            Agilent.SA.Vsa.Lte.PdschCellSpecificRatioType enumValue;

            // A bare integer is looked up in the ratio enum. The numeric text itself is never used
            // as a ratio value.
            if (Int32.TryParse(value, out intValue))
            {
                string enumTextFromInt = Enum.GetName(pdschCellSpecificRatioType, intValue);

                if (enumTextFromInt != null)
                {
                    // Even after the Deprecated warning is queued, the ratio is set to the member
                    // the integer names.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumTextFromInt, fullText);
                    enumValue = (Agilent.SA.Vsa.Lte.PdschCellSpecificRatioType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // A non-integer ratio argument without quotes is a syntax error, even when it
                // spells a valid member.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // Matching ignores case, and a name that matches no member leaves the current
                // ratio unchanged.
                if (!Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // All parse failures have already returned, so this assignment always receives a
                // member chosen by name or by defined integer.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PdschCellSpecificRatio = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
                return;
            }

		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PHICh:ALLocation?] (SCPI query)
/// Corresponds to query with documentation: 
/// Returns the allocation type of the PHICH Resource for antenna port mapping.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PHICh:ALLocation?")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PhichAllocation", "-")]
	    [return:ArgDetail("Agilent.SA.Vsa.Lte.PhichAllocationType, Agilent.SA.Vsa.Lte.Interfaces")]
	    public string _SENSe_LTE_PROFile_PHICh_ALLocationQuery(string fullText)
		{
            // The PHICH allocation is read fresh from the extension and returned as a quoted
            // member name.
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PhichAllocation.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // On failure the error text is queued and the string error is returned in place of
                // the member name.
                return "error";
            }		    
		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PHICh:ALLocation] (SCPI command)
/// Corresponds to command with documentation: 
/// Sets the allocation type of the PHICH Resource for antenna port mapping.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PHICh:ALLocation")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PhichAllocation", "-")]
		public void _SENSe_LTE_PROFile_PHICh_ALLocation(string fullText, string argText,[ArgDetail("Agilent.SA.Vsa.Lte.PhichAllocationType, Agilent.SA.Vsa.Lte.Interfaces")] string value) 
		{
            // The PHICH allocation enum type is used both for the Enum.GetName check and, through
            // enumValue's type, for the generic Enum.TryParse.
            Type phichAllocationType = typeof(Agilent.SA.Vsa.Lte.PhichAllocationType);

            int intValue = Int32.MinValue;

            Agilent.SA.Vsa.Lte.PhichAllocationType enumValue;

            // The branch order is fixed: an integer check, then the quote check, then the name
            // lookup. Reordering would send numeric text into the quoted-name path, where IsQuoted
            // would reject it.
            if (Int32.TryParse(value, out intValue))
            {
                string enumTextFromInt = Enum.GetName(phichAllocationType, intValue);

                if (enumTextFromInt != null)
                {
                    // The defined integer is logged as deprecated and still applied to the
                    // allocation.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumTextFromInt, fullText);
                    enumValue = (Agilent.SA.Vsa.Lte.PhichAllocationType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Quotes are required before the allocation name is looked up.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // A quoted name that matches no allocation member, ignoring case, queues
                // ObjectNotFound quoting the original argument.
                if (!Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // The write is wrapped so that a setter rejection becomes an UnhandledException
                // error.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PhichAllocation = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
                return;
            }

		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PHICh:DURation?] (SCPI query)
/// Corresponds to query with documentation: 
/// Returns the value of Physical Hybrid ARQ Indicator Channel (PHICH) Duration
/// mode.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PHICh:DURation?")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PhichDurationMode", "-")]
	    [return:ArgDetail("Agilent.SA.Vsa.Lte.PhichDurationType, Agilent.SA.Vsa.Lte.Interfaces")]
	    public string _SENSe_LTE_PROFile_PHICh_DURationQuery(string fullText)
		{
            // The duration mode is read as an enum and returned as its quoted name.
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PhichDurationMode.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // If the read fails, the literal error string is returned after the message is
                // queued.
                return "error";
            }		    
		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PHICh:DURation] (SCPI command)
/// Corresponds to command with documentation: 
/// This property sets the Physical Hybrid ARQ Indicator Channel (PHICH) Duration
/// mode.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PHICh:DURation")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PhichDurationMode", "-")]
		public void _SENSe_LTE_PROFile_PHICh_DURation(string fullText, string argText,[ArgDetail("Agilent.SA.Vsa.Lte.PhichDurationType, Agilent.SA.Vsa.Lte.Interfaces")] string value) 
		{
            // Parsing works as in the other enum commands, against the PHICH duration enum.
            Type phichDurationType = typeof(Agilent.SA.Vsa.Lte.PhichDurationType);

            int intValue = Int32.MinValue;

            Agilent.SA.Vsa.Lte.PhichDurationType enumValue;

            // An integer argument is valid only if the duration enum defines that value.
            if (Int32.TryParse(value, out intValue))
            {
                string enumTextFromInt = Enum.GetName(phichDurationType, intValue);

                if (enumTextFromInt != null)
                {
                    // A valid integer still updates the duration mode, with a Deprecated entry
                    // queued beside the write.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumTextFromInt, fullText);
                    enumValue = (Agilent.SA.Vsa.Lte.PhichDurationType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Non-numeric duration text must be quoted before it is matched.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // The duration name is matched without regard to case once the quotes are removed.
                if (!Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // The property is set only after a successful parse, and exceptions here are
                // reported, not rethrown.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PhichDurationMode = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
                return;
            }

		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PHICh:MIDefinition?] (SCPI query)
/// Corresponds to query with documentation: 
/// This property returns the type of Physical Hybrid ARQ Indicator Channel (PHICH)
/// measurement interval definition.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PHICh:MIDefinition?")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PhichMIDefinition", "-")]
	    [return:ArgDetail("Agilent.SA.Vsa.Lte.PhichMIDefinitionType, Agilent.SA.Vsa.Lte.Interfaces")]
	    public string _SENSe_LTE_PROFile_PHICh_MIDefinitionQuery(string fullText)
		{
            // The measurement interval definition is returned as a quoted enum member name.
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PhichMIDefinition.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // A failed read yields the string error plus a queued UnhandledException entry.
                return "error";
            }		    
		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PHICh:MIDefinition] (SCPI command)
/// Corresponds to command with documentation: 
/// Sets the type of Physical Hybrid ARQ Indicator Channel (PHICH) measurement
/// interval definition.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PHICh:MIDefinition")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PhichMIDefinition", "-")]
		public void _SENSe_LTE_PROFile_PHICh_MIDefinition(string fullText, string argText,[ArgDetail("Agilent.SA.Vsa.Lte.PhichMIDefinitionType, Agilent.SA.Vsa.Lte.Interfaces")] string value) 
		{
            // The PHICH measurement-interval enum supplies the set of legal names and integers for
            // this command.
            Type phichMIDefinitionType = typeof(Agilent.SA.Vsa.Lte.PhichMIDefinitionType);

            int intValue = Int32.MinValue;

            Agilent.SA.Vsa.Lte.PhichMIDefinitionType enumValue;

            // A bare integer is mapped through Enum.GetName. Values with no member end the command
            // with ObjectNotFound.
            if (Int32.TryParse(value, out intValue))
            {
                string enumTextFromInt = Enum.GetName(phichMIDefinitionType, intValue);

                if (enumTextFromInt != null)
                {
                    // For a defined integer, the Deprecated error and the write both happen.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumTextFromInt, fullText);
                    enumValue = (Agilent.SA.Vsa.Lte.PhichMIDefinitionType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // As in every enum setter here, an unquoted word fails before the lookup.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // The quoted name is matched ignoring case, and an unknown name leaves the
                // definition unchanged.
                if (!Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // Reaching this line means enumValue holds a parsed member, and any setter
                // exception becomes a queued error.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PhichMIDefinition = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
                return;
            }

		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PHICh:SCALefactor?] (SCPI query)
/// Corresponds to query with documentation: 
/// Returns a value corresponding to the scaling for PHICH allocation symbols.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PHICh:SCALefactor?")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PhichScaleFactor", "-")]
	    public double _SENSe_LTE_PROFile_PHICh_SCALefactorQuery(string fullText)
		{
            // The PHICH scale factor is a plain double read straight from the extension on each
            // call.
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PhichScaleFactor;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The undefined-double placeholder is returned when reading fails, after the error
                // is queued.
                return (double)GetUndefinedValue(typeof(double));
            }		    
		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PHICh:SCALefactor] (SCPI command)
/// Corresponds to command with documentation: 
/// Sets the value corresponding to the scaling for PHICH allocation symbols.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PHICh:SCALefactor")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PhichScaleFactor", "-")]
		public void _SENSe_LTE_PROFile_PHICh_SCALefactor(string fullText, string argText, double value) 
		{
            // The number arrives already converted and is written without local checks.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PhichScaleFactor = value;
            }
            catch (Exception e)
            {
                // A setter exception becomes an UnhandledException error, and the method then ends
                // normally.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PHICch:SCALefactor:INCRement?] (SCPI query)
/// Corresponds to query with documentation: 
/// Returns a value corresponding to the per-symbol scaling for PHICH allocation
/// symbols.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PHICch:SCALefactor:INCRement?")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PhichScaleFactorIncrement", "-")]
	    public double _SENSe_LTE_PROFile_PHICch_SCALefactor_INCRementQuery(string fullText)
		{
            // The PHICH per-symbol increment is read independently of the PHICH base scale factor.
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PhichScaleFactorIncrement;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The same undefined-double fallback as the other numeric queries is used here.
                return (double)GetUndefinedValue(typeof(double));
            }		    
		}

/// <summary>  
/// [[:SENSe]:LTE:PROFile:PHICch:SCALefactor:INCRement] (SCPI command)
/// Corresponds to command with documentation: 
/// Sets the value corresponding to the per-symbol scaling for PHICH allocation
/// symbols.
/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PHICch:SCALefactor:INCRement")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PhichScaleFactorIncrement", "-")]
		public void _SENSe_LTE_PROFile_PHICch_SCALefactor_INCRement(string fullText, string argText, double value) 
		{
            // Setting the increment leaves the base PHICH scale factor as it was, as far as this
            // handler is concerned.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PhichScaleFactorIncrement = value;
            }
            catch (Exception e)
            {
                // A rejection from the setter surfaces only through the queued error message.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
		}

/// <summary>  
/// [[:SENSe]:LTE[:FORMat]:PRESet] (SCPI command)
/// Corresponds to command with documentation: 
/// Sets the analysis parameters to their default values.
/// </summary>
		[Intercept("[:SENSe]:LTE[:FORMat]:PRESet")]
	    [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.Preset", "-")]
		public void _SENSe_LTE_FORMat_PRESet(string fullText, string argText,[ArgDetail("Agilent.SA.Vsa.Lte.StandardsType, Agilent.SA.Vsa.Lte.Interfaces")] string standard) 
		{
            // The argument names a standard, and it is parsed with the same integer-or-quoted-name
            // rules as the enum setters before being handed to Preset.
            Type standardsType = typeof(Agilent.SA.Vsa.Lte.StandardsType);

            int intValue = Int32.MinValue;

            Agilent.SA.Vsa.Lte.StandardsType enumValue;

            // A bare integer is accepted only if the standards enum defines that value.
            if (Int32.TryParse(standard, out intValue))
            {
                string enumTextFromInt = Enum.GetName(standardsType, intValue);

                if (enumTextFromInt != null)
                {
                    // A defined integer still selects that standard for the preset, with a
                    // Deprecated warning queued.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumTextFromInt, fullText);
                    enumValue = (Agilent.SA.Vsa.Lte.StandardsType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // A non-integer standard must be quoted, otherwise no preset happens.
                if (!IsQuoted(standard))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + standard, fullText);
                    return;
                }

                // An unknown standard name, compared without regard to case, is reported as an
                // invalid standard, and Preset is not called.
                if (!Enum.TryParse(StripQuotes(standard), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid standard: " + standard, fullText);
                    return;
                }
            }

            try
            {
                // Unlike the other setters, this calls a method with the chosen standard rather
                // than assigning one property. Any exception it raises is reported with the
                // "Unable to set standard" text.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().Preset(enumValue);
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set standard: " + e.Message, fullText);
                return;
            }

		}
	}
}
