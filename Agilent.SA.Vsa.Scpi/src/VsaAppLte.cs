using System;
using System.Text.RegularExpressions;
using Agilent.SA.Vsa.Lte;
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:POWer:BOOSt:CW1"
        /// and allows the power boost to be set by calling a host library method. This property does nothing
        /// unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="value">The value that we are going to set.</param>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CW1PowerBoost", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:POWer:BOOSt:CW1")]
        public void _SENSe_LTE_PROFile_ULINk_USER_SRS_POWer_BOOSt_CW1(string fullText, int userIndex, string argText, double value)
        {
            // The SCPI user index is one-based and GetUplinkUser takes a zero-based one, so user 1
            // reads collection entry 0. The Srs object is cast to AllocationBase to reach
            // CW1PowerBoost.
            try
            {
                ((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).CW1PowerBoost = value;
            }
            catch (Exception err)
            {
                // Any failure, including an out-of-range user whose null return makes the Srs
                // access throw, is turned into an instrument error instead of escaping to the SCPI
                // server.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + err.Message, fullText);     
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:GROup?"
        /// and allows the DMRS group to be queried by calling a host library method. This property is valid even
        /// if a valid measurement is not present.
        /// </summary>
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <returns>DMRS group of the user specified. </returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:GROup?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsGroup", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_SRS_DMRS_GROupQuery(string fullText, int userIndex)
        {
            try
            {
                // The cast to AllocationBase is needed because DmrsGroup is reached through that
                // type, not through the Srs type itself.
                return ((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).DmrsGroup;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + err.Message, fullText);
                // On failure the reply is the undefined placeholder for int from
                // GetUndefinedValue, not a real group number.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:GROup"
        /// and allows the DMRS Group to be set by calling a host library method. This property does nothing
        /// unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="value">The value that we are going to set.</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:GROup")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsGroup", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_SRS_DMRS_GROup(string fullText, int userIndex, string argText, int value)
        {
            // The index is converted from one-based to zero-based, as in every user property
            // handler here.
            try
            {
                ((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).DmrsGroup = value;
            }
            catch (Exception err)
            {
                // The caught failure is reported as an error, and the DMRS group keeps its
                // previous value.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + err.Message, fullText);
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:SEQuence?"
        /// and allows the DMRS Sequence to be queried by calling a host library method. This property is valid even
        /// if a valid measurement is not present.
        /// </summary>
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <returns>DMRS sequence of the user specified.</returns>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsSeq", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:SEQuence?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_SRS_DMRS_SEQuenceQuery(string fullText, int userIndex)
        {
            try
            {
                // The cast to AllocationBase exposes DmrsSeq.
                return ((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).DmrsSeq;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + err.Message, fullText);
                // Like the other int queries, this returns the undefined placeholder after logging
                // the error.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:SEQuence"
        /// and allows the DMRS Sequence to be set by calling a host library method. This property does nothing
        /// unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="value">The value that we are going to set.</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:SEQuence")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsSeq", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_SRS_DMRS_SEQuence(string fullText, int userIndex, string argText, int value)
        {
            // The index is converted from one-based to zero-based before the user is looked up.
            try
            {
                ((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).DmrsSeq = value;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + err.Message, fullText);
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:CYCLic:SHIFt?"
        /// and allows the DMRS Cyclic shift to be queried by calling a host library method. This property is valid even
        /// if a valid measurement is not present.
        /// </summary>
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <returns>DMRS cyclic shift of the user specified. </returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:CYCLic:SHIFt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsCyclicShift", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_SRS_DMRS_CYCLic_SHIFtQuery(string fullText, int userIndex)
        {
            try
            {
                // The cast to AllocationBase exposes DmrsCyclicShift, which is separate from the
                // Srs CyclicShift handled further down.
                return ((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).DmrsCyclicShift;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + err.Message, fullText);
                // On failure the reply is the undefined int placeholder.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:CYCLic:SHIFt"
        /// and allows the DMRS Cyclic shift to be set by calling a host library method. This property does nothing
        /// unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="value">The value that we are going to set.</param>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsCyclicShift", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:CYCLic:SHIFt")]
        public void _SENSe_LTE_PROFile_ULINk_USER_SRS_DMRS_CYCLic_SHIFt(string fullText, int userIndex, string argText, int value)
        {
            // The index is converted from one-based to zero-based before the user is looked up.
            try
            {
                ((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).DmrsCyclicShift = value;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + err.Message, fullText);
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:FORMat?"
        /// and allows the PUCCH Format Type query by calling a host library method. This property is valid even
        /// if a valid measurement is not present.
        /// </summary>
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <returns>Returns a string representing the PUCCH Format Type in SCPI format.</returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:FORMat?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_Format", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.PucchFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USER_SRS_FORMatQuery(string fullText, int userIndex)
        {
            try
            {
                // The enum name is returned in quotes, the same form the matching setter expects,
                // so the reply can be sent back unchanged.
                return Quote(((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).Format.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // On failure the reply is the literal error, and the details go to the error
                // queue.
                return "error";
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:FORMat"
        /// and allows the PUCCH Format Type selection by calling a host library method. This property does nothing
        /// unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior
        /// as if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="value">The value that we are going to set.</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:FORMat")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_Format", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_SRS_FORMat(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.PucchFormatType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {

            // The three enum setters share one parse order. An unquoted integer is tried first.
            // Anything else must be a quoted member name.
            int numVal = int.MinValue;
            PucchFormatType sValue;
            // A bare integer is accepted only when it names a defined member of the enum.
            // Enum.GetName returns null for any other number, and then nothing is set.
            if (int.TryParse(value, out numVal))
            {
                string name = Enum.GetName(typeof(PucchFormatType), numVal);
                if (name != null)
                {
                    // The Deprecated entry is only a warning; execution goes on and the numeric
                    // value is still applied below.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numVal.ToString() + " = " + name, fullText);
                    sValue = (PucchFormatType)numVal;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Non-numeric text must be quoted. An unquoted name such as Format1 is a syntax
                // error, even if it matches a member.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Enum.TryParse doesn't differentiate between badly formatted strings and strings that just don't exist in the Enum type
                if (!Enum.TryParse<PucchFormatType>(StripQuotes(value), true, out sValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                ((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).Format = sValue;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + err.Message, fullText);
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:CYCLic:SHIFt?"
        /// and allows the Cyclic shift to be queried by calling a host library method. This property is valid even
        /// if a valid measurement is not present.
        /// </summary>
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <returns>Cyclic shift of the user specified. </returns>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CyclicShift", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:CYCLic:SHIFt?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_SRS_CYCLic_SHIFtQuery(string fullText, int userIndex)
        {
            try
            {
                // CyclicShift is read straight from Srs with no cast, unlike the DMRS cyclic shift
                // above.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.CyclicShift;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + err.Message, fullText);
                // On failure the reply is the undefined int placeholder.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:CYCLic:SHIFt"
        /// and allows the Cyclic shift to be set by calling a host library method. This property does nothing
        /// unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="value">The value that we are going to set.</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:CYCLic:SHIFt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CyclicShift", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_SRS_CYCLic_SHIFt(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                // This is written straight on Srs with no AllocationBase cast.
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.CyclicShift = value;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + err.Message, fullText);
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:MIRRor?"
        /// and allows the Boolean value for whether the path should be horizontally mirrored by calling a
        /// host library method. This property is valid even if a valid measurement is not present.
        /// </summary>
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <returns> The status of the SRS object for path mirroring. </returns>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_IsMirroringEnabled", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:MIRRor?")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_SRS_MIRRorQuery(string fullText, int userIndex)
        {
            try
            {
                // The cast to AllocationBase exposes IsMirroringEnabled.
                return ((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).IsMirroringEnabled;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + err.Message, fullText);
                // The undefined placeholder is requested for bool here, where the Max UpPts query
                // below returns plain false.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:MIRRor"
        /// and allows the path mirroring to be set to false (off) or true (on) by calling a host library method. This property does nothing
        /// unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="value">The value that we are going to set.</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:MIRRor")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_IsMirroringEnabled", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_SRS_MIRRor(string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                ((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).IsMirroringEnabled = value;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + err.Message, fullText);
            }
        }


        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:OS?"
        /// and allows the OS index to be queried by calling a host library method. This property is
        /// valid even if a valid measurement is not present.
        /// </summary>
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <returns>Returns a string representing the OS index in SCPI format. </returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:OS?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_OS", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.OSIndexType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USER_SRS_OSQuery(string fullText, int userIndex)
        {
            try
            {
                // The member name is quoted to match the quoted form that the OS setter accepts.
                return Quote(((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).OS.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:OS"
        /// and allows the OS index selection by calling a host library method. This property does nothing
        /// unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="value">The value that we are going to set. </param>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_OS", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:OS")]
        public void _SENSe_LTE_PROFile_ULINk_USER_SRS_OS(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.OSIndexType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            // The parse order is the same as in the PUCCH format setter: a defined integer gives a
            // Deprecated warning but is still applied, and otherwise a quoted, case-insensitive
            // member name is required.
            int numVal = int.MinValue;
            OSIndexType sValue;
            if (int.TryParse(value, out numVal))
            {
                string name = Enum.GetName(typeof(OSIndexType), numVal);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numVal.ToString() + " = " + name, fullText);
                    sValue = (OSIndexType)numVal;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Enum.TryParse doesn't differentiate between badly formatted strings and strings that just don't exist in the Enum type
                if (!Enum.TryParse<OSIndexType>(StripQuotes(value), true, out sValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                ((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).OS = sValue;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + err.Message, fullText);
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NPUCch1?"
        /// and allows the UCCH resource block number to be queried by calling a host library method. This property is valid even
        /// if a valid measurement is not present.
        /// </summary>
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <returns>resource block number.</returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NPUCch1?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_NPucch1", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_SRS_NPUCch1Query(string fullText, int userIndex)
        {
            try
            {
                // The cast to AllocationBase exposes NPucch1.
                return ((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).NPucch1;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + err.Message, fullText);
                // On failure the reply is the undefined int placeholder.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NPUCch1"
        /// and allows the UCCH resource block number to be set by calling a host library method. This property does nothing
        /// unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="value">The value that we are going to set.</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NPUCch1")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_NPucch1", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_SRS_NPUCch1(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                ((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).NPucch1 = value;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + err.Message, fullText);
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:FRAMe:INDex?"
        /// and allows the Frame Index type query by calling a host library method. This property is valid even
        /// if a valid measurement is not present.
        /// </summary>
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <returns>Returns a string representing the Frame Index number type point index in SCPI format.</returns>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_FrameIndex", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:FRAMe:INDex?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.FrameNumberType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_ULINk_USER_SRS_FRAMe_INDexQuery(string fullText, int userIndex)
        {
            try
            {
                // The member name is quoted to match the quoted form that the frame index setter
                // accepts.
                return Quote(((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).FrameIndex.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:FRAMe:INDex"
        /// and allows the Frame Index type point selection by calling a host library method. This property does nothing
        /// unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="value">The value that we are going to set.</param>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_FrameIndex", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:FRAMe:INDex")]
        public void _SENSe_LTE_PROFile_ULINk_USER_SRS_FRAMe_INDex(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.FrameNumberType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            // The parse order is the same as in the PUCCH format setter: a defined integer gives a
            // Deprecated warning but is still applied, and otherwise a quoted, case-insensitive
            // member name is required.
            int numVal = int.MinValue;
            FrameNumberType sValue;
            if (int.TryParse(value, out numVal))
            {
                string name = Enum.GetName(typeof(FrameNumberType), numVal);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numVal.ToString() + " = " + name, fullText);
                    sValue = (FrameNumberType)numVal;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Enum.TryParse doesn't differentiate between badly formatted strings and strings that just don't exist in the Enum type
                if (!Enum.TryParse<FrameNumberType>(StripQuotes(value), true, out sValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                ((AllocationBase)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).FrameIndex = sValue;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + err.Message, fullText);
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:MAXimumuppts:ENABled?"
        /// and allows the SRS Max UpPts Enabled type query by calling a host library method. This property is valid even
        /// if a valid measurement is not present.
        /// </summary>
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <returns>Returns a Boolean representing the SRS Max UpPts Enabled state.</returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:MAXimumuppts:ENABled?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Srs.IsMaxUpPtsEnabled", "-")]
        public bool _SENSe_LTE_PROFile_ULINk_USER_SRS_IsMaxUpPtsEnabledQuery(string fullText, int userIndex)
        {
            try
            {
                // IsMaxUpPtsEnabled lives on Srs itself, so no cast is needed.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.IsMaxUpPtsEnabled;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + err.Message, fullText);
                // On failure this gives false, which the client cannot tell apart from a real
                // disabled state; the error queue tells them apart.
                return false;
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:MAXimumuppts:ENABled"
        /// and allows the SRS Max UpPts Enabled state to be turned on or off by calling a host library method. 
        /// This property does nothing unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="value">The value that we are going to set.</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:MAXimumuppts:ENABled")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Srs.IsMaxUpPtsEnabled", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_SRS_IsMaxUpPtsEnabled(string fullText, int userIndex, string argText, bool value)
        {
            try
            {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.IsMaxUpPtsEnabled = value;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + err.Message, fullText);
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NRAS:ONE?"
        /// and allows the Nras for subframe one to be queried by calling a host library method. This property is valid even
        /// if a valid measurement is not present.
        /// </summary>
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <returns>Sum of "one" periodicity field in active rows in Symbol Table.</returns>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NRAS:ONE?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Srs.NraS1", "-")]
        public int _SENSe_LTE_PROFile_ULINk_USER_SRS_NraS1Query(string fullText, int userIndex)
        {
            try
            {
                // NraS1 is read straight from Srs.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.NraS1;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + err.Message, fullText);
                // On failure the reply is the undefined int placeholder.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NRAS:ONE"
        /// and allows the Nras for subframe one to be set by calling a host library method. This property does nothing
        /// unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="value">The value that we are going to set.</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NRAS:ONE")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Srs.NraS1", "-")]
        public void _SENSe_LTE_PROFile_ULINk_USER_SRS_NraS1(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.NraS1 = value;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + err.Message, fullText);
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NRAS:SIX?"
        /// and allows the Nras for subframe six to be queried by calling a host library method. This property is valid even
        /// if a valid measurement is not present.
        /// </summary>
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <returns>Sum of "six" periodicity field in active rows in Symbol Table.</returns>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Srs.NraS6", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NRAS:SIX?")]
        public int _SENSe_LTE_PROFile_ULINk_USER_SRS_NraS6Query(string fullText, int userIndex)
        {
            try
            {
                // NraS6 is read straight from Srs.
                return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.NraS6;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + err.Message, fullText);
                // On failure the reply is the undefined int placeholder.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NRAS:SIX"
        /// and allows the Nras for subframe six to be set by calling a host library method. This property does nothing
        /// unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="value">The value that we are going to set.</param>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Srs.NraS6", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NRAS:SIX")]
        public void _SENSe_LTE_PROFile_ULINk_USER_SRS_NraS6(string fullText, int userIndex, string argText, int value)
        {
            try
            {
                GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.NraS6 = value;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + err.Message, fullText);
            }
        }

        /// <summary>
        /// Takes a zero-based index; every caller passes the one-based SCPI index minus one. When
        /// the index is past the end, this records ObjectNotFound and returns null. The caller then
        /// dereferences Srs on null, and the caller's catch reports that as a second,
        /// UnhandledException entry.
        /// </summary>
        private UplinkUser GetUplinkUser(MeasurementExtension measExt, int userIndex, string fullText)
        {
            UplinkUser user = null;
            // Only the upper bound is checked. With Count = 2, indexes 0 and 1 pass, and 2 or more
            // take the error branch.
            if (measExt.UplinkUsers.Count > userIndex)
            {
                user = measExt.UplinkUsers[userIndex];
            }
            else
            {
                InsertSystError(ErrorCodes.ObjectNotFound, "UplinkUser index out of range: " + userIndex, fullText);
                return null;
            }

            return user;
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:ADD"
        /// and allows a user to be added to the SCH, RS, and SRS user collections. This user is created with default values.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="commandText">Will parse to ":SENSe:LTE:PROFile:ULINk:USER:ADD".</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="userName">Provides a name for the new user of the allocation and control chanel collections.</param>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:ADD")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UserCollection`1.Create", "-")]
        public void LTE_Uplink_User_Add(string fullText, string commandText, string argText, [ArgDetail(ArgDetailFormat.String)] string userName)
        {
            try
            {
                // While RB auto detect is on, users are not added by hand; this check runs before
                // Create so that no user is created when the command is refused.
                if (GetLteMeasExt().IsRBAutoDetect)
                {
                    InsertSystError(ErrorCodes.NotValidForCurrentConfig, "Disable RB Auto Detect prior to adding users manually", fullText);
                    return;
                }
                
                UplinkUser user = GetLteMeasExt().UplinkUsers.Create();

                // An empty or unquoted argument still adds the user but leaves the default name
                // that Create gave it; only a quoted argument renames it, with the quotes
                // stripped.
                if (argText != "" && IsQuoted(argText))
                {
                    user.Name = StripQuotes(argText);
                }
            }
            catch (Exception err)
            {
                // A null exception message is replaced by an empty string so that the error entry
                // always has text.
                InsertSystError(ErrorCodes.UnhandledException, err.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:COUNt?"
        /// and allows for the number of user objects to be queried by calling a host library method. This property is valid even
        /// if a valid measurement is not present.
        /// </summary>
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <returns>The number of users in a user collection.</returns>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UserCollection`1.Count", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:COUNt?")]
        public int LTE_Uplink_User_CountQuery(string fullText)
        {
            try
            {
                // The count is read fresh on each query, so it reflects earlier Add, Remove and
                // Clear commands.
                return GetLteMeasExt().UplinkUsers.Count;
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, err.Message ?? "", fullText);
                // On failure this gives 0, which matches a real empty collection; only the error
                // queue shows the difference.
                return 0;
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:CLEar"
        /// and allows SCH, RS, and SRS user collections to be cleared of all users by calling a host library method.
        /// This property does nothing unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UserCollection`1.Clear", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:CLEar")]
        public void LTE_Uplink_User_Clear(string fullText)
        {
            try
            {
                // Unlike Add and Remove, Clear does not check RB auto detect before emptying the
                // collection.
                GetLteMeasExt().UplinkUsers.Clear();
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, err.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:REMove"
        /// and allows a user to be removed from the selected user collection by calling a host library method. This property does nothing
        /// unless a valid measurement is present.
        /// </summary>
        /// This method is injected into the removed method, but still gives the same error behavior as
        /// if the method still existed in the main class.
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="commandText">Will parse to ":SENSe:LTE:PROFile:ULINk:USER:REMove".</param>
        /// <param name="argText">The argument for this command.</param>
        /// <param name="userName">The name of the user to remove.
        /// If no quoted username provided the final element in the respective collection is removed.</param>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UserCollection`1.RemoveAt", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:REMove")]
        public void LTE_Uplink_User_Remove(string fullText, string commandText, string argText, [ArgDetail(ArgDetailFormat.String)] string userName)
        {
            try
            {
                // While RB auto detect is on, users are not removed by hand; this is checked
                // before any argument is parsed.
                if (GetLteMeasExt().IsRBAutoDetect)
                {
                    InsertSystError(ErrorCodes.NotValidForCurrentConfig, "Disable RB Auto Detect prior to removing users manually", fullText);
                    return;
                }
                
                // The collection is read once here only to find the default target. Later steps
                // fetch it again through GetLteMeasExt.
                UplinkUserCollection userColl = GetLteMeasExt().UplinkUsers;
                // With no argument the last user is removed. For three users this is index 2. On
                // an empty collection it is -1, and any exception from RemoveAt is reported by the
                // catch below.
                int removeInd = userColl.Count - 1;

                // The argument forms are tried in this order: a quoted name, then an unquoted
                // number, then an empty argument. A quoted "3" is therefore looked up as a name,
                // not as an index.
                if (IsQuoted(argText))
                {
                    // The name lookup uses the text without its quotes and gives null when no user
                    // has that name.
                    UplinkUser user = GetLteMeasExt().UplinkUsers[StripQuotes(argText)];
                    if (user == null)
                    {
                        InsertSystError(ErrorCodes.ObjectNotFound, "Specified user name does not exist: " + argText, fullText);
                        return;
                    }
                    GetLteMeasExt().UplinkUsers.Remove(user);
                    // This returns right away so that the name branch never reaches the index
                    // removal below.
                    return;
                }
                else if (argText.Trim() != "")
                {
                    // The numeric form is a zero-based index, unlike the userIndex - 1 conversion
                    // that the other user commands use. "0" removes the first user.
                    if (Int32.TryParse(argText, out removeInd))
                    {
                        GetLteMeasExt().UplinkUsers.RemoveAt(removeInd);
                    }
                    else
                    {
                        // Any argument that is neither quoted nor an integer, such as "abc" or
                        // "1.5", is refused here and nothing is removed.
                        InsertSystError(ErrorCodes.SyntaxError, "Valid arguments are a double quoted username to remove, a zero based index (not quoted), or no argument to remove the last item in the collection.", fullText);
                        return;
                    }
                }
                else
                {
                    GetLteMeasExt().UplinkUsers.RemoveAt(removeInd);
                }
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, err.Message ?? "", fullText);
            }
        }

        /// <summary>
        /// This method intercepts for the SCPI command "[:SENSe]:LTE:PROFile:ULINk:USER:NAME"
        /// and allows the user's name to be set by calling a host library method. This property is valid whether or not
        /// a valid measurement is present.
        /// </summary>
        /// <param name="fullText">The entire text string given to the SCPI server with std syntax replaced with '~'</param>
        /// <param name="userIndex">User index for the user specified for this method</param>
        /// <param name="username">Host application's name for the user.</param>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.UplinkUser.Name", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:NAME")]
        public void LteUplinkUserName(string fullText, int userIndex, [ArgDetail(ArgDetailFormat.String)] string username)
        {
            try
            {
                // userIndex is one-based on the SCPI side, so user 1 maps to collection index 0.
                // StripQuotes is applied whether or not the name arrived quoted.
                GetLteMeasExt().UplinkUsers[userIndex - 1].Name = StripQuotes(username);
            }
            catch (Exception err)
            {
                InsertSystError(ErrorCodes.UnhandledException, err.Message ?? "", fullText);
            }
        }
    }
}
