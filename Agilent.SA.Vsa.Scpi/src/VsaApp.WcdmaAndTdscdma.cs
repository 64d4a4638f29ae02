/*
 * Connects SCPI commands for TD-SCDMA and W-CDMA settings to properties of a measurement extension
 * on the first measurement, Measurements[0], of the VSA returned by GetVsa(). Each setting has a
 * query handler that reads the property, and 13 of the 14 settings also have a set handler that
 * writes it; DespreadTraceSelection has only the query. Enum settings travel as quoted member
 * names, while int and double settings pass straight through. No handler throws: each failure is
 * recorded through InsertSystError with the full command text, and queries then return a
 * placeholder.
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Scpi;


namespace Agilent.SA.Vsa.Scpi {
    
    public partial class VsaApp : InterceptorBehavior {
        #region Tdscdma
        #region SubframeSynchronization
        /// <summary>
        /// Implements ':SENSe:TDSCdma:ADVanced:SUBFrame:SYNC?' command logic and query/return
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:ADVanced:SUBFrame:SYNC?")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_SubframeSynchronization", "-")]
        [return:ArgDetail(typeof(Tdscdma.SubframeSynchronizationType))]
        public string _SENSe_TDSCdma_ADVanced_SUBFrame_SYNCQuery(string fullText) {
            // The extension is looked up again on every call, so the reply reflects the current
            // first measurement. The enum member name is wrapped by Quote because the set handler
            // below requires quoted names on input.
            try {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().SubframeSynchronization.ToString());
            }
            catch (Exception ex) {
                // Any exception from the lookup chain or the property read is logged against
                // fullText. The literal string "error" is then returned in place of a member name,
                // so the caller always gets a string.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }
        
        /// <summary>
        /// Implements ':SENSe:TDSCdma:ADVanced:SUBFrame:SYNC' command logic and set
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:ADVanced:SUBFrame:SYNC")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_SubframeSynchronization", "-")]
        public void _SENSe_TDSCdma_ADVanced_SUBFrame_SYNC(string fullText, string argText,
                                [ArgDetail(typeof(Tdscdma.SubframeSynchronizationType))] string value) {
            // The set handler accepts two spellings of the argument and settles on argEnum before
            // touching the instrument, so a rejected argument never reaches the property.
            int enumInt = Int32.MinValue;
            Tdscdma.SubframeSynchronizationType argEnum;

            // A bare integer with an optional sign, such as 1, takes this legacy branch. Anything
            // else, including a quoted name, fails TryParse and falls through to the else branch.
            if (int.TryParse(value, out enumInt)) {
                // Enum.GetName returns null when no member has this underlying value, which is how
                // undefined numbers are told apart from defined ones.
                string enumString = Enum.GetName(typeof(Tdscdma.SubframeSynchronizationType), enumInt);
                if (enumString != null) {
                    // A defined number is still honoured: the Deprecated entry names the member it
                    // maps to, and then the cast applies it. For example, if some member has value
                    // 1, sending 1 logs "1 = " followed by that member's name and then sets that
                    // member.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + enumInt + " = " + enumString, fullText);
                    argEnum = (Tdscdma.SubframeSynchronizationType)enumInt;
                }
                else {
                    // An undefined number, such as 99 when no member has that value, is rejected
                    // with ObjectNotFound, and the property keeps its previous value.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else {
                // Names must arrive quoted; an unquoted word is reported as a syntax error, and
                // the method returns before any parsing.
                if (!IsQuoted(value)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                try {
                    // StripQuotes removes the delimiters first, and Enum.Parse runs with
                    // ignoreCase set to true, so a quoted name matches its member whatever its
                    // letter case.
                    argEnum = (Tdscdma.SubframeSynchronizationType)Enum.Parse(typeof(Tdscdma.SubframeSynchronizationType), StripQuotes(value), true);
                }
                catch {
                    // Any parse failure, such as a name no member has, is reported as
                    // ObjectNotFound and nothing is written.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Every path that reaches this point has assigned argEnum, because each rejecting path
            // above returns early; the property is written at most once per call.
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().SubframeSynchronization = argEnum;
            }
            catch (Exception ex) {
                // An exception from the property setter is logged rather than passed on, so a
                // refused value ends the command without disturbing the caller.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
                return;
            }
        } 

        #endregion SubframeSynchronization

        #region TimeReference
        /// <summary>
        /// Implements ':SENSe:TDSCdma:TIME:REFerence?' command logic and query/return
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:TIME:REFerence?")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_TimeReference", "-")]
        [return:ArgDetail(typeof(Tdscdma.TimeReferenceType))]
        public string _SENSe_TDSCdma_TIME_REFerenceQuery(string fullText) {
            // Reads TimeReference from the same Tdscdma extension as the subframe setting and
            // returns its member name in quotes.
            try {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().TimeReference.ToString());
            }
            catch (Exception ex) {
                // On failure the error is logged with fullText, and "error" replaces the reply.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }
        
        /// <summary>
        /// Implements ':SENSe:TDSCdma:TIME:REFerence' command logic and set
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:TIME:REFerence")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_TimeReference", "-")]
        public void _SENSe_TDSCdma_TIME_REFerence(string fullText, string argText,
                                [ArgDetail(typeof(Tdscdma.TimeReferenceType))] string value) {
            // Validation mirrors the SubframeSynchronization set handler, but uses
            // TimeReferenceType. Numeric input is deprecated but honoured when it is defined, and
            // names must be quoted and are matched without regard to case.
            int enumInt = Int32.MinValue;
            Tdscdma.TimeReferenceType argEnum;

            // For example, a bare 0 lands here, while a quoted name skips straight to the quote
            // check.
            if (int.TryParse(value, out enumInt)) {
                string enumString = Enum.GetName(typeof(Tdscdma.TimeReferenceType), enumInt);
                // The Deprecated entry is a warning, not a rejection; execution goes on to the
                // cast and the write.
                if (enumString != null) {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + enumInt + " = " + enumString, fullText);
                    argEnum = (Tdscdma.TimeReferenceType)enumInt;
                }
                else {
                    // An integer with no matching member stops here, and nothing is written.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else {
                // An unquoted, non-numeric word such as a bare name is refused before Enum.Parse
                // is tried.
                if (!IsQuoted(value)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                try {
                    // The case-insensitive parse means any letter case of a member name selects
                    // the same member.
                    argEnum = (Tdscdma.TimeReferenceType)Enum.Parse(typeof(Tdscdma.TimeReferenceType), StripQuotes(value), true);
                }
                catch {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try {
                // Reached only with a validated argEnum; a failure in the setter is logged below.
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().TimeReference = argEnum;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
                return;
            }
        } 

        #endregion TimeReference
        
        #region UplinkPilotCode
        /// <summary>
        /// Implements ':SENSe:TDSCdma:CODE:ULINk:PILot?' command logic and query/return
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:CODE:ULINk:PILot?")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_UplinkPilotCode", "-")]
        public int _SENSe_TDSCdma_CODE_ULINk_PILotQuery(string fullText) {
            try {
                // Numeric settings need no parsing: the property value is cast to the method's int
                // return type and returned as is, without quotes.
                return (int) GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().UplinkPilotCode;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The return type is int, so the method cannot return "error". After logging, it
                // returns whatever GetUndefinedValue supplies for int, as a marker rather than a
                // real reading.
                return (int) GetUndefinedValue(typeof(int));
            }
        }
        
        /// <summary>
        /// Implements ':SENSe:TDSCdma:CODE:ULINk:PILot' command logic and set
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:CODE:ULINk:PILot")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_UplinkPilotCode", "-")]
        public void _SENSe_TDSCdma_CODE_ULINk_PILot(string fullText, string argText, int value) {
            try {
                // The value arrives already typed as int. No range check is made here, so the only
                // limits are those the extension's setter enforces by throwing, and that exception
                // is logged.
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().UplinkPilotCode = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UplinkPilotCode

        #region UplinkSwitchPoint
        /// <summary>
        /// Implements ':SENSe:TDSCdma:TIME:ULINk:SWITch?' command logic and query/return
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:TIME:ULINk:SWITch?")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_UplinkSwitchPoint", "-")]
        public int _SENSe_TDSCdma_TIME_ULINk_SWITchQuery(string fullText) {
            try {
                // Same int query pattern as the uplink pilot code, but it reads UplinkSwitchPoint.
                return (int) GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().UplinkSwitchPoint;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The int placeholder from GetUndefinedValue stands in for a reading that could
                // not be taken.
                return (int) GetUndefinedValue(typeof(int));
            }
        }
        
        /// <summary>
        /// Implements ':SENSe:TDSCdma:TIME:ULINk:SWITch' command logic and set
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:TIME:ULINk:SWITch")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_UplinkSwitchPoint", "-")]
        public void _SENSe_TDSCdma_TIME_ULINk_SWITch(string fullText, string argText, int value) {
            try {
                // Writes UplinkSwitchPoint unchanged. A rejection by the extension shows up only
                // as the logged error, because the command returns nothing.
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().UplinkSwitchPoint = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion UplinkSwitchPoint

        #endregion Tdscdma
        #region Wcdma
        #region ActiveChannelThreshold
        /// <summary>
        /// Implements ':SENSe:WCDMa:ADVanced:ACHannel:THReshold?' command logic and query/return
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:ACHannel[:THReshold]?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_ActiveChannelThreshold", "-")]
        public double _SENSe_WCDMa_ADVanced_ACHannel_THResholdQuery(string fullText) {
            try {
                // From here on the handlers read the Wcdma extension instead of the Tdscdma one.
                // The Intercept pattern brackets THReshold, which SCPI treats as optional, so the
                // shorter :WCDMa:ADVanced:ACHannel? also routes here.
                return (double) GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().ActiveChannelThreshold;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // This is the double form of the undefined placeholder, returned after the failure
                // is logged.
                return (double) GetUndefinedValue(typeof(double));
            }
        }
        
        /// <summary>
        /// Implements ':SENSe:WCDMa:ADVanced:ACHannel:THReshold' command logic and set
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:ACHannel[:THReshold]")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_ActiveChannelThreshold", "-")]
        public void _SENSe_WCDMa_ADVanced_ACHannel_THReshold(string fullText, string argText, double value) {
            try {
                // The double is passed straight to the property; an out-of-range value is caught
                // only if the setter throws.
                GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().ActiveChannelThreshold = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion ActiveChannelThreshold

        #region AichCodeChannel
        /// <summary>
        /// Implements ':SENSe:WCDMa:ADVanced:AICH:CHANnel?' command logic and query/return
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:AICH:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_AichCodeChannel", "-")]
        public int _SENSe_WCDMa_ADVanced_AICH_CHANnelQuery(string fullText) {
            try {
                // A plain int query: the value is cast and returned, with the int placeholder on
                // failure.
                return (int) GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().AichCodeChannel;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Logged with fullText so the error can be matched to the command that caused it.
                return (int) GetUndefinedValue(typeof(int));
            }
        }
        
        /// <summary>
        /// Implements ':SENSe:WCDMa:ADVanced:AICH:CHANnel' command logic and set
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:AICH:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_AichCodeChannel", "-")]
        public void _SENSe_WCDMa_ADVanced_AICH_CHANnel(string fullText, string argText, int value) {
            try {
                // Writes AichCodeChannel as received; validation is left entirely to the
                // extension.
                GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().AichCodeChannel = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion AichCodeChannel

        #region AntennaTwoDownlinkSynchronizationMode
        /// <summary>
        /// Implements ':SENSe:WCDMa:FORMat:DLINk:SYNC:ANTenna:TWO:MODE?' command logic and query/return
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:DLINk:SYNC:ANTenna:TWO:MODE?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_Antenna2DownlinkSynchronizationMode", "-")]
        [return:ArgDetail(typeof(Wcdma.DownlinkSynchronizationMode))]
        public string _SENSe_WCDMa_FORMat_DLINk_SYNC_ANTenna_TWO_MODEQuery(string fullText) {
            try {
                // Antenna2DownlinkSynchronizationMode is a DownlinkSynchronizationMode enum and is
                // returned quoted. The [:FORMat] node in its pattern is optional, so
                // :WCDMa:DLINk:SYNC:ANTenna:TWO:MODE? also reaches this handler.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().Antenna2DownlinkSynchronizationMode.ToString());
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // As with the other enum queries, "error" is returned in place of a member name
                // when reading fails.
                return "error";
            }
        }
        
        /// <summary>
        /// Implements ':SENSe:WCDMa:FORMat:DLINk:SYNC:ANTenna:TWO:MODE' command logic and set
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:DLINk:SYNC:ANTenna:TWO:MODE")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_Antenna2DownlinkSynchronizationMode", "-")]
        public void _SENSe_WCDMa_FORMat_DLINk_SYNC_ANTenna_TWO_MODE(string fullText, string argText,
                                [ArgDetail(typeof(Wcdma.DownlinkSynchronizationMode))] string value) {
            // Uses the same two-branch validation as the TD-SCDMA enum setters, here for
            // DownlinkSynchronizationMode.
            int enumInt = Int32.MinValue;
            Wcdma.DownlinkSynchronizationMode argEnum;

            // TryParse sees the raw argument, so quoting decides the branch: 2 is treated as
            // numeric, while a quoted name is not.
            if (int.TryParse(value, out enumInt)) {
                string enumString = Enum.GetName(typeof(Wcdma.DownlinkSynchronizationMode), enumInt);
                if (enumString != null) {
                    // A defined number is still honoured after the warning, so old scripts that
                    // send integers keep working.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + enumInt + " = " + enumString, fullText);
                    argEnum = (Wcdma.DownlinkSynchronizationMode)enumInt;
                }
                else {
                    // A number no member uses leaves the antenna-two mode unchanged.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else {
                // A bare name without quotes is a syntax error, even when it would match a member.
                if (!IsQuoted(value)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                try {
                    // A case-insensitive match after the quotes are stripped; an unknown name
                    // throws and is caught below.
                    argEnum = (Wcdma.DownlinkSynchronizationMode)Enum.Parse(typeof(Wcdma.DownlinkSynchronizationMode), StripQuotes(value), true);
                }
                catch {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try {
                // Only a parsed or defined numeric value reaches this write.
                GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().Antenna2DownlinkSynchronizationMode = argEnum;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
                return;
            }
        } 

        #endregion AntennaTwoDownlinkSynchronizationMode

        #region AntennaTwoDownlinkSynchronizationCode
        /// <summary>
        /// Implements ':SENSe:WCDMa:FORMat:DLINk:SYNC:ANTenna:TWO:CODE?' command logic and query/return
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:DLINk:SYNC:ANTenna:TWO:CODE?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_Antenna2SynchronizationCodeChannel", "-")]
        public int _SENSe_WCDMa_FORMat_DLINk_SYNC_ANTenna_TWO_CODEQuery(string fullText) {
            try {
                // Reads the antenna-two synchronization code channel as an int; its [:FORMat] node
                // is optional, as in the MODE command.
                return (int) GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().Antenna2SynchronizationCodeChannel;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int) GetUndefinedValue(typeof(int));
            }
        }
        
        /// <summary>
        /// Implements ':SENSe:WCDMa:FORMat:DLINk:SYNC:ANTenna:TWO:CODE' command logic and set
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:DLINk:SYNC:ANTenna:TWO:CODE")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_Antenna2SynchronizationCodeChannel", "-")]
        public void _SENSe_WCDMa_FORMat_DLINk_SYNC_ANTenna_TWO_CODE(string fullText, string argText, int value) {
            try {
                // The int goes straight to the property; the extension alone decides whether the
                // channel number is acceptable.
                GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().Antenna2SynchronizationCodeChannel = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion AntennaTwoDownlinkSynchronizationCode

        #region AntennaTwoDownlinkSynchronizationSpreadCodeLength
        /// <summary>
        /// Implements ':SENSe:WCDMa:FORMat:DLINk:SYNC:ANTenna:TWO:LENGth?' command logic and query/return
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:DLINk:SYNC:ANTenna:TWO:LENGth?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_Antenna2SynchronizationSpreadCodeLength", "-")]
        public int _SENSe_WCDMa_FORMat_DLINk_SYNC_ANTenna_TWO_LENGthQuery(string fullText) {
            try {
                // Returns the antenna-two spread code length, cast to int.
                return (int) GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().Antenna2SynchronizationSpreadCodeLength;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The int placeholder is returned on failure, because the signature does not allow
                // an error string.
                return (int) GetUndefinedValue(typeof(int));
            }
        }
        
        /// <summary>
        /// Implements ':SENSe:WCDMa:FORMat:DLINk:SYNC:ANTenna:TWO:LENGth' command logic and set
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:DLINk:SYNC:ANTenna:TWO:LENGth")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_Antenna2SynchronizationSpreadCodeLength", "-")]
        public void _SENSe_WCDMa_FORMat_DLINk_SYNC_ANTenna_TWO_LENGth(string fullText, string argText, int value) {
            try {
                // There is no local check on the length value; a value the setter refuses is
                // reported only through the logged error.
                GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().Antenna2SynchronizationSpreadCodeLength = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion AntennaTwoDownlinkSynchronizationSpreadCodeLength

        #region ChipRate
        /// <summary>
        /// Implements ':SENSe:WCDMa:FORMat:CRATe?' command logic and query/return
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:CRATe?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_ChipRate", "-")]
        public double _SENSe_WCDMa_FORMat_CRATeQuery(string fullText) {
            try {
                // ChipRate is a double setting, so the reading is cast to double and returned
                // without quotes.
                return (double) GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().ChipRate;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The double placeholder marks a failed read; it is not a real chip rate.
                return (double) GetUndefinedValue(typeof(double));
            }
        }
        
        /// <summary>
        /// Implements ':SENSe:WCDMa:FORMat:CRATe' command logic and set
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:CRATe")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_ChipRate", "-")]
        public void _SENSe_WCDMa_FORMat_CRATe(string fullText, string argText, double value) {
            try {
                // The double is written unchanged, so any rounding or limiting is up to the
                // extension's setter.
                GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().ChipRate = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion ChipRate

        #region CodeChannel
        /// <summary>
        /// Implements ':SENSe:WCDMa:CHANnel:DESPread:CODE:CHANnel?' command logic and query/return
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:CODE:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_CodeChannel", "-")]
        public int _SENSe_WCDMa_CHANnel_DESPread_CODE_CHANnelQuery(string fullText) {
            try {
                // Reads the despread code channel as an int from the Wcdma extension.
                return (int) GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().CodeChannel;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Logged against fullText, after which the int placeholder is returned.
                return (int) GetUndefinedValue(typeof(int));
            }
        }
        
        /// <summary>
        /// Implements ':SENSe:WCDMa:CHANnel:DESPread:CODE:CHANnel' command logic and set
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:CODE:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_CodeChannel", "-")]
        public void _SENSe_WCDMa_CHANnel_DESPread_CODE_CHANnel(string fullText, string argText, int value) {
            try {
                // The code channel is set without a local range check; a refusal appears only as
                // the logged error.
                GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().CodeChannel = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion CodeChannel

        #region CodeDomainLayerSpreadCodeLength
        /// <summary>
        /// Implements ':SENSe:WCDMa:CHANnel:CDP:CODE:LENGth?' command logic and query/return
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:CDP:CODE:LENGth?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_CodeDomainLayerSpreadCodeLength", "-")]
        public int _SENSe_WCDMa_CHANnel_CDP_CODE_LENGthQuery(string fullText) {
            try {
                // Returns the code-domain layer spread code length as an int.
                return (int) GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().CodeDomainLayerSpreadCodeLength;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The same int placeholder as the other integer queries is returned on failure.
                return (int) GetUndefinedValue(typeof(int));
            }
        }
        
        /// <summary>
        /// Implements ':SENSe:WCDMa:CHANnel:CDP:CODE:LENGth' command logic and set
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:CDP:CODE:LENGth")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_CodeDomainLayerSpreadCodeLength", "-")]
        public void _SENSe_WCDMa_CHANnel_CDP_CODE_LENGth(string fullText, string argText, int value) {
            try {
                // The length is written as received; a value the extension refuses is logged and
                // not written.
                GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().CodeDomainLayerSpreadCodeLength = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
                return;
            }
        }
        #endregion CodeDomainLayerSpreadCodeLength

        #region DespreadDecodeMode
        /// <summary>
        /// Implements ':SENSe:WCDMa:CHANnel:DESPread:ULINk:DECode?' command logic and query/return
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:ULINk:DECode?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_DespreadDecodeMode", "-")]
        [return:ArgDetail(typeof(Wcdma.DespreadDecodeMode))]
        public string _SENSe_WCDMa_CHANnel_DESPread_ULINk_DECodeQuery(string fullText) {
            try {
                // DespreadDecodeMode is an enum, so its member name is returned quoted, like the
                // other enum queries.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().DespreadDecodeMode.ToString());
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // "error" replaces the quoted name when the read throws.
                return "error";
            }
        }
        
        /// <summary>
        /// Implements ':SENSe:WCDMa:CHANnel:DESPread:ULINk:DECode' command logic and set
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:ULINk:DECode")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_DespreadDecodeMode", "-")]
        public void _SENSe_WCDMa_CHANnel_DESPread_ULINk_DECode(string fullText, string argText,
                                [ArgDetail(typeof(Wcdma.DespreadDecodeMode))] string value) {
            // Uses the same validation sequence as the other enum setters, applied to
            // DespreadDecodeMode.
            int enumInt = Int32.MinValue;
            Wcdma.DespreadDecodeMode argEnum;

            // A bare integer that names a member is accepted with a Deprecated warning; a number
            // with no member is rejected without a write.
            if (int.TryParse(value, out enumInt)) {
                string enumString = Enum.GetName(typeof(Wcdma.DespreadDecodeMode), enumInt);
                if (enumString != null) {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + enumInt + " = " + enumString, fullText);
                    argEnum = (Wcdma.DespreadDecodeMode)enumInt;
                }
                else {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else {
                if (!IsQuoted(value)) {
                    // Quotes are required before the name is parsed, as for every enum setter in
                    // this class.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                try {
                    // Because ignoreCase is true, a quoted name in any letter case matches its
                    // DespreadDecodeMode member.
                    argEnum = (Wcdma.DespreadDecodeMode)Enum.Parse(typeof(Wcdma.DespreadDecodeMode), StripQuotes(value), true);
                }
                catch {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try {
                // Written only after validation succeeds; a failure in the setter is logged below.
                GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().DespreadDecodeMode = argEnum;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
                return;
            }
        } 

        #endregion DespreadDecodeMode

        #region DespreadTraceSelection
        /// <summary>
        /// Implements ':SENSe:WCDMa:CHANnel:DESPread:DLINk:TRACe:SELection?' command logic and query/return
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:DLINk:TRACe[:SELection]?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_DespreadTraceSelection", "-")]
        [return:ArgDetail(typeof(Wcdma.DespreadTraceSelection))]
        public string _SENSe_WCDMa_CHANnel_DESPread_DLINk_TRACe_SELectionQuery(string fullText) {
            try {
                // DespreadTraceSelection has a query handler but no set handler in this class. The
                // bracketed SELection node makes :WCDMa:CHANnel:DESPread:DLINk:TRACe? an accepted
                // short form.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().DespreadTraceSelection.ToString());
            }
            catch (Exception ex) {
                // As with the other enum queries, the failure is logged against fullText and
                // "error" is returned in place of a member name.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }
        #endregion DespreadTraceSelection

        #endregion Wcdma

    }
}
