// The file was generated from the Generation Metadata Framework.  Please do not modify it by hand.
// Changes should be made to the generation metadata and framework
// before regenerating this file.
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa.Lte;
using System;

namespace Agilent.SA.Vsa.Scpi
{
    [BehaviorOptionsAttribute(BehaviorOptionsAttribute.SearchMode.SearchAll)]
    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// Sets one downlink user's frame index from a SCPI argument that must name a
        /// FrameNumberType member. The argument is fully checked and converted before the
        /// measurement is touched, so a rejected argument queues an error and leaves the user
        /// unchanged. userIndex arrives 1-based and is passed to GetDownlinkUser as userIndex - 1,
        /// so user 1 maps to element 0.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:FRAMe:INDex")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.FrameIndex", "-")]
        public void _SENSe_LTE_PROFile_DLINk_USER_FrameIndex(string fullText, int userIndex, string argText, [ArgDetailAttribute("Agilent.SA.Vsa.Lte.FrameNumberType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            // The Int32.MinValue start value is never read, because TryParse assigns intValue on
            // success and on failure.
            int intValue = Int32.MinValue;
            Agilent.SA.Vsa.Lte.FrameNumberType convertedValue;
            // A bare integer takes this numeric branch; anything else, including a quoted name,
            // goes to the name branch below. For example 5 parses here, while a quoted word fails
            // TryParse and is handled as a name.
            if(Int32.TryParse(value, out intValue))
            {
                // Enum.GetName returns null when no member has this numeric value, which is how
                // defined numbers are told apart from undefined ones.
                string enumName = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.FrameNumberType), intValue);
                if(enumName != null)
                {
                    // A defined number is still accepted. The Deprecated entry is queued, then the
                    // cast and the later assignment go ahead. So if 2 names a member, the caller
                    // gets both a deprecation error and the new frame index.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumName, fullText);
                    convertedValue = (Agilent.SA.Vsa.Lte.FrameNumberType) intValue;
                }
                else
                {
                    // An undefined number stops here, before any user lookup, so the frame index
                    // keeps its previous value.
                    InsertSystError (ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Non-numeric text must arrive quoted. An unquoted word is rejected as a syntax
                // error and is never tried as a member name.
                if(!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                
                // The surrounding quotes are stripped and the name is matched case-insensitively,
                // because the ignoreCase argument is true. Upper-, lower- and mixed-case spellings
                // of a member therefore all select the same value.
                if(!Enum.TryParse(StripQuotes(value), true, out convertedValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            
            // Conversion is done, so only the user lookup and the property assignment remain. Any
            // exception from either is turned into an UnhandledException error rather than
            // escaping the handler.
            try
            {
                // The LTE measurement extension is fetched again on every call rather than kept in
                // a field. fullText goes along with the index so the lookup can report against the
                // command text.
                var item = GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText);
                item.FrameIndex = convertedValue;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exception.Message, fullText);
            }
        }
        
        
        /// <summary>
        /// Sets whether codeword 0 is enabled for one user. This handler and its query index
        /// DownlinkUsers directly with userIndex - 1 instead of calling GetDownlinkUser. Any
        /// failure in the lookup or the setter shows up only as the caught exception below.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:CW0:ENABled")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.IsCW0Enabled", "-")]
        public void LteDownlinkUserIsCw0Enabled(string fullText, int userIndex, bool enabled)
        {
            try
            {
                // The 1-based SCPI index is shifted to the collection's 0-based position; for
                // example, user 3 writes DownlinkUsers[2].
                GetLteMeasExt().DownlinkUsers[userIndex - 1].IsCW0Enabled = enabled;
            }
            catch(Exception exception)
            {
                // exception.Message ?? "" means InsertSystError never receives a null message.
                // Every failure here is queued under the same UnhandledException code.
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
            }
        }
        
        /// <summary>
        /// Returns codeword 0's enabled state for the user. A failed read returns false, which
        /// looks the same as a real false except for the entry added to the error queue.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:CW0:ENABled?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.IsCW0Enabled", "-")]
        public bool LteDownlinkUserIsCw0EnabledQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers[userIndex - 1].IsCW0Enabled;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
                // This false is only a placeholder so the method has a return value after the
                // error has been queued.
                return false;
            }
        }
        
        
        /// <summary>
        /// Sets codeword 1's enabled flag. It follows the codeword 0 handler step for step, with
        /// the same direct collection indexing and the same error reporting.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:CW1:ENABled")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.IsCW1Enabled", "-")]
        public void LteDownlinkUserIsCw1Enabled(string fullText, int userIndex, bool enabled)
        {
            try
            {
                GetLteMeasExt().DownlinkUsers[userIndex - 1].IsCW1Enabled = enabled;
            }
            catch(Exception exception)
            {
                // Same null-safe message handling as the other boolean handlers.
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
            }
        }
        
        /// <summary>
        /// Reads codeword 1's enabled flag and falls back to false after queuing an error when the
        /// lookup or read throws.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:CW1:ENABled?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.IsCW1Enabled", "-")]
        public bool LteDownlinkUserIsCw1EnabledQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers[userIndex - 1].IsCW1Enabled;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
                return false;
            }
        }
        
        
        /// <summary>
        /// Writes the IsCW1ModTypeCoupled flag on the selected user. The bool argument is assigned
        /// as given, so all validation of the new state is left to the property setter, whose
        /// exceptions are caught.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:COUPling:MODulation:CW1")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.IsCW1ModTypeCoupled", "-")]
        public void LteDownlinkUserIsCW1ModTypeCoupled(string fullText, int userIndex, bool enabled)
        {
            try
            {
                GetLteMeasExt().DownlinkUsers[userIndex - 1].IsCW1ModTypeCoupled = enabled;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
            }
        }
        
