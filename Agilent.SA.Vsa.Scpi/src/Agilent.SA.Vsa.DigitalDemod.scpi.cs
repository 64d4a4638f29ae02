/*
 * Maps SCPI digital-demodulation commands onto properties and methods of the digital demod
 * measurement extension of the first measurement, Measurements[0], in the VSA application. Each
 * property gets a query handler that reads it and a command handler that writes it. The extension
 * is fetched afresh on every call, so no state is kept here and no call order is needed. Failures
 * never propagate to the caller: any exception is caught, recorded with InsertSystError, and
 * queries fall back to an undefined value or the literal "error". Enum arguments are matched by
 * quoted, case-insensitive member name, and bare integers are still applied but flagged with a
 * Deprecated entry.
 */
namespace Agilent.SA.Vsa.Scpi {
    using System;
    using Agilent.Interceptor.Framework;
    using Agilent.SA.Vsa;

        
    /// <summary>
    /// Sample behavior updated to use newly available SCPI interface methods
    /// where appropriate.
    /// 
    /// Note that the implementation generally applies to the first available
    /// Measurement instance in the Vsa application.
    /// </summary>
    public partial class VsaApp : InterceptorBehavior {        
        
        #region Digital Demod

        #region Measurement

        /// <summary>
        /// Returns the current demodulation format as its enum member name wrapped by Quote, so the
        /// client gets a quoted string rather than a number.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod[:FORMat]:MOD?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_Format", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.DigitalDemod.Format, Agilent.SA.Vsa.DigitalDemod.Interfaces")]
        public string _SENSe_DDEMod_FORMat_MODQuery(string fullText) {
            try {
                // Any exception thrown on the way to the extension, including from the
                // Measurements[0] lookup or GetMeasurementExtension, lands in the catch below.
                return Quote( GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().Format.ToString() );
            }
            catch (Exception ex) {
                // Unlike the numeric and boolean queries, this path returns the fixed text "error"
                // instead of GetUndefinedValue, so clients see that literal string on failure.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets the demodulation format from a text argument, which can arrive in two forms: a bare
        /// integer or a quoted member name. The property is written only when one of those paths
        /// yields a value, and every rejection returns early with an error entry.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod[:FORMat]:MOD")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_Format", "-")]
        public void _SENSe_DDEMod_FORMat_MOD(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.DigitalDemod.Format, Agilent.SA.Vsa.DigitalDemod.Interfaces")] string value) {
            // The Int32.MinValue start value is always overwritten by TryParse, which writes its
            // out argument whether or not parsing succeeds.
            int rawEnum = Int32.MinValue;
            Agilent.SA.Vsa.DigitalDemod.Format eValue;

            // Int32.TryParse accepts a plain decimal integer, optionally signed and padded with
            // whitespace. For example, "2" takes this branch, while "\"2\"" does not, because the
            // quotes make the integer parse fail.
            if (Int32.TryParse(value, out rawEnum)) {
                // Enum.GetName returns null when no member has this numeric value, which is what
                // separates a usable integer from an unknown one.
                string memberName = Enum.GetName(typeof(Agilent.SA.Vsa.DigitalDemod.Format), rawEnum);
                if (memberName != null) {
                    // This error is recorded as a notice only: execution continues and the integer
                    // is still applied on the next line.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + rawEnum.ToString() + " = " + memberName, fullText);
                    eValue = (Agilent.SA.Vsa.DigitalDemod.Format)rawEnum;
                }
                else {
                    // An integer with no matching member is rejected before the property is
                    // touched, so the current format stays unchanged.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else {
                // A non-numeric argument must pass IsQuoted; an unquoted name such as Foo is
                // refused with a SyntaxError without attempting a parse.
                if (!IsQuoted(value)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // The third argument, true, makes the name match case-insensitive after
                // StripQuotes removes the quotes. Enum.TryParse also accepts a numeric string, so
                // a quoted number reaches the setter by this path without the Deprecated notice or
                // the GetName check.
                if (!Enum.TryParse<Agilent.SA.Vsa.DigitalDemod.Format>(StripQuotes(value), true, out eValue)) {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Only this write sits inside try. The parsing above reports its problems itself and
            // never throws out of the method.
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().Format = eValue;
            }
            catch (Exception ex) {
                // Exceptions raised by the extension's setter are reported here with their
                // message, so any rejection of the value by the measurement shows up as an
                // UnhandledException entry.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        #endregion

        #region Opbw

        /// <summary>
        /// Reads the filter alpha/BT value as a double straight from the extension, with no
        /// conversion or rounding here.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:FILTer:ABT?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_FilterAlphaBT", "-")]
        public double _SENSe_DDEMod_FILTer_ABTQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().FilterAlphaBT;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // GetUndefinedValue returns an object that is cast to double, so whatever it
                // supplies for typeof(double) must unbox to a double or the cast itself throws.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Passes the already-typed double to the extension unchanged. Range checking is left to
        /// the extension, and any exception it throws becomes an error entry instead of a failed
        /// command.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:FILTer:ABT")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_FilterAlphaBT", "-")]
        public void _SENSe_DDEMod_FILTer_ABT(string fullText, string argText, double value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().FilterAlphaBT = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the MSK receiver-filter flag as a bool and returns it directly, without quoting.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:FILTer:MSK:RECeiver?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_IsFilteredByReceiver", "-")]
        public bool _SENSe_DDEMod_FILTer_MSK_RECeiverQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsFilteredByReceiver;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // On failure the bool undefined value comes from GetUndefinedValue and is unboxed
                // by the cast.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the MSK receiver-filter flag. The text is already converted to bool before this
        /// handler is invoked.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:FILTer:MSK:RECeiver")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_IsFilteredByReceiver", "-")]
        public void _SENSe_DDEMod_FILTer_MSK_RECeiver(string fullText, string argText, bool value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsFilteredByReceiver = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region Equalization

        /// <summary>
        /// Reports whether equalization is on by reading IsEqualized from the first measurement's
        /// extension.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:COMPensate:EQUalize?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_IsEqualized", "-")]
        public bool _SENSe_DDEMod_COMPensate_EQUalizeQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsEqualized;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Turns equalization on or off. A failure inside the extension leaves the previous setting
        /// and records an error entry.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:COMPensate:EQUalize")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_IsEqualized", "-")]
        public void _SENSe_DDEMod_COMPensate_EQUalize(string fullText, string argText, bool value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsEqualized = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region Demodulation

        /// <summary>
        /// Reads the APSK ring-2 ratio as a double, using the same fetch-and-return shape as the
        /// other numeric queries.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:ADVanced:APSK:R2Ratio?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_ApskRing2Ratio", "-")]
        public double _SENSe_DDEMod_ADVanced_APSK_R2RatioQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().ApskRing2Ratio;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The fallback value comes from GetUndefinedValue for double, which keeps the
                // return type the same on success and on failure.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Writes the APSK ring-2 ratio unchanged. Valid ranges, if any, are enforced by the
        /// extension and surface through the catch.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:ADVanced:APSK:R2Ratio")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_ApskRing2Ratio", "-")]
        public void _SENSe_DDEMod_ADVanced_APSK_R2Ratio(string fullText, string argText, double value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().ApskRing2Ratio = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the APSK ring-3 ratio. It is kept separate from the ring-2 ratio and mapped
        /// one-to-one onto its own property.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:ADVanced:APSK:R3Ratio?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_ApskRing3Ratio", "-")]
        public double _SENSe_DDEMod_ADVanced_APSK_R3RatioQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().ApskRing3Ratio;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Writes the APSK ring-3 ratio. Nothing here checks it against the ring-2 ratio; each is
        /// set on its own.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:ADVanced:APSK:R3Ratio")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_ApskRing3Ratio", "-")]
        public void _SENSe_DDEMod_ADVanced_APSK_R3Ratio(string fullText, string argText, double value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().ApskRing3Ratio = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the CPM index setting as its quoted enum member name, with the same "error" text
        /// fallback as the format query.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:ADVanced:CPMindex?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_CpmIndex", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.DigitalDemod.CpmIndex, Agilent.SA.Vsa.DigitalDemod.Interfaces")]
        public string _SENSe_DDEMod_ADVanced_CPMindexQuery(string fullText) {
            try {
                return Quote( GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().CpmIndex.ToString() );
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets the CPM index using the same steps as the format command. A known integer is
        /// applied with a Deprecated notice, an unknown one is rejected, and otherwise a quoted
        /// name is matched case-insensitively.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:ADVanced:CPMindex")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_CpmIndex", "-")]
        public void _SENSe_DDEMod_ADVanced_CPMindex(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.DigitalDemod.CpmIndex, Agilent.SA.Vsa.DigitalDemod.Interfaces")] string value) {
            int rawEnum = Int32.MinValue;
            Agilent.SA.Vsa.DigitalDemod.CpmIndex eValue;

            // A bare integer argument goes down this branch; anything that fails Int32.TryParse
            // must be a quoted member name.
            if (Int32.TryParse(value, out rawEnum)) {
                string memberName = Enum.GetName(typeof(Agilent.SA.Vsa.DigitalDemod.CpmIndex), rawEnum);
                if (memberName != null) {
                    // Although the message says integers are not supported, the value is still
                    // assigned below and written to the extension.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + rawEnum.ToString() + " = " + memberName, fullText);
                    eValue = (Agilent.SA.Vsa.DigitalDemod.CpmIndex)rawEnum;
                }
                else {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else {
                // Unquoted names are refused here, before Enum.TryParse runs, so a valid but
                // unquoted name is still an error.
                if (!IsQuoted(value)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // StripQuotes removes the surrounding quotes before matching, and matching ignores
                // case.
                if (!Enum.TryParse<Agilent.SA.Vsa.DigitalDemod.CpmIndex>(StripQuotes(value), true, out eValue)) {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try {
                // Reached only with eValue definitely assigned by one of the two branches above.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().CpmIndex = eValue;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reports whether the CPM index is chosen automatically, as a bool read from
        /// IsCpmIndexAuto.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:ADVanced:CPMindex:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_IsCpmIndexAuto", "-")]
        public bool _SENSe_DDEMod_ADVanced_CPMindex_AUTOQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsCpmIndexAuto;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Switches automatic CPM index selection. This handler only sets the flag; how it
        /// interacts with the CpmIndex value is left to the extension.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:ADVanced:CPMindex:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_IsCpmIndexAuto", "-")]
        public void _SENSe_DDEMod_ADVanced_CPMindex_AUTO(string fullText, string argText, bool value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsCpmIndexAuto = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region Sync Search

        /// <summary>
        /// Reads whether constellation sync search is enabled.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:SEARch:SYNC?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_IsConstellationSyncSearchEnabled", "-")]
        public bool _SENSe_DDEMod_SEARch_SYNCQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsConstellationSyncSearchEnabled;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Enables or disables constellation sync search on the first measurement's extension.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:SEARch:SYNC")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_IsConstellationSyncSearchEnabled", "-")]
        public void _SENSe_DDEMod_SEARch_SYNC(string fullText, string argText, bool value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsConstellationSyncSearchEnabled = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the active sync pattern's name, wrapped with Quote to match the quoted-literal
        /// return format declared in the attribute.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:SEARch:SYNC:PATTern?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_ActiveSyncPattern", "-")]
        [return: ArgDetail(ArgDetailFormat.QuotedLiteralA)]
        public string _SENSe_DDEMod_SEARch_SYNC_PATTernQuery(string fullText) {
            try {
                return Quote( GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().ActiveSyncPattern );
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // On failure the string fallback from GetUndefinedValue is returned, not the
                // "error" text used by the enum queries.
                return (string)GetUndefinedValue(typeof(string));
            }
        }

        /// <summary>
        /// Selects the active sync pattern by name. The name must be quoted, and the quotes are
        /// removed before the value reaches the extension.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:SEARch:SYNC:PATTern")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_ActiveSyncPattern", "-")]
        public void _SENSe_DDEMod_SEARch_SYNC_PATTern(string fullText, string argText, [ArgDetail(ArgDetailFormat.QuotedLiteralA)] string value) {
            try {
                // The quoting check sits inside try, so even a throw from IsQuoted is reported
                // rather than propagated.
                if (!IsQuoted(value)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be surrounded in double quotes", fullText);
                    return;
                }
                // From here on, value holds the bare name. For example "\"P1\"" becomes P1, and
                // that is what the extension receives.
                value = StripQuotes(value);
                
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().ActiveSyncPattern = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Looks up a sync pattern by name and returns the extension's GetSyncPattern result,
        /// quoted.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:SEARch:SYNC:PATTern:GET?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.GetSyncPattern", "-")]
        [return: ArgDetail(ArgDetailFormat.QuotedLiteralA)]
        public string _SENSe_DDEMod_SEARch_SYNC_PATTern_GETQuery(string fullText, string argText, [ArgDetail(ArgDetailFormat.QuotedLiteralA)] string name) {
            // result starts as the undefined string value, so both the early syntax-error return
            // and the exception path return it unchanged.
            string result = (string)GetUndefinedValue(typeof(string));
            try {
                if (!IsQuoted(name)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be surrounded in double quotes", fullText);
                    return result;
                }
                
                // result is replaced only when GetSyncPattern returns without throwing. A failed
                // lookup therefore leaves the undefined value in place.
                result = Quote( GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().GetSyncPattern( StripQuotes(name) ) );
            }
            catch ( Exception ex ) {
                // This error entry carries the exception message alone, with no "Failed to"
                // prefix.
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            // Single exit point shared by the success and exception paths.
            return result;
        }

        #endregion

        #region Compensation

        /// <summary>
        /// Reads the clock adjustment as a double.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:COMPensate:CLOCk?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_ClockAdjustment", "-")]
        public double _SENSe_DDEMod_COMPensate_CLOCkQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().ClockAdjustment;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Writes the clock adjustment as given, and reports any extension exception as an error
        /// entry.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:COMPensate:CLOCk")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_ClockAdjustment", "-")]
        public void _SENSe_DDEMod_COMPensate_CLOCk(string fullText, string argText, double value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().ClockAdjustment = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the equalizer convergence value as a double.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:COMPensate:EQUalize:CONVergence?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_EqualizerConvergence", "-")]
        public double _SENSe_DDEMod_COMPensate_EQUalize_CONVergenceQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().EqualizerConvergence;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Writes the equalizer convergence value. It is forwarded as is, with no validation in
        /// this handler.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:COMPensate:EQUalize:CONVergence")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_EqualizerConvergence", "-")]
        public void _SENSe_DDEMod_COMPensate_EQUalize_CONVergence(string fullText, string argText, double value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().EqualizerConvergence = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the equalizer filter length as an int. The failure path unboxes
        /// GetUndefinedValue(typeof(int)) to int.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:COMPensate:EQUalize:LENGth?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_EqualizerFilterLength", "-")]
        public int _SENSe_DDEMod_COMPensate_EQUalize_LENGthQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().EqualizerFilterLength;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes the equalizer filter length. The argument arrives already converted to int, and
        /// range limits rest with the extension.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:COMPensate:EQUalize:LENGth")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_EqualizerFilterLength", "-")]
        public void _SENSe_DDEMod_COMPensate_EQUalize_LENGth(string fullText, string argText, int value) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().EqualizerFilterLength = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the equalizer mode as a quoted enum member name, with "error" text on failure.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:COMPensate:EQUalize:MODE?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_EqualizerMode", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.DigitalDemod.EqualizerMode, Agilent.SA.Vsa.DigitalDemod.Interfaces")]
        public string _SENSe_DDEMod_COMPensate_EQUalize_MODEQuery(string fullText) {
            try {
                return Quote( GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().EqualizerMode.ToString() );
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets the equalizer mode with the same three-way handling as the other enum commands: a
        /// known integer is applied with a notice, an unknown integer is rejected, and a quoted
        /// name is matched case-insensitively.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:COMPensate:EQUalize:MODE")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_EqualizerMode", "-")]
        public void _SENSe_DDEMod_COMPensate_EQUalize_MODE(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.DigitalDemod.EqualizerMode, Agilent.SA.Vsa.DigitalDemod.Interfaces")] string value) {
            int rawEnum = Int32.MinValue;
            Agilent.SA.Vsa.DigitalDemod.EqualizerMode eValue;

            if (Int32.TryParse(value, out rawEnum)) {
                // A null result here means the integer names no EqualizerMode member, which leads
                // to rejection below.
                string memberName = Enum.GetName(typeof(Agilent.SA.Vsa.DigitalDemod.EqualizerMode), rawEnum);
                if (memberName != null) {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + rawEnum.ToString() + " = " + memberName, fullText);
                    eValue = (Agilent.SA.Vsa.DigitalDemod.EqualizerMode)rawEnum;
                }
                else {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else {
                // Non-numeric text must be quoted before name matching is attempted.
                if (!IsQuoted(value)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // If the name matches no member, ignoring case, an ObjectNotFound entry is
                // recorded and the mode is left unchanged.
                if (!Enum.TryParse<Agilent.SA.Vsa.DigitalDemod.EqualizerMode>(StripQuotes(value), true, out eValue)) {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().EqualizerMode = eValue;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Takes no argument and calls EqualizerReset on the extension. A failure is recorded with
        /// the exception message alone.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:COMPensate:EQUalize:RESet")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.EqualizerReset", "-")]
        public void _SENSe_DDEMod_COMPensate_EQUalize_RESet(string fullText) {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().EqualizerReset();
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads whether frequency mirroring is set on the extension, returned as a bool with the
        /// usual undefined-value fallback.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:COMPensate:MIRRor[:FREQuency]?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_IsFrequencyMirrored", "-")]
        public bool _SENSe_DDEMod_COMPensate_MIRRor_FREQuencyQuery(string fullText) {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().IsFrequencyMirrored;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        #endregion

        #endregion
    }
}
