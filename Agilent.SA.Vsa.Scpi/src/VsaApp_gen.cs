/*
 * Maps SCPI commands for the uplink PUCCH settings of an LTE profile onto properties of one user's
 * Pucch object and its allocation entries. Each Intercept attribute binds a method to a command:
 * the form ending in '?' reads a property and returns it, and the form without it writes the value
 * argument. Every handler looks up its target again on each call through GetLteMeasExt and
 * GetUplinkUser, turning the one-based user and allocation numbers into zero-based indexes.
 * Exceptions are caught and logged with InsertSystError against the command text, so none escapes
 * to the caller. Enum settings travel as quoted names, and their setters check the argument before
 * writing.
 */
using System;

using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp
    {
        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_POWer_BOOSt_CW1

        // Numeric [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:POWer:BOOSt:CW1?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CW1PowerBoost", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:POWer:BOOSt:CW1?")]
        public double _SENSe_LTE_PROFile_ULINk_USER_PUCCh_POWer_BOOSt_CW1Query (string fullText, int userIndex)
        {
            // The lookup and the property read share one try, so a failure in GetLteMeasExt, in
            // GetUplinkUser or in the getter itself is reported the same way and never reaches the
            // dispatcher.
            try
            {
                // The command's user number is one-based and the lookup takes a zero-based index,
                // so USER1 maps to index 0 and USER3 to index 2; fullText is passed along with the
                // index.
                return GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.CW1PowerBoost;
            }
            catch (Exception ex)
            {
                // The exception message is appended to a fixed prefix, and fullText ties the
                // queued error to the exact command the client sent.
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // A query must still return a double after a failure, so the fallback comes from
                // GetUndefinedValue for that type and is unboxed with a cast; the client sees that
                // value together with the queued error.
                return (double) GetUndefinedValue (typeof (double));
            }
        }

        // Numeric [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:POWer:BOOSt:CW1
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CW1PowerBoost", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:POWer:BOOSt:CW1")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_POWer_BOOSt_CW1 (string fullText, int userIndex, string argText, double value)
        {
            // The setter has no return value, so logging the error is the only sign that the write
            // failed.
            try
            {
                // The value argument has already been converted to a double before this method
                // runs; argText is not used here, and the property setter alone decides whether
                // the number is accepted.
                GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.CW1PowerBoost = value;
            }
            catch (Exception ex)
            {
                // An exception thrown by the setter, for example one that rejects an out-of-range
                // boost, lands here, and the stored value is whatever the setter left.
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DMRS_GROup

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:GROup?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsGroup", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:GROup?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DMRS_GROupQuery (string fullText, int userIndex)
        {
            try
            {
                // Same one-based to zero-based user mapping as the other handlers: the command's
                // user number minus one selects the uplink user.
                return GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.DmrsGroup;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The fallback follows the same pattern as the double query, but is taken for int
                // and cast back to int.
                return (int) GetUndefinedValue (typeof (int));
            }
        }

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:GROup
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsGroup", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:GROup")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DMRS_GROup (string fullText, int userIndex, string argText, int value)
        {
            try
            {
                // The int arrives already parsed, and the target property alone decides on its
                // range.
                GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.DmrsGroup = value;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DMRS_SEQuence

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:SEQuence?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsSeq", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:SEQuence?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DMRS_SEQuenceQuery (string fullText, int userIndex)
        {
            try
            {
                // Reads the DMRS sequence of the selected user's PUCCH, again addressing the user
                // by its number minus one.
                return GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.DmrsSeq;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int) GetUndefinedValue (typeof (int));
            }
        }

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:SEQuence
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsSeq", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:SEQuence")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DMRS_SEQuence (string fullText, int userIndex, string argText, int value)
        {
            try
            {
                // Writes the DMRS sequence; errors from lookup or setter fall through to the catch
                // below.
                GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.DmrsSeq = value;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DMRS_CYCLic_SHIFt

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:CYCLic:SHIFt?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsCyclicShift", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:CYCLic:SHIFt?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DMRS_CYCLic_SHIFtQuery (string fullText, int userIndex)
        {
            try
            {
                // Reads the DMRS cyclic shift; a wrong user number shows up only as a caught
                // exception and the fallback value.
                return GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.DmrsCyclicShift;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int) GetUndefinedValue (typeof (int));
            }
        }

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:CYCLic:SHIFt
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsCyclicShift", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:CYCLic:SHIFt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DMRS_CYCLic_SHIFt (string fullText, int userIndex, string argText, int value)
        {
            try
            {
                // Writes the DMRS cyclic shift, with range checks left to the property.
                GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.DmrsCyclicShift = value;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_FORMat

        // Enum [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:FORMat?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_Format", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:FORMat?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.PucchFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USER_PUCCh_FORMatQuery (string fullText, int userIndex)
        {
            try
            {
                // The enum value is read first so that an exception from the lookup or the getter
                // leaves nothing half-built.
                var result = GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.Format;
                // ToString gives the enum member's name, and Quote wraps it, so the reply uses the
                // same quoted form that the matching setter accepts and a read value can be sent
                // back unchanged.
                return Quote (result.ToString ());
            }
            catch (Exception ex)
            {
                // A failed enum query logs its error and returns the literal text error in place
                // of a quoted name.
                InsertSystError (ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        // Enum [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:FORMat
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_Format", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:FORMat")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_FORMat (string fullText, int userIndex, string argText,
                                                               [ArgDetail( "Agilent.SA.Vsa.Lte.PucchFormatType, Agilent.SA.Vsa.Lte.Interfaces") ]string value) 
        {
            // parse the string into an enum, could be numeric
            var i = int.MinValue;
            // eValue is assigned on each path that reaches the write below; every other path
            // returns first.
            Agilent.SA.Vsa.Lte.PucchFormatType eValue;
            // A bare integer is tried first, so an argument such as 1 takes this branch and a
            // quoted name such as 'Format2' takes the else branch.
            if (Int32.TryParse (value, out i))
            {
                // Enum.GetName returns null when the integer matches no member, and that null is
                // what separates a known number from an unknown one.
                var text = Enum.GetName (typeof (Agilent.SA.Vsa.Lte.PucchFormatType), i);
                if (text != null)
                {
                    // A known number is logged as deprecated but still applied: control falls
                    // through to the cast and the write, so the caller gets both the new setting
                    // and an error entry.
                    InsertSystError (ErrorCodes.Deprecated,
                        "Using ints for enum types is not supported.  " + i + " = " +
                        text, fullText);
                }
                else
                {
                    // An unknown number stops here, before any cast, so no undefined enum value is
                    // ever written by this path.
                    InsertSystError (ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option",
                                     fullText);
                    return;
                }

                // The cast is reached only when GetName found a member for i.
                eValue = (Agilent.SA.Vsa.Lte.PucchFormatType) i;
            }
            else
            {
                // Not a number, must be quoted
                if (!IsQuoted (value))
                {
                    // Unquoted text that is not an integer is refused as a syntax error; quoting
                    // is judged by IsQuoted.
                    InsertSystError (ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // The quotes are removed before parsing, and the true argument makes the match
                // case-insensitive, so 'format1a' and 'FORMAT1A' resolve to the same member if one
                // has that name.
                if (!Enum.TryParse (StripQuotes (value), true, out eValue))
                {
                    InsertSystError (ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Only the lookup and the write are inside the try; all parsing errors were reported
            // earlier with their own error codes.
            try
            {
                // The user is looked up only after the argument is valid, so a bad argument never
                // touches the profile.
                GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.Format = eValue;
            }
            catch (Exception ex)
            {
                // Failures from GetUplinkUser or from the Format setter are logged here and
                // nothing is returned.
                InsertSystError (ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_CYCLic_SHIFt

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:CYCLic:SHIFt?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CyclicShift", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:CYCLic:SHIFt?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUCCh_CYCLic_SHIFtQuery (string fullText, int userIndex)
        {
            try
            {
                // Reads the PUCCH cyclic shift itself, which is a different property from the DMRS
                // cyclic shift handled above.
                return GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.CyclicShift;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int) GetUndefinedValue (typeof (int));
            }
        }

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:CYCLic:SHIFt
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CyclicShift", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:CYCLic:SHIFt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_CYCLic_SHIFt (string fullText, int userIndex, string argText, int value)
        {
            try
            {
                // Writes the PUCCH cyclic shift using the same one-based user mapping.
                GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.CyclicShift = value;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_MIRRor

        // Boolean [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:MIRRor?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_IsMirroringEnabled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:MIRRor?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PUCCh_MIRRorQuery (string fullText, int userIndex)
        {
            try
            {
                // Reads the mirroring flag; the dispatcher formats the bool returned here.
                return GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.IsMirroringEnabled;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The bool fallback is unboxed from GetUndefinedValue just like the numeric
                // fallbacks.
                return (bool) GetUndefinedValue (typeof (bool));
            }
        }

        // Boolean [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:MIRRor
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_IsMirroringEnabled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:MIRRor")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_MIRRor (string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                // The bool arrives already converted from the command argument, and this method
                // does not look at argText.
                GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.IsMirroringEnabled = value;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_OS

        // Enum [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:OS?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_OS", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:OS?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.OSIndexType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USER_PUCCh_OSQuery (string fullText, int userIndex)
        {
            try
            {
                // Same read, quote and return pattern as the Format query, here for the OS
                // setting.
                var result = GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.OS;
                // The quoted member name lets the client send the reply straight back to the OS
                // setter.
                return Quote (result.ToString ());
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        // Enum [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:OS
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_OS", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:OS")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_OS (string fullText, int userIndex, string argText,
                                                               [ArgDetail( "Agilent.SA.Vsa.Lte.OSIndexType, Agilent.SA.Vsa.Lte.Interfaces") ]string value) 
        {
            // parse the string into an enum, could be numeric
            var i = int.MinValue;
            // Argument handling matches the Format setter step for step; only the enum type
            // differs.
            Agilent.SA.Vsa.Lte.OSIndexType eValue;
            // An integer argument is checked against the members of OSIndexType, and any other
            // text must be a quoted name.
            if (Int32.TryParse (value, out i))
            {
                // A null name means no member has this number, and the command is then refused.
                var text = Enum.GetName (typeof (Agilent.SA.Vsa.Lte.OSIndexType), i);
                if (text != null)
                {
                    // A defined number is still applied after this deprecation entry, because
                    // control continues to the cast.
                    InsertSystError (ErrorCodes.Deprecated,
                        "Using ints for enum types is not supported.  " + i + " = " +
                        text, fullText);
                }
                else
                {
                    // Undefined numbers return here, so nothing is written to the profile.
                    InsertSystError (ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option",
                                     fullText);
                    return;
                }

                // Reached only for a number that names a member.
                eValue = (Agilent.SA.Vsa.Lte.OSIndexType) i;
            }
            else
            {
                // Not a number, must be quoted
                if (!IsQuoted (value))
                {
                    // Bare words are refused; only a quoted name or an integer gets past this
                    // point.
                    InsertSystError (ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // Matching ignores case once the quotes are stripped.
                if (!Enum.TryParse (StripQuotes (value), true, out eValue))
                {
                    InsertSystError (ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // The write happens only after validation has succeeded, and any exception from
                // the setter is caught below.
                GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.OS = eValue;
            }
            catch (Exception ex)
            {
                // The message reports the exception text against the command that caused it.
                InsertSystError (ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_NPUCch1

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:NPUCch1?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_NPucch1", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:NPUCch1?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUCCh_NPUCch1Query (string fullText, int userIndex)
        {
            try
            {
                // Reads NPucch1 for the selected user; an exception is turned into the fallback
                // int.
                return GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.NPucch1;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int) GetUndefinedValue (typeof (int));
            }
        }

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:NPUCch1
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_NPucch1", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:NPUCch1")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_NPUCch1 (string fullText, int userIndex, string argText, int value)
        {
            try
            {
                // Writes NPucch1 with no check here; the property decides what is valid.
                GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.NPucch1 = value;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_FRAMe_INDex

        // Enum [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:FRAMe:INDex?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_FrameIndex", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:FRAMe:INDex?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.FrameNumberType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USER_PUCCh_FRAMe_INDexQuery (string fullText, int userIndex)
        {
            try
            {
                // Same enum query pattern, for the frame index of the user's PUCCH.
                var result = GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.FrameIndex;
                // The quoted member name of FrameNumberType is returned so it can be fed back to
                // the setter.
                return Quote (result.ToString ());
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        // Enum [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:FRAMe:INDex
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_FrameIndex", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:FRAMe:INDex")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_FRAMe_INDex (string fullText, int userIndex, string argText,
                                                               [ArgDetail( "Agilent.SA.Vsa.Lte.FrameNumberType, Agilent.SA.Vsa.Lte.Interfaces") ]string value) 
        {
            // parse the string into an enum, could be numeric
            var i = int.MinValue;
            // Validation mirrors the other enum setters: integer first, then a quoted name, with
            // each failure returning before the write.
            Agilent.SA.Vsa.Lte.FrameNumberType eValue;
            // An argument that parses as an integer is never treated as a name, even when quoted
            // text would also parse.
            if (Int32.TryParse (value, out i))
            {
                // GetName decides whether the integer names a FrameNumberType member.
                var text = Enum.GetName (typeof (Agilent.SA.Vsa.Lte.FrameNumberType), i);
                if (text != null)
                {
                    // Deprecation is only logged, and the value is still set.
                    InsertSystError (ErrorCodes.Deprecated,
                        "Using ints for enum types is not supported.  " + i + " = " +
                        text, fullText);
                }
                else
                {
                    // No member has this number, so the method returns without writing.
                    InsertSystError (ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option",
                                     fullText);
                    return;
                }

                // Safe to cast here because GetName found a member.
                eValue = (Agilent.SA.Vsa.Lte.FrameNumberType) i;
            }
            else
            {
                // Not a number, must be quoted
                if (!IsQuoted (value))
                {
                    // Text that is neither an integer nor quoted is a syntax error.
                    InsertSystError (ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // Case-insensitive match against the member names of FrameNumberType.
                if (!Enum.TryParse (StripQuotes (value), true, out eValue))
                {
                    InsertSystError (ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // The validated frame index is written to the selected user's PUCCH.
                GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.FrameIndex = eValue;
            }
            catch (Exception ex)
            {
                // Lookup or setter failures are reported against the full command text.
                InsertSystError (ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_ALLocation_RB_STARt

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:RB:STARt?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_RBStart", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:RB:STARt?")]
        public int _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationRB_STARtQuery (string fullText, int userIndex, int allIndex)
        {
            try
            {
                // Allocation commands carry a second one-based number: allIndex 1 selects
                // Allocations[0], and an index the collection rejects is caught below like any
                // other failure.
                return GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.Allocations[allIndex - 1].RBStart;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The int fallback is returned when either the user or the allocation lookup
                // fails.
                return (int) GetUndefinedValue (typeof (int));
            }
        }

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:RB:STARt
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_RBStart", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:RB:STARt")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationRB_STARt (string fullText, int userIndex, int allIndex, string argText, int value)
        {
            try
            {
                // Both indexes are shifted down by one before the allocation entry is written.
                GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.Allocations[allIndex - 1].RBStart = value;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_ALLocation_RB_END

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:RB:END?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_RBEnd", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:RB:END?")]
        public int _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationRB_ENDQuery (string fullText, int userIndex, int allIndex)
        {
            try
            {
                // Reads the last resource block of the chosen allocation, with the same two-level
                // one-based indexing as RB start.
                return GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.Allocations[allIndex - 1].RBEnd;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int) GetUndefinedValue (typeof (int));
            }
        }

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:RB:END
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_RBEnd", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:RB:END")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationRB_END (string fullText, int userIndex, int allIndex, string argText, int value)
        {
            try
            {
                // Writes RB end on its own, without comparing it to RB start here.
                GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.Allocations[allIndex - 1].RBEnd = value;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_ALLocation_SLOT_STARt

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:SLOT:STARt?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_SlotStart", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:SLOT:STARt?")]
        public int _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationSLOT_STARtQuery (string fullText, int userIndex, int allIndex)
        {
            try
            {
                // Reads the first slot of the chosen allocation entry.
                return GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.Allocations[allIndex - 1].SlotStart;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int) GetUndefinedValue (typeof (int));
            }
        }

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:SLOT:STARt
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_SlotStart", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:SLOT:STARt")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationSLOT_STARt (string fullText, int userIndex, int allIndex, string argText, int value)
        {
            try
            {
                // Writes the first slot; bounds are left to the allocation object.
                GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.Allocations[allIndex - 1].SlotStart = value;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_ALLocation_SLOT_END

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:SLOT:END?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_SlotEnd", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:SLOT:END?")]
        public int _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationSLOT_ENDQuery (string fullText, int userIndex, int allIndex)
        {
            try
            {
                // Reads the last slot of the chosen allocation entry.
                return GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.Allocations[allIndex - 1].SlotEnd;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int) GetUndefinedValue (typeof (int));
            }
        }

        // Integer [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:SLOT:END
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_SlotEnd", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:SLOT:END")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationSLOT_END (string fullText, int userIndex, int allIndex, string argText, int value)
        {
            try
            {
                // Writes the last slot, again with no cross-check against the start slot in this
                // method.
                GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.Allocations[allIndex - 1].SlotEnd = value;
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_LTE_PROFile_ULINk_USER_PUCCh_ALLocation_MODulation

        // Enum [:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:MODulation?
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_ModType", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:MODulation?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationMODulationQuery (string fullText, int userIndex, int allIndex)
        {
            try
            {
                // Reads the modulation type of the chosen allocation; only this query is mapped
                // for this setting.
                var result = GetUplinkUser (GetLteMeasExt (), userIndex - 1, fullText).Pucch.Allocations[allIndex - 1].ModType;
                // The modulation is returned as a quoted member name of ModulationFormatType.
                return Quote (result.ToString ());
            }
            catch (Exception ex)
            {
                InsertSystError (ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // As in the other enum queries, a failure returns the literal text error in place
                // of a quoted name.
                return "error";
            }
        }

        #endregion
    }
}
