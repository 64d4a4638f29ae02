/*
 * Connects SCPI-style get and set commands for one uplink user's PUSCH settings in an LTE
 * measurement to properties of that user's Pusch object and of entries in its Allocations list.
 * Every handler finds its target the same way. It passes GetLteMeasExt() and a zero-based user
 * index (the one-based userIndex minus one) to GetUplinkUser, along with the full command text,
 * and then reads or writes one property. Exceptions raised while finding the user or using the
 * property are caught and recorded through InsertSystError against fullText, and queries then
 * return a fallback value. The setters that take enum arguments turn the argument text into an
 * enum value before they touch the measurement, so a malformed argument is rejected and the stored
 * setting is left as it was.
 */
namespace Agilent.SA.Vsa.Scpi
{
    using System;
    using Agilent.Interceptor.Framework;
    using Agilent.SA.Vsa.Lte;

    public partial class VsaApp : InterceptorBehavior
    {

        #region LTE Measurement

        #region ULINk
        #region USER
        #region PUSCh
        #region Power

        #region Boost

        #region CW1
        /// <summary>
        /// Gets the CW 1 Power Boost property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:POW:BOOS:CW1
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:POWer:BOOSt:CW1?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CW1PowerBoost", "-")]
        public double _SENSe_LTE_PROFile_ULINk_USER_PUSCh_POWer_BOOSt_CW1Query(string fullText, int userIndex)
        {
            // The command's userIndex is one-based, so 1 selects user element 0 and 4 selects
            // element 3. GetLteMeasExt is called inside the try, so a failure to get the
            // measurement is reported the same way as a failure to find the user.
            try
            {
                // The value is read from the Pusch object on each query; this handler keeps no
                // copy of it between calls.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.CW1PowerBoost;
            }
            catch (Exception e)
            {
                // Any exception, including one from GetLteMeasExt or GetUplinkUser, becomes an
                // UnhandledException entry that carries the exception message and the command
                // text, so the caller sees an error entry instead of a thrown exception.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The query must still return a double, so GetUndefinedValue gives the fallback
                // for that type. The direct cast works only if a boxed double comes back.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Sets the CW 1 power boost property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:POW:BOOS:CW1
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:POWer:BOOSt:CW1")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CW1PowerBoost", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_POWer_BOOSt_CW1(string fullText, int userIndex, string argText, double value)
        {
            // No range check happens here, and value goes to CW1PowerBoost as received. If the
            // property setter throws, the catch below records the failure.
            try
            {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.CW1PowerBoost = value;
            }
            catch (Exception e)
            {
                // A void setter has no return value to report failure, so this InsertSystError
                // entry is the only sign that the set did not happen.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion CW1
        #endregion Boost
        #endregion Power

        #region DMRS

        #region Group
        /// <summary>
        /// Gets the DMRS group property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:DMRS:GRO
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:DMRS:GROup?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsGroup", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_DMRS_GROupQuery(string fullText, int userIndex)
        {
            // The DMRS group uses the same user lookup as the power-boost handlers; only the
            // property read from Pusch is different.
            try
            {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.DmrsGroup;
            }
            catch (Exception e)
            {
                // The message and the fullText argument tie the recorded error to this DMRS group
                // query.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // For int queries the fallback is GetUndefinedValue(typeof(int)), unboxed with a
                // direct cast. That cast works only if a boxed int comes back, not another numeric
                // type.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Sets the DMRS group property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:DMRS:GRO
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:DMRS:GROup")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsGroup", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_DMRS_GROup(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                // The integer is stored in DmrsGroup unchanged; this handler does no bounds
                // checking.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.DmrsGroup = value;
            }
            catch (Exception e)
            {
                // A rejected DMRS group value is recorded here, and the previous value is whatever
                // the property kept after its setter threw.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion Group

        #region Sequence
        /// <summary>
        /// Gets the DMRS sequence property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:DMRS:SEQ
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:DMRS:SEQuence?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsSeq", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_DMRS_SEQuenceQuery(string fullText, int userIndex)
        {
            try
            {
                // DmrsSeq is read from the same Pusch object as DmrsGroup, but it is a separate
                // property, so each needs its own command.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.DmrsSeq;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // As with the other int queries, the fallback value is unboxed as int after the
                // error is recorded.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Sets the DMRS sequence property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:DMRS:SEQ
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:DMRS:SEQuence")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsSeq", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_DMRS_SEQuence(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                // The incoming integer is assigned to DmrsSeq as is; for example, userIndex 2 with
                // value 5 writes 5 to user element 1.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.DmrsSeq = value;
            }
            catch (Exception e)
            {
                // Any failure from the lookup or the assignment ends up in this single error
                // entry.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion Sequence

        #region Cyclic Shift

        #region Shift
        /// <summary>
        /// Gets the DMRS cyclic shift property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:DMRS:CYCL:SHIF
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:DMRS:CYCLic:SHIFt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsCyclicShift", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_DMRS_CYCLic_SHIFtQuery(string fullText, int userIndex)
        {
            try
            {
                // This reads DmrsCyclicShift, which is a different property from the
                // Pusch.CyclicShift used by the CYCLic:SHIFt commands, so the two commands do not
                // change each other's value.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.DmrsCyclicShift;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // If the lookup fails, the caller receives the undefined int fallback instead of a
                // shift value.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Sets the DMRS cyclic shift property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:DMRS:CYCL:SHIF
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:DMRS:CYCLic:SHIFt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsCyclicShift", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_DMRS_CYCLic_SHIFt(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                // Only DmrsCyclicShift is written here; Pusch.CyclicShift is not changed by this
                // command.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.DmrsCyclicShift = value;
            }
            catch (Exception e)
            {
                // The failure is recorded against the full command text so it can be traced back
                // to this DMRS cyclic-shift command.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion Shift
        #endregion Cyclic Shift
        #endregion DMRS

        #region Format
        /// <summary>
        /// Gets the format property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:FORM
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:FORMat?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.PucchFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_Format", "-")]
        public string _SENSe_LTE_PROFile_ULINk_USER_PUSCh_FORMatQuery(string fullText, int userIndex)
        {
            // Enum-valued queries reply with text instead of a number, which is why this handler
            // returns string.
            try
            {
                // The enum is turned into text with ToString and then wrapped by Quote, so the
                // reply is the member name as a quoted string. A value with no named member would
                // come out as its number.
                return Quote(GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Format.ToString());
            }
            catch (Exception e)
            {
                // The error text for this query names a set operation, but the entry is recorded
                // exactly as in the numeric queries.
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // On failure this query returns the literal string error, not a value from
                // GetUndefinedValue as the numeric queries do.
                return ("error");
            }
        }

        /// <summary>
        /// Sets the format property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:FORM
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:FORMat")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_Format", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_FORMat(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.PucchFormatType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            // format is not set when declared. Every path that reaches the try below assigns it,
            // either in the numeric branch or through the out parameter of Enum.TryParse, which is
            // why the compiler allows its use there.
            PucchFormatType format;
            // The int.MinValue starting value is always overwritten, because int.TryParse writes 0
            // to the out parameter when parsing fails.
            int format_i = int.MinValue;
            // Bare integer text is tried first. For example, 2 parses here, but a quoted "2" fails
            // int.TryParse because of its quote characters and moves on to the quoted-name
            // branches.
            if (int.TryParse(value, out format_i))
            {
                // Enum.GetName returns null when no PucchFormatType member has this number, and
                // that is how accepted integers are told apart from integers that match nothing.
                string valStr = Enum.GetName(typeof(PucchFormatType), format_i);
                if (valStr != null)
                {
                    // The Deprecated entry does not reject the value. Execution continues, the
                    // integer is cast to the enum and applied below, and the message names the
                    // matching member.
                    this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + format_i.ToString() + " = " + valStr, fullText);
                    // The cast is reached only after GetName found a member, so format always
                    // holds a named PucchFormatType value on this path.
                    format = (PucchFormatType)format_i;
                }
                else
                {
                    // A number with no matching member ends the handler before the measurement is
                    // touched, so the current Format stays as it was.
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    // Returning here skips the try block completely, so GetLteMeasExt and
                    // GetUplinkUser are never called for this input.
                    return;
                }

            }
            else if (IsQuoted(value) == false)
            {
                // Text that is neither an integer nor quoted, such as a bare word, is refused as a
                // syntax error. What counts as quoted is decided by IsQuoted.
                this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                return;
            }
            else if (!Enum.TryParse<PucchFormatType>(StripQuotes(value), true, out format))
            {
                // Enum.TryParse runs on the text after StripQuotes removes the quotes, with
                // ignoreCase set to true, so a member name matches whatever its letter case. A
                // name that matches nothing is reported as ObjectNotFound, with the argument
                // quoted as it was received.
                this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                return;
            }

            // The user is looked up only at this point, so an argument that fails any of the
            // checks above never reaches the measurement. For instance, userIndex 3 addresses
            // element 2.
            try
            {
                // Assigning to Format can still fail inside the property, for example if the
                // property setter throws, and the catch below handles that case.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Format = format;
            }
            catch (Exception e)
            {
                // Errors here come from the lookup or the property assignment, not from parsing,
                // because every parse failure has already returned with its own error code.
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        #endregion Format

        #region Cyclic
        #region Shift
        /// <summary>
        /// Gets the cyclic shift property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:CYCL:SHIF
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:CYCLic:SHIFt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CyclicShift", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_CYCLic_SHIFtQuery(string fullText, int userIndex)
        {
            try
            {
                // This reads Pusch.CyclicShift, which is independent of the DmrsCyclicShift used
                // by the DMRS:CYCLic:SHIFt commands.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.CyclicShift;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // A failed cyclic-shift query returns the undefined int fallback, as the other
                // integer queries do.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Sets the cyclic shift property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:CYCL:SHIF
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:CYCLic:SHIFt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CyclicShift", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_CYCLic_SHIFt(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                // The value is written straight to CyclicShift; the DMRS cyclic shift is not
                // changed.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.CyclicShift = value;
            }
            catch (Exception e)
            {
                // A failed assignment is recorded, and no exception reaches the command
                // dispatcher.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        #endregion Shift
        #endregion Cyclic

        #region Mirror
        /// <summary>
        /// Gets whether mirroring property of the LTE PUSCH measurement result is enabled
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:MIRR
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:MIRRor?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_IsMirroringEnabled", "-")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_MIRRorQuery(string fullText, int userIndex)
        {
            try
            {
                // The bool is returned as is; turning it into the command's reply format is left
                // to the caller of this handler.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.IsMirroringEnabled;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // A failed bool query falls back to GetUndefinedValue(typeof(bool)), which must
                // come back as a boxed bool for the cast to work.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Enables or disables mirroring of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:MIRR
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:MIRRor")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_IsMirroringEnabled", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_MIRRor(string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                // value is already a bool when this handler runs, so no argument parsing happens
                // here, unlike the enum setters.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.IsMirroringEnabled = value;
            }
            catch (Exception e)
            {
                // Any failure from the lookup or the IsMirroringEnabled setter is recorded here.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion Mirror

        #region OS
        /// <summary>
        /// Gets the OS index property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:OS
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:OS?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.OSIndexType, Agilent.SA.Vsa.Lte.Interfaces")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_OS", "-")]
        public string _SENSe_LTE_PROFile_ULINk_USER_PUSCh_OSQuery(string fullText, int userIndex)
        {
            try
            {
                // OS is replied to like Format: the OSIndexType member name in quotes, or its
                // number if it has no name.
                return Quote(GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.OS.ToString());
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // The literal error string is the reply whenever the lookup or the ToString call
                // throws.
                return ("error");
            }
        }

        /// <summary>
        /// Sets the OS index property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:OS
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:OS")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_OS", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_OS(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.OSIndexType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            // Parsing follows the format setter step by step but targets OSIndexType. Each of the
            // three rejection cases (a number with no member, unquoted text, a name with no match)
            // returns before the measurement is used.
            OSIndexType os;
            int os_i = int.MinValue;
            // An unquoted integer such as 0 takes this branch, and the quoted-name branches are
            // skipped.
            if (int.TryParse(value, out os_i))
            {
                string valStr = Enum.GetName(typeof(OSIndexType), os_i);
                if (valStr != null)
                {
                    // The deprecated numeric form is still accepted. Only the recorded entry tells
                    // the caller that a name was expected.
                    this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + os_i.ToString() + " = " + valStr, fullText);
                    os = (OSIndexType)os_i;
                }
                else
                {
                    // An unmatched number leaves OS unchanged, because the handler returns before
                    // the try block.
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }

            }
            else if (IsQuoted(value) == false)
            {
                // An unquoted name is refused even if it would match an OSIndexType member.
                this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                return;
            }
            else if (!Enum.TryParse<OSIndexType>(StripQuotes(value), true, out os))
            {
                this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                // ignoreCase is true, so a member name given in different letter case still
                // passes; this branch is reached only when no member matches.
                return;
            }

            // By this point os has been assigned by the cast branch or by Enum.TryParse, and it is
            // written only if the user lookup succeeds.
            try
            {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.OS = os;
            }
            catch (Exception e)
            {
                // Errors at this stage come from finding the user or from the OS property setter
                // itself.
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        #endregion OS

        #region NPUCCH1
        /// <summary>
        /// Gets the nPUCCH1 property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:NPUC1
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:NPUCch1?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_NPucch1", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_NPUCch1Query(string fullText, int userIndex)
        {
            try
            {
                // NPucch1 is a plain int property of Pusch, read through the same user lookup as
                // the other integer settings.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.NPucch1;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The undefined int fallback is returned after the failure has been recorded.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Sets the nPUCCH1 property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:NPUC1
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:NPUCch1")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_NPucch1", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_NPUCch1(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                // The value goes straight to NPucch1 with no local validation.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.NPucch1 = value;
            }
            catch (Exception e)
            {
                // A failed NPucch1 assignment is recorded with the command text that caused it.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion NPUCCH1

        #region Frame
        #region Index
        /// <summary>
        /// Gets the frame index property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:FRAM:IND
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:FRAMe:INDex?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.FrameNumberType, Agilent.SA.Vsa.Lte.Interfaces")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_FrameIndex", "-")]
        public string _SENSe_LTE_PROFile_ULINk_USER_PUSCh_FRAMe_INDexQuery(string fullText, int userIndex)
        {
            try
            {
                // FrameIndex is a FrameNumberType enum, so the reply is the quoted member name, as
                // with Format and OS.
                return Quote(GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.FrameIndex.ToString());
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // On failure the caller gets the literal error string instead of a frame name.
                return ("error");
            }
        }

        /// <summary>
        /// Sets the frame index property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:FRAM:IND
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:FRAMe:INDex")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_FrameIndex", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_FRAMe_INDex(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.FrameNumberType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            // Same three-step parse as the other enum setters, now for FrameNumberType: numeric
            // form, quote check, then a case-insensitive name match.
            FrameNumberType frameIndex;
            int frameIndex_i = int.MinValue;
            // For example, unquoted 1 is accepted with a Deprecated entry only if FrameNumberType
            // has a member with value 1; otherwise ObjectNotFound is recorded and FrameIndex stays
            // unchanged.
            if (int.TryParse(value, out frameIndex_i))
            {
                string valStr = Enum.GetName(typeof(FrameNumberType), frameIndex_i);
                if (valStr != null)
                {
                    this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + frameIndex_i.ToString() + " = " + valStr, fullText);
                    // The cast is safe from undefined values here because GetName has already
                    // confirmed a member exists.
                    frameIndex = (FrameNumberType)frameIndex_i;
                }
                else
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }

            }
            else if (IsQuoted(value) == false)
            {
                // Unquoted non-numeric text stops here with a SyntaxError, and the measurement is
                // not touched.
                this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                return;
            }
            else if (!Enum.TryParse<FrameNumberType>(StripQuotes(value), true, out frameIndex))
            {
                this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                // A quoted name that matches no FrameNumberType member is rejected with the
                // argument exactly as received.
                return;
            }

            try
            {
                // Only arguments that passed parsing reach this assignment, so a failure here
                // comes from the lookup or the property.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.FrameIndex = frameIndex;
            }
            catch (Exception e)
            {
                // The property or lookup failure is recorded, and the handler returns normally.
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        #endregion Index
        #endregion Frame

        #region ALLocate

        #region RB
        #region STARt
        /// <summary>
        /// Gets the allocation RB start property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:ALL:RB:STAR
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:RB:STARt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_RBStart", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationRB_STARtQuery(string fullText, int userIndex, int allIndex)
        {
            // Two one-based indexes are converted. userIndex picks the user and allIndex picks the
            // entry in Pusch.Allocations, so userIndex 2 with allIndex 1 reads Allocations[0] of
            // user element 1. An allIndex of 0 gives index -1, and any exception from that lookup
            // is caught below.
            try
            {
                // The list is indexed again on each call, so a change in the number of allocations
                // shows up on the next query.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].RBStart;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Whether the user or the allocation entry was missing, the caller gets the same
                // undefined int fallback.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Sets the allocation RB start property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:ALL:RB:STAR
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:RB:STARt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_RBStart", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationRB_STARt(string fullText, int userIndex, int allIndex, string argText, int value)
        {
            try
            {
                // RBStart is written by itself. Nothing here checks it against RBEnd of the same
                // allocation, and no order between the RB:STARt and RB:END commands is imposed in
                // this handler.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].RBStart = value;
            }
            catch (Exception e)
            {
                // The failure entry does not say whether the user, the allocation index or the
                // value caused it; only the exception message tells them apart.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion STARt

        #region END
        /// <summary>
        /// Gets the allocation RB end property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:ALL:RB:END
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:RB:END?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_RBEnd", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationRB_ENDQuery(string fullText, int userIndex, int allIndex)
        {
            try
            {
                // RBEnd is read from the same allocation entry that RB:STARt addresses for equal
                // userIndex and allIndex.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].RBEnd;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The undefined int fallback stands in for the resource-block end when the lookup
                // fails.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Sets the allocation RB end property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:ALL:RB:END
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:RB:END")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_RBEnd", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationRB_END(string fullText, int userIndex, int allIndex, string argText, int value)
        {
            try
            {
                // The end value is stored without comparing it to RBStart; allIndex 3, for
                // instance, writes Allocations[2].
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].RBEnd = value;
            }
            catch (Exception e)
            {
                // The error is recorded and the allocation keeps whatever value its setter left.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion END

        #endregion RB

        #region SLOT

        #region STARt
        /// <summary>
        /// Gets the slot start property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:ALL:SLOT:STAR
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:SLOT:STARt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_SlotStart", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationSLOT_STARtQuery(string fullText, int userIndex, int allIndex)
        {
            try
            {
                // SlotStart comes from the same allocation entry as the resource-block bounds,
                // selected by allIndex minus one.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].SlotStart;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The undefined int value is returned when the user or allocation cannot be
                // reached.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Sets the allocation slot start property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:ALL:SLOT:STAR
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:SLOT:STARt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_SlotStart", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationSLOT_STARt(string fullText, int userIndex, int allIndex, string argText, int value)
        {
            try
            {
                // SlotStart is written without checking it against SlotEnd in this handler.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].SlotStart = value;
            }
            catch (Exception e)
            {
                // Any failure from the lookup or the SlotStart setter is recorded against the
                // command text.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion STARt

        #region END
        /// <summary>
        /// Gets the slot end property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:ALL:SLOT:END
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:SLOT:END?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_SlotEnd", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationSLOT_ENDQuery(string fullText, int userIndex, int allIndex)
        {
            try
            {
                // SlotEnd is the slot bound paired with SlotStart for the allocation selected by
                // allIndex.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].SlotEnd;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // A failed slot-end query returns the undefined int fallback after recording the
                // error.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Sets the allocation slot end property of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:ALL:SLOT:END
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:SLOT:END")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_SlotEnd", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationSLOT_END(string fullText, int userIndex, int allIndex, string argText, int value)
        {
            try
            {
                // SlotEnd is assigned as given; for example, allIndex 1 with value 7 writes 7 to
                // Allocations[0].SlotEnd.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].SlotEnd = value;
            }
            catch (Exception e)
            {
                // The error entry is the only signal to the caller that the slot end was not
                // stored.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion END

        #endregion SLOT

        #region MODulation
        /// <summary>
        /// Gets the modulation format of the LTE PUSCH measurement result
        /// </summary>
        /// <remarks>
        /// Related Commands: :SENS:LTE:PROF:ULIN:USER:PUSC:ALL:MOD
        /// </remarks>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:MODulation?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_ModType", "-")]
        public string _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationMODulationQuery(string fullText, int userIndex, int allIndex)
        {
            // Modulation is an enum on the allocation entry, not on Pusch, so both indexes are
            // needed to reach it.
            try
            {
                // ModType of the chosen allocation is turned into text and quoted, giving the
                // member name, or its number if the value has no name.
                return Quote(GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].ModType.ToString());
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // On any failure the reply is the literal error string instead of a modulation
                // name.
                return ("error");
            }
        }
        #endregion MOD
        #endregion ALLocate
        #endregion PUSCh

        #endregion USER
        #endregion ULINk
        #endregion LTE Measurement
    }
}
