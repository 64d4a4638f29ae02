/*
 * Maps SCPI commands for LTE uplink user profiles onto one uplink user's PRACH settings, plus one
 * query that reads the name of a PUCCH allocation. Each setting has a query handler and a set
 * handler, and each is bound to its command text by an Intercept attribute. Every handler gets the
 * LTE measurement extension and picks the user from the 1-based index in the command, minus one.
 * It then reads or writes a single property. Exceptions inside the try blocks are caught and
 * queued with InsertSystError along with the full command text, and queries then return a fallback
 * value instead of throwing.
 */
#pragma warning disable 1591

namespace Agilent.SA.Vsa.Scpi
{
    using System;
    using Agilent.SA.Vsa;
    using Agilent.Interceptor.Framework;


    [BehaviorOptions(BehaviorOptionsAttribute.SearchMode.WarnIfMissing)]
    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// Reads the name of one PUCCH allocation for one uplink user. Both indices arrive 1-based
        /// from the command, so user 2 and allocation 3 are read from users[1] and Allocations[2].
        /// Unlike the PRACH handlers below, it walks UplinkUsers and Pucch.Allocations directly and
        /// does its own range checks instead of calling GetUplinkUser.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Allocation.Name", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:NAME?")]
        [return: ArgDetail(ArgDetailFormat.StringNoQuotes)]
        public string LteUplinkUserPucchAllocNameQuery(string fullText,int userIndex,int allIndex)
        
        {
            
            // On every failure path, whether a failed check or a thrown exception, an error is
            // queued and an empty string is returned, so the caller always gets a string back.
            try
            {
                
                // The collection is fetched once and used both for the bound check and for the
                // lookup.
                Agilent.SA.Vsa.Lte.UplinkUserCollection users = this.GetLteMeasExt().UplinkUsers;
                // Only the upper bound is tested here. With three users, an index of 4 is
                // rejected, while 3 goes on to users[2].
                if (userIndex > users.Count)
                {
                    // The complete command text travels with the error so the queued entry shows
                    // which request produced it.
                    InsertSystError(ErrorCodes.InvalidIndex, "Invalid user index specified", fullText);
                    return "";
                }
                // Converts the 1-based command index to the 0-based collection position.
                Agilent.SA.Vsa.Lte.UplinkUser user = users[userIndex-1];
                // Applies the same upper-bound rule to the allocation index, against this user's
                // PUCCH allocation count. With two allocations, 3 is rejected and 2 is read from
                // Allocations[1].
                if (allIndex > user.Pucch.Allocations.Count)
                 {
                    InsertSystError(ErrorCodes.InvalidIndex, "Invalid allocation index specified", fullText);
                    return "";
                }
                // The allocation name is passed through Quote before it is returned.
                return this.Quote(user.Pucch.Allocations[allIndex-1].Name);
            }
            catch (Exception ex)
            {
                // The message is coalesced to an empty string so the text handed to
                // InsertSystError is never null.
                InsertSystError(ErrorCodes.UnhandledException, ex.Message ?? "", fullText);
                return "";
            }
        }
        
        
        /// <summary>
        /// Query for the PRACH Include flag. Like every PRACH handler below, it resolves the user
        /// through GetUplinkUser with userIndex - 1, so a command that addresses user 1 reaches the
        /// user at position 0.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.get_Include", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:INCLude?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PRACh_INCLudeQuery(string fullText, int userIndex)
        
