/*
 * Exposes settings of the first VSA measurement's WCDMA and WLAN measurement extensions as SCPI
 * commands, with one query handler and one set handler per property. Each handler calls
 * GetVsa().Measurements[0] fresh, asks it for the extension type that matches the command's
 * subsystem, and reads or writes a single property, so these methods keep no state between calls.
 * Numeric and boolean values arrive and leave as typed values. Enum values travel as strings:
 * queries return the member name through Quote, and setters parse the argument back into the enum.
 * Failures are recorded through InsertSystError with an error code, a message and the full command
 * text, and the exception does not leave the try block.
 */
using Agilent.Interceptor.Framework;
using System;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// Reads the WCDMA extension's Tdpch for the query form of the command. The trailing "?" in
        /// the pattern is what separates this handler from the set handler below, which uses the
        /// same header.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:DLINk:TDPCh?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_Tdpch", "-")]
        public Int32 _SENSe_WCDMa_CHANnel_DESPread_DLINk_TDPChQuery(string fullText)
        {
            // Fetching the VSA, indexing the first measurement, looking up the extension and
            // reading the property all share one try. A missing measurement, an extension of
            // another kind or a failing getter therefore all end in the same catch.
            try{
                            return GetVsa().Measurements[0]
                .GetMeasurementExtension<Wcdma.MeasurementExtension>().Tdpch;
            }catch(Exception e){
                // The exception message is appended to a fixed prefix, and the full command text
                // is passed along, so the recorded error carries both the cause and the command
                // that triggered it.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // This cast unboxes whatever GetUndefinedValue returns, so that call must hand
                // back a boxed Int32. Any other boxed type would throw InvalidCastException here,
                // which is outside the try.
                return (int)GetUndefinedValue(typeof(Int32));
            }
        }

        /// <summary>
        /// Writes Tdpch from an argument the caller has already typed as Int32. argText is part of
        /// the handler signature but is not read.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:DLINk:TDPCh")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_Tdpch", "-")]
        public void _SENSe_WCDMa_CHANnel_DESPread_DLINk_TDPCh(string fullText, string argText, Int32 value)
        {
            // No range check happens in this handler. Any Int32 is assigned, and a rejection by
            // the property setter shows up only as the exception caught below.
            try{
                            GetVsa().Measurements[0]
                .GetMeasurementExtension<Wcdma.MeasurementExtension>().Tdpch = value;
            }catch(Exception e){
                // After an error the handler returns normally. The property keeps its earlier
                // value unless the setter changed it before it threw.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Returns the current TestModel as text by calling ToString and passing the result through
        /// Quote. The return ArgDetail names the enum type and its assembly alongside the handler.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:TESTmodel?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_TestModel", "-")]
        [return:ArgDetail("Agilent.SA.Vsa.Wcdma.TestModel, Agilent.SA.Vsa.Wcdma.Interfaces")]
        public string _SENSe_WCDMa_TESTmodelQuery(string fullText)
        {
            try{
                            // Enum ToString yields the member name for a defined value and the
                            // digits for an undefined one. An out-of-range value read back from
                            // the extension would therefore be returned as a number.
                            return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().TestModel.ToString());
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // On failure the literal "error" is returned directly, without passing through
                // Quote.
                return "error";
            }
        }

        /// <summary>
        /// Sets TestModel in two phases. First the text is turned into a Wcdma.TestModel, returning
        /// early on any bad input. Only then is the measurement touched, so an argument that fails
        /// parsing never reaches the extension.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:TESTmodel")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_TestModel", "-")]
        public void _SENSe_WCDMa_TESTmodel(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wcdma.TestModel, Agilent.SA.Vsa.Wcdma.Interfaces")] string value)
        {
            // The int.MinValue start value never survives, because int.TryParse always overwrites
            // its out argument and writes 0 when parsing fails.
            int valueInt = int.MinValue;
            Wcdma.TestModel valueEnum;
            // A plain integer such as 2 is treated as the enum's underlying value. Enum.GetName
            // returns null when no member has that value, and that result picks one of the two
            // branches below.
            if(int.TryParse(value, out valueInt)){
                string s = Enum.GetName(typeof(Wcdma.TestModel), valueInt);
                if(s != null){
                    // An integer that matches a member is still accepted. A Deprecated error
                    // naming the member is recorded, and execution continues to the assignment.
                    // For example, 2 matching a member named X records "2 = X" and then sets X.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valueInt.ToString() + " = " + s, fullText);
                    valueEnum = (Wcdma.TestModel)valueInt;
                }else{
                    // An integer with no matching member, such as 99 for an enum whose members
                    // stop below it, is rejected here and the property stays unchanged.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }else{
                // Non-numeric text must be quoted. An unquoted word such as Foo stops here with
                // SyntaxError, before any enum lookup.
                if(!IsQuoted(value)){
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The quotes are stripped and the name is matched with ignoreCase set to true, so
                // a member name in any letter case is accepted. An unknown name ends with
                // ObjectNotFound.
                if(!Enum.TryParse<Wcdma.TestModel>(StripQuotes(value), true, out valueEnum)){
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // This point is reached only after one of the two successful branches has assigned
            // valueEnum. Exceptions from the VSA, the extension lookup or the setter are recorded
            // as UnhandledException.
            try{
                            GetVsa().Measurements[0]
                .GetMeasurementExtension<Wcdma.MeasurementExtension>().TestModel = valueEnum;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Queries Thsdpcch from the first measurement's WCDMA extension, following the Tdpch
        /// query. After a failure it records the error and returns the undefined Int32 value.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:ULINk:THSDpcch?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_Thsdpcch", "-")]
        public Int32 _SENSe_WCDMa_CHANnel_DESPread_ULINk_THSDpcchQuery(string fullText)
        {
            try{
                            return GetVsa().Measurements[0]
                .GetMeasurementExtension<Wcdma.MeasurementExtension>().Thsdpcch;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)GetUndefinedValue(typeof(Int32));
            }
        }

        /// <summary>
        /// Assigns Thsdpcch directly from the typed Int32 argument. Any validation is left to the
        /// extension's setter, and its exceptions are caught below.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:ULINk:THSDpcch")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_Thsdpcch", "-")]
        public void _SENSe_WCDMa_CHANnel_DESPread_ULINk_THSDpcch(string fullText, string argText, Int32 value)
        {
            try{
                            GetVsa().Measurements[0]
                .GetMeasurementExtension<Wcdma.MeasurementExtension>().Thsdpcch = value;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Reports ThsdpcchLocation as its enum name passed through Quote, which is the textual
        /// form the matching set handler parses back.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:ULINk:THSDpcch:LOCation?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_ThsdpcchLocation", "-")]
        [return:ArgDetail("Agilent.SA.Vsa.Wcdma.ThsdpcchLocation, Agilent.SA.Vsa.Wcdma.Interfaces")]
        public string _SENSe_WCDMa_CHANnel_DESPread_ULINk_THSDpcch_LOCationQuery(string fullText)
        {
            try{
                            return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().ThsdpcchLocation.ToString());
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Parses the argument into Wcdma.ThsdpcchLocation by the same rules as the TestModel
        /// setter. A defined integer is accepted with a Deprecated error; otherwise a quoted member
        /// name in any case is required.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:ULINk:THSDpcch:LOCation")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_ThsdpcchLocation", "-")]
        public void _SENSe_WCDMa_CHANnel_DESPread_ULINk_THSDpcch_LOCation(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wcdma.ThsdpcchLocation, Agilent.SA.Vsa.Wcdma.Interfaces")] string value)
        {
            int valueInt = int.MinValue;
            Wcdma.ThsdpcchLocation valueEnum;
            // int.TryParse uses the default integer style, which allows surrounding whitespace and
            // a leading sign. An input like " -1 " is therefore looked up as -1.
            if(int.TryParse(value, out valueInt)){
                string s = Enum.GetName(typeof(Wcdma.ThsdpcchLocation), valueInt);
                if(s != null){
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valueInt.ToString() + " = " + s, fullText);
                    valueEnum = (Wcdma.ThsdpcchLocation)valueInt;
                }else{
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }else{
                if(!IsQuoted(value)){
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // StripQuotes runs only after IsQuoted has succeeded on the same text, so the
                // lookup sees the name without its enclosing quotes.
                if(!Enum.TryParse<Wcdma.ThsdpcchLocation>(StripQuotes(value), true, out valueEnum)){
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // The assignment comes after all parsing returns, so any rejected argument leaves the
            // current location untouched.
            try{
                            GetVsa().Measurements[0]
                .GetMeasurementExtension<Wcdma.MeasurementExtension>().ThsdpcchLocation = valueEnum;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Returns the transmitter antenna count. [:FORMat] is bracketed like [:SENSe], and in SCPI
        /// headers brackets mark an optional node, so the pattern covers the command with or
        /// without that segment.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:TX:ANTenna:COUNt?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_TransmitterAntennas", "-")]
        public Int32 _SENSe_WCDMa_FORMat_TX_ANTenna_COUNtQuery(string fullText)
        {
            // The value is returned exactly as the extension reports it, and this handler does not
            // compare it with any limit.
            try{
                            return GetVsa().Measurements[0]
                .GetMeasurementExtension<Wcdma.MeasurementExtension>().TransmitterAntennas;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)GetUndefinedValue(typeof(Int32));
            }
        }

        /// <summary>
        /// Sets TransmitterAntennas from an Int32. Zero or negative counts are not filtered here;
        /// only the property setter accepts or rejects them.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:TX:ANTenna:COUNt")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_TransmitterAntennas", "-")]
        public void _SENSe_WCDMa_FORMat_TX_ANTenna_COUNt(string fullText, string argText, Int32 value)
        {
            try{
                            GetVsa().Measurements[0]
                .GetMeasurementExtension<Wcdma.MeasurementExtension>().TransmitterAntennas = value;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Queries the uplink channel modulation and returns the enum name through Quote. If the
        /// read fails, it returns the bare text "error".
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:ULINk:MOD?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_UplinkChannelModulation", "-")]
        [return:ArgDetail("Agilent.SA.Vsa.Wcdma.UplinkChannelModulation, Agilent.SA.Vsa.Wcdma.Interfaces")]
        public string _SENSe_WCDMa_CHANnel_DESPread_ULINk_MODQuery(string fullText)
        {
            try{
                            return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().UplinkChannelModulation.ToString());
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Follows the same parse-then-assign sequence for Wcdma.UplinkChannelModulation. The error
        /// code tells the outcomes apart: SyntaxError for missing quotes, ObjectNotFound for an
        /// unknown integer or name, Deprecated for an accepted integer, and UnhandledException for
        /// a failed assignment.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:ULINk:MOD")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_UplinkChannelModulation", "-")]
        public void _SENSe_WCDMa_CHANnel_DESPread_ULINk_MOD(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wcdma.UplinkChannelModulation, Agilent.SA.Vsa.Wcdma.Interfaces")] string value)
        {
            int valueInt = int.MinValue;
            Wcdma.UplinkChannelModulation valueEnum;
            if(int.TryParse(value, out valueInt)){
                string s = Enum.GetName(typeof(Wcdma.UplinkChannelModulation), valueInt);
                if(s != null){
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valueInt.ToString() + " = " + s, fullText);
                    valueEnum = (Wcdma.UplinkChannelModulation)valueInt;
                }else{
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }else{
                if(!IsQuoted(value)){
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                if(!Enum.TryParse<Wcdma.UplinkChannelModulation>(StripQuotes(value), true, out valueEnum)){
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // Reached only with a parsed member. Exceptions from the extension here do not undo
            // the Deprecated entry that may already have been recorded for integer input.
            try{
                            GetVsa().Measurements[0]
                .GetMeasurementExtension<Wcdma.MeasurementExtension>().UplinkChannelModulation = valueEnum;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Queries the uplink synchronization mode from the WCDMA extension and formats it like the
        /// other enum queries.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:ULINk:SYNC:MODE?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_UplinkSynchronizationMode", "-")]
        [return:ArgDetail("Agilent.SA.Vsa.Wcdma.UplinkSynchronizationMode, Agilent.SA.Vsa.Wcdma.Interfaces")]
        public string _SENSe_WCDMa_FORMat_ULINk_SYNC_MODEQuery(string fullText)
        {
            try{
                            return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Wcdma.MeasurementExtension>().UplinkSynchronizationMode.ToString());
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Parses Wcdma.UplinkSynchronizationMode and assigns it. Each error path records exactly
        /// one entry and returns before the measurement is touched.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:ULINk:SYNC:MODE")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_UplinkSynchronizationMode", "-")]
        public void _SENSe_WCDMa_FORMat_ULINk_SYNC_MODE(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wcdma.UplinkSynchronizationMode, Agilent.SA.Vsa.Wcdma.Interfaces")] string value)
        {
            int valueInt = int.MinValue;
            Wcdma.UplinkSynchronizationMode valueEnum;
            if(int.TryParse(value, out valueInt)){
                string s = Enum.GetName(typeof(Wcdma.UplinkSynchronizationMode), valueInt);
                if(s != null){
                    // For integer input this records a Deprecated entry and then keeps going.
                    // Integer input that succeeds therefore produces one error entry and still
                    // changes the mode.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valueInt.ToString() + " = " + s, fullText);
                    valueEnum = (Wcdma.UplinkSynchronizationMode)valueInt;
                }else{
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }else{
                if(!IsQuoted(value)){
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                if(!Enum.TryParse<Wcdma.UplinkSynchronizationMode>(StripQuotes(value), true, out valueEnum)){
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // The first measurement is looked up again here rather than reused from a query, so
            // the value goes to whatever measurement sits at index 0 at the moment of the call.
            try{
                            GetVsa().Measurements[0]
                .GetMeasurementExtension<Wcdma.MeasurementExtension>().UplinkSynchronizationMode = valueEnum;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Moves to the W11A commands, which use the Wlan80211Agjp measurement extension. If the
        /// first measurement cannot supply that extension, the failure is caught and reported like
        /// any other read error.
        /// </summary>
        [Intercept("[:SENSe]:W11A[:FORMat]:SUBCarrier:MODulation?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_DataSubcarrierModulation", "-")]
        [return:ArgDetail("Agilent.SA.Vsa.Wlan80211Agjp.DataSubcarrierModulation, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces")]
        public string _SENSe_W11A_FORMat_SUBCarrier_MODulationQuery(string fullText)
        {
            try{
                            // The enum value reaches the caller as its member name through Quote,
                            // matching what the W11A setters accept.
                            return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211Agjp.MeasurementExtension>().DataSubcarrierModulation.ToString());
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets DataSubcarrierModulation by the shared enum rules. A defined integer is accepted
        /// with a Deprecated entry, and a quoted name is matched case-insensitively.
        /// </summary>
        [Intercept("[:SENSe]:W11A[:FORMat]:SUBCarrier:MODulation")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_DataSubcarrierModulation", "-")]
        public void _SENSe_W11A_FORMat_SUBCarrier_MODulation(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211Agjp.DataSubcarrierModulation, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces")] string value)
        {
            int valueInt = int.MinValue;
            Wlan80211Agjp.DataSubcarrierModulation valueEnum;
            if(int.TryParse(value, out valueInt)){
                string s = Enum.GetName(typeof(Wlan80211Agjp.DataSubcarrierModulation), valueInt);
                if(s != null){
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valueInt.ToString() + " = " + s, fullText);
                    valueEnum = (Wlan80211Agjp.DataSubcarrierModulation)valueInt;
                }else{
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }else{
                if(!IsQuoted(value)){
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Parsing is checked against Wlan80211Agjp.DataSubcarrierModulation only. Names
                // belonging to the selection enum below are rejected here with ObjectNotFound.
                if(!Enum.TryParse<Wlan80211Agjp.DataSubcarrierModulation>(StripQuotes(value), true, out valueEnum)){
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // The setter runs on the Wlan80211Agjp extension of the first measurement, and its
            // exceptions are reported with the full command text.
            try{
                            GetVsa().Measurements[0]
                .GetMeasurementExtension<Wlan80211Agjp.MeasurementExtension>().DataSubcarrierModulation = valueEnum;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Reads DataSubcarrierModulationSelection, a separate enum property from the modulation
        /// itself, and returns its quoted name.
        /// </summary>
        [Intercept("[:SENSe]:W11A[:FORMat]:SUBCarrier:MODulation:SELection?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_DataSubcarrierModulationSelection", "-")]
        [return:ArgDetail("Agilent.SA.Vsa.Wlan80211Agjp.DataSubcarrierModulationSelection, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces")]
        public string _SENSe_W11A_FORMat_SUBCarrier_MODulation_SELectionQuery(string fullText)
        {
            try{
                            return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211Agjp.MeasurementExtension>().DataSubcarrierModulationSelection.ToString());
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets DataSubcarrierModulationSelection using the same two-phase parse, with early
        /// returns on syntax or lookup errors.
        /// </summary>
        [Intercept("[:SENSe]:W11A[:FORMat]:SUBCarrier:MODulation:SELection")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_DataSubcarrierModulationSelection", "-")]
        public void _SENSe_W11A_FORMat_SUBCarrier_MODulation_SELection(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211Agjp.DataSubcarrierModulationSelection, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces")] string value)
        {
            int valueInt = int.MinValue;
            Wlan80211Agjp.DataSubcarrierModulationSelection valueEnum;
            if(int.TryParse(value, out valueInt)){
                string s = Enum.GetName(typeof(Wlan80211Agjp.DataSubcarrierModulationSelection), valueInt);
                if(s != null){
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valueInt.ToString() + " = " + s, fullText);
                    valueEnum = (Wlan80211Agjp.DataSubcarrierModulationSelection)valueInt;
                }else{
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }else{
                if(!IsQuoted(value)){
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                if(!Enum.TryParse<Wlan80211Agjp.DataSubcarrierModulationSelection>(StripQuotes(value), true, out valueEnum)){
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // This assignment is the only place the handler changes measurement state, so every
            // earlier return leaves the selection as it was.
            try{
                            GetVsa().Measurements[0]
                .GetMeasurementExtension<Wlan80211Agjp.MeasurementExtension>().DataSubcarrierModulationSelection = valueEnum;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Queries the equalizer training setting from the WLAN extension and returns it as a
        /// quoted enum name.
        /// </summary>
        [Intercept("[:SENSe]:W11A:ADVanced:EQUalizer:TRAining?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_EqualizerTraining", "-")]
        [return:ArgDetail("Agilent.SA.Vsa.Wlan80211Agjp.EqualizerTraining, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces")]
        public string _SENSe_W11A_ADVanced_EQUalizer_TRAiningQuery(string fullText)
        {
            try{
                            return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211Agjp.MeasurementExtension>().EqualizerTraining.ToString());
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Parses and assigns Wlan80211Agjp.EqualizerTraining. Integer input maps through the
        /// underlying enum value, and text must be a quoted member name.
        /// </summary>
        [Intercept("[:SENSe]:W11A:ADVanced:EQUalizer:TRAining")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_EqualizerTraining", "-")]
        public void _SENSe_W11A_ADVanced_EQUalizer_TRAining(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211Agjp.EqualizerTraining, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces")] string value)
        {
            int valueInt = int.MinValue;
            Wlan80211Agjp.EqualizerTraining valueEnum;
            if(int.TryParse(value, out valueInt)){
                string s = Enum.GetName(typeof(Wlan80211Agjp.EqualizerTraining), valueInt);
                if(s != null){
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valueInt.ToString() + " = " + s, fullText);
                    valueEnum = (Wlan80211Agjp.EqualizerTraining)valueInt;
                }else{
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }else{
                if(!IsQuoted(value)){
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // ignoreCase is true, so any letter case of a member name resolves to the same
                // member.
                if(!Enum.TryParse<Wlan80211Agjp.EqualizerTraining>(StripQuotes(value), true, out valueEnum)){
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try{
                            GetVsa().Measurements[0]
                .GetMeasurementExtension<Wlan80211Agjp.MeasurementExtension>().EqualizerTraining = valueEnum;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Returns GuardInterval as a Double. After a failure the undefined value is unboxed as
        /// double, so GetUndefinedValue must return a boxed Double for this type.
        /// </summary>
        [Intercept("[:SENSe]:W11A[:FORMat]:GUARd[:INTerval]?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_GuardInterval", "-")]
        public Double _SENSe_W11A_FORMat_GUARd_INTervalQuery(string fullText)
        {
            try{
                            return GetVsa().Measurements[0]
                .GetMeasurementExtension<Wlan80211Agjp.MeasurementExtension>().GuardInterval;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // A mismatched boxed type here would throw outside the try, the same unboxing rule
                // as in the Int32 queries.
                return (double)GetUndefinedValue(typeof(Double));
            }
        }

        /// <summary>
        /// Assigns GuardInterval from a Double that the caller has already parsed. NaN, infinity
        /// and negative values are not screened in this handler.
        /// </summary>
        [Intercept("[:SENSe]:W11A[:FORMat]:GUARd[:INTerval]")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_GuardInterval", "-")]
        public void _SENSe_W11A_FORMat_GUARd_INTerval(string fullText, string argText, Double value)
        {
            try{
                            GetVsa().Measurements[0]
                .GetMeasurementExtension<Wlan80211Agjp.MeasurementExtension>().GuardInterval = value;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Returns IsFrequencyMirrored as a bool. After a failure it returns the unboxed undefined
        /// bool, once the error has been recorded.
        /// </summary>
        [Intercept("[:SENSe]:W11A:ADVanced:MIRRor[:FREQuency]?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_IsFrequencyMirrored", "-")]
        public bool _SENSe_W11A_ADVanced_MIRRor_FREQuencyQuery(string fullText)
        {
            try{
                            return GetVsa().Measurements[0]
                .GetMeasurementExtension<Wlan80211Agjp.MeasurementExtension>().IsFrequencyMirrored;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes IsFrequencyMirrored from a typed bool. Because the argument is already a bool,
        /// this handler has no parsing errors to report, only failures from the extension.
        /// </summary>
        [Intercept("[:SENSe]:W11A:ADVanced:MIRRor[:FREQuency]")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_IsFrequencyMirrored", "-")]
        public void _SENSe_W11A_ADVanced_MIRRor_FREQuency(string fullText, string argText, bool value)
        {
            try{
                            GetVsa().Measurements[0]
                .GetMeasurementExtension<Wlan80211Agjp.MeasurementExtension>().IsFrequencyMirrored = value;
            }catch(Exception e){
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
    }
}