        /// <summary>
        /// Query counterpart of the codeword 1 modulation coupling setter; it returns false after
        /// queuing an error if the read fails.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:COUPling:MODulation:CW1?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.IsCW1ModTypeCoupled", "-")]
        public bool LteDownlinkUserIsCW1ModTypeCoupledQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers[userIndex - 1].IsCW1ModTypeCoupled;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
                return false;
            }
        }
        
        
        /// <summary>
        /// Writes IsCW1PowerBoostCoupled for the user, indexed 1-based as userIndex and 0-based in
        /// DownlinkUsers.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:COUPling:POWer:BOOSt:CW1")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.IsCW1PowerBoostCoupled", "-")]
        public void LteDownlinkUserIsCW1PowerBoostCoupled(string fullText, int userIndex, bool enabled)
        {
            try
            {
                GetLteMeasExt().DownlinkUsers[userIndex - 1].IsCW1PowerBoostCoupled = enabled;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
            }
        }
        
        /// <summary>
        /// Reads IsCW1PowerBoostCoupled, using the same false-on-failure rule as the other boolean
        /// queries.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:COUPling:POWer:BOOSt:CW1?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.IsCW1PowerBoostCoupled", "-")]
        public bool LteDownlinkUserIsCW1PowerBoostCoupledQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers[userIndex - 1].IsCW1PowerBoostCoupled;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
                return false;
            }
        }
        
        
        /// <summary>
        /// Writes IsFrameIndexCoupled for the user. This is a separate command from the frame index
        /// setter at the top, which assigns FrameIndex itself through GetDownlinkUser.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:COUPling:FRAMe:INDex")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.IsFrameIndexCoupled", "-")]
        public void LteDownlinkUserIsFrameIndexCoupled(string fullText, int userIndex, bool enabled)
        {
            try
            {
                GetLteMeasExt().DownlinkUsers[userIndex - 1].IsFrameIndexCoupled = enabled;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
            }
        }
        
        /// <summary>
        /// Reads IsFrameIndexCoupled; a failed read queues UnhandledException and returns false.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:COUPling:FRAMe:INDex?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.IsFrameIndexCoupled", "-")]
        public bool LteDownlinkUserIsFrameIndexCoupledQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers[userIndex - 1].IsFrameIndexCoupled;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
                return false;
            }
        }
        
        
        /// <summary>
        /// Writes IsModTypeCoupled on the DownlinkUsers element. The related-command attribute
        /// names the Channel interface, but the assignment still goes through the user collection,
        /// like the other handlers here.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:COUPling:MODulation")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.IsModTypeCoupled", "-")]
        public void LteDownlinkUserIsModTypeCoupled(string fullText, int userIndex, bool enabled)
        {
            try
            {
                GetLteMeasExt().DownlinkUsers[userIndex - 1].IsModTypeCoupled = enabled;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
            }
        }
        
        /// <summary>
        /// Reads IsModTypeCoupled from the user element; false on failure.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:COUPling:MODulation?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.IsModTypeCoupled", "-")]
        public bool LteDownlinkUserIsModTypeCoupledQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers[userIndex - 1].IsModTypeCoupled;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
                return false;
            }
        }
        
        
        /// <summary>
        /// Writes IsPowerBoostCoupled on the user element. Its related-command entry also refers to
        /// the Channel interface.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:COUPling:POWer:BOOSt")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.IsPowerBoostCoupled", "-")]
        public void LteDownlinkUserIsPowerBoostCoupled(string fullText, int userIndex, bool enabled)
        {
            try
            {
                GetLteMeasExt().DownlinkUsers[userIndex - 1].IsPowerBoostCoupled = enabled;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
            }
        }
        
        /// <summary>
        /// Reads IsPowerBoostCoupled; false on failure, with the exception message queued.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:COUPling:POWer:BOOSt?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.Channel.IsPowerBoostCoupled", "-")]
        public bool LteDownlinkUserIsPowerBoostCoupledQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers[userIndex - 1].IsPowerBoostCoupled;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
                return false;
            }
        }
        
        
        /// <summary>
        /// Sets the IsUersActive flag for the user, passing the bool through unchanged.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:UERS:ACTive")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.IsUersActive", "-")]
        public void LteDownlinkUserIsUersActive(string fullText, int userIndex, bool enabled)
        {
            try
            {
                GetLteMeasExt().DownlinkUsers[userIndex - 1].IsUersActive = enabled;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
            }
        }
        
        /// <summary>
        /// Reads IsUersActive; false on failure.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:UERS:ACTive?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.IsUersActive", "-")]
        public bool LteDownlinkUserIsUersActiveQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers[userIndex - 1].IsUersActive;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
                return false;
            }
        }
        
        
        /// <summary>
        /// Sets the IsUersIncluded flag for the user, passing the bool through unchanged.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:UERS:INCLuded")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.IsUersIncluded", "-")]
        public void LteDownlinkUserIsUersIncluded(string fullText, int userIndex, bool enabled)
        {
            try
            {
                GetLteMeasExt().DownlinkUsers[userIndex - 1].IsUersIncluded = enabled;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
            }
        }
        
        /// <summary>
        /// Reads IsUersIncluded; false on failure.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:UERS:INCLuded?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.IsUersIncluded", "-")]
        public bool LteDownlinkUserIsUersIncludedQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers[userIndex - 1].IsUersIncluded;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
                return false;
            }
        }
        
        
        /// <summary>
        /// Returns the user's modulation as a quoted member name. ModType is cast to
        /// ModulationFormatType, converted with ToString and wrapped by Quote, so the reply has the
        /// same quoted form the setter below requires. If the read throws, the literal text "error"
        /// is returned and an UnhandledException entry is queued.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:MODulation?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.ModType", "-")]
        [return: ArgDetailAttribute("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_DLINk_USER_MODulationQuery(string fullText, int userIndex)
        {
            try
            {
                var item = GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText);
                // The explicit cast fixes which enum type's names ToString uses. A value with no
                // matching member would print as its number.
                return Quote(((Agilent.SA.Vsa.Lte.ModulationFormatType)item.ModType).ToString ());
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + exception.Message, fullText);
                return "error";
            }
        }
        /// <summary>
        /// Sets the user's modulation from an integer or a quoted ModulationFormatType name. It
        /// uses the same steps as the frame index setter: numeric check, deprecation warning,
        /// quoting rule, case-insensitive name match, then assignment through GetDownlinkUser.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:MODulation")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.ModType", "-")]
        public void _SENSe_LTE_PROFile_DLINk_USER_MODulation(string fullText, int userIndex, string argText, [ArgDetailAttribute("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intValue = Int32.MinValue;
            Agilent.SA.Vsa.Lte.ModulationFormatType convertedValue;
            // Numeric input is checked first, so a quoted name never reaches Enum.GetName.
            if(Int32.TryParse(value, out intValue))
            {
                string enumName = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.ModulationFormatType), intValue);
                if(enumName != null)
                {
                    // A defined numeric value is applied after the Deprecated entry is queued.
                    // That entry stays in the queue even if the later assignment fails.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumName, fullText);
                    convertedValue = (Agilent.SA.Vsa.Lte.ModulationFormatType) intValue;
                }
                else
                {
                    // An unknown numeric value returns without fetching the user, so ModType is
                    // not changed.
                    InsertSystError (ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if(!IsQuoted(value))
                {
                    // Rejecting unquoted text here means that, for names, only a quoted form can
                    // change the modulation.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                
                // Case-insensitive match of the unquoted text against ModulationFormatType member
                // names.
                if(!Enum.TryParse(StripQuotes(value), true, out convertedValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            
            try
            {
                var item = GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText);
                item.ModType = convertedValue;
            }
            catch(Exception exception)
            {
                // Errors from the lookup or from the ModType setter are reported under
                // UnhandledException, prefixed "Unable to set value:".
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exception.Message, fullText);
            }
        }
        
        /// <summary>
        /// Returns the user's codeword count. A failed read returns 0 after queuing the exception
        /// message.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:CODeword:COUNt?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.NumberOfCodewords", "-")]
        public int LTE_Downlink_User_CODeword_COUNtQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers[userIndex - 1].NumberOfCodewords;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
                return 0;
            }
        }
        
        /// <summary>
        /// Assigns the integer as received. Any range check belongs to the NumberOfCodewords
        /// setter, whose exceptions are caught and queued.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:CODeword:COUNt")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.NumberOfCodewords", "-")]
        public void LTE_Downlink_User_CODeword_COUNt(string fullText, int userIndex, int value)
        {
            try
            {
                GetLteMeasExt().DownlinkUsers[userIndex - 1].NumberOfCodewords = value;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
            }
        }
        
        
        /// <summary>
        /// Returns the user's layer count; 0 on failure, with an error queued.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:LAYer:COUNt?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.NumberOfLayers", "-")]
        public int LTE_Downlink_User_LAYer_COUNtQuery(string fullText, int userIndex)
        {
            try
            {
                return GetLteMeasExt().DownlinkUsers[userIndex - 1].NumberOfLayers;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
                return 0;
            }
        }
        
        /// <summary>
        /// Assigns NumberOfLayers as received; a setter exception becomes an UnhandledException
        /// entry.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:LAYer:COUNt")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.NumberOfLayers", "-")]
        public void LTE_Downlink_User_LAYer_COUNt(string fullText, int userIndex, int value)
        {
            try
            {
                GetLteMeasExt().DownlinkUsers[userIndex - 1].NumberOfLayers = value;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message ?? "", fullText);
            }
        }
        
        
        /// <summary>
        /// Returns the user's power boost as a double, reading it through GetDownlinkUser.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:POWer:BOOSt?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.PowerBoost", "-")]
        public double _SENSe_LTE_PROFile_DLINk_USER_POWer_BOOSt_Query(string fullText, int userIndex)
        {
            try
            {
                var item = GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText);
                return item.PowerBoost;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                // GetUndefinedValue returns an object, so it is cast back to double. The caller
                // gets that value instead of an exception, and the error entry is queued first.
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary>
        /// Sets the user's power boost to the parsed double. No range handling happens here; it is
        /// left to the PowerBoost setter.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:POWer:BOOSt")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.PowerBoost", "-")]
        public void _SENSe_LTE_PROFile_DLINk_USER_POWer_BOOSt(string fullText, int userIndex, string argText, double value)
        {
            try
            {
                var item = GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText);
                item.PowerBoost = value;
            }
            catch(Exception exception)
            {
                // A failed set queues the exception message prefixed "Failed to set property:".
                // PowerBoost then keeps whatever value the setter left.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }
        
        /// <summary>
        /// Returns the user's precoding as a quoted SharedChannelDecoderType name. On failure it
        /// returns the literal text "error" and queues UnhandledException.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:PRECoding?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.Precoding", "-")]
        [return: ArgDetailAttribute("Agilent.SA.Vsa.Lte.SharedChannelDecoderType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_DLINk_USER_PRECodingQuery(string fullText, int userIndex)
        {
            try
            {
                var item = GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText);
                // The cast to SharedChannelDecoderType selects the member names used by ToString
                // before Quote wraps the result.
                return Quote(((Agilent.SA.Vsa.Lte.SharedChannelDecoderType)item.Precoding).ToString ());
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + exception.Message, fullText);
                return "error";
            }
        }
        /// <summary>
        /// Sets precoding from an integer or a quoted SharedChannelDecoderType name. It uses the
        /// same validation sequence as the modulation and frame index setters.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:PRECoding")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.Precoding", "-")]
        public void _SENSe_LTE_PROFile_DLINk_USER_PRECoding(string fullText, int userIndex, string argText, [ArgDetailAttribute("Agilent.SA.Vsa.Lte.SharedChannelDecoderType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intValue = Int32.MinValue;
            Agilent.SA.Vsa.Lte.SharedChannelDecoderType convertedValue;
            if(Int32.TryParse(value, out intValue))
            {
                // Enum.GetName returning null marks a number that has no SharedChannelDecoderType
                // member.
                string enumName = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.SharedChannelDecoderType), intValue);
                if(enumName != null)
                {
                    // The deprecation entry is queued and the numeric value is still applied.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumName, fullText);
                    convertedValue = (Agilent.SA.Vsa.Lte.SharedChannelDecoderType) intValue;
                }
                else
                {
                    // An unknown number ends the call here without changing Precoding.
                    InsertSystError (ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if(!IsQuoted(value))
                {
                    // Unquoted text is a syntax error, even when its spelling matches a member
                    // name.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                
                // Quotes are removed and the remaining text is matched ignoring case.
                if(!Enum.TryParse(StripQuotes(value), true, out convertedValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            
            try
            {
                var item = GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText);
                // The assignment is the last step, so Precoding changes only after parsing has
                // succeeded.
                item.Precoding = convertedValue;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exception.Message, fullText);
            }
        }
        
        /// <summary>
        /// Returns the UERS scrambling id as a quoted UersScramblingId name. The value is cast to
        /// the enum, formatted with ToString and wrapped by Quote; failures return "error".
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:UERS:NSCRambling:ID?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.UersNScramblingId", "-")]
        [return: ArgDetailAttribute("Agilent.SA.Vsa.Lte.UersScramblingId, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_DLINk_USER_UersNScramblingIdQuery(string fullText, int userIndex)
        {
            try
            {
                var item = GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText);
                // The property is cast explicitly to UersScramblingId before formatting.
                return Quote(((Agilent.SA.Vsa.Lte.UersScramblingId)item.UersNScramblingId).ToString ());
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set UersNScramblingId: " + exception.Message, fullText);
                return "error";
            }
        }
        /// <summary>
        /// Sets UersNScramblingId from an integer or a quoted UersScramblingId name, using the same
        /// parse, validate and assign order as the other enum setters.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:UERS:NSCRambling:ID")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.UersNScramblingId", "-")]
        public void _SENSe_LTE_PROFile_DLINk_USER_UersNScramblingId(string fullText, int userIndex, string argText, [ArgDetailAttribute("Agilent.SA.Vsa.Lte.UersScramblingId, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intValue = Int32.MinValue;
            Agilent.SA.Vsa.Lte.UersScramblingId convertedValue;
            if(Int32.TryParse(value, out intValue))
            {
                // A numeric argument is accepted only if UersScramblingId has a member with that
                // value.
                string enumName = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.UersScramblingId), intValue);
                if(enumName != null)
                {
                    // The deprecation entry is added before the cast, and the value is then
                    // applied.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumName, fullText);
                    convertedValue = (Agilent.SA.Vsa.Lte.UersScramblingId) intValue;
                }
                else
                {
                    // An unknown number returns without fetching the user.
                    InsertSystError (ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if(!IsQuoted(value))
                {
                    // Non-numeric text without quotes is refused as a syntax error.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                
                // The quote-stripped name is matched against UersScramblingId members, ignoring
                // case.
                if(!Enum.TryParse(StripQuotes(value), true, out convertedValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            
            try
            {
                var item = GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText);
                // The scrambling id is assigned only after conversion succeeds. Lookup or setter
                // exceptions are queued below.
                item.UersNScramblingId = convertedValue;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exception.Message, fullText);
            }
        }
        
        /// <summary>
        /// Returns the user's UERS power boost as a double through GetDownlinkUser. After a failure
        /// it returns the undefined double from GetUndefinedValue, with the exception message
        /// queued as "Failed to get property:".
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:DLINk:USER:UERS:POWer:BOOSt?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.UersPowerBoost", "-")]
        public double _SENSe_LTE_PROFile_DLINk_USER_UERS_POWer_BOOSt_Query(string fullText, int userIndex)
        {
            try
            {
                var item = GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText);
                return item.UersPowerBoost;
            }
            catch(Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }
    }
}
