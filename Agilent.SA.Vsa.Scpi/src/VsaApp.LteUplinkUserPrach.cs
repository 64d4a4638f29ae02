/*
 * Maps SCPI commands under [:SENSe]:LTE:PROFile:ULINk:USER:PRACh onto the Prach allocation of one
 * uplink user in the LTE measurement extension. There is one handler per query or set. Each
 * handler turns the 1-based user number from the command into a 0-based index and fetches the user
 * through GetUplinkUser(GetLteMeasExt(), ...). It then reads or writes a single Prach property. No
 * state is held here, and every handler looks the user up again on each call. Exceptions raised
 * while reaching or using the user are caught and recorded with InsertSystError against the
 * command text. Enum-valued settings are parsed and checked before any user lookup takes place.
 */
using Agilent.Interceptor.Framework;
using System;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Lte;

namespace Agilent.SA.Vsa.Scpi {
    /// <summary>
    /// Represents the VSA application context in which SCPI commands will be processed.
    /// </summary>
    public partial class VsaApp : InterceptorBehavior {
        /// <summary>
        /// Answers RB:STARt? with the first resource block of the user's Prach allocation. A
        /// command naming user 1 reads index 0, and user 3 reads index 2. If the lookup or the
        /// property read throws, the exception message is logged under UnhandledException. The
        /// handler then returns whatever GetUndefinedValue yields for int, cast back to int, so the
        /// query has a value to report.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_RBStart", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:RB:STARt?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_RB_STARtQuery(string fullText, int userIndex) {
            try {
                // userIndex - 1 converts the 1-based SCPI suffix into the 0-based index that
                // GetUplinkUser takes. The same fullText handed to every InsertSystError call here
                // is passed to it too.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.RBStart;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return ((int)GetUndefinedValue(typeof(int)));
            }
        }

        /// <summary>
        /// Writes the parsed int straight into Prach.RBStart, with no range check in this handler.
        /// If the lookup or the setter throws, the message is logged as UnhandledException and
        /// nothing is returned. Whatever the property itself does with an out-of-range value
        /// decides the outcome.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:RB:STARt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_RBStart", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_RB_STARt(string fullText, int userIndex, string argText, int value) {
            try {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.RBStart = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the last resource block of the user's Prach allocation. It follows the same lookup
        /// and fallback path as RB:STARt?, so a failed read logs UnhandledException and returns the
        /// undefined int.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:RB:END?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_RBEnd", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_RB_ENDQuery(string fullText, int userIndex) {
            try {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.RBEnd;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return ((int)GetUndefinedValue(typeof(int)));
            }
        }

        /// <summary>
        /// Assigns Prach.RBEnd without comparing it to RBStart here, so start and end can be set in
        /// either order by separate commands. Any ordering rule between them is left to the
        /// allocation object.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_RBEnd", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:RB:END")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_RB_END(string fullText, int userIndex, string argText, int value) {
            try {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.RBEnd = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the first slot of the Prach allocation for the user the command names. It uses the
        /// same 1-based to 0-based user mapping and the same undefined-int fallback as the other
        /// int queries.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_SlotStart", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:SLOT:STARt?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_SLOT_STARtQuery(string fullText, int userIndex) {
            try {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.SlotStart;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return ((int)GetUndefinedValue(typeof(int)));
            }
        }

        /// <summary>
        /// Writes Prach.SlotStart unchecked. An exception from the lookup or the setter is logged
        /// under UnhandledException, and the handler returns normally.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_SlotStart", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:SLOT:STARt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_SLOT_STARt(string fullText, int userIndex, string argText, int value) {
            try {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.SlotStart = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the last slot of the Prach allocation. On failure it logs the exception and
        /// returns the undefined int instead of letting the exception escape.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_SlotEnd", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:SLOT:END?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_SLOT_ENDQuery(string fullText, int userIndex) {
            try {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.SlotEnd;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return ((int)GetUndefinedValue(typeof(int)));
            }
        }

