/*
 * Maps SCPI commands addressed to one PUSCH allocation of one uplink user onto get and set calls
 * on that allocation's properties in the LTE measurement extension. Each method follows the same
 * path: GetLteMeasExt supplies the measurement, GetUplinkUser picks the user, and
 * Pusch.Allocations picks the allocation, with both indices taken one-based from the command and
 * shifted to zero-based. Failures are never thrown back to the caller; they are pushed to the
 * system error queue with the full command text, and queries then return a placeholder value.
 * Setters for enum-typed properties share one parsing routine that accepts a quoted member name
 * or, with a deprecation error, a bare integer.
 */
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa.Lte;
using System;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        #region Allocation-related functions

        /// <summary>
        /// Sets the allocation's modulation type from text that is either a quoted enum name or a
        /// plain integer. Parsing happens before any lookup, so a bad argument is rejected without
        /// touching the measurement.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:MODulation")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_ModType", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationMODulation(string fullText,
            int userIndex, int allIndex, string argText,
            [ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
            string value)
        {
            // The initial value is overwritten by int.TryParse whether it succeeds or not, so it
            // only matters for readability.
            int intValue = int.MinValue;
            ModulationFormatType enumValue;
            // Numeric text is tried first, so an unquoted argument such as 2 takes this branch and
            // never reaches the quote check below.
            if (int.TryParse(value, out intValue))
            {
                // Enum.GetName returns null when no member has this value, which separates a known
                // number from one like 999 that matches nothing.
                string name = System.Enum.GetName(typeof(ModulationFormatType), intValue);
                if (name != null)
                {
                    // The deprecation error is queued but the value is still accepted and applied
                    // below; the caller sees both an error entry and a changed setting.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    enumValue = (ModulationFormatType)intValue;
                }
                else
                {
                    // An integer with no matching member stops here, so the property is left
                    // unchanged.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Non-numeric arguments must carry quotes; a bare name fails here with a syntax
                // error even if it is a valid member.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Passing true makes the name match case-insensitive, so a quoted name in any
                // letter case selects the same member.
                if (!System.Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Everything from fetching the measurement through the property assignment sits in one
            // try, so a missing user, an out-of-range allocation or a rejected value all end in
            // the same error entry.
            try
            {
                // Both indices are one-based on the command side: userIndex 2 and allIndex 3
                // select user index 1 and Allocations[2]; an index of 0 becomes -1.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].ModType = enumValue;
            }
            catch (System.Exception ex)
            {
                // Only the exception's message is kept, prefixed so the queue entry shows a set
                // failed.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the allocation's power boost as a double; on failure it still returns a value
        /// after queuing an error.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:POWer:BOOSt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_PowerBoost", "-")]
        public double _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationPOWer_BOOStQuery(string fullText,
            int userIndex, int allIndex)
        {
            try
            {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].PowerBoost;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // GetUndefinedValue returns an object, and the cast unboxes it, so the type passed
                // in and the cast must agree.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Writes the power boost with no range check of its own; any limit is left to the
        /// allocation's setter, whose exception is caught below.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:POWer:BOOSt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_PowerBoost", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationPOWer_BOOSt(string fullText,
            int userIndex, int allIndex, string argText,
            double value)
        {
            try
            {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].PowerBoost = value;
            }
            catch (System.Exception ex)
            {
                // A failed set leaves whatever value the allocation had before, since the
                // assignment is the last step.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the DMRS power boost of the chosen allocation, separate from the data power boost
        /// read above.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:DMRS:POWer:BOOSt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsPowerBoost", "-")]
        public double _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationDMRS_POWer_BOOStQuery(string fullText,
            int userIndex, int allIndex)
        {
            try
            {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].DmrsPowerBoost;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Same placeholder path as the other double queries, so callers cannot tell a
                // failure from the value alone and must check the error queue.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Writes the DMRS power boost through the same user and allocation lookup as every other
        /// setter here.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:DMRS:POWer:BOOSt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsPowerBoost", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationDMRS_POWer_BOOSt(string fullText,
            int userIndex, int allIndex, string argText,
            double value)
        {
            try
            {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].DmrsPowerBoost = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the first-codeword modulation type as a quoted string so it matches the quoted
        /// form the matching setter requires.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:MODulation:CW1?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CW1ModType", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationMODulation_CW1Query(string fullText,
            int userIndex, int allIndex)
        {
            try
            {
                // Enum ToString yields the member name, or the number itself if the stored value
                // has no name; Quote then wraps either result.
                return Quote(GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].CW1ModType.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // On failure the literal error is returned without quotes, which sets it apart
                // from a real quoted member name.
                return "error";
            }
        }

        /// <summary>
        /// Sets the first-codeword modulation type using the same integer-or-quoted-name parsing as
        /// the main modulation setter.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:MODulation:CW1")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CW1ModType", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationMODulation_CW1(string fullText,
            int userIndex, int allIndex, string argText,
            [ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
            string value)
        {
            // Starting value is replaced by int.TryParse before it is read.
            int intValue = int.MinValue;
            ModulationFormatType enumValue;
            // An unquoted number is handled here before the quote requirement applies.
            if (int.TryParse(value, out intValue))
            {
                string name = System.Enum.GetName(typeof(ModulationFormatType), intValue);
                if (name != null)
                {
                    // Accepted with a deprecation error; execution falls through to the
                    // assignment.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    enumValue = (ModulationFormatType)intValue;
                }
                else
                {
                    // Unknown numbers end the call with nothing written.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Names must be quoted; the check runs on the raw text before StripQuotes removes
                // the quotes.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Case-insensitive name match against ModulationFormatType.
                if (!System.Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // Same one-based to zero-based shift as the other setters.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].CW1ModType = enumValue;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the first-codeword power boost as a double.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:POWer:BOOSt:CW1?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CW1PowerBoost", "-")]
        public double _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationPOWer_BOOSt_CW1Query(string fullText,
            int userIndex, int allIndex)
        {
            try
            {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].CW1PowerBoost;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Placeholder return after queuing the error.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Writes the first-codeword power boost; validation is left to the property itself.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:POWer:BOOSt:CW1")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CW1PowerBoost", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationPOWer_BOOSt_CW1(string fullText,
            int userIndex, int allIndex, string argText,
            double value)
        {
            try
            {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].CW1PowerBoost = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the DMRS group number of the chosen allocation as an int.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:DMRS:GROup?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsGroup", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationDMRS_GROupQuery(string fullText,
            int userIndex, int allIndex)
        {
            try
            {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].DmrsGroup;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The int cast unboxes the undefined value, matching the typeof(int) request.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes the DMRS group number; the int arrives already typed, so no text parsing happens
        /// here.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:DMRS:GROup")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsGroup", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationDMRS_GROup(string fullText,
            int userIndex, int allIndex, string argText,
            int value)
        {
            try
            {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].DmrsGroup = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the DMRS sequence number as an int.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:DMRS:SEQuence?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsSeq", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationDMRS_SEQuenceQuery(string fullText,
            int userIndex, int allIndex)
        {
            try
            {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].DmrsSeq;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Placeholder int returned after the error is queued.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes the DMRS sequence number through the common lookup chain.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:DMRS:SEQuence")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsSeq", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationDMRS_SEQuence(string fullText,
            int userIndex, int allIndex, string argText,
            int value)
        {
            try
            {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].DmrsSeq = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the DMRS cyclic shift, a property distinct from the allocation-level CyclicShift
        /// further down.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:DMRS:CYCLic:SHIFt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsCyclicShift", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationDMRS_CYCLic_SHIFtQuery(string fullText,
            int userIndex, int allIndex)
        {
            try
            {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].DmrsCyclicShift;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Error path mirrors the other int queries.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes the DMRS cyclic shift; out-of-range values surface only if the property setter
        /// throws.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:DMRS:CYCLic:SHIFt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsCyclicShift", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationDMRS_CYCLic_SHIFt(string fullText,
            int userIndex, int allIndex, string argText,
            int value)
        {
            try
            {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].DmrsCyclicShift = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the allocation's Format as a quoted PucchFormatType name, the same quoted form
        /// the Format setter expects.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:FORMat?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_Format", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.PucchFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationFORMatQuery(string fullText,
            int userIndex, int allIndex)
        {
            try
            {
                // ToString gives the member name, which Quote wraps for the reply.
                return Quote(GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].Format.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // Unquoted error text marks a failed read.
                return "error";
            }
        }

        /// <summary>
        /// Sets Format using the shared enum parsing, here against PucchFormatType instead of
        /// ModulationFormatType.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:FORMat")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_Format", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationFORMat(string fullText,
            int userIndex, int allIndex, string argText,
            [ArgDetail("Agilent.SA.Vsa.Lte.PucchFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
            string value)
        {
            // Overwritten by int.TryParse before use.
            int intValue = int.MinValue;
            PucchFormatType enumValue;
            if (int.TryParse(value, out intValue))
            {
                // GetName is asked about PucchFormatType, so numbers valid for other enums can
                // still be rejected here.
                string name = System.Enum.GetName(typeof(PucchFormatType), intValue);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    // The cast is applied only after GetName confirmed a member exists for this
                    // number.
                    enumValue = (PucchFormatType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Quote check runs on the raw argument before stripping.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Case-insensitive name lookup in PucchFormatType.
                if (!System.Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // Assignment runs only when one of the parse branches produced a value.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].Format = enumValue;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the allocation-level cyclic shift as an int.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:CYCLic:SHIFt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CyclicShift", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationCYCLic_SHIFtQuery(string fullText,
            int userIndex, int allIndex)
        {
            try
            {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].CyclicShift;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Placeholder int after a failed read.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes the allocation-level cyclic shift, leaving the DMRS cyclic shift untouched.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:CYCLic:SHIFt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CyclicShift", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationCYCLic_SHIFt(string fullText,
            int userIndex, int allIndex, string argText,
            int value)
        {
            try
            {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].CyclicShift = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reports whether mirroring is enabled for the allocation.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:MIRRor?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_IsMirroringEnabled", "-")]
        public bool _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationMIRRorQuery(string fullText,
            int userIndex, int allIndex)
        {
            try
            {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].IsMirroringEnabled;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // On failure the bool placeholder comes from GetUndefinedValue, so a false reply
                // alone does not prove mirroring is off.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Enables or disables mirroring; the bool value is assigned as given.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:MIRRor")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_IsMirroringEnabled", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationMIRRor(string fullText,
            int userIndex, int allIndex, string argText,
            bool value)
        {
            try
            {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].IsMirroringEnabled = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the allocation's OS value as a quoted OSIndexType name.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:OS?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_OS", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.OSIndexType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationOSQuery(string fullText,
            int userIndex, int allIndex)
        {
            try
            {
                // Same chain as the other queries: one-based indices shifted down, then ToString
                // and Quote on the enum.
                return Quote(GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].OS.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // A failed read gives the unquoted error text after the queue entry is written.
                return "error";
            }
        }
        #endregion
    }
}
