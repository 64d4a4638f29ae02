/*
 * Maps SCPI command strings for the Tdscdma measurement onto properties and one method of the
 * Tdscdma measurement extension of the first measurement in the VSA. Each command has a query
 * handler, marked by the trailing "?", that reads a property, and a set handler that writes it.
 * Each handler looks up the measurement and extension again on every call, so no state is cached
 * in this file. Any exception is caught and queued as an SCPI system error through InsertSystError
 * instead of being thrown back to the interceptor. Enum-typed settings also check the argument
 * before the measurement is touched.
 */
using System;
using Agilent.Interceptor.Framework;


namespace Agilent.SA.Vsa.Scpi {
    public partial class VsaApp : InterceptorBehavior {

#region SCPI Commands

        /// <summary>
        /// In the Intercept pattern, bracketed nodes such as [:SENSe] are optional, and the
        /// upper-case letters give the SCPI short form, so both ":TDSC:CODE:BMID:GRO?" and
        /// ":SENSe:TDSCdma:CODE:BMIDamble:GROuped?" reach this handler. RelatedCommand names the
        /// property accessor that the command stands for.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:CODE:BMIDamble:GROuped?")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_IsBasicMidambleCodeGrouped", "-")]
        public bool _SENSe_TDSCdma_CODE_BMIDamble_GROupedQuery(string fullText) {
            try {
                // The result always comes from Measurements[0]. If there is no measurement, or it
                // has no Tdscdma extension, the lookup throws and the catch below handles it.
                return GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsBasicMidambleCodeGrouped;
            }
            catch (Exception e) {
                // The exception is reported into the SCPI error queue, tagged with the full
                // command text, so the caller sees the failure by reading that queue.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // A bool still has to be returned after a failure. GetUndefinedValue supplies the
                // placeholder for the type, and the cast unboxes it back to bool.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// This is the write side of the query above. The framework has already turned the argument
        /// into the bool value, and a failed assignment is queued as an error and does not stop the
        /// command stream.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_IsBasicMidambleCodeGrouped", "-")]
        [Intercept("[:SENSe]:TDSCdma:CODE:BMIDamble:GROuped")]
        public void _SENSe_TDSCdma_CODE_BMIDamble_GROuped(string fullText, string argText, bool value) {
            try {
                // A setter that rejects the value throws, and its message is carried into the
                // system error text below.
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsBasicMidambleCodeGrouped = value;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the frequency-mirror flag. It follows the same get pattern as the first query, and
        /// the optional [:FREQuency] node lets both the long and the short command forms match.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:ADVanced:MIRRor[:FREQuency]?")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_IsFrequencyMirrored", "-")]
        public bool _SENSe_TDSCdma_ADVanced_MIRRor_FREQuencyQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsFrequencyMirrored;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the frequency-mirror flag on Measurements[0]. Failures are reported with the
        /// "Failed to set property" prefix.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_IsFrequencyMirrored", "-")]
        [Intercept("[:SENSe]:TDSCdma:ADVanced:MIRRor[:FREQuency]")]
        public void _SENSe_TDSCdma_ADVanced_MIRRor_FREQuency(string fullText, string argText, bool value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsFrequencyMirrored = value;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the HSPA flag. The optional [:FORMat] node means ":TDSC:HSPA?" also reaches this
        /// handler.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_IsHspaEnabled", "-")]
        [Intercept("[:SENSe]:TDSCdma[:FORMat]:HSPA?")]
        public bool _SENSe_TDSCdma_FORMat_HSPAQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsHspaEnabled;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the HSPA flag. Any side effects on other settings happen inside the extension,
        /// not in this handler.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_IsHspaEnabled", "-")]
        [Intercept("[:SENSe]:TDSCdma[:FORMat]:HSPA")]
        public void _SENSe_TDSCdma_FORMat_HSPA(string fullText, string argText, bool value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsHspaEnabled = value;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads whether IQ offset is included in EVM. The optional [:EVM] node lets the command
        /// end at INCLude.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:ADVanced:IQ:OFFSet:INCLude[:EVM]?")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_IsIQOffsetIncludedInEvm", "-")]
        public bool _SENSe_TDSCdma_ADVanced_IQ_OFFSet_INCLude_EVMQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsIQOffsetIncludedInEvm;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the IQ-offset-in-EVM flag, using the same try and catch error reporting as the
        /// other bool setters.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:ADVanced:IQ:OFFSet:INCLude[:EVM]")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_IsIQOffsetIncludedInEvm", "-")]
        public void _SENSe_TDSCdma_ADVanced_IQ_OFFSet_INCLude_EVM(string fullText, string argText, bool value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsIQOffsetIncludedInEvm = value;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }


        /// <summary>
        /// Reads the normalize flag from the extension of Measurements[0].
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_IsNormalized", "-")]
        [Intercept("[:SENSe]:TDSCdma:ADVanced:NORMalize?")]
        public bool _SENSe_TDSCdma_ADVanced_NORMalizeQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsNormalized;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the normalize flag. Exceptions become UnhandledException entries that carry
        /// fullText.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_IsNormalized", "-")]
        [Intercept("[:SENSe]:TDSCdma:ADVanced:NORMalize")]
        public void _SENSe_TDSCdma_ADVanced_NORMalize(string fullText, string argText, bool value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsNormalized = value;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the raw QPSK symbols flag.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:ADVanced:QPSK:RAW?")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_IsRawQpskSymbolsShowed", "-")]
        public bool _SENSe_TDSCdma_ADVanced_QPSK_RAWQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsRawQpskSymbolsShowed;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the raw QPSK symbols flag.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:ADVanced:QPSK:RAW")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_IsRawQpskSymbolsShowed", "-")]
        public void _SENSe_TDSCdma_ADVanced_QPSK_RAW(string fullText, string argText, bool value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsRawQpskSymbolsShowed = value;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads whether scramble codes are grouped.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_IsScrambleCodeGrouped", "-")]
        [Intercept("[:SENSe]:TDSCdma:CODE:SCRamble:GROuped?")]
        public bool _SENSe_TDSCdma_CODE_SCRamble_GROupedQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsScrambleCodeGrouped;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the scramble-code grouping flag.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_IsScrambleCodeGrouped", "-")]
        [Intercept("[:SENSe]:TDSCdma:CODE:SCRamble:GROuped")]
        public void _SENSe_TDSCdma_CODE_SCRamble_GROuped(string fullText, string argText, bool value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsScrambleCodeGrouped = value;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads whether uplink pilot codes are grouped.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:CODE:ULINk:PILot:GROuped?")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_IsUplinkPilotCodeGrouped", "-")]
        public bool _SENSe_TDSCdma_CODE_ULINk_PILot_GROupedQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsUplinkPilotCodeGrouped;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the uplink pilot code grouping flag.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_IsUplinkPilotCodeGrouped", "-")]
        [Intercept("[:SENSe]:TDSCdma:CODE:ULINk:PILot:GROuped")]
        public void _SENSe_TDSCdma_CODE_ULINk_PILot_GROuped(string fullText, string argText, bool value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().IsUplinkPilotCodeGrouped = value;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the midamble auto-detect flag.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_MidambleAutoDetect", "-")]
        [Intercept("[:SENSe]:TDSCdma:CODE:MIDamble:AUTO?")]
        public bool _SENSe_TDSCdma_CODE_MIDamble_AUTOQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().MidambleAutoDetect;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the midamble auto-detect flag.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:CODE:MIDamble:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_MidambleAutoDetect", "-")]
        public void _SENSe_TDSCdma_CODE_MIDamble_AUTO(string fullText, string argText, bool value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().MidambleAutoDetect = value;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Enum-typed query. The ArgDetail on the return value names the enum type, and the result
        /// is sent back as a quoted string, not as a number.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:CHANnel:MOD:DETect?")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_ModulationDetect", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Tdscdma.ModulationDetectType, Agilent.SA.Vsa.Tdscdma.Interfaces")]
        public string _SENSe_TDSCdma_CHANnel_MOD_DETectQuery(string fullText) {
            try {
                // ToString gives the enum member name, and Quote wraps it so that the reply has
                // the same quoted form the matching set handler requires.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().ModulationDetect.ToString());
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // On failure the method returns the literal string "error" in place of an enum
                // name, after it has queued the system error.
                return "error";
            }
        }

        /// <summary>
        /// The enum argument arrives as raw text. Parsing and validation happen here, and they
        /// finish before the measurement is accessed, so an invalid argument leaves the setting
        /// unchanged.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:CHANnel:MOD:DETect")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_ModulationDetect", "-")]
        public void _SENSe_TDSCdma_CHANnel_MOD_DETect(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Tdscdma.ModulationDetectType, Agilent.SA.Vsa.Tdscdma.Interfaces")] string value) {

            {
                // The int.MinValue start value is overwritten by TryParse in every case, and num
                // is only read when TryParse succeeds.
                int num = int.MinValue;
                Tdscdma.ModulationDetectType enumValue;
                // Two argument forms are accepted. A bare integer is taken as the numeric value of
                // the enum, and anything else must be a quoted member name.
                if (int.TryParse(value, out num)) {
                    // Enum.GetName returns null when no member has this numeric value, and that
                    // null is what separates a known number from an unknown one.
                    string enumName = Enum.GetName(typeof(Tdscdma.ModulationDetectType), num);
                    if (enumName != null) {
                        // The integer form still works. A Deprecated entry is queued as a notice,
                        // and execution then goes on to apply the value.
                        InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + num.ToString() + " = " + enumName, fullText);
                        // For example, if "1" matches a member, that member is set, and the error
                        // queue also gets a Deprecated entry that reads "1 = <name>".
                        enumValue = (Tdscdma.ModulationDetectType)num;
                    }
                    else {
                        // An integer with no matching member is rejected, and the method returns
                        // without touching the measurement.
                        InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                        return;
                    }
                }
                else {
                    // A non-numeric argument without quotes is reported as a syntax error, and the
                    // method stops.
                    if (!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
                    // The quotes are stripped, and the name is matched case-insensitively because
                    // the second TryParse argument is true. An unknown name ends the method with
                    // ObjectNotFound.
                    if (!Enum.TryParse<Tdscdma.ModulationDetectType>(StripQuotes(value), true, out enumValue)) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
                }

                // Only failures of the assignment itself are caught here. Errors in parsing were
                // reported above, each with its own error code.
                try {
                    GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().ModulationDetect = enumValue;
                }
                catch (Exception e) {
                    InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
                }
            }
        }

        /// <summary>
        /// A command-only handler with no query form and no argument. It calls Preset on the
        /// Tdscdma extension of Measurements[0].
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma[:FORMat]:PRESet")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.Preset", "-")]
        public void _SENSe_TDSCdma_FORMat_PRESet(string fullText) {

            try {
                // Any settings that Preset changes are decided by the extension, not by this
                // handler.
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().Preset();
            }
            catch (Exception e) {
                // Unlike the property handlers, this one queues the bare exception message with no
                // prefix.
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
        }

        /// <summary>
        /// Integer query for the result length. It follows the same shape as the bool queries.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:TIME:RLENgth?")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_ResultLength", "-")]
        public int _SENSe_TDSCdma_TIME_RLENgthQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().ResultLength;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // On failure, the undefined placeholder for int is unboxed and returned in place
                // of a real length.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes the result length. Range checking is left to the extension's setter, and a
        /// rejection arrives here as an exception.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_ResultLength", "-")]
        [Intercept("[:SENSe]:TDSCdma:TIME:RLENgth")]
        public void _SENSe_TDSCdma_TIME_RLENgth(string fullText, string argText, int value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().ResultLength = value;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the scramble code as an int.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_ScrambleCode", "-")]
        [Intercept("[:SENSe]:TDSCdma:CODE:SCRamble?")]
        public int _SENSe_TDSCdma_CODE_SCRambleQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().ScrambleCode;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes the scramble code. This handler does no bounds check, so any value the framework
        /// parsed as an int is passed on.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:CODE:SCRamble")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_ScrambleCode", "-")]
        public void _SENSe_TDSCdma_CODE_SCRamble(string fullText, string argText, int value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().ScrambleCode = value;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Enum query for the slot frequency reference. It returns the quoted member name, or
        /// "error" after queuing a system error.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:ADVanced:SLOT:FREQuency:REFerence?")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_SlotFrequencyReference", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Tdscdma.SlotFrequencyReferenceType, Agilent.SA.Vsa.Tdscdma.Interfaces")]
        public string _SENSe_TDSCdma_ADVanced_SLOT_FREQuency_REFerenceQuery(string fullText) {
            try {
                // The name is quoted so that the reply can be sent back unchanged to the matching
                // set command.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().SlotFrequencyReference.ToString());
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Enum setter for the slot frequency reference. It uses the same two-form parsing as the
        /// modulation-detect setter, this time against SlotFrequencyReferenceType.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_SlotFrequencyReference", "-")]
        [Intercept("[:SENSe]:TDSCdma:ADVanced:SLOT:FREQuency:REFerence")]
        public void _SENSe_TDSCdma_ADVanced_SLOT_FREQuency_REFerence(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Tdscdma.SlotFrequencyReferenceType, Agilent.SA.Vsa.Tdscdma.Interfaces")] string value) {

            {
                // num only matters when TryParse succeeds, so its starting value is never used.
                int num = int.MinValue;
                Tdscdma.SlotFrequencyReferenceType enumValue;
                // A plain integer is matched by number. Any other text has to be a quoted name.
                if (int.TryParse(value, out num)) {
                    // A null result means the number is not a defined member of
                    // SlotFrequencyReferenceType.
                    string enumName = Enum.GetName(typeof(Tdscdma.SlotFrequencyReferenceType), num);
                    if (enumName != null) {
                        InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + num.ToString() + " = " + enumName, fullText);
                        // The value is applied even though a Deprecated notice was queued just
                        // before.
                        enumValue = (Tdscdma.SlotFrequencyReferenceType)num;
                    }
                    else {
                        InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                        return;
                    }
                }
                else {
                    // An unquoted non-numeric argument is reported as SyntaxError and is not
                    // applied.
                    if (!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
                    // The case-insensitive name match runs on the text with its quotes removed,
                    // and a failed match is reported as ObjectNotFound.
                    if (!Enum.TryParse<Tdscdma.SlotFrequencyReferenceType>(StripQuotes(value), true, out enumValue)) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
                }

                // The extension is touched only after the value has been resolved. Setter
                // exceptions become UnhandledException entries.
                try {
                    GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().SlotFrequencyReference = enumValue;
                }
                catch (Exception e) {
                    InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
                }
            }
        }

        /// <summary>
        /// Reads the despread code length as an int.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_SpreadCodeLength", "-")]
        [Intercept("[:SENSe]:TDSCdma:CHANnel:DESPread:CODE:LENGth?")]
        public int _SENSe_TDSCdma_CHANnel_DESPread_CODE_LENGthQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().SpreadCodeLength;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes the despread code length. Validation, if any, happens in the extension.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:CHANnel:DESPread:CODE:LENGth")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_SpreadCodeLength", "-")]
        public void _SENSe_TDSCdma_CHANnel_DESPread_CODE_LENGth(string fullText, string argText, int value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().SpreadCodeLength = value;
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Enum query for the start boundary. It returns the quoted member name so that the reply
        /// can be passed back to the set command.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.get_StartBoundary", "-")]
        [Intercept("[:SENSe]:TDSCdma:TIME:STARt?")]
        [return: ArgDetail("Agilent.SA.Vsa.Tdscdma.StartBoundaryType, Agilent.SA.Vsa.Tdscdma.Interfaces")]
        public string _SENSe_TDSCdma_TIME_STARtQuery(string fullText) {
            try {
                // Like the other enum queries, the member name is wrapped by Quote before it is
                // returned.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().StartBoundary.ToString());
            }
            catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Enum setter for the start boundary. It repeats the integer-or-quoted-name parsing used
        /// for the other two enum settings.
        /// </summary>
        [Intercept("[:SENSe]:TDSCdma:TIME:STARt")]
        [RelatedCommand("Agilent.SA.Vsa.Tdscdma.Interfaces.MeasurementExtension.set_StartBoundary", "-")]
        public void _SENSe_TDSCdma_TIME_STARt(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Tdscdma.StartBoundaryType, Agilent.SA.Vsa.Tdscdma.Interfaces")] string value) {

            {
                // The initial int.MinValue is replaced by the TryParse output.
                int num = int.MinValue;
                Tdscdma.StartBoundaryType enumValue;
                // For example, an unquoted "abc" fails this TryParse and then fails the quote
                // check, so it ends as a SyntaxError.
                if (int.TryParse(value, out num)) {
                    string enumName = Enum.GetName(typeof(Tdscdma.StartBoundaryType), num);
                    if (enumName != null) {
                        // The integer is accepted with a Deprecated notice that names the matching
                        // member.
                        InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + num.ToString() + " = " + enumName, fullText);
                        enumValue = (Tdscdma.StartBoundaryType)num;
                    }
                    else {
                        InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                        return;
                    }
                }
                else {
                    // Quotes are required for the named form, so a bare word is rejected here.
                    if (!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
                    // A quoted but unknown name, such as "\"xyz\"" where no member is called xyz,
                    // fails the case-insensitive parse and is reported with the original quoted
                    // text.
                    if (!Enum.TryParse<Tdscdma.StartBoundaryType>(StripQuotes(value), true, out enumValue)) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
                }

                try {
                    // The resolved value is written to Measurements[0], and a rejection by the
                    // extension is queued as an error, not thrown.
                    GetVsa().Measurements[0].GetMeasurementExtension<Tdscdma.MeasurementExtension>().StartBoundary = enumValue;
                }
                catch (Exception e) {
                    InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
                }
            }
        }

#endregion

    }
}
