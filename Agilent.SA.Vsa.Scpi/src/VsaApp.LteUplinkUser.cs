/*
 * These are remote-command handlers that read and write properties of LTE uplink and downlink
 * users held by the measurement extension that GetLteMeasExt returns. Each handler fetches that
 * extension on every call, picks a user by index, and gets or sets one property. Any exception is
 * caught and recorded with InsertSystError together with the full command text, and queries then
 * return a fallback value. The downlink handlers also add, count, clear and remove users, and the
 * enum setters turn a quoted name or an integer into the enum before touching the user.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Drawing.Imaging;
using System.IO;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Scpi;
using vsa = Agilent.SA.Vsa;

using ArgType = Agilent.Interceptor.Framework.ArgDetailFormat;
using Agilent.SA.Vsa.Lte;
using System.Diagnostics.CodeAnalysis;

namespace Agilent.SA.Vsa.Scpi
{
#pragma warning disable 1591
        partial class VsaApp : InterceptorBehavior
    {
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:NAME?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UplinkUser.Name", "-")]
        [return: ArgDetail(ArgType.SingleString)]
        public string LteUplinkUserNameQuery(string fullText, int userIndex)
        {
            try
            {
                // userIndex is one-based on the remote interface; index 1 selects element 0. An
                // index of 0 or past the end throws, and the catch reports the failure.
                // Names are quoted so the reply parses as a single string argument.
                return Quote(GetLteMeasExt().UplinkUsers[userIndex - 1].Name);
            }
            catch (Exception exc)
            {
                // The error record carries fullText so that it points back to the failing command,
                // and a null exception message is replaced with an empty string.
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
                // On failure the reply is an unquoted empty string, unlike the quoted name
                // returned on success.
                return "";
            }
        }

        /// <summary>
        /// Sets whether the uplink user at the one-based userIndex is included. Failures are
        /// recorded in the error queue and are not rethrown to the caller.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:INCLude")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UplinkUser.Include", "-")]
        public void LteUplinkUserInclude(string fullText, int userIndex, bool include)
        {
            try
            {
                // The same one-based rule applies, so index 1 writes element 0.
                GetLteMeasExt().UplinkUsers[userIndex - 1].Include = include;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// Reads the Include flag of the uplink user at the one-based userIndex.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:INCLude?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UplinkUser.Include", "-")]
        public bool LteUplinkUserIncludeQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().UplinkUsers[userIndex - 1].Include;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
                // A failed read answers false, which looks the same as a real false. Only the
                // error queue tells the two apart.
                return false;
            }
        }

        /// <summary>
        /// Reads the cell id of the uplink user at the one-based userIndex.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:CELL:ID?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UplinkUser.CellId", "-")]
        public Int32 LTE_Uplink_User_CellIdQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().UplinkUsers[userIndex - 1].CellId;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
                // 0 is returned on failure, and the recorded error is the only sign that the read
                // did not happen.
                return 0;
            }
        }

        /// <summary>
        /// Writes the cell id of the uplink user at the one-based userIndex. Any range check on the
        /// value is done by the property setter, and whatever it throws is recorded here.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:CELL:ID")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UplinkUser.CellId", "-")]
        public void LTE_Uplink_User_CellId(string fullText, int userIndex, Int32 cellId)
        {
            try
            {
                GetLteMeasExt().UplinkUsers[userIndex - 1].CellId = cellId;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// Reads the RNTI of the uplink user at the one-based userIndex, answering 0 if the lookup
        /// or read throws.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:RNTI?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UplinkUser.Rnti", "-")]
        public Int32 LTE_Uplink_User_RntiQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().UplinkUsers[userIndex - 1].Rnti;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
                return 0;
            }
        }

        /// <summary>
        /// Writes the RNTI of the uplink user at the one-based userIndex. A setter exception
        /// becomes an error-queue entry.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:RNTI")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UplinkUser.Rnti", "-")]
        public void LTE_Uplink_User_Rnti(string fullText, int userIndex, Int32 rnti)
        {
            try
            {
                GetLteMeasExt().UplinkUsers[userIndex - 1].Rnti = rnti;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// Reads the SystemFrameNumber of the uplink user at the one-based userIndex, answering 0
        /// on failure.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:FRAMe?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UplinkUser.SystemFrameNumber", "-")]
        public Int32 LTE_Uplink_User_frameNumberQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().UplinkUsers[userIndex - 1].SystemFrameNumber;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
                return 0;
            }
        }

        /// <summary>
        /// Writes the SystemFrameNumber of the uplink user at the one-based userIndex.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:FRAMe")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UplinkUser.SystemFrameNumber", "-")]
        public void LTE_Uplink_User_frameNumber(string fullText, int userIndex, Int32 frameNumber)
        {
            try
            {
                GetLteMeasExt().UplinkUsers[userIndex - 1].SystemFrameNumber = frameNumber;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// Reports whether group hopping is enabled for the uplink user at the one-based userIndex,
        /// answering false on failure.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:HOP:GROup?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UplinkUser.IsGroupHoppingEnabled", "-")]
        public bool LTE_Uplink_User_IsGroupHoppingEnabledQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().UplinkUsers[userIndex - 1].IsGroupHoppingEnabled;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
                return false;
            }
        }

        /// <summary>
        /// Turns group hopping on or off for the uplink user at the one-based userIndex.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:HOP:GROup")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UplinkUser.IsGroupHoppingEnabled", "-")]
        public void LTE_Uplink_User_IsGroupHoppingEnabled(string fullText, int userIndex, bool groupHoppingEnabled)
        {
            try
            {                
                GetLteMeasExt().UplinkUsers[userIndex - 1].IsGroupHoppingEnabled = groupHoppingEnabled;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// Reports whether sequence hopping is enabled for the uplink user at the one-based
        /// userIndex, answering false on failure.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:HOP:SEQuence?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UplinkUser.IsSequenceHoppingEnabled", "-")]
        public bool LTE_Uplink_User_sequenceHoppingEnabledQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().UplinkUsers[userIndex - 1].IsSequenceHoppingEnabled;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
                return false;
            }
        }

        /// <summary>
        /// Turns sequence hopping on or off for the uplink user at the one-based userIndex.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:HOP:SEQuence")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UplinkUser.IsSequenceHoppingEnabled", "-")]
        public void LTE_Uplink_User_sequenceHoppingEnabled(string fullText, int userIndex, bool sequenceHoppingEnabled)
        {
            try
            {                
                GetLteMeasExt().UplinkUsers[userIndex - 1].IsSequenceHoppingEnabled = sequenceHoppingEnabled;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// Looks up a downlink user by zero-based index, so callers subtract 1 from the remote
        /// index first. If the index is too large it records ObjectNotFound and returns null. The
        /// callers use the result straight away, so a null then raises an exception in the caller,
        /// and the caller's catch records a second error.
        /// </summary>
        private DownlinkUser GetDownlinkUser(MeasurementExtension measExt, int userIndex, string fullText)
        {
            DownlinkUser du = null;
            // Only the upper bound is checked. For example, with Count 2, index 1 returns the
            // second user and index 2 fails (2 > 2 is false). A negative index passes this test
            // and is handed to the collection indexer.
            if (measExt.DownlinkUsers.Count > userIndex)
            {
                du = measExt.DownlinkUsers[userIndex];
            }
            else
            {
                this.InsertSystError(ErrorCodes.ObjectNotFound, "DownlinkUser index out of range: " + userIndex, fullText);
                return null;
            }
            return du;
        }

        /// <summary>
        /// Creates a new downlink user and, when given a quoted name, renames it. The name comes
        /// from the raw argText rather than from the parsed userName argument.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ADD")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UserCollection`1.Create", "-")]
        public void LTE_Downlink_User_Add(string fullText, string commandText, string argText, [ArgDetail(ArgType.SingleString)] string userName)
        {
            try
            {
                // While RB auto detect is on, users are not added by hand. The check comes before
                // Create, so nothing changes when the command is rejected.
                if (GetLteMeasExt().IsRBAutoDetect)
                {
                    this.InsertSystError(ErrorCodes.NotValidForCurrentConfig, "Disable RB Auto Detect prior to adding users manually", fullText);
                    return;
                }
                // The user is created before the argument is examined. An unquoted, non-empty
                // argument therefore still adds a user, which keeps its default name.
                var du = GetLteMeasExt().DownlinkUsers.Create();
                
                // An empty argument skips renaming, so the new user keeps whatever name Create
                // gave it.
                if(argText != "")
                {
                    if (IsQuoted(argText))
                    {
                        du.Name = StripQuotes(argText);
                    }

                }

            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// Returns the number of downlink users, or 0 if fetching the extension throws.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:COUNt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UserCollection`1.Count", "-")]
        public int LTE_Downlink_User_CountQuery(string fullText)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers.Count;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
                return 0;
            }
        }

        /// <summary>
        /// Removes all downlink users. Unlike add and remove, this handler does not check RB auto
        /// detect first.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:CLEar")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UserCollection`1.Clear", "-")]
        public void LTE_Downlink_User_Clear(string fullText)
        {
            try
            {
                GetLteMeasExt().DownlinkUsers.Clear();
            }

            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// Removes one downlink user in one of three ways: by double-quoted name, by a zero-based
        /// index, or with no argument to remove the last user. Its index is zero-based, unlike the
        /// one-based userIndex of the property commands.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:REMove")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UserCollection`1.RemoveAt", "-")]
        public void LTE_Downlink_User_Remove(string fullText, string commandText, string argText, [ArgDetail(ArgType.SingleString)]string userName)
        {
            try
            {
                // As with add, manual removal is rejected while RB auto detect is on, and nothing
                // is removed.
                if (GetLteMeasExt().IsRBAutoDetect)
                {
                    this.InsertSystError(ErrorCodes.NotValidForCurrentConfig, "Disable RB Auto Detect prior to removing users manually", fullText);
                    return;
                }
                var duc = GetLteMeasExt().DownlinkUsers;
                // i starts at the index of the last user and is used when no argument is given.
                // For example, with 3 users i is 2. With no users i is -1, and RemoveAt is still
                // called with it, so any exception it throws is recorded by the catch.
                var i = duc.Count - 1;
                if (IsQuoted(argText))
                {
                    // The collection's string indexer looks up the user by its name with the
                    // quotes stripped. A null result means no user has that name.
                    var du = GetLteMeasExt().DownlinkUsers[StripQuotes(argText)];
                    if (du == null)
                    {
                        this.InsertSystError(ErrorCodes.ObjectNotFound, "Specified user name does not exist: " + argText, fullText);
                        return;
                    }

                    GetLteMeasExt().DownlinkUsers.Remove(du);
                    // This returns early so that the quoted-name form never reaches the index
                    // parsing below.
                    return;
                }

                // Trim is used only for the emptiness test, so an argument of only blanks counts
                // as no argument.
                if (argText.Trim() != "")
                {
                    // int.TryParse with default styles accepts leading and trailing blanks and
                    // overwrites i. For example, "2" removes the third user.
                    if (int.TryParse(argText, out i))
                    {
                        GetLteMeasExt().DownlinkUsers.RemoveAt(i);
                    }
                    else
                    {
                        // Any unquoted argument that is not an integer is a syntax error, and
                        // nothing is removed.
                        this.InsertSystError(ErrorCodes.SyntaxError, @"Valid arguments are a double quoted username to remove, a zero based index (not quoted), or no argument to remove the last item in the collection.", fullText);
                        return;
                    }
                }
                else
                {
                    GetLteMeasExt().DownlinkUsers.RemoveAt(i);
                }
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// Renames the downlink user at the one-based userIndex, stripping surrounding quotes from
        /// the argument before storing it.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:NAME")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.Name", "-")]
        public void LteDownlinkUserName(string fullText, int userIndex, [ArgDetail(ArgType.SingleString)] string username)
        {

            try
            {
                GetLteMeasExt().DownlinkUsers[userIndex - 1].Name = StripQuotes(username);
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// Returns the name of the downlink user at the one-based userIndex, quoted so that it
        /// reads back as a single string. On failure it returns an empty unquoted string.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:NAME?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.Name", "-")]
        [return: ArgDetail(ArgType.SingleString)]
        public string LteDownlinkUserNameQuery(string fullText, int userIndex)
        {
            try
            {
                return Quote(GetLteMeasExt().DownlinkUsers[userIndex - 1].Name);
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
                return "";
            }
        }

        /// <summary>
        /// Sets the Active flag of the downlink user at the one-based userIndex.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ACTive")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.Active", "-")]
        public void LteDownlinkUserActive(string fullText, int userIndex, bool active)
        {
            try
            {
                GetLteMeasExt().DownlinkUsers[userIndex - 1].Active = active;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// Reads the Active flag of the downlink user at the one-based userIndex, answering false
        /// on failure.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ACTive?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.Active", "-")]
        public bool LteDownlinkUserActiveQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers[userIndex - 1].Active;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
                return false;
            }
        }

        /// <summary>
        /// Sets the Include flag of the downlink user at the one-based userIndex.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:INCLude")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.Include", "-")]
        public void LteDownlinkUserInclude(string fullText, int userIndex, bool include)
        {

            try
            {
                GetLteMeasExt().DownlinkUsers[userIndex - 1].Include = include;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// Reads the Include flag of the downlink user at the one-based userIndex, answering false
        /// on failure.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:INCLude?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.Include", "-")]
        public bool LteDownlinkUserIncludeQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers[userIndex - 1].Include;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
                return false;
            }
        }

        /// <summary>
        /// Reads the codebook index of the downlink user at the one-based userIndex, answering 0 on
        /// failure.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:CODebook:INDex?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.CodebookIndex", "-")]
        public Int32 LTE_Downlink_User_CodebookIndexQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers[userIndex - 1].CodebookIndex;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
                return 0;
            }
        }

        /// <summary>
        /// Writes the codebook index of the downlink user at the one-based userIndex. The property
        /// setter decides which values are valid.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:CODebook:INDex")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.CodebookIndex", "-")]
        public void LTE_Downlink_User_CodebookIndex(string fullText, int userIndex, Int32 codebookIdx)
        {
            try
            {
                GetLteMeasExt().DownlinkUsers[userIndex - 1].CodebookIndex = codebookIdx;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, exc.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// Returns the CW1 modulation type of a downlink user as a quoted enum member name. It goes
        /// through GetDownlinkUser, so an index past the end is reported as ObjectNotFound before
        /// the null dereference is caught.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:MODulation:CW1?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.CW1ModType", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_DLINk_USER_MODulation_CW1Query(string fullText, int userIndex)
        {
            try
            {
            return Quote(GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).CW1ModType.ToString());
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + exc.Message, fullText);
                // On failure the reply is the literal text "error" rather than an empty string.
                return "error";
            }            

        }

        /// <summary>
        /// Sets the CW1 modulation type from either a quoted enum name or an integer. The argument
        /// is fully parsed before the measurement extension is touched, so a bad argument changes
        /// nothing.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:MODulation:CW1")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.CW1ModType", "-")]
        public void _SENSe_LTE_PROFile_DLINk_USER_MODulation_CW1(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intValue = int.MinValue;
            
            ModulationFormatType newVal;
            // An integer is checked first. For example, "2" is looked up with Enum.GetName. If 2
            // is a defined member, a Deprecated error is recorded but the value is still applied.
            // If it is not defined, the command stops with ObjectNotFound.
            if (Int32.TryParse(value, out intValue))
            {
                string enumItemName = Enum.GetName(typeof(ModulationFormatType), intValue);
                if (enumItemName != null)
                {
                    this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumItemName, fullText);
                    newVal = (ModulationFormatType)intValue;
                }
                else
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }

            }
            else if (IsQuoted(value))
            {
                // The match is case-insensitive because ignoreCase is true. Enum.TryParse also
                // accepts a numeral or comma-separated names inside the quotes, and these skip the
                // definedness check used in the integer branch.
                if (!Enum.TryParse<ModulationFormatType>(StripQuotes(value), true, out newVal))
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }

            }
            else
            {
                // An argument that is neither an integer nor quoted is rejected as a syntax error
                // before any lookup.
                this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                return;
            }
            
            try
            {
                // The index is converted to zero-based here. An out-of-range index records
                // ObjectNotFound inside GetDownlinkUser and then an UnhandledException from the
                // null dereference.
                GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).CW1ModType = newVal;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exc.Message, fullText);
                return;
            }

        }


        /// <summary>
        /// Reads the CW1 power boost of the downlink user at the one-based userIndex.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:POWer:BOOSt:CW1?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.CW1PowerBoost", "-")]
        public double _SENSe_LTE_PROFile_DLINk_USER_POWer_BOOSt_CW1Query(string fullText, int userIndex)
        {
            try
            {
                return GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).CW1PowerBoost;
            }

            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exc.Message, fullText);
                // On failure the reply is whatever GetUndefinedValue supplies for double, cast
                // back to double.
                return (double)GetUndefinedValue(typeof(double));
            }
        }



        /// <summary>
        /// Writes the CW1 power boost. The value reaches this method already parsed as a double, so
        /// only the user lookup and the setter can fail here.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:POWer:BOOSt:CW1")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.CW1PowerBoost", "-")]
        public void _SENSe_LTE_PROFile_DLINk_USER_POWer_BOOSt_CW1(string fullText, int userIndex, string argText, double value)
        {
            try
            {
                GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).CW1PowerBoost = value;
            }

            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exc.Message, fullText);
            }

		}

        /// <summary>
        /// Returns the cyclic delay diversity setting of a downlink user as a quoted enum name,
        /// following the same lookup and "error" fallback as the CW1 modulation query.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:CDD?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.CyclicDelayDiversity", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.CyclicDelayDiversityType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_DLINk_USER_CyclicDelayDiversityQuery(string fullText, int userIndex)
        {
            try
            {
                return Quote(GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).CyclicDelayDiversity.ToString());
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + exc.Message, fullText);
                return "error";
            }

        }

        /// <summary>
        /// Sets cyclic delay diversity using the same argument rules as the CW1 modulation setter:
        /// an integer (defined members are applied with a Deprecated error), a quoted name matched
        /// case-insensitively, or otherwise a syntax error.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:CDD")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.CyclicDelayDiversity", "-")]
        public void _SENSe_LTE_PROFile_DLINk_USER_CyclicDelayDiversity(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.CyclicDelayDiversityType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intValue = int.MinValue;

            CyclicDelayDiversityType newVal;
            // For example, an unquoted "1" is applied only if Enum.GetName finds a
            // CyclicDelayDiversityType member with that value.
            if (Int32.TryParse(value, out intValue))
            {
                string enumItemName = Enum.GetName(typeof(CyclicDelayDiversityType), intValue);
                if (enumItemName != null)
                {
                    this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumItemName, fullText);
                    newVal = (CyclicDelayDiversityType)intValue;
                }
                else
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }

            }
            else if (IsQuoted(value))
            {
                if (!Enum.TryParse<CyclicDelayDiversityType>(StripQuotes(value), true, out newVal))
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            else
            {
                this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                return;
            }

            try
            {
                // The user is resolved only after newVal has been decided, so failed parsing never
                // reaches GetDownlinkUser.
                GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).CyclicDelayDiversity = newVal;
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exc.Message, fullText);
                return;
            }

        }

        /// <summary>
        /// Returns the frame index of a downlink user as a quoted enum name, or "error" if the
        /// lookup or the read throws.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:FRAMe:INDex?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.FrameIndex", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.FrameNumberType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_DLINk_USER_FrameIndexQuery(string fullText, int userIndex)
        {
            try
            {
                return Quote(GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).FrameIndex.ToString());
            }
            catch (Exception exc)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + exc.Message, fullText);
                return "error";
            }

        }

    }

#pragma warning restore 1591
}