        {
            try
            {
                // The whole chain sits inside the try, from the measurement extension through the
                // user lookup to the property read. An exception at any link is reported rather
                // than passed to the caller.
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.Include;
            }
            catch (System.Exception ex)
            {
                // Getter failures use the prefix "Failed to get property" so that queued entries
                // from queries can be told apart from setter failures.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // On failure the query answers with whatever GetUndefinedValue returns for bool,
                // unboxed by the cast.
                return (bool)this.GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Setter for the Include flag. The argument arrives already converted to bool in value,
        /// which is assigned directly to the PRACH object.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.set_Include", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:INCLude")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_INCLude(string fullText, int userIndex, string argText, bool value)
        
        {
            try
            {
                // No check runs before the assignment. If the property setter throws, the catch
                // below reports it.
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.Include = value;
            }
            catch (System.Exception ex)
            {
                // The error is only queued. The method then returns normally and nothing is
                // rethrown.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Query for the PRACH configuration index. The value is passed through as an int in both
        /// directions with no conversion or range check here.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.get_ConfigurationIndex", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:CONFigure:INDex?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_CONFigure_INDexQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.ConfigurationIndex;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The int queries share this fallback: GetUndefinedValue with typeof(int), unboxed
                // to int.
                return (int)this.GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// The setter writes the converted int straight into ConfigurationIndex on the resolved
        /// user's PRACH object.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.set_ConfigurationIndex", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:CONFigure:INDex")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_CONFigure_INDex(string fullText, int userIndex, string argText, int value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.ConfigurationIndex = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Query for the cyclic shift set. The enum value is turned into its member name with
        /// ToString and then passed through Quote, so the reply is the name and not its number.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.get_CyclicShiftSet", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:CYCLic:SHIFt:SET?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.PrachCyclicShiftSetType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USER_PRACh_CYCLic_SHIFt_SETQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.Quote(this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.CyclicShiftSet.ToString());
            }
            catch (System.Exception ex)
            {
                // The message text is fixed here and is sent as it stands, with the exception
                // message appended.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // This query's fallback differs from the other queries: it returns the literal
                // string "error" instead of an undefined value.
                return "error";
            }
        }
        /// <summary>
        /// Setter for the enum-valued cyclic shift set. The argument comes in as raw text and is
        /// parsed here before any user lookup, so a bad argument is reported without touching the
        /// measurement.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.set_CyclicShiftSet", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:CYCLic:SHIFt:SET")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_CYCLic_SHIFt_SET(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.PrachCyclicShiftSetType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        
        {
            // The starting value is only a placeholder, because int.TryParse always assigns result
            // and sets it to 0 when parsing fails.
            int result = int.MinValue;
            // Every path that reaches the assignment in the try block sets this variable. The
            // paths that cannot produce a value return early.
            Agilent.SA.Vsa.Lte.PrachCyclicShiftSetType enumValue;
            // A bare integer is taken as the enum's underlying value. If some member has that
            // value, the member is applied, but a Deprecated error is queued first. For example,
            // if 1 is a defined value, the argument 1 queues a message that pairs 1 with its
            // member name and still sets it.
            if (int.TryParse(value, out result))
            {
                // Enum.GetName returns null when no member has this underlying value, and that is
                // how an unmatched number is detected.
                string enumStr = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.PrachCyclicShiftSetType), result);
                if (enumStr != null)
                {
                    // The Deprecated entry records both the number and the member name it resolved
                    // to. Execution continues to the assignment.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + result + " = " + enumStr, fullText);
                    enumValue = (Agilent.SA.Vsa.Lte.PrachCyclicShiftSetType)result;
                }
                else
                {
                    // A number with no matching member is rejected with ObjectNotFound, and the
                    // user's setting is left alone.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Text that is not an integer must be enclosed in quotes. An unquoted word is
                // reported as a syntax error and the method stops.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // After StripQuotes, the name is matched with ignoreCase set to true, so any mix
                // of upper and lower case is accepted. Enum.TryParse also accepts numeric text, so
                // a quoted number reaches this call and is parsed without the Deprecated entry.
                if (!Enum.TryParse<Agilent.SA.Vsa.Lte.PrachCyclicShiftSetType>(StripQuotes(value), true, out enumValue))
                {
                    // The error echoes the raw argument, quotes included.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // Only the user lookup and the assignment are guarded. Parsing problems above were
            // already handled by explicit returns.
            try
            {
                // The parsed enum is written to the PRACH object of the user at position userIndex
                // - 1.
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.CyclicShiftSet = enumValue;
            }
            catch (System.Exception ex)
            {
                // Setter failures here use the prefix "Unable to set value" rather than the
                // "Failed to set property" text of the other setters.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Query for PRACH CyclicShiftV, an int passed through with the same shape as the
        /// configuration index handlers.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.get_CyclicShiftV", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:CYCLic:SHIFt:V?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_CYCLic_SHIFt_VQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.CyclicShiftV;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)this.GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes CyclicShiftV as given. No relation to the cyclic shift set is checked in this
        /// handler.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.set_CyclicShiftV", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:CYCLic:SHIFt:V")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_CYCLic_SHIFt_V(string fullText, int userIndex, string argText, int value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.CyclicShiftV = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Query for the PRACH preamble ID as an int. Values are read and written with no bounds
        /// check in this layer.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.get_PreambleId", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:PREamble:ID?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_PREamble_IDQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.PreambleId;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)this.GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes PreambleId on the resolved user's PRACH object.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.set_PreambleId", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:PREamble:ID")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_PREamble_ID(string fullText, int userIndex, string argText, int value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.PreambleId = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Query for the logical root sequence index, passed through as an int.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.get_LogicalRootSequenceIndex", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:LOGical:ROOT:SEQuence:INDex?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_LOGical_ROOT_SEQuence_INDexQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.LogicalRootSequenceIndex;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)this.GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes LogicalRootSequenceIndex. Any validation is left to the PRACH object, and a
        /// thrown exception becomes a queued error.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.set_LogicalRootSequenceIndex", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:LOGical:ROOT:SEQuence:INDex")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_LOGical_ROOT_SEQuence_INDex(string fullText, int userIndex, string argText, int value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.LogicalRootSequenceIndex = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Query for the NCS configuration value as an int.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.get_NcsConfiguration", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:NCS:CONFigure?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_NCS_CONFigureQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.NcsConfiguration;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)this.GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes NcsConfiguration unchanged from the converted argument.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.set_NcsConfiguration", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:NCS:CONFigure")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_NCS_CONFigure(string fullText, int userIndex, string argText, int value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.NcsConfiguration = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Query for NraPrachRB, returned as an int.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.get_NraPrachRB", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:NRA:RB?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_NRA_RBQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.NraPrachRB;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)this.GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes NraPrachRB on the resolved user's PRACH object.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.set_NraPrachRB", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:NRA:RB")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_NRA_RB(string fullText, int userIndex, string argText, int value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.NraPrachRB = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Query for the PRACH synchronization resource value as an int.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.get_SynchronizationResource", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:SYNC:RESource?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_SYNC_RESourceQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.SynchronizationResource;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)this.GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes SynchronizationResource.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Prach.set_SynchronizationResource", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:SYNC:RESource")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_SYNC_RESource(string fullText, int userIndex, string argText, int value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.SynchronizationResource = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// From here on, the RelatedCommand attributes name members of the Channel interface, but
        /// the code still reaches them through the user's Prach object. The same Prach reference
        /// therefore serves both groups of properties. This pair reads and writes the Active flag.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_Active", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:ACTive?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PRACh_ACTiveQuery(string fullText, int userIndex)
        
        {
            try
            {
                // Reads the Active flag of the PRACH object for the user at position userIndex -
                // 1.
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.Active;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)this.GetUndefinedValue(typeof(bool));
            }
        }
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_Active", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:ACTive")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_ACTive(string fullText, int userIndex, string argText, bool value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.Active = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Query for the automatic synchronization flag, read from IsAutoSyncEnabled.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsAutoSyncEnabled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:SYNC:AUTO?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PRACh_SYNC_AUTOQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.IsAutoSyncEnabled;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)this.GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Sets IsAutoSyncEnabled.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsAutoSyncEnabled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:SYNC:AUTO")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_SYNC_AUTO(string fullText, int userIndex, string argText, bool value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.IsAutoSyncEnabled = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Query for the sync slot as an int, with the int fallback on failure.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_SyncSlot", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:SYNC:SLOT?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_PRACh_SYNC_SLOTQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.SyncSlot;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)this.GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes SyncSlot as given.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_SyncSlot", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:SYNC:SLOT")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_SYNC_SLOT(string fullText, int userIndex, string argText, int value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.SyncSlot = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// The five COUPling pairs that follow each read or write one bool flag on the PRACH
        /// object: RB start, RB end, modulation type, power boost and DMRS power boost. Each query
        /// falls back to the undefined bool value on failure.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsRBStartCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:COUPling:RB:STARt?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PRACh_COUPling_RB_STARtQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.IsRBStartCoupled;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)this.GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Sets IsRBStartCoupled.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsRBStartCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:COUPling:RB:STARt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_COUPling_RB_STARt(string fullText, int userIndex, string argText, bool value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.IsRBStartCoupled = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Query for IsRBEndCoupled.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsRBEndCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:COUPling:RB:END?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PRACh_COUPling_RB_ENDQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.IsRBEndCoupled;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)this.GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Sets IsRBEndCoupled.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsRBEndCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:COUPling:RB:END")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_COUPling_RB_END(string fullText, int userIndex, string argText, bool value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.IsRBEndCoupled = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Query for IsModTypeCoupled, bound to the COUPling:MODulation command.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsModTypeCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:COUPling:MODulation?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PRACh_COUPling_MODulationQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.IsModTypeCoupled;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)this.GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Sets IsModTypeCoupled.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsModTypeCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:COUPling:MODulation")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_COUPling_MODulation(string fullText, int userIndex, string argText, bool value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.IsModTypeCoupled = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Query for IsPowerBoostCoupled.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsPowerBoostCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:COUPling:POWer:BOOSt?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PRACh_COUPling_POWer_BOOStQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.IsPowerBoostCoupled;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)this.GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Sets IsPowerBoostCoupled.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsPowerBoostCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:COUPling:POWer:BOOSt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_COUPling_POWer_BOOSt(string fullText, int userIndex, string argText, bool value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.IsPowerBoostCoupled = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Query for IsDmrsPowerBoostCoupled. Its command adds a DMRS node to the power boost
        /// coupling path.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsDmrsPowerBoostCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:COUPling:DMRS:POWer:BOOSt?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_PRACh_COUPling_DMRS_POWer_BOOStQuery(string fullText, int userIndex)
        
        {
            try
            {
                return this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.IsDmrsPowerBoostCoupled;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)this.GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Sets IsDmrsPowerBoostCoupled, with the same catch-and-queue handling as every other
        /// setter here.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsDmrsPowerBoostCoupled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:COUPling:DMRS:POWer:BOOSt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_COUPling_DMRS_POWer_BOOSt(string fullText, int userIndex, string argText, bool value)
        
        {
            try
            {
                this.GetUplinkUser(this.GetLteMeasExt(), userIndex - 1, fullText).Prach.IsDmrsPowerBoostCoupled = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
    }
}

#pragma warning restore 1591
