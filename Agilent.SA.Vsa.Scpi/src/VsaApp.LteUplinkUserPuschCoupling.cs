/*
 * Exposes the PUSCH settings of one uplink user in the LTE measurement as remote commands, with a
 * query and a setter for each property. Every handler gets the measurement extension from
 * GetLteMeasExt and picks the user with GetUplinkUser, passing the command's user number minus
 * one. It then reads or writes one property on that user's Pusch object. Exceptions raised during
 * the lookup or the property access are caught and queued through InsertSystError with the full
 * command text, and queries then return a fallback value. The two modulation setters and the name
 * setter check and unquote their string argument first, and text queries wrap their result with
 * Quote. Nothing is cached between calls, so each command looks the user up again.
 */
using System;
using Agilent.SA.Vsa.Lte;
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp
    {
        /// <summary>
        /// Include setter: the boolean argument goes straight onto the Include property.
        /// RelatedCommand names the API accessor that this command mirrors. The Intercept pattern
        /// puts the SENSe node in brackets, so the command is matched with or without it.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_Include", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:INCLude")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_INCLude(string fullText, int userIndex, string argText, bool value)
        {
            // The lookup and the assignment share one try block, so a failure in either becomes
            // one error-queue entry instead of an exception to the caller.
            try
            {
                // The command's user number is reduced by one before the lookup, so user 1 in the
                // command becomes index 0 here. The Pusch object is held as a Channel because
                // Include, the sync settings and the coupling flags are reached through that type.
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                pusch.Include = value;
            }
            catch (Exception ex)
            {
                // The exception's message is added to the queued text, so the reason reported by
                // the lower layer reaches the remote caller. The method then returns normally.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// A trailing question mark in the Intercept pattern marks a query. A query takes only the
        /// command text and the user number, and it returns the property value.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsAutoSyncEnabled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:SYNC:AUTO?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_SYNC_AUTOQuery(string fullText, int userIndex)
        {
            try
            {
                // Each query does its own fresh lookup, so it reflects whatever the user's Pusch
                // holds at the moment the command runs.
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                return pusch.IsAutoSyncEnabled;
            }
            catch (Exception ex)
            {
                // After the error is queued, control falls out of the catch to the fallback return
                // below.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
            }
            // This line is reached only when the try block threw. GetUndefinedValue is asked for a
            // bool fallback, and its result needs a cast back to bool.
            return (bool)GetUndefinedValue(typeof(bool));
        }

        /// <summary>
        /// Auto sync setter. Like the Include setter, it passes the boolean through without
        /// checking it.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsAutoSyncEnabled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:SYNC:AUTO")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_SYNC_AUTO(string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                // No check is made against the sync slot here. The two sync settings are written
                // by separate commands, and any link between them is left to the Channel object.
                pusch.IsAutoSyncEnabled = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }


        /// <summary>
        /// Sync slot query. When the try block fails, the int fallback from GetUndefinedValue is
        /// returned instead.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_SyncSlot", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:SYNC:SLOT?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_SYNC_SLOTQuery(string fullText, int userIndex)
        {
            try
            {
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                // The value is returned as the Channel reports it, with no conversion or offset.
                return pusch.SyncSlot;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
            }
            return (int)GetUndefinedValue(typeof(int));
        }

        /// <summary>
        /// Sync slot setter. The int argument is assigned without a range check in this layer, so
        /// any limit comes from the Channel setter, and a rejection there ends up in the catch
        /// below.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_SyncSlot", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:SYNC:SLOT")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_SYNC_SLOT(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                pusch.SyncSlot = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// This is the first of five coupling flag pairs: RB start, RB end, modulation, power boost
        /// and DMRS power boost. Each pair reads or writes one boolean on the Channel with the same
        /// lookup and error handling.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsRBStartCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:RB:STARt?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_RB_STARtQuery(string fullText, int userIndex)
        {
            try
            {
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                // The flag is returned as stored, and this command changes nothing.
                return pusch.IsRBStartCoupled;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
            }
            return (bool)GetUndefinedValue(typeof(bool));
        }

        /// <summary>
        /// Setting this flag does not touch RBStart in this code. Any effect it has on the
        /// allocation comes from the Channel object.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsRBStartCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:RB:STARt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_RB_STARt(string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                pusch.IsRBStartCoupled = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// RB end coupling query. It works like the RB start query but reads IsRBEndCoupled.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsRBEndCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:RB:END?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_RB_ENDQuery(string fullText, int userIndex)
        {
            try
            {
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                return pusch.IsRBEndCoupled;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
            }
            return (bool)GetUndefinedValue(typeof(bool));
        }

        /// <summary>
        /// RB end coupling setter. The flag is independent of the RB start flag here, so each one
        /// needs its own command.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsRBEndCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:RB:END")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_RB_END(string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                pusch.IsRBEndCoupled = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Modulation coupling query. The flag is read from the Channel, not from the
        /// AllocationBase side that holds ModType.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsModTypeCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:MODulation?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_MODulationQuery(string fullText, int userIndex)
        {
            try
            {
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                return pusch.IsModTypeCoupled;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
            }
            return (bool)GetUndefinedValue(typeof(bool));
        }

        /// <summary>
        /// Modulation coupling setter. It does not check or change ModType or CW1ModType.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsModTypeCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:MODulation")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_MODulation(string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                pusch.IsModTypeCoupled = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Power boost coupling query. It returns IsPowerBoostCoupled, or the bool fallback after a
        /// queued error.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsPowerBoostCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:POWer:BOOSt?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_POWer_BOOStQuery(string fullText, int userIndex)
        {
            try
            {
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                return pusch.IsPowerBoostCoupled;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
            }
            return (bool)GetUndefinedValue(typeof(bool));
        }

        /// <summary>
        /// Power boost coupling setter. It does not touch the PowerBoost value.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsPowerBoostCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:POWer:BOOSt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_POWer_BOOSt(string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                pusch.IsPowerBoostCoupled = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// DMRS power boost coupling query. This flag is separate from the plain power boost
        /// coupling flag above.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsDmrsPowerBoostCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:DMRS:POWer:BOOSt?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_DMRS_POWer_BOOStQuery(string fullText, int userIndex)
        {
            try
            {
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                return pusch.IsDmrsPowerBoostCoupled;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
            }
            return (bool)GetUndefinedValue(typeof(bool));
        }

        /// <summary>
        /// DMRS power boost coupling setter. It is the last of the Channel-typed handlers in this
        /// file.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsDmrsPowerBoostCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:COUPling:DMRS:POWer:BOOSt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_COUPling_DMRS_POWer_BOOSt(string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                Channel pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                pusch.IsDmrsPowerBoostCoupled = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// From here on the same Pusch reference is held as AllocationBase, because the RB range,
        /// slot range, modulation, power and name are reached through that type. Pusch's type
        /// converts to both Channel and AllocationBase, so either variable type works.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_RBStart", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:RB:STARt?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_RB_STARtQuery(string fullText, int userIndex)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                // RBStart is returned unchanged, with no one-based adjustment, unlike the user
                // number in the command header.
                return pusch.RBStart;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
            }
            return (int)GetUndefinedValue(typeof(int));
        }

        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_RBStart", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:RB:STARt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_RB_STARt(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                // RBStart is written on its own. No check against RBEnd is made here, so any rule
                // tying the two is enforced, if at all, by the AllocationBase setter, and a
                // rejection surfaces as a queued error.
                pusch.RBStart = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// RB end query. On failure it returns the int fallback from GetUndefinedValue.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_RBEnd", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:RB:END?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_RB_ENDQuery(string fullText, int userIndex)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                return pusch.RBEnd;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
            }
            return (int)GetUndefinedValue(typeof(int));
        }

        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_RBEnd", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:RB:END")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_RB_END(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                // RBEnd is written without checking it against RBStart. Setting start and end
                // takes two separate commands.
                pusch.RBEnd = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Slot start query. It reads SlotStart with the same lookup and fallback as the RB
        /// queries.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_SlotStart", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:SLOT:STARt?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_SLOT_STARtQuery(string fullText, int userIndex)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                return pusch.SlotStart;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
            }
            return (int)GetUndefinedValue(typeof(int));
        }

        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_SlotStart", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:SLOT:STARt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_SLOT_STARt(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                // SlotStart is assigned as given. The slot range, like the RB range, is stored as
                // two independent properties.
                pusch.SlotStart = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Slot end query. It returns SlotEnd, or the int fallback after an error.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_SlotEnd", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:SLOT:END?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUSCh_SLOT_ENDQuery(string fullText, int userIndex)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                return pusch.SlotEnd;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
            }
            return (int)GetUndefinedValue(typeof(int));
        }

        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_SlotEnd", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:SLOT:END")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_SLOT_END(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                // SlotEnd is assigned as given, with no comparison against SlotStart in this
                // layer.
                pusch.SlotEnd = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Modulation query. It returns the enum member name wrapped by Quote, so a ModType whose
        /// name is Abc comes back as the quoted text "Abc". The return ArgDetail names the enum
        /// type and its assembly.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_ModType", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:MODulation?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USER_PUSCh_MODulationQuery(string fullText, int userIndex)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                return Quote(pusch.ModType.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
            }
            // On failure this query returns the literal text error, not a GetUndefinedValue result
            // as the numeric and boolean queries do.
            return "error";
        }

        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_ModType", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:MODulation")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_MODulation(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            // All argument parsing happens before the try block and before the user lookup. A
            // rejected argument therefore returns early without resolving the user or changing the
            // allocation.
            int intValue = Int32.MinValue;
            ModulationFormatType inputType;
            // A bare integer is tried first, so unquoted digits take this branch and never reach
            // the quote check below.
            if (Int32.TryParse(value, out intValue))
            {
                // Allow ints instead of Strings.  Deprecate this capability.
                string alternateStringForInt = Enum.GetName(typeof(ModulationFormatType), intValue);
                // Enum.GetName returns null when no ModulationFormatType member has that value.
                // For example, a number larger than every member value gives null and is rejected.
                if (alternateStringForInt != null)
                {
                    // The Deprecated entry is queued, but execution continues and the number is
                    // still applied below. A caller using a valid integer therefore sees both an
                    // error-queue entry and a changed setting.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue.ToString() + " = " + alternateStringForInt, fullText);
                    inputType = (ModulationFormatType)intValue;
                }
                else
                {
                    // An integer that matches no member is refused here, and nothing in the
                    // measurement is resolved or modified.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Non-numeric arguments must be double-quoted. For example, an unquoted member
                // name is refused with a syntax error even though it spells a valid option.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The quotes are stripped, and then Enum.TryParse with ignoreCase set to true
                // matches member names in any letter case. An unknown name is reported with the
                // argument as the user sent it, quotes included.
                if (!Enum.TryParse(StripQuotes(value), true, out inputType))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // Both parsing paths either assign inputType or return, so the assignment below always
            // has a parsed value.
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                pusch.ModType = inputType;
            }
            catch (Exception ex)
            {
                // Only failures in the lookup or the ModType setter reach this catch. Argument
                // errors were reported above with their own codes.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Power boost query. It returns the double as stored, or the double fallback after a
        /// queued error.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_PowerBoost", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:POWer:BOOSt?")]
        public double _SENSe_LTE_PROFile_ULINk_USER_PUSCh_POWer_BOOStQuery(string fullText, int userIndex)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                return pusch.PowerBoost;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
            }
            return (double)GetUndefinedValue(typeof(double));
        }

        /// <summary>
        /// Power boost setter. The double is passed through unchanged, with no unit conversion or
        /// bounds check here.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_PowerBoost", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:POWer:BOOSt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_POWer_BOOSt(string fullText, int userIndex, string argText, double value)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                pusch.PowerBoost = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// DMRS power boost query. It reads DmrsPowerBoost, which is separate from PowerBoost
        /// above.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsPowerBoost", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:DMRS:POWer:BOOSt?")]
        public double _SENSe_LTE_PROFile_ULINk_USER_PUSCh_DMRS_POWer_BOOStQuery(string fullText, int userIndex)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                return pusch.DmrsPowerBoost;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
            }
            return (double)GetUndefinedValue(typeof(double));
        }

        /// <summary>
        /// DMRS power boost setter. It writes only DmrsPowerBoost and leaves PowerBoost and the
        /// coupling flags alone.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsPowerBoost", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:DMRS:POWer:BOOSt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_DMRS_POWer_BOOSt(string fullText, int userIndex, string argText, double value)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                pusch.DmrsPowerBoost = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Name query. The return ArgDetail marks the result as a quoted string, and Quote adds the
        /// surrounding quotes.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_Name", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:NAME?")]
        [return: ArgDetail(ArgDetailFormat.QuotedString)]
        public string _SENSe_LTE_PROFile_ULINk_USER_PUSCh_NAMEQuery(string fullText, int userIndex)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                // Quote is applied to whatever Name holds, so the caller receives the stored name
                // in double quotes.
                return Quote(pusch.Name);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
            }
            return (string)GetUndefinedValue(typeof(string));
        }

        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_Name", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:NAME")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_NAME(string fullText, int userIndex, string argText, [ArgDetail(ArgDetailFormat.QuotedString)] string value)
        {
            try
            {
                // The name must arrive in double quotes. An unquoted argument is refused with a
                // syntax error before the user is looked up. Unlike the modulation setters, this
                // check sits inside the try block.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be surrounded in double quotes", fullText);
                    return;
                }
                // The enclosing quotes are removed before storing, so Name holds the bare text and
                // the query adds quotes back with Quote.
                value = StripQuotes(value);
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                pusch.Name = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Query for the codeword 1 modulation. It works like the ModType query but reads
        /// CW1ModType, and it returns the literal text error on failure.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CW1ModType", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:MODulation:CW1?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USER_PUSCh_MODulation_CW1Query(string fullText, int userIndex)
        {
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                return Quote(pusch.CW1ModType.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
            }
            return "error";
        }

        /// <summary>
        /// Setter for the codeword 1 modulation. It follows the same parse-then-assign order as the
        /// ModType setter, and only the target property differs.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CW1ModType", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:MODulation:CW1")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUSCh_MODulation_CW1(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intValue = Int32.MinValue;
            ModulationFormatType inputType;
            // An unquoted integer is accepted only when it equals a defined member value, the same
            // rule as the ModType setter.
            if (Int32.TryParse(value, out intValue))
            {
                // Allow ints instead of Strings.  Deprecate this capability.
                string alternateStringForInt = Enum.GetName(typeof(ModulationFormatType), intValue);
                if (alternateStringForInt != null)
                {
                    // As in the ModType setter, this deprecation entry does not stop the
                    // assignment, and the numeric value is still applied.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue.ToString() + " = " + alternateStringForInt, fullText);
                    inputType = (ModulationFormatType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Text values must be quoted. An unquoted argument returns here with a syntax
                // error, and CW1ModType is left as it was.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Matching is case-insensitive after the quotes are stripped. A failure returns
                // before the user lookup, so no measurement state changes.
                if (!Enum.TryParse(StripQuotes(value), true, out inputType))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                AllocationBase pusch = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch;
                // CW1ModType is set on its own. ModType and the modulation coupling flag are not
                // touched by this command.
                pusch.CW1ModType = inputType;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }
    }
}
