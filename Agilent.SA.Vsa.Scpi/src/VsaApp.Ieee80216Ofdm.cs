/*
 * Maps remote-control commands under the W16D node onto properties of the IEEE 802.16 OFDM
 * measurement extension of the first measurement. Each method carries an Intercept pattern. Query
 * forms, ending in "?", read one property and return it. Set forms receive an argument and write
 * the same property. Every call looks up the extension afresh through
 * GetVsa().Measurements[0].GetMeasurementExtension, so these methods keep no state of their own.
 * Problems are reported through InsertSystError with the full command text rather than passed to
 * the caller. Enum setters accept a quoted member name or a bare integer that names a defined
 * member.
 */
using System;
using Agilent.SA.Vsa;

namespace Agilent.SA.Vsa.Scpi
{
    using Agilent.Interceptor.Framework;

    [BehaviorOptions(BehaviorOptionsAttribute.SearchMode.Node)]
    public partial class VsaApp : InterceptorBehavior
    {
        #region Measurement extensions

        #region Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension Extension


        /// <summary>
        /// Sets the data subcarrier modulation from a text argument, in two stages: it first
        /// resolves the text to an enum value, and only after that writes the value to the
        /// extension. Each rejected input queues one error and returns before the extension is
        /// touched, so a bad argument leaves the current setting unchanged.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:SCARrier:MODulation"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_DataSubcarrierModulation", "-")]
        public void _SENSe_W16D_FORMat_SCARrier_MODulation(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdm.DataSubcarrierModulation, Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces")] string value)
        {
            // The MinValue start value is overwritten by TryParse whenever this branch is used, so
            // it is never the value that reaches GetName.
            int intValue = int.MinValue;
            Agilent.SA.Vsa.Ieee80216Ofdm.DataSubcarrierModulation enumValue;
            // A bare integer takes this branch. If the enum defines a member with value 3, the
            // argument "3" sets that member and queues a Deprecated warning that names it. An
            // argument of "99" with no matching member queues ObjectNotFound, and nothing is set.
            if (int.TryParse(value, out intValue) ) {
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdm.DataSubcarrierModulation), intValue);
                if (name != null) {
                    // Insert warning message because we automatically convert numbers to named enums
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    // The cast is reached only after GetName returned a name, so enumValue always
                    // holds a defined member here.
                    enumValue = (Agilent.SA.Vsa.Ieee80216Ofdm.DataSubcarrierModulation)intValue;
                } else {
                    // Insert error message because the number does not correspond to a valid enum value
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            } else {
                // Non-numeric text must be quoted. A bare word is refused with SyntaxError, even
                // if it matches a member name.
                if (!IsQuoted(value)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The name match ignores case, so a quoted name in any letter case resolves to the
                // same member once StripQuotes has removed the quotes.
                if (!System.Enum.TryParse(StripQuotes(value), true, out enumValue) ) {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Only the property write sits inside the try. Parsing failures have already returned
            // above, so any exception caught here comes from reaching the measurement or its
            // extension, or from the setter itself.
            try {
                // Always targets Measurements[0], whichever measurement is active. If that index
                // or the extension lookup throws, the catch below reports it and the command has
                // no effect.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().DataSubcarrierModulation = enumValue;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Returns the selection as its enum name wrapped by Quote. This is the same quoted form
        /// that the matching setter requires, so a query reply can be sent straight back as a set
        /// argument.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:SCARrier:MODulation:TYPE?"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_DataSubcarrierModulationSelection", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdm.DataSubcarrierModulationSelection, Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces")]
        public string _SENSe_W16D_FORMat_SCARrier_MODulation_TYPEQuery(string fullText)
        {
            try {
                // ToString on the enum yields the member name. The setter's case-insensitive
                // TryParse accepts that name after StripQuotes.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().DataSubcarrierModulationSelection.ToString());
            }
            catch (Exception ex) {
                // After queuing the error, the method returns the literal "error" without quotes
                // instead of a quoted name. A caller can therefore tell it apart from a real
                // reply.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }

        }

        /// <summary>
        /// Sets the data subcarrier modulation selection using the same stages as the modulation
        /// setter above. Integers must name a defined member and are accepted with a Deprecated
        /// warning. Other text must be quoted and must match a member name, ignoring case.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:SCARrier:MODulation:TYPE"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_DataSubcarrierModulationSelection", "-")]
        public void _SENSe_W16D_FORMat_SCARrier_MODulation_TYPE(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdm.DataSubcarrierModulationSelection, Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces")] string value)
        {
            int intValue = int.MinValue;
            Agilent.SA.Vsa.Ieee80216Ofdm.DataSubcarrierModulationSelection enumValue;
            // Numeric branch: undefined numbers stop with ObjectNotFound, and defined ones are
            // cast only after GetName confirms them.
            if (int.TryParse(value, out intValue) ) {
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdm.DataSubcarrierModulationSelection), intValue);
                if (name != null) {
                    // Insert warning message because we automatically convert numbers to named enums
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    enumValue = (Agilent.SA.Vsa.Ieee80216Ofdm.DataSubcarrierModulationSelection)intValue;
                } else {
                    // Insert error message because the number does not correspond to a valid enum value
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            } else {
                // Unquoted non-numeric text is refused here with SyntaxError before any name
                // lookup is attempted.
                if (!IsQuoted(value)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Case-insensitive match against the selection enum. A quoted name that matches
                // nothing queues ObjectNotFound and returns.
                if (!System.Enum.TryParse(StripQuotes(value), true, out enumValue) ) {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Reached only with a resolved enumValue. A failure while writing is queued as
            // UnhandledException together with the exception message.
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().DataSubcarrierModulationSelection = enumValue;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Reads the equalizer training setting and returns its member name in quotes, matching the
        /// form the training setter accepts.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:EQUalizer:TRAining?"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_EqualizerTraining", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdm.EqualizerTraining, Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces")]
        public string _SENSe_W16D_ADVanced_EQUalizer_TRAiningQuery(string fullText)
        {
            try {
                // Any exception from the lookup chain or the getter is caught below, and the reply
                // becomes "error" instead of a name.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().EqualizerTraining.ToString());
            }
            catch (Exception ex) {
                // Queues UnhandledException with the exception message and the full command text,
                // then returns the unquoted "error" string.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }

        }

        /// <summary>
        /// Sets equalizer training from text. Resolution follows the same order as the other enum
        /// setters: integer check, then the quote requirement, then the case-insensitive name
        /// match.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:EQUalizer:TRAining"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_EqualizerTraining", "-")]
        public void _SENSe_W16D_ADVanced_EQUalizer_TRAining(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdm.EqualizerTraining, Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces")] string value)
        {
            int intValue = int.MinValue;
            Agilent.SA.Vsa.Ieee80216Ofdm.EqualizerTraining enumValue;
            // A bare integer is accepted only if GetName finds a member for it. In that case a
            // Deprecated warning is queued before the value is used.
            if (int.TryParse(value, out intValue) ) {
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdm.EqualizerTraining), intValue);
                if (name != null) {
                    // Insert warning message because we automatically convert numbers to named enums
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    enumValue = (Agilent.SA.Vsa.Ieee80216Ofdm.EqualizerTraining)intValue;
                } else {
                    // Insert error message because the number does not correspond to a valid enum value
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            } else {
                // Text that is not an integer must arrive in quotes. Otherwise the command ends
                // here with SyntaxError.
                if (!IsQuoted(value)) {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // StripQuotes removes the quotes before matching. The error message echoes the
                // original quoted argument.
                if (!System.Enum.TryParse(StripQuotes(value), true, out enumValue) ) {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // The write happens only after parsing has succeeded. An exception from the lookup or
            // the setter is reported and leaves no partial effect in this method.
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().EqualizerTraining = enumValue;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Returns the guard interval as a double read directly from the extension, without
        /// conversion.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:GUARd[:INTerval]?"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_GuardInterval", "-")]
        public double _SENSe_W16D_FORMat_GUARd_INTervalQuery(string fullText)
        {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().GuardInterval;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // On failure, the value returned is whatever GetUndefinedValue gives for double,
                // cast back to double, and an error is queued alongside it.
                return (double)GetUndefinedValue(typeof(double));
            }

        }

        /// <summary>
        /// The argument arrives already typed as double, so no text parsing happens here. Any range
        /// rule is left to the extension's GuardInterval setter, whose exception is reported below.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:GUARd[:INTerval]"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_GuardInterval", "-")]
        public void _SENSe_W16D_FORMat_GUARd_INTerval(string fullText, string argText, double value)
        {
            try {
                // The value is passed through unchanged to the first measurement's extension.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().GuardInterval = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Reports whether the bandwidth ratio is set automatically, as a bool.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:BANDwidth:RATio:AUTO?"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_IsBandwidthRatioAutomatic", "-")]
        public bool _SENSe_W16D_FORMat_BANDwidth_RATio_AUTOQuery(string fullText)
        {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsBandwidthRatioAutomatic;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // A failed read returns the undefined value that GetUndefinedValue supplies for
                // bool, after an error is queued.
                return (bool)GetUndefinedValue(typeof(bool));
            }

        }

        /// <summary>
        /// Switches automatic bandwidth ratio on or off. The bool is assigned directly, so one call
        /// fully sets the flag.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:BANDwidth:RATio:AUTO"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_IsBandwidthRatioAutomatic", "-")]
        public void _SENSe_W16D_FORMat_BANDwidth_RATio_AUTO(string fullText, string argText, bool value)
        {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsBandwidthRatioAutomatic = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Reads whether 256-QAM data subcarrier modulation is enabled, as
        /// IsDataSubcarrierModulationQam256Enabled reports it.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:SCARrier:MODulation:QAM:ENABled?"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_IsDataSubcarrierModulationQam256Enabled", "-")]
        public bool _SENSe_W16D_FORMat_SCARrier_MODulation_QAM_ENABledQuery(string fullText)
        {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsDataSubcarrierModulationQam256Enabled;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Falls back to the bool undefined value, so the caller still gets a bool reply
                // while the queued error records the failure.
                return (bool)GetUndefinedValue(typeof(bool));
            }

        }

        /// <summary>
        /// Writes the 256-QAM enable flag. A rejected write reaches the catch and is queued as
        /// UnhandledException.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:SCARrier:MODulation:QAM:ENABled"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_IsDataSubcarrierModulationQam256Enabled", "-")]
        public void _SENSe_W16D_FORMat_SCARrier_MODulation_QAM_ENABled(string fullText, string argText, bool value)
        {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsDataSubcarrierModulationQam256Enabled = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Returns the frequency mirroring flag of the first measurement's extension.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:MIRRor[:FREQuency]?"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_IsFrequencyMirrored", "-")]
        public bool _SENSe_W16D_ADVanced_MIRRor_FREQuencyQuery(string fullText)
        {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsFrequencyMirrored;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Same fallback as the other bool queries: an error is queued and the bool
                // undefined value is returned.
                return (bool)GetUndefinedValue(typeof(bool));
            }

        }

        /// <summary>
        /// Sets frequency mirroring. The value is forwarded as given, and any exception from the
        /// property is reported rather than rethrown.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:MIRRor[:FREQuency]"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_IsFrequencyMirrored", "-")]
        public void _SENSe_W16D_ADVanced_MIRRor_FREQuency(string fullText, string argText, bool value)
        {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsFrequencyMirrored = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Returns whether normalization is on for the extension.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:NORMalize?"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_IsNormalized", "-")]
        public bool _SENSe_W16D_ADVanced_NORMalizeQuery(string fullText)
        {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsNormalized;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // A failure here yields the bool undefined value together with a "Failed to get
                // property" error.
                return (bool)GetUndefinedValue(typeof(bool));
            }

        }

        /// <summary>
        /// Sets the normalization flag on the first measurement's extension.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:NORMalize"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_IsNormalized", "-")]
        public void _SENSe_W16D_ADVanced_NORMalize(string fullText, string argText, bool value)
        {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsNormalized = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Reads whether pulse search is enabled, as a bool.
        /// </summary>
        [Intercept("[:SENSe]:W16D:TIME:PULSe[:ENABled]?"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_IsPulseSearchEnabled", "-")]
        public bool _SENSe_W16D_TIME_PULSe_ENABledQuery(string fullText)
        {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsPulseSearchEnabled;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Error path: the error is queued first, then the bool undefined value is
                // returned.
                return (bool)GetUndefinedValue(typeof(bool));
            }

        }

        /// <summary>
        /// Turns pulse search on or off by assigning IsPulseSearchEnabled directly.
        /// </summary>
        [Intercept("[:SENSe]:W16D:TIME:PULSe[:ENABled]"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_IsPulseSearchEnabled", "-")]
        public void _SENSe_W16D_TIME_PULSe_ENABled(string fullText, string argText, bool value)
        {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsPulseSearchEnabled = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Returns the amplitude tracking flag.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:TRCK:AMPLitude?"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_IsTrackAmplitude", "-")]
        public bool _SENSe_W16D_ADVanced_TRCK_AMPLitudeQuery(string fullText)
        {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsTrackAmplitude;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Same bool fallback as the other queries when the read throws.
                return (bool)GetUndefinedValue(typeof(bool));
            }

        }

        /// <summary>
        /// Sets amplitude tracking. It touches only IsTrackAmplitude; the phase and timing tracking
        /// flags each have their own commands below.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:TRCK:AMPLitude"),RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_IsTrackAmplitude", "-")]
        public void _SENSe_W16D_ADVanced_TRCK_AMPLitude(string fullText, string argText, bool value)
        {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsTrackAmplitude = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Returns the phase tracking flag.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:TRCK:PHASe?"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_IsTrackPhase", "-")]
        public bool _SENSe_W16D_ADVanced_TRCK_PHASeQuery(string fullText)
        {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsTrackPhase;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The bool undefined value is returned after the queued error.
                return (bool)GetUndefinedValue(typeof(bool));
            }

        }

        /// <summary>
        /// Sets phase tracking alone, independent of the amplitude and timing tracking flags.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:TRCK:PHASe"),RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_IsTrackPhase", "-")]
        public void _SENSe_W16D_ADVanced_TRCK_PHASe(string fullText, string argText, bool value)
        {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsTrackPhase = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Returns the timing tracking flag.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:TRCK:TIMing?"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_IsTrackTiming", "-")]
        public bool _SENSe_W16D_ADVanced_TRCK_TIMingQuery(string fullText)
        {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsTrackTiming;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // On failure, the caller receives the bool undefined value and the error is
                // queued.
                return (bool)GetUndefinedValue(typeof(bool));
            }

        }

        /// <summary>
        /// Sets timing tracking. Like the other tracking setters, it writes exactly one property.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:TRCK:TIMing"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_IsTrackTiming", "-")]
        public void _SENSe_W16D_ADVanced_TRCK_TIMing(string fullText, string argText, bool value)
        {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsTrackTiming = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Reads the undo-equalization flag from the extension.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:EQUalizer:UNDO?"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_IsUndoEqualization", "-")]
        public bool _SENSe_W16D_ADVanced_EQUalizer_UNDOQuery(string fullText)
        {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsUndoEqualization;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // Returns the bool undefined value after the error is queued.
                return (bool)GetUndefinedValue(typeof(bool));
            }

        }

        /// <summary>
        /// Sets the undo-equalization flag. An exception from the setter is reported and does not
        /// propagate.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:EQUalizer:UNDO"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_IsUndoEqualization", "-")]
        public void _SENSe_W16D_ADVanced_EQUalizer_UNDO(string fullText, string argText, bool value)
        {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().IsUndoEqualization = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Returns the measurement interval as an int, read directly from the extension.
        /// </summary>
        [Intercept("[:SENSe]:W16D:TIME:INTerval?"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_MeasurementInterval", "-")]
        public int _SENSe_W16D_TIME_INTervalQuery(string fullText)
        {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().MeasurementInterval;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // A failed read returns the int undefined value from GetUndefinedValue, so the
                // reply still has the integer type the command declares.
                return (int)GetUndefinedValue(typeof(int));
            }

        }

        /// <summary>
        /// The interval arrives already typed as int. Limits, if any, are enforced by the
        /// MeasurementInterval setter, and a rejection surfaces here as a queued error.
        /// </summary>
        [Intercept("[:SENSe]:W16D:TIME:INTerval"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_MeasurementInterval", "-")]
        public void _SENSe_W16D_TIME_INTerval(string fullText, string argText, int value)
        {
            try {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().MeasurementInterval = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }

        /// <summary>
        /// Returns the measurement offset as an int.
        /// </summary>
        [Intercept("[:SENSe]:W16D:TIME:OFFSet?"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_MeasurementOffset", "-")]
        public int _SENSe_W16D_TIME_OFFSetQuery(string fullText)
        {
            try {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().MeasurementOffset;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The int undefined value is returned after the error is queued.
                return (int)GetUndefinedValue(typeof(int));
            }

        }

        /// <summary>
        /// Sets the measurement offset. It is separate from the interval command, so each value can
        /// be changed on its own.
        /// </summary>
        [Intercept("[:SENSe]:W16D:TIME:OFFSet"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_MeasurementOffset", "-")]
        public void _SENSe_W16D_TIME_OFFSet(string fullText, string argText, int value)
        {
            try {
                // Writes the offset to the first measurement's extension. An exception is queued
                // with its message as "Failed to set property".
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().MeasurementOffset = value;
            }
            catch (Exception ex) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
        #endregion


        #endregion
    }
}