        /// <summary>
        /// Writes Prach.SlotEnd with no check against SlotStart in this handler. Errors from the
        /// lookup or the setter are logged, not rethrown.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_SlotEnd", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:SLOT:END")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_SLOT_END(string fullText, int userIndex, string argText, int value) {
            try {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.SlotEnd = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the Prach modulation as its ModulationFormatType name, wrapped by Quote, which
        /// is the quoted form the matching setter requires. On failure it logs UnhandledException
        /// and returns the literal string "error" rather than an undefined value.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_ModType", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:MODulation?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USER_PRACh_MODulationQuery(string fullText, int userIndex) {
            try {
                return Quote(GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.ModType.ToString());
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Parses the argument into a ModulationFormatType before touching the user. A bare integer
        /// or a quoted member name is accepted. Any other input logs an error and returns with the
        /// allocation unchanged.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:MODulation")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_ModType", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_MODulation(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")] string value) {
            int numval = int.MinValue;
            ModulationFormatType realVal;
            // A bare integer is still honoured when Enum.GetName finds a member with that value. A
            // Deprecated error is logged, and then the value is applied anyway. For example, an
            // argument of 2 is applied only if some member has value 2, and the log reads "2 = "
            // followed by that member's name.
            if (int.TryParse(value, out numval)) {
                string enumStr = Enum.GetName(typeof(ModulationFormatType), numval);
                if (enumStr != null) {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numval + " = " + enumStr, fullText);
                    realVal = (ModulationFormatType)numval;
                }
                else {
                    // An integer that no member carries is refused with ObjectNotFound. The
                    // handler returns before any lookup, so the user's setting stays as it was.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else {
                // Non-numeric text must be enclosed in quotes, or SyntaxError is logged. After
                // StripQuotes, Enum.TryParse matches the name without regard to case, so a quoted
                // member name written in lower case is accepted as well.
                if (!IsQuoted(value)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                if (!Enum.TryParse(StripQuotes(value), true, out realVal)) {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // This is reached only once realVal holds a parsed value, so a bad argument never
            // looks up the user. In turn, a bad user number is reported only when the argument
            // itself parsed.
            try {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.ModType = realVal;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Reads the Prach power boost as a double. If the lookup or the read throws, it logs
        /// UnhandledException and returns the undefined double instead.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:POWer:BOOSt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_PowerBoost", "-")]
        public double _SENSe_LTE_PROFile_ULINk_USER_PRACh_POWer_BOOStQuery(string fullText, int userIndex) {
            try {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.PowerBoost;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return ((double)GetUndefinedValue(typeof(double)));
            }
        }

        /// <summary>
        /// Writes Prach.PowerBoost exactly as parsed, with no limits applied in this handler. An
        /// exception from the lookup or the setter is logged, and the handler returns normally.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:POWer:BOOSt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_PowerBoost", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_POWer_BOOSt(string fullText, int userIndex, string argText, double value) {
            try {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.PowerBoost = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the DMRS power boost of the user's Prach allocation. This is a separate property
        /// from POWer:BOOSt, and it has the same undefined-double fallback on failure.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsPowerBoost", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:DMRS:POWer:BOOSt?")]
        public double _SENSe_LTE_PROFile_ULINk_USER_PRACh_DMRS_POWer_BOOStQuery(string fullText, int userIndex) {
            try {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.DmrsPowerBoost;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return ((double)GetUndefinedValue(typeof(double)));
            }
        }

        /// <summary>
        /// Writes Prach.DmrsPowerBoost unchecked. Failures are logged under UnhandledException
        /// rather than rethrown.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:DMRS:POWer:BOOSt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsPowerBoost", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_DMRS_POWer_BOOSt(string fullText, int userIndex, string argText, double value) {
            try {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.DmrsPowerBoost = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the Prach allocation name wrapped by Quote. On failure it logs the exception and
        /// returns the undefined string value, not the "error" text that the enum queries use.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_Name", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:NAME?")]
        [return: ArgDetail(ArgDetailFormat.Quote)]
        public string _SENSe_LTE_PROFile_ULINk_USER_PRACh_NAMEQuery(string fullText, int userIndex) {
            try {
                return Quote(GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.Name);
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return ((string)GetUndefinedValue(typeof(string)));
            }
        }

        /// <summary>
        /// Sets the Prach allocation name from a double-quoted argument. The quote check sits
        /// inside the try, so an exception from IsQuoted or StripQuotes is also logged as
        /// UnhandledException.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_Name", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:NAME")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_NAME(string fullText, int userIndex, string argText, [ArgDetail(ArgDetailFormat.Quote)] string value) {
            try {
                // An unquoted name is refused with SyntaxError before the user is looked up. A
                // quoted name is stripped of its quotes first, so the stored name does not carry
                // them.
                if (!IsQuoted(value)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be surrounded in double quotes", fullText);
                    return;
                }
                value = StripQuotes(value);
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.Name = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the CW1 modulation as a quoted ModulationFormatType name. It follows the same
        /// path as MODulation?, including the literal "error" result on failure.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CW1ModType", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:MODulation:CW1?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USER_PRACh_MODulation_CW1Query(string fullText, int userIndex) {
            try {
                return Quote(GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.CW1ModType.ToString());
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Applies the same parse sequence as the MODulation setter, but the result is stored in
        /// Prach.CW1ModType instead of ModType. Integers with a defined member still log Deprecated
        /// and are applied. Undefined integers, unquoted names and unknown names change nothing.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:MODulation:CW1")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CW1ModType", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_MODulation_CW1(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")] string value) {
            int numval = int.MinValue;
            ModulationFormatType realVal;
            if (int.TryParse(value, out numval)) {
                string enumStr = Enum.GetName(typeof(ModulationFormatType), numval);
                if (enumStr != null) {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numval + " = " + enumStr, fullText);
                    realVal = (ModulationFormatType)numval;
                }
                else {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else {
                if (!IsQuoted(value)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The name is matched case-insensitively once its quotes are stripped. On a failed
                // match, the original quoted text is echoed in the ObjectNotFound message.
                if (!Enum.TryParse(StripQuotes(value), true, out realVal)) {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Only a successfully parsed realVal reaches the user lookup. Lookup or setter
            // failures are logged as UnhandledException.
            try {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.CW1ModType = realVal;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Reads the CW1 power boost of the Prach allocation as a double. On failure it logs the
        /// exception and returns the undefined double.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CW1PowerBoost", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:POWer:BOOSt:CW1?")]
        public double _SENSe_LTE_PROFile_ULINk_USER_PRACh_POWer_BOOSt_CW1Query(string fullText, int userIndex) {
            try {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.CW1PowerBoost;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return ((double)GetUndefinedValue(typeof(double)));
            }
        }

        /// <summary>
        /// Writes Prach.CW1PowerBoost without checks in this handler. Errors are logged and not
        /// rethrown.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CW1PowerBoost", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:POWer:BOOSt:CW1")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_POWer_BOOSt_CW1(string fullText, int userIndex, string argText, double value) {
            try {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.CW1PowerBoost = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the DMRS group number of the Prach allocation. It falls back to the undefined int
        /// if the lookup or the read throws.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsGroup", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:DMRS:GROup?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_DMRS_GROupQuery(string fullText, int userIndex) {
            try {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.DmrsGroup;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return ((int)GetUndefinedValue(typeof(int)));
            }
        }

        /// <summary>
        /// Writes Prach.DmrsGroup as given. Any range rule is left to the property, and a throw
        /// from it or from the lookup is logged.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsGroup", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:DMRS:GROup")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_DMRS_GROup(string fullText, int userIndex, string argText, int value) {
            try {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.DmrsGroup = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the DMRS sequence number. It uses the same user mapping and undefined-int fallback
        /// as the other int queries.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsSeq", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:DMRS:SEQuence?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_DMRS_SEQuenceQuery(string fullText, int userIndex) {
            try {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.DmrsSeq;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return ((int)GetUndefinedValue(typeof(int)));
            }
        }

        /// <summary>
        /// Writes Prach.DmrsSeq unchecked. Exceptions from the lookup or the setter are logged
        /// under UnhandledException.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsSeq", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:DMRS:SEQuence")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_DMRS_SEQuence(string fullText, int userIndex, string argText, int value) {
            try {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.DmrsSeq = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the DMRS cyclic shift. This is a different property from the plain CYCLic:SHIFt?
        /// query further down, which reads Prach.CyclicShift.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsCyclicShift", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:DMRS:CYCLic:SHIFt?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_DMRS_CYCLic_SHIFtQuery(string fullText, int userIndex) {
            try {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.DmrsCyclicShift;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return ((int)GetUndefinedValue(typeof(int)));
            }
        }

        /// <summary>
        /// Writes Prach.DmrsCyclicShift. Because the command path includes DMRS, it never touches
        /// Prach.CyclicShift. Failures are logged.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsCyclicShift", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:DMRS:CYCLic:SHIFt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_DMRS_CYCLic_SHIFt(string fullText, int userIndex, string argText, int value) {
            try {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.DmrsCyclicShift = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the Prach format as a quoted PucchFormatType name. On failure it logs
        /// UnhandledException and returns the literal "error".
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:FORMat?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_Format", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.PucchFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USER_PRACh_FORMatQuery(string fullText, int userIndex) {
            try {
                return Quote(GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.Format.ToString());
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Parses a PucchFormatType the same way the modulation setters parse their enum. A defined
        /// integer is applied with a Deprecated error, and an undefined integer is refused with
        /// ObjectNotFound. Unquoted text is a SyntaxError, and a quoted name is matched
        /// case-insensitively.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:FORMat")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_Format", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_FORMat(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.PucchFormatType, Agilent.SA.Vsa.Lte.Interfaces")] string value) {
            int numval = int.MinValue;
            PucchFormatType realVal;
            if (int.TryParse(value, out numval)) {
                string enumStr = Enum.GetName(typeof(PucchFormatType), numval);
                if (enumStr != null) {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numval + " = " + enumStr, fullText);
                    realVal = (PucchFormatType)numval;
                }
                else {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else {
                if (!IsQuoted(value)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // When the stripped name matches no PucchFormatType member, ObjectNotFound is
                // logged and the handler returns before any lookup.
                if (!Enum.TryParse(StripQuotes(value), true, out realVal)) {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Reached only with a parsed realVal, so the format setter is never called with an
            // unparsed value.
            try {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.Format = realVal;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Reads Prach.CyclicShift, which is distinct from the DMRS cyclic shift handled above. It
        /// returns the undefined int on failure.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:CYCLic:SHIFt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CyclicShift", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_CYCLic_SHIFtQuery(string fullText, int userIndex) {
            try {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.CyclicShift;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return ((int)GetUndefinedValue(typeof(int)));
            }
        }

        /// <summary>
        /// Writes Prach.CyclicShift unchecked. Lookup or setter exceptions are logged under
        /// UnhandledException.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:CYCLic:SHIFt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CyclicShift", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_CYCLic_SHIFt(string fullText, int userIndex, string argText, int value) {
            try {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.CyclicShift = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reports whether mirroring is enabled for the user's Prach allocation. If the lookup or
        /// the read throws, it logs the message and returns GetUndefinedValue for bool, cast to
        /// bool.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:MIRRor?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_IsMirroringEnabled", "-")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PRACh_MIRRorQuery(string fullText, int userIndex) {
            try {
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Prach.IsMirroringEnabled;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return ((bool)GetUndefinedValue(typeof(bool)));
            }
        }
    }
}
