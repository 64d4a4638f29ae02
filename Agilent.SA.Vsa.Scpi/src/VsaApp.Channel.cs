/*
 * Maps uplink-user PUCCH commands onto properties of the LTE measurement's per-user PUCCH object,
 * with one query handler and one set handler per setting. Every handler resolves its target the
 * same way: GetLteMeasExt() supplies the measurement, GetUplinkUser picks the user from the
 * command's index minus one, and that user's Pucch member is read or written. An exception on that
 * route becomes an UnhandledException entry through InsertSystError, tagged with the full command
 * text, and a query then returns a fallback instead of throwing. The two modulation setters and
 * the name setter first check their text argument and, when it is malformed, log a syntax or
 * not-found error without touching the measurement.
 */
using System;

using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        #region Channel
        #region UPLINK USER PUCCH AUTO

        /// <summary>autosync enabled setting</summary>
        /// <param name="userIndex">Selected user</param>
        /// <returns>whether autosync is enabled (ON|OFF)</returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:SYNC:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsAutoSyncEnabled", "-")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PUCCh_SYNC_AUTOQuery(string fullText, int userIndex)
        {
            // The lookup sits inside the try as well as the property access, so a failing user
            // lookup and a failing getter both end in the same catch instead of propagating out of
            // the handler.
            try
            {
                // userIndex is shifted down by one before the lookup, so a command index of 3
                // selects entry 2. GetUplinkUser also receives fullText, the same text the catch
                // block attaches to its error.
                Agilent.SA.Vsa.Lte.Channel obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Nothing is cached: each query reads the current flag from the Pucch object at
                // the moment the command runs.
                return (bool)obj.IsAutoSyncEnabled;
            }
            catch (Exception ex)
            {
                // The exception message is appended to a fixed prefix and logged with the command
                // text, so the failure is reported through InsertSystError rather than thrown to
                // the caller.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // GetUndefinedValue returns an object that is unboxed here, so it must hold a
                // boxed bool for this cast to succeed; the caller receives that placeholder in
                // place of a real reading.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>autosync enabled setting</summary>
        /// <param name="userIndex">Selected user</param>
        /// <param name="value">whether autosync is enabled (ON|OFF)</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:SYNC:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsAutoSyncEnabled", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_SYNC_AUTO(string fullText, int userIndex, string argText, bool value)
        {
            // Same lookup as the query. The argument arrives already typed as bool, so no text
            // parsing happens in this handler.
            try
            {
                Agilent.SA.Vsa.Lte.Channel obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // The flag is written straight through; any consistency rule between settings is
                // up to the Pucch object's setter, and an exception it throws lands in the catch
                // below.
                obj.IsAutoSyncEnabled = value;
            }
            catch (Exception ex)
            {
                // A failed write is only logged; nothing here restores an earlier value or
                // retries.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UPLINK USER PUCCH AUTO

        #region UPLINK USER PUCCH SYNC
        /// <summary>Slot position of sync signal in radio frame</summary>
        /// <param name="userIndex">Selected user</param>
        /// <returns>Slot position of sync signal in radio frame</returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:SYNC:SLOT?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_SyncSlot", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUCCh_SYNC_SLOTQuery(string fullText, int userIndex)
        {
            try
            {
                // Same user lookup, with the index shifted down by one, as every other handler in
                // this region.
                Agilent.SA.Vsa.Lte.Channel obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // The slot position is returned exactly as stored; this handler applies no range
                // check of its own.
                return (int)obj.SyncSlot;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // As with the bool queries, the fallback object is unboxed, so it must be a boxed
                // int.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>Slot position of sync signal in radio frame</summary>
        /// <param name="userIndex">Selected user</param>
        /// <param name="value">Slot position of sync signal in radio frame</param>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:SYNC:SLOT")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_SyncSlot", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_SYNC_SLOT(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                Agilent.SA.Vsa.Lte.Channel obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Any int is passed through, including negative ones; rejecting an invalid slot is
                // left to the SyncSlot setter, whose exception would be caught and logged below.
                obj.SyncSlot = value;
            }
            catch (Exception ex)
            {
                // The command text is logged with the message so the failing SLOT command can be
                // identified among other errors.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UPLINK USER PUCCH SYNC

        #region UPLINK USER PUCCH COUPLING RB STARt
        /// <summary> Is RB start coupled setting</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:RB:STARt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsRBStartCoupled", "-")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_RB_STARtQuery(string fullText, int userIndex)
        {
            try
            {
                // Pucch is held as Channel here because the coupling flags are read from that
                // type; later regions hold the same member as AllocationBase.
                Agilent.SA.Vsa.Lte.Channel obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Returns only whether the RB start is coupled; the start index itself is read by
                // the separate RB:STARt query further down.
                return (bool)obj.IsRBStartCoupled;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Fallback is unboxed to bool, so GetUndefinedValue must supply a boxed bool for
                // this path to complete.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary> Is RB start coupled setting</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:RB:STARt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsRBStartCoupled", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_RB_STARt(string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                Agilent.SA.Vsa.Lte.Channel obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Only the coupling flag changes; the RB start value is written by its own
                // handler, so turning coupling on or off here does not by itself change the stored
                // start index in this code.
                obj.IsRBStartCoupled = value;
            }
            catch (Exception ex)
            {
                // Failures are reported with the set-property prefix, matching the other setters,
                // so the log alone tells a read failure from a write failure.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UPLINK USER PUCCH COUPLING RB STARt

        #region UPLINK USER PUCCH COUPLING RB END
        /// <summary> Is RB end coupled setting</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:RB:END?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsRBEndCoupled", "-")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_RB_ENDQuery(string fullText, int userIndex)
        {
            try
            {
                // Same Channel-typed lookup as the RB start coupling query, reading the end-side
                // flag instead.
                Agilent.SA.Vsa.Lte.Channel obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // The coupling flag is independent of the RB:END value handled later; both are
                // reached through the same Pucch object.
                return (bool)obj.IsRBEndCoupled;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary> Is RB end coupled setting</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:RB:END")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsRBEndCoupled", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_RB_END(string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                Agilent.SA.Vsa.Lte.Channel obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Written without comparing against the start-side coupling flag; the two flags
                // are set by separate commands.
                obj.IsRBEndCoupled = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UPLINK USER PUCCH COUPLING RB END

        #region UPLINK USER PUCCH COUPLING MODulation
        /// <summary> Is Modulation format coupled setting</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:MODulation?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsModTypeCoupled", "-")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_MODulationQuery(string fullText, int userIndex)
        {
            try
            {
                // Reads the modulation coupling flag from the same Pucch object the MODulation
                // handlers below write to.
                Agilent.SA.Vsa.Lte.Channel obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Returned as read; no coupling state is derived or combined here.
                return (bool)obj.IsModTypeCoupled;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary> Is Modulation format coupled setting</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:MODulation")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsModTypeCoupled", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_MODulation(string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                Agilent.SA.Vsa.Lte.Channel obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Only the flag is stored; the modulation format itself is changed through the
                // MODulation or MODulation:CW1 commands.
                obj.IsModTypeCoupled = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UPLINK USER PUCCH COUPLING MODulation

        #region UPLINK USER PUCCH COUPLING POWer BOOSt
        /// <summary> Is Power boost coupled setting</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:POWer:BOOSt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsPowerBoostCoupled", "-")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_POWer_BOOStQuery(string fullText, int userIndex)
        {
            try
            {
                // Same lookup pattern; the flag read here sits beside, not inside, the POWer:BOOSt
                // value handled later.
                Agilent.SA.Vsa.Lte.Channel obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Returns the current power boost coupling flag with no conversion beyond the bool
                // cast.
                return (bool)obj.IsPowerBoostCoupled;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary> Is Power boost coupled setting</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:POWer:BOOSt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsPowerBoostCoupled", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_POWer_BOOSt(string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                Agilent.SA.Vsa.Lte.Channel obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Changing this flag leaves the stored PowerBoost value as it is in this handler;
                // only the property setter on the Pucch object could change it.
                obj.IsPowerBoostCoupled = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UPLINK USER PUCCH COUPLING POWer BOOSt

        #region UPLINK USER PUCCH COUPLING DMRS POWER BOOST
        /// <summary> Is DMRS boost coupled setting</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:DMRS:POWer:BOOSt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsDmrsPowerBoostCoupled", "-")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_DMRS_POWer_BOOStQuery(string fullText, int userIndex)
        {
            try
            {
                // Reads the DMRS power boost coupling flag, which is separate from the plain power
                // boost coupling flag above.
                Agilent.SA.Vsa.Lte.Channel obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // No conversion is applied beyond the bool cast.
                return (bool)obj.IsDmrsPowerBoostCoupled;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary> Is DMRS boost coupled setting</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:DMRS:POWer:BOOSt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsDmrsPowerBoostCoupled", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_DMRS_POWer_BOOSt(string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                Agilent.SA.Vsa.Lte.Channel obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Stored through the Channel type, like the other coupling flags; the DMRS boost
                // value itself is set by its own command below.
                obj.IsDmrsPowerBoostCoupled = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UPLINK USER PUCCH COUPLING DMRS POWER BOOST

        #region UPLINK USER PUCCH RB STARt

        /// <summary>Starting resource block index </summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        /// <returns>starting resource block index </returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:RB:STARt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_RBStart", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUCCh_RB_STARtQuery(string fullText, int userIndex)
        {
            try
            {
                // From here on the Pucch member is held as AllocationBase, so the same object
                // serves both the Channel-typed coupling handlers above and these allocation
                // handlers.
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // The starting resource block index is returned as stored, with no conversion to
                // the command's one-based user numbering.
                return (int)obj.RBStart;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Unboxing rule as before: the fallback must be a boxed int.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>Starting resource block index </summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        /// <param name="value">starting resource block index </param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:RB:STARt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_RBStart", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_RB_STARt(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // RBStart and RBEnd are written by independent commands, so nothing in this
                // handler keeps start at or below end; any such rule would belong to the property
                // setter and surface here as a caught exception.
                obj.RBStart = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UPLINK USER PUCCH RB STARt

        #region UPLINK USER PUCCH RB END
        /// <summary>Ending resource block index </summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        /// <returns>ending resource block index</returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:RB:END?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_RBEnd", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUCCh_RB_ENDQuery(string fullText, int userIndex)
        {
            try
            {
                // Same AllocationBase lookup as RB:STARt.
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Returned as stored; this handler does not derive the end from the start or from
                // a length.
                return (int)obj.RBEnd;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>Ending resource block index </summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        /// <param name="value">ending resource block index</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:RB:END")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_RBEnd", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_RB_END(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // The end index is written on its own; setting it lower than the current start is
                // not checked here.
                obj.RBEnd = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UPLINK USER PUCCH RB END

        #region UPLINK USER PUCCH SLOT STARt
        /// <summary>Starting slot index</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        /// <returns>Starting slot index</returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:SLOT:STARt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_SlotStart", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUCCh_SLOT_STARtQuery(string fullText, int userIndex)
        {
            try
            {
                // Same lookup; the slot range read here is separate from the sync slot handled
                // near the top of the region.
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Returned as stored, with no offset applied.
                return (int)obj.SlotStart;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>Starting slot index</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        /// <param name="value">Starting slot index</param>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:SLOT:STARt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_SlotStart", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_SLOT_STARt(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Written as received; ordering against SlotEnd is not checked in this handler.
                obj.SlotStart = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UPLINK USER PUCCH SLOT STARt

        #region UPLINK USER PUCCH SLOT END
        /// <summary>Ending slot index</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        /// <returns>ending slot index</returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:SLOT:END?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_SlotEnd", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PUCCh_SLOT_ENDQuery(string fullText, int userIndex)
        {
            try
            {
                // Same lookup as SLOT:STARt.
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Returned as stored, with no offset applied.
                return (int)obj.SlotEnd;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>Ending slot index</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        /// <param name="value">ending slot index</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:SLOT:END")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_SlotEnd", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_SLOT_END(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // The end slot is written independently of the start slot, so a pair set by two
                // commands can pass through this code in either order.
                obj.SlotEnd = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UPLINK USER PUCCH SLOT END

        #region UPLINK USER PUCCH MODulation
        /// <summary>Modulation format</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:MODulation?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_ModType", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USER_PUCCh_MODulationQuery(string fullText, int userIndex)
        {
            try
            {
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // The enum is rendered by member name and wrapped by Quote, so the reply is a
                // quoted name rather than the underlying number; the setter below accepts that
                // same quoted form.
                return Quote(obj.ModType.ToString());
            }
            catch (Exception ex)
            {
                // This query logs with its own message text and, unlike the numeric queries, does
                // not call GetUndefinedValue.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // The caller receives the literal text error on failure.
                return "error";
            }
        }

        /// <summary>Modulation format</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:MODulation")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_ModType", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_MODulation(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            // val starts at int.MinValue but TryParse overwrites it either way; outVal is assigned
            // on every path that reaches the write, and every other path returns first.
            int val = int.MinValue;
            Agilent.SA.Vsa.Lte.ModulationFormatType outVal;

            // Three cases follow: a bare integer that matches a member, a bare integer that
            // matches none, or text that must be a quoted member name. For example, 5 with a
            // matching member is accepted with a Deprecated entry, while 5 with no matching member
            // is rejected and nothing is written.
            if (int.TryParse(value, out val))
            {
                // see if val is underlying value
                string name = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.ModulationFormatType), val);
                // Enum.GetName yields null when no member has this underlying value, which is how
                // undefined numbers are told apart from valid ones.
                if (name != null)
                {
                    // The Deprecated entry does not stop the command: execution continues, and the
                    // cast value is still written in the try below.
                    InsertSystError(ErrorCodes.Deprecated,
                        "Using ints for enum types is not supported.  " + val.ToString() + " = " + name, fullText);
                    outVal = (Agilent.SA.Vsa.Lte.ModulationFormatType)val;
                }
                else
                {
                    // Nothing is written for an unknown number; the handler returns before the
                    // measurement is looked up.
                    InsertSystError(ErrorCodes.ObjectNotFound,
                        "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // otherwise, it's not an int.  see if it's a quoted string
                if (!IsQuoted(value))
                {
                    // An unquoted word, even a correct member name, is rejected with SyntaxError,
                    // so the name form always needs quotes.
                    InsertSystError(ErrorCodes.SyntaxError,
                        "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // Quotes are stripped first, and the true argument makes matching ignore letter
                // case, so a quoted name in upper or lower case maps to the same member.
                if (!Enum.TryParse<Agilent.SA.Vsa.Lte.ModulationFormatType>(StripQuotes(value), true, out outVal))
                {
                    // The logged text shows the argument exactly as received, quotes included.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // The user is looked up only after the argument parsed, so a bad argument never
            // reaches the measurement object.
            try
            {
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // The parsed enum is written to the main modulation property; codeword 1 has its
                // own property and command further down.
                obj.ModType = outVal;
            }
            catch (Exception ex)
            {
                // Only failures from the lookup or the write reach this catch; parse failures were
                // already logged and returned above.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
                return;
            }
        }

        #endregion UPLINK USER PUCCH MODulation

        #region UPLINK USER PUCCH POWer BOOSt

        /// <summary>power boost</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        /// <returns>Power Boost</returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:POWer:BOOSt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_PowerBoost", "-")]
        public double _SENSe_LTE_PROFile_ULINk_USER_PUCCh_POWer_BOOStQuery(string fullText, int userIndex)
        {
            try
            {
                // Same lookup; the boost is read from the AllocationBase view of the Pucch object.
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // The double is returned as stored; no unit conversion happens in this handler.
                return (double)obj.PowerBoost;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Fallback is unboxed to double, so GetUndefinedValue must supply a boxed double.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>power boost</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        /// <param name="value">Power Boost</param>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:POWer:BOOSt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_PowerBoost", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_POWer_BOOSt(string fullText, int userIndex, string argText, double value)
        {
            try
            {
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Passed straight through as a double; any limit on the boost is left to the
                // property setter.
                obj.PowerBoost = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UPLINK USER PUCCH POWer BOOSt

        #region UPLINK USER PUCCH DMRS POWER BOOST
        /// <summary>power boost</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        /// <returns>Power Boost</returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:POWer:BOOSt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsPowerBoost", "-")]
        public double _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DMRS_POWer_BOOStQuery(string fullText, int userIndex)
        {
            try
            {
                // Reads the DMRS boost, a separate property from the PowerBoost value above.
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Returned as stored, with no conversion.
                return (double)obj.DmrsPowerBoost;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>power boost</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        /// <param name="value">Power Boost</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:POWer:BOOSt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsPowerBoost", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DMRS_POWer_BOOSt(string fullText, int userIndex, string argText, double value)
        {
            try
            {
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Written independently of PowerBoost; neither handler changes the other value.
                obj.DmrsPowerBoost = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UPLINK USER PUCCH DMRS POWER BOOST

        #region UPLINK USER PUCCH NAME
        /// <summary>name </summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        /// <returns>name </returns>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:NAME?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_Name", "-")]
        [return: ArgDetail(ArgDetailFormat.String)]
        public string _SENSe_LTE_PROFile_ULINk_USER_PUCCh_NAMEQuery(string fullText, int userIndex)
        {
            try
            {
                // Same AllocationBase lookup as the other allocation queries.
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
				// Quote wraps the stored name, so the reply is a quoted string, matching the form
				// the setter requires on input.
				return Quote((string)obj.Name);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The fallback is cast to string; unlike the value-type queries, a null object
                // would also pass this cast.
                return (string)GetUndefinedValue(typeof(string));
            }
        }

        /// <summary>name </summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        /// <param name="value">name </param>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:NAME")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_Name", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_NAME(string fullText, int userIndex, string argText, [ArgDetail(ArgDetailFormat.String)] string value)
        {
            try
            {
                // Unlike the enum setters, this quote check is inside the try. The early return
                // leaves the stored name as it was, so "abc" in double quotes is accepted while
                // abc without them is rejected.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be surrounded in double quotes", fullText);
                    return;
                }

                // Quotes are removed before storing, so the property holds the bare text and the
                // query's Quote call adds them back.
                value = StripQuotes(value);
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // The lookup happens only after the argument passed the quote check.
                obj.Name = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UPLINK USER PUCCH NAME

        #region UPLINK USER PUCCH MODulation CW1
        /// <summary>Modulation format of codeword 1</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:MODulation:CW1?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CW1ModType", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USER_PUCCh_MODulation_CW1Query(string fullText, int userIndex)
        {
            try
            {
                // Same lookup as the main modulation query, reading the codeword 1 property
                // instead.
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Rendered the same way as ModType: the member name in quotes, not its number.
                return Quote(obj.CW1ModType.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // On failure the literal text error is returned, as in the main modulation query.
                return "error";
            }
        }

        /// <summary>Modulation format of codeword 1</summary>
        /// <param name="userIndex">index of user whose allocation is being modified</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:MODulation:CW1")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CW1ModType", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_MODulation_CW1(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            // Same parsing scheme as the main modulation setter; val is overwritten by TryParse,
            // and outVal is set on every path that reaches the write.
            int val = int.MinValue;
            Agilent.SA.Vsa.Lte.ModulationFormatType outVal;

            // A bare integer is tried first; only text that is not an integer goes on to the
            // quoted-name branch.
            if (int.TryParse(value, out val))
            {
                // see if val is underlying value
                string name = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.ModulationFormatType), val);
                // A null name means no member has this underlying value, so the number is
                // rejected.
                if (name != null)
                {
                    // Logged as Deprecated, yet the cast value is still applied below, so a
                    // numeric argument that matches a member does change CW1ModType.
                    InsertSystError(ErrorCodes.Deprecated,
                        "Using ints for enum types is not supported.  " + val.ToString() + " = " + name, fullText);
                    outVal = (Agilent.SA.Vsa.Lte.ModulationFormatType)val;
                }
                else
                {
                    // No write occurs for an unmatched number; the handler returns before any
                    // lookup.
                    InsertSystError(ErrorCodes.ObjectNotFound,
                        "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // otherwise, it's not an int.  see if it's a quoted string
                if (!IsQuoted(value))
                {
                    // A bare member name without quotes is a syntax error here, just as in the
                    // main modulation setter.
                    InsertSystError(ErrorCodes.SyntaxError,
                        "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // The name is matched case-insensitively after its quotes are stripped.
                if (!Enum.TryParse<Agilent.SA.Vsa.Lte.ModulationFormatType>(StripQuotes(value), true, out outVal))
                {
                    // The original argument, quotes included, is echoed in the log.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // The lookup runs only once outVal holds a parsed member.
            try
            {
                Agilent.SA.Vsa.Lte.AllocationBase obj = GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pucch;
                // Only the codeword 1 modulation changes; the main ModType set by the MODulation
                // command is left untouched here.
                obj.CW1ModType = outVal;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
                return;
            }
        }

        #endregion UPLINK USER PUCCH MODulation CW1
        #endregion Channel
    }
}
