/*
 * Maps SCPI commands onto settings of the first measurement's GSM/EDGE Evolution and IEEE 802.16
 * OFDM measurement extensions, with one intercepted handler per command form. Every handler looks
 * up the extension again through GetVsa().Measurements[0].GetMeasurementExtension<T>() and reads,
 * writes or presets a single member, so this part of the class keeps no state between calls. Query
 * handlers return the member's value, and enum members come back as their quoted name. Set
 * handlers receive a typed argument, except the enum setters, which parse a raw string themselves.
 * Every exception is reported through InsertSystError instead of being thrown, and a failing query
 * returns a placeholder value.
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;

namespace Agilent.SA.Vsa.Scpi
{
    // Behaviors add/extend SCPI commands

    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// Setter for the automatic modulation-scheme flag. Only the bool value is used, and
        /// argText is not read in the body.
        /// </summary>
        [Intercept("[:SENSe]:GSM[:FORMat]:MODulation:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_IsModulationSchemeAutomatic", "-")]
        public void _SENSe_GSM_FORMat_MODulation_AUTO(string fullText, string argText, bool value)
        {
            // The try covers the whole call chain. A missing measurement at index 0, an extension
            // that cannot be obtained, or a value the extension rejects all end in the same catch,
            // so no exception leaves the handler.
            try
            {
                // Each call fetches the VSA, measurement and extension again, so the write always
                // goes to whatever measurement 0 is at that moment.
                GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().IsModulationSchemeAutomatic = value;
            }
            catch (Exception ex)
            {
                // Logs the failure as UnhandledException against the command text in fullText,
                // then returns normally so command processing can continue.
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Query for the multicarrier filter flag of the GSM extension on measurement 0. It returns
        /// a bool for the framework to format as the reply.
        /// </summary>
        [Intercept("[:SENSe]:GSM:ADVanced:MCFilter?")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_IsMulticarrierFilterEnabled", "-")]
        public bool _SENSe_GSM_ADVanced_MCFilterQuery(string fullText)
        {
            // Only the read itself is guarded; the catch supplies the reply when the read fails.
            try
            {
                // Reads the live extension on every query, so the reply reflects any change made
                // by another command since the last query.
                return GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().IsMulticarrierFilterEnabled;
            }
            catch (Exception ex)
            {
                // Uses the "get" wording, which separates read failures from the "set" failures
                // logged by the setters.
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to get property: " + ex.Message, fullText);
                // After a failure, the reply is the object GetUndefinedValue returns for bool,
                // unboxed by the cast. That object must be a boxed bool. Otherwise the cast throws
                // inside the catch block, where nothing catches it.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the same property the MCFilter? query reads. The set and the query share that one
        /// extension member.
        /// </summary>
        [Intercept("[:SENSe]:GSM:ADVanced:MCFilter")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_IsMulticarrierFilterEnabled", "-")]
        public void _SENSe_GSM_ADVanced_MCFilter(string fullText, string argText, bool value)
        {
            try
            {
                // Assigns the typed bool directly, with no validation in this handler.
                GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().IsMulticarrierFilterEnabled = value;
            }
            catch (Exception ex)
            {
                // Same reporting as every setter here: UnhandledException, a "Failed to set
                // property" prefix, and the command text.
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Query for the normalize flag, following the same read-or-placeholder pattern as the
        /// other bool queries.
        /// </summary>
        [Intercept("[:SENSe]:GSM:ADVanced:NORMalize?")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_IsNormalized", "-")]
        public bool _SENSe_GSM_ADVanced_NORMalizeQuery(string fullText)
        {
            try
            {
                // The reply is read from measurement 0's GSM extension at the moment the query
                // runs.
                return GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().IsNormalized;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to get property: " + ex.Message, fullText);
                // Falls back to the undefined bool placeholder after logging the error, with the
                // same boxed-type requirement as the other bool queries.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Setter that pairs with the NORMalize? query above and writes the same property.
        /// </summary>
        [Intercept("[:SENSe]:GSM:ADVanced:NORMalize")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_IsNormalized", "-")]
        public void _SENSe_GSM_ADVanced_NORMalize(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().IsNormalized = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Query for polar time-skew compensation. In the command pattern, ENABled is in brackets,
        /// so the short and long forms route to this handler.
        /// </summary>
        [Intercept("[:SENSe]:GSM:ADVanced:POLaralign[:ENABled]?")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_IsPolarTimeSkewCompensationEnabled", "-")]
        public bool _SENSe_GSM_ADVanced_POLaralign_ENABledQuery(string fullText)
        {
            try
            {
                // Reads IsPolarTimeSkewCompensationEnabled from the extension on every call.
                return GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().IsPolarTimeSkewCompensationEnabled;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Setter for the bracketed POLaralign ENABled command, writing the property its query
        /// reads.
        /// </summary>
        [Intercept("[:SENSe]:GSM:ADVanced:POLaralign[:ENABled]")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_IsPolarTimeSkewCompensationEnabled", "-")]
        public void _SENSe_GSM_ADVanced_POLaralign_ENABled(string fullText, string argText, bool value)
        {
            try
            {
                // The bool is written as given. Any limit on it is left to the extension, and an
                // exception it raises is logged by the catch.
                GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().IsPolarTimeSkewCompensationEnabled = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Query for the automatic-timeslot flag.
        /// </summary>
        [Intercept("[:SENSe]:GSM:TIME:SLOT:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_IsTimeslotAutomatic", "-")]
        public bool _SENSe_GSM_TIME_SLOT_AUTOQuery(string fullText)
        {
            try
            {
                // The flag is read from the same extension instance that the TIME:SLOT:OFFSet
                // handlers use.
                return GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().IsTimeslotAutomatic;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Setter for the automatic-timeslot flag, paired with the query above.
        /// </summary>
        [Intercept("[:SENSe]:GSM:TIME:SLOT:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_IsTimeslotAutomatic", "-")]
        public void _SENSe_GSM_TIME_SLOT_AUTO(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().IsTimeslotAutomatic = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Query for the automatic TSC-index flag.
        /// </summary>
        [Intercept("[:SENSe]:GSM[:FORMat]:TSCindex:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_IsTscIndexAutomatic", "-")]
        public bool _SENSe_GSM_FORMat_TSCindex_AUTOQuery(string fullText)
        {
            try
            {
                // Reads IsTscIndexAutomatic from the extension; the TSCindex handlers further down
                // use the same extension.
                return GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().IsTscIndexAutomatic;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Setter for the automatic TSC-index flag.
        /// </summary>
        [Intercept("[:SENSe]:GSM[:FORMat]:TSCindex:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_IsTscIndexAutomatic", "-")]
        public void _SENSe_GSM_FORMat_TSCindex_AUTO(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().IsTscIndexAutomatic = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Enum query. The value's ToString text is passed through Quote, so the reply takes the
        /// quoted form that the matching setter accepts.
        /// </summary>
        [Intercept("[:SENSe]:GSM[:FORMat]:MODulation:MODE?")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_ManualModulationSchemeMode", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.GsmEdgeEvolution.ManualModulationSchemeMode, Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces")]
        public string _SENSe_GSM_FORMat_MODulation_MODEQuery(string fullText)
        {
            try
            {
                // ToString gives the member name for a defined value. For a value with no named
                // member it gives the number as digits, which would then be quoted.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().ManualModulationSchemeMode.ToString());
            }
            catch (Exception ex)
            {
                // Reports with the text "Unable to set ~ARGNAME~" even though this handler reads
                // the value.
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // On failure the reply is the bare text error. It is neither quoted nor taken from
                // GetUndefinedValue, so a client has to tell it apart from the quoted names.
                return "error";
            }
        }

        /// <summary>
        /// Enum setter that parses the raw argument itself. It accepts a quoted member name or, as
        /// a deprecated form, the member's integer value.
        /// </summary>
        [Intercept("[:SENSe]:GSM[:FORMat]:MODulation:MODE")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_ManualModulationSchemeMode", "-")]
        public void _SENSe_GSM_FORMat_MODulation_MODE(string fullText, string argText,
            [ArgDetail("Agilent.SA.Vsa.GsmEdgeEvolution.ManualModulationSchemeMode, Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces")]string value)
        {
            // Every path that reaches the try block below assigns enumValue, either by the cast in
            // the integer branch or by Enum.TryParse in the name branch. Every other path returns
            // first.
            GsmEdgeEvolution.ManualModulationSchemeMode enumValue;
            int intValue = int.MinValue;
            // Unquoted digits, with an optional sign or surrounding spaces, take the integer
            // branch. Anything int.TryParse rejects, including text in quotes, goes to the name
            // branch.
            if (int.TryParse(value, out intValue))
            {
                // Enum.GetName returns null when no member has this numeric value. That null check
                // separates defined numbers from undefined ones.
                string strValue = Enum.GetName(typeof(GsmEdgeEvolution.ManualModulationSchemeMode), intValue);
                if (strValue != null)
                {
                    // The Deprecated error is queued but does not stop the command, and the value
                    // is still applied. For example, an argument of 2 where some member X has
                    // value 2 logs "2 = X" and then sets X.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + strValue, fullText);
                    enumValue = (GsmEdgeEvolution.ManualModulationSchemeMode)intValue;
                }
                else
                {
                    // An integer that matches no member is logged as ObjectNotFound and returns
                    // before the try, so the setting is left as it was.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // A name must arrive in quotes. An unquoted word ends here with a SyntaxError, and
                // nothing is written.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Quotes are removed before parsing, and ignoreCase is true, so a member name is
                // accepted in any letter case. A name that matches no member returns here.
                if (!Enum.TryParse<GsmEdgeEvolution.ManualModulationSchemeMode>(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // Reached only with a parsed value. This assignment is the handler's only write,
                // and an exception from it is logged, not thrown.
                GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().ManualModulationSchemeMode = enumValue;
            }
            catch (Exception ex)
            {
                // The "Unable to set value" prefix separates a failure in the extension from the
                // parse errors logged above.
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Unable to set value: " + ex.Message, fullText);
                
            }

        }

        /// <summary>
        /// Quoted-name query for the modulation scheme itself, built the same way as the MODE
        /// query.
        /// </summary>
        [Intercept("[:SENSe]:GSM[:FORMat]:MODulation?")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_ModulationScheme", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.GsmEdgeEvolution.ModulationScheme, Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces")]
        public string _SENSe_GSM_FORMat_MODulationQuery(string fullText)
        {
            try
            {
                // Reads ModulationScheme, the same property the setter below writes.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().ModulationScheme.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // On failure the reply is again the unquoted literal error.
                return "error";
            }
        }

        /// <summary>
        /// Parses its argument the same way as the MODE setter, with ModulationScheme as the target
        /// enum. The two parsers need to stay matched if the accepted forms change.
        /// </summary>
        [Intercept("[:SENSe]:GSM[:FORMat]:MODulation")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_ModulationScheme", "-")]
        public void _SENSe_GSM_FORMat_MODulation(string fullText, string argText,
            [ArgDetail("Agilent.SA.Vsa.GsmEdgeEvolution.ModulationScheme, Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces")]string value)
        {
            GsmEdgeEvolution.ModulationScheme enumValue;
            int intValue = int.MinValue;
            // A numeric argument is looked up among ModulationScheme values, not
            // ManualModulationSchemeMode values, so the same digits can be valid here and invalid
            // in the MODE setter.
            if (int.TryParse(value, out intValue))
            {
                string strValue = Enum.GetName(typeof(GsmEdgeEvolution.ModulationScheme), intValue);
                if (strValue != null)
                {
                    // As in the MODE setter, the integer form logs a warning and still applies the
                    // value.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + strValue, fullText);
                    enumValue = (GsmEdgeEvolution.ModulationScheme)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // An unquoted non-numeric argument is a SyntaxError here too.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Matching is case-insensitive against the ModulationScheme member names, after
                // the quotes are stripped.
                if (!Enum.TryParse<GsmEdgeEvolution.ModulationScheme>(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // Written only after one of the two parse branches has set enumValue.
                GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().ModulationScheme = enumValue;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Unable to set value: " + ex.Message, fullText);
                
            }

        }

        /// <summary>
        /// Double query for the normal symbol rate. The value is passed through unchanged, in
        /// whatever units the extension uses.
        /// </summary>
        [Intercept("[:SENSe]:GSM:ADVanced:SRATe:NORMal?")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_NormalSymbolRate", "-")]
        public double _SENSe_GSM_ADVanced_SRATe_NORMalQuery(string fullText)
        {
            try
            {
                // No scaling or rounding happens in this handler.
                return GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().NormalSymbolRate;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to get property: " + ex.Message, fullText);
                // Returns the undefined double placeholder, which must be a boxed double for this
                // cast to succeed.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Double setter for the normal symbol rate. Any range checking is left to the extension,
        /// and an exception it throws is logged below.
        /// </summary>
        [Intercept("[:SENSe]:GSM:ADVanced:SRATe:NORMal")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_NormalSymbolRate", "-")]
        public void _SENSe_GSM_ADVanced_SRATe_NORMal(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().NormalSymbolRate = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Command with no argument that calls Preset on the GSM extension of measurement 0. It has
        /// only the fullText parameter.
        /// </summary>
        [Intercept("[:SENSe]:GSM[:FORMat]:PRESet")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.Preset", "-")]
        public void _SENSe_GSM_FORMat_PRESet(string fullText)
        {
            try
            {
                // Resets settings through the extension's own Preset. What it restores is defined
                // by the extension, not by this handler.
                GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().Preset();
            }
            catch (Exception ex)
            {
            	// Unlike the property handlers, the logged text is the exception message alone,
            	// with no prefix.
            	InsertSystError(ErrorCodes.UnhandledException, 
            	    ex.Message, fullText);
            }

        }

        /// <summary>
        /// Query for the search length, returned as a double.
        /// </summary>
        [Intercept("[:SENSe]:GSM:TIME:SLENgth?")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_SearchLength", "-")]
        public double _SENSe_GSM_TIME_SLENgthQuery(string fullText)
        {
            try
            {
                // Read through the same extension lookup as all other GSM handlers.
                return GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().SearchLength;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to get property: " + ex.Message, fullText);
                // Falls back to the undefined double placeholder after logging the error.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Setter for the search length. The double is forwarded without checks here.
        /// </summary>
        [Intercept("[:SENSe]:GSM:TIME:SLENgth")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_SearchLength", "-")]
        public void _SENSe_GSM_TIME_SLENgth(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().SearchLength = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Quoted-name query for the synchronization mode.
        /// </summary>
        [Intercept("[:SENSe]:GSM[:FORMat]:SYNC?")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_SynchronizationMode", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.GsmEdgeEvolution.SynchronizationMode, Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces")]
        public string _SENSe_GSM_FORMat_SYNCQuery(string fullText)
        {
            try
            {
                // Uses the same quoted-name form that the SYNC setter below accepts.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().SynchronizationMode.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Enum setter for the synchronization mode. It parses with the same integer-or-quoted-name
        /// rules as the other enum setters.
        /// </summary>
        [Intercept("[:SENSe]:GSM[:FORMat]:SYNC")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_SynchronizationMode", "-")]
        public void _SENSe_GSM_FORMat_SYNC(string fullText, string argText,
            [ArgDetail("Agilent.SA.Vsa.GsmEdgeEvolution.SynchronizationMode, Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces")]string value)
        {
            GsmEdgeEvolution.SynchronizationMode enumValue;
            int intValue = int.MinValue;
            // Digits are checked against SynchronizationMode values. A defined value gets a
            // Deprecated warning and is still applied.
            if (int.TryParse(value, out intValue))
            {
                string strValue = Enum.GetName(typeof(GsmEdgeEvolution.SynchronizationMode), intValue);
                if (strValue != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + strValue, fullText);
                    enumValue = (GsmEdgeEvolution.SynchronizationMode)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Without quotes, a non-numeric argument is rejected as a SyntaxError.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Case-insensitive match on a SynchronizationMode member name; no match returns
                // with ObjectNotFound.
                if (!Enum.TryParse<GsmEdgeEvolution.SynchronizationMode>(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // The only write, reached after successful parsing.
                GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().SynchronizationMode = enumValue;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Unable to set value: " + ex.Message, fullText);
                
            }

        }

        /// <summary>
        /// Int query for the timeslot offset.
        /// </summary>
        [Intercept("[:SENSe]:GSM:TIME:SLOT:OFFSet?")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_TimeslotOffset", "-")]
        public int _SENSe_GSM_TIME_SLOT_OFFSetQuery(string fullText)
        {
            try
            {
                // The returned int is passed to the framework unchanged.
                return GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().TimeslotOffset;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to get property: " + ex.Message, fullText);
                // Failure path unboxes the undefined placeholder as an int, so the object must be
                // a boxed int.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Int setter for the timeslot offset. No range is checked here; a value the extension
        /// refuses raises an exception, which is logged below.
        /// </summary>
        [Intercept("[:SENSe]:GSM:TIME:SLOT:OFFSet")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_TimeslotOffset", "-")]
        public void _SENSe_GSM_TIME_SLOT_OFFSet(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().TimeslotOffset = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Int query for the TSC index.
        /// </summary>
        [Intercept("[:SENSe]:GSM[:FORMat]:TSCindex?")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_TscIndex", "-")]
        public int _SENSe_GSM_FORMat_TSCindexQuery(string fullText)
        {
            try
            {
                // Read regardless of the IsTscIndexAutomatic flag; this handler does not consult
                // that flag.
                return GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().TscIndex;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Int setter for the TSC index. It writes the value even while the automatic flag is set,
        /// because this handler does not check that flag.
        /// </summary>
        [Intercept("[:SENSe]:GSM[:FORMat]:TSCindex")]
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_TscIndex", "-")]
        public void _SENSe_GSM_FORMat_TSCindex(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<GsmEdgeEvolution.MeasurementExtension>().TscIndex = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Switches to the IEEE 802.16 OFDM extension. It is the same measurement 0 with a
        /// different extension type, so these commands depend on that measurement providing this
        /// extension.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:BANDwidth?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_Bandwidth", "-")]
        public double _SENSe_W16D_FORMat_BANDwidthQuery(string fullText)
        {
            try
            {
                // Whether the extension lookup throws or yields null, the resulting exception is
                // caught below and logged.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdm.MeasurementExtension>().Bandwidth;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to get property: " + ex.Message, fullText);
                // Returns the undefined double placeholder after logging the error.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Double setter for the OFDM bandwidth, forwarded without validation in this handler.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:BANDwidth")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_Bandwidth", "-")]
        public void _SENSe_W16D_FORMat_BANDwidth(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdm.MeasurementExtension>().Bandwidth = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Query for the bandwidth ratio, a double read from the OFDM extension.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:BANDwidth:RATio?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_BandwidthRatio", "-")]
        public double _SENSe_W16D_FORMat_BANDwidth_RATioQuery(string fullText)
        {
            try
            {
                // Read independently of Bandwidth. Any link between the two values is kept by the
                // extension, not here.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdm.MeasurementExtension>().BandwidthRatio;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Setter for the bandwidth ratio.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:BANDwidth:RATio")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_BandwidthRatio", "-")]
        public void _SENSe_W16D_FORMat_BANDwidth_RATio(string fullText, string argText, double value)
        {
            try
            {
                // The double is written as received, and an exception from the extension is logged
                // below.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdm.MeasurementExtension>().BandwidthRatio = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Quoted-name query for the data subcarrier modulation of the OFDM extension.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:SCARrier:MODulation?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_DataSubcarrierModulation", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdm.DataSubcarrierModulation, Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces")]
        public string _SENSe_W16D_FORMat_SCARrier_MODulationQuery(string fullText)
        {
            try
            {
                // The enum's ToString text is quoted with Quote, as in the GSM enum queries.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdm.MeasurementExtension>().DataSubcarrierModulation.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, 
                    "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // On failure the reply is the unquoted literal error, as in the other enum
                // queries.
                return "error";
            }
        }

    }
}
