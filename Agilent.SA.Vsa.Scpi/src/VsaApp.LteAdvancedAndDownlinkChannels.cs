/*
 * Exposes LTE measurement settings as SCPI commands by binding each command pattern to one
 * property of the LTE measurement extension on the first VSA measurement. Handlers come in pairs:
 * the query form (pattern ending in "?") reads the property and returns it, and the set form
 * writes the incoming argument back. Every handler fetches the extension again through
 * GetVsa().Measurements[0] on each call, so nothing is cached here and each read reflects what the
 * measurement holds at that moment. Exceptions never reach the caller; each is recorded through
 * InsertSystError with the full command text, and queries then return a fallback value. Only the
 * reference-channel setter parses its own argument, because it takes an enum rather than a bool.
 */
using System;
using Agilent.SA.Vsa;
using Agilent.Interceptor.Framework;


namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// Returns the reference input channel as the InputChannelType member name, wrapped by
        /// Quote so the reply has the same quoted form that the matching setter accepts. In the
        /// SCPI pattern, bracketed nodes such as [:SENSe] and [:FORMat] are optional, and uppercase
        /// letters mark the short form of each mnemonic.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:INPut:REFerence[:CHANnel]?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_InputChannel", "-")]
        [return:ArgDetail("Agilent.SA.Vsa.Lte.InputChannelType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_FORMat_DLINk_INPut_REFerence_CHANnelQuery(string fullText)
        {

            // The whole chain, from GetVsa() through ToString, sits inside the try, so a failure
            // at any step of the lookup reaches the same handler.
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().InputChannel.ToString());
            }
            catch (System.Exception ex)
            {
                // After the error is recorded, the reply is the unquoted literal error instead of
                // a quoted member name, which keeps it distinct from any value the normal path
                // returns.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets the reference input channel from a SCPI argument. Three forms are tried in order:
        /// bare integer text, a quoted name, and anything else, which is rejected as a syntax
        /// error. Only an argument that survives parsing reaches the assignment at the end; every
        /// rejected form records an error and returns without touching the measurement.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:INPut:REFerence[:CHANnel]")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_InputChannel", "-")]
        public void _SENSe_LTE_FORMat_DLINk_INPut_REFerence_CHANnel(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.InputChannelType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intval = int.MinValue;
            // val has no initializer, but every path that reaches the assignment below has set it,
            // which satisfies the compiler's definite-assignment rule.
            Agilent.SA.Vsa.Lte.InputChannelType val;
            // Integer text is checked first, so an unquoted number takes this branch before the
            // quoting rule is ever applied.
            if (int.TryParse(value, out intval))
            {
                // Enum.GetName returns null when no member carries that numeric value; for
                // example, if no member has the value 7, the argument "7" yields null and falls to
                // the ObjectNotFound branch.
                string name = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.InputChannelType), intval);
                if (name != null)
                {
                    // A defined integer is still accepted and applied: the Deprecated entry is
                    // recorded first, then the cast value goes on to the assignment, so the
                    // setting changes even though an error entry appears.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intval.ToString() + " = " + name, fullText);
                    val = (Agilent.SA.Vsa.Lte.InputChannelType) intval;
                }
                else
                {
                    // The command ends here and the current channel setting is left unchanged.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }	
            }	
            else if (IsQuoted(value))
            {
                // The name inside the quotes is matched case-insensitively. Enum.TryParse also
                // accepts numeric text, so a quoted number is parsed here without the GetName
                // check or the Deprecated entry of the integer branch.
                if (!System.Enum.TryParse(StripQuotes(value), true, out val))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            else
            {
                // Text that is neither a number nor quoted is refused outright, so a bare member
                // name is rejected rather than tried as a name.
                InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                return;
            }

            // The write is guarded separately from parsing, so a value that parsed but is refused
            // by the extension is reported as UnhandledException instead of a parse error.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().InputChannel = val;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Returns IsAmplitudeIncludedInEvmMinimization from the LTE extension of the first
        /// measurement only.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:AMPLitude?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsAmplitudeIncludedInEvmMinimization", "-")]
        public bool _SENSe_LTE_ADVanced_EVM_AMPLitudeQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsAmplitudeIncludedInEvmMinimization;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // GetUndefinedValue supplies the fallback, looked up by type and cast back to
                // bool, so the caller still gets a bool after the error is recorded. Every bool
                // query below ends with the same fallback.
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the amplitude flag. The value arrives already typed as bool, so unlike the
        /// reference-channel setter there is no parsing or range check here, and argText is not
        /// read.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:AMPLitude")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsAmplitudeIncludedInEvmMinimization", "-")]
        public void _SENSe_LTE_ADVanced_EVM_AMPLitude(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsAmplitudeIncludedInEvmMinimization = value;
            }
            catch (System.Exception ex)
            {
                // The method is void, so a refused write changes nothing the caller can see except
                // the recorded error; this holds for every bool setter below.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsEqualizerChannelFrequencyResponseNormalized through the same first-measurement
        /// lookup as the other queries.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:EQUalizer:TRAining:NORMalize?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsEqualizerChannelFrequencyResponseNormalized", "-")]
        public bool _SENSe_LTE_ADVanced_EQUalizer_TRAining_NORMalizeQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsEqualizerChannelFrequencyResponseNormalized;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Assigns the flag directly with no comparison to the current value, so repeating the same
        /// value still performs a set on the extension.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:EQUalizer:TRAining:NORMalize")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsEqualizerChannelFrequencyResponseNormalized", "-")]
        public void _SENSe_LTE_ADVanced_EQUalizer_TRAining_NORMalize(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsEqualizerChannelFrequencyResponseNormalized = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsEqualizerTrainingMovingAverageEnabled; a failed read records an error and falls
        /// back to GetUndefinedValue.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:EQUalizer:TRAining:AVERage?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsEqualizerTrainingMovingAverageEnabled", "-")]
        public bool _SENSe_LTE_ADVanced_EQUalizer_TRAining_AVERageQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsEqualizerTrainingMovingAverageEnabled;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Turns the equalizer training moving average on or off by assigning
        /// IsEqualizerTrainingMovingAverageEnabled.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:EQUalizer:TRAining:AVERage")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsEqualizerTrainingMovingAverageEnabled", "-")]
        public void _SENSe_LTE_ADVanced_EQUalizer_TRAining_AVERage(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsEqualizerTrainingMovingAverageEnabled = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsEvmReportedInDB, the flag that selects whether EVM results are given in dB.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:RESult:EVM:DB?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsEvmReportedInDB", "-")]
        public bool _SENSe_LTE_ADVanced_RESult_EVM_DBQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsEvmReportedInDB;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets IsEvmReportedInDB; any exception from the property setter is recorded rather than
        /// thrown.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:RESult:EVM:DB")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsEvmReportedInDB", "-")]
        public void _SENSe_LTE_ADVanced_RESult_EVM_DB(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsEvmReportedInDB = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsEvmTransientTimeExcluded from the LTE extension.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:TRANsient:EXCLude?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsEvmTransientTimeExcluded", "-")]
        public bool _SENSe_LTE_ADVanced_EVM_TRANsient_EXCLudeQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsEvmTransientTimeExcluded;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets IsEvmTransientTimeExcluded; the value is passed through unchanged.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:TRANsient:EXCLude")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsEvmTransientTimeExcluded", "-")]
        public void _SENSe_LTE_ADVanced_EVM_TRANsient_EXCLude(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsEvmTransientTimeExcluded = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsFreqLockRangeExtended; EXTLock in the pattern has the short form EXTL.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:FREQ:EXTLock?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsFreqLockRangeExtended", "-")]
        public bool _SENSe_LTE_ADVanced_FREQ_EXTLockQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsFreqLockRangeExtended;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets IsFreqLockRangeExtended with the bool supplied by the caller; argText is ignored
        /// here as in the other bool setters.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:FREQ:EXTLock")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsFreqLockRangeExtended", "-")]
        public void _SENSe_LTE_ADVanced_FREQ_EXTLock(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsFreqLockRangeExtended = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsFrequencyIncludedInEvmMinimization; FREQphase has the short form FREQ because
        /// only those letters are uppercase.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:FREQphase?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsFrequencyIncludedInEvmMinimization", "-")]
        public bool _SENSe_LTE_ADVanced_EVM_FREQphaseQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsFrequencyIncludedInEvmMinimization;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets IsFrequencyIncludedInEvmMinimization.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:FREQphase")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsFrequencyIncludedInEvmMinimization", "-")]
        public void _SENSe_LTE_ADVanced_EVM_FREQphase(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsFrequencyIncludedInEvmMinimization = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsFrequencyMirrored; because [:FREQuency] is optional, the pattern also matches a
        /// query that ends at MIRRor.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:MIRRor[:FREQuency]?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsFrequencyMirrored", "-")]
        public bool _SENSe_LTE_ADVanced_MIRRor_FREQuencyQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsFrequencyMirrored;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets IsFrequencyMirrored; the optional [:FREQuency] node lets the command match with or
        /// without it.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:MIRRor[:FREQuency]")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsFrequencyMirrored", "-")]
        public void _SENSe_LTE_ADVanced_MIRRor_FREQuency(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsFrequencyMirrored = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsHalfSubcarrierShiftEnabled; the pattern sits under ULINk, unlike the DLINk
        /// reference-channel commands above, but uses the same extension object.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:ULINk:HSUBcarrier:SHIFt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsHalfSubcarrierShiftEnabled", "-")]
        public bool _SENSe_LTE_FORMat_ULINk_HSUBcarrier_SHIFtQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsHalfSubcarrierShiftEnabled;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets IsHalfSubcarrierShiftEnabled on the first measurement's LTE extension.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:ULINk:HSUBcarrier:SHIFt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsHalfSubcarrierShiftEnabled", "-")]
        public void _SENSe_LTE_FORMat_ULINk_HSUBcarrier_SHIFt(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsHalfSubcarrierShiftEnabled = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// The NONalloc pattern maps to IsInactiveEnabled; the binding comes from the Intercept and
        /// RelatedCommand attributes, not from matching names.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:NONalloc?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsInactiveEnabled", "-")]
        public bool _SENSe_LTE_PROFile_NONallocQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsInactiveEnabled;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets IsInactiveEnabled for the NONalloc command.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:NONalloc")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsInactiveEnabled", "-")]
        public void _SENSe_LTE_PROFile_NONalloc(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsInactiveEnabled = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsIncludeInactivePathsEnabled under the DLINk branch of the command tree.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:PATH:INACtive?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsIncludeInactivePathsEnabled", "-")]
        public bool _SENSe_LTE_FORMat_DLINk_PATH_INACtiveQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsIncludeInactivePathsEnabled;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets IsIncludeInactivePathsEnabled.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:PATH:INACtive")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsIncludeInactivePathsEnabled", "-")]
        public void _SENSe_LTE_FORMat_DLINk_PATH_INACtive(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsIncludeInactivePathsEnabled = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsIQOffsetIncludedInEvmMinimization.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:IQ?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsIQOffsetIncludedInEvmMinimization", "-")]
        public bool _SENSe_LTE_ADVanced_EVM_IQQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsIQOffsetIncludedInEvmMinimization;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets IsIQOffsetIncludedInEvmMinimization; the write is isolated in its own try, like
        /// every setter in this class.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:IQ")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsIQOffsetIncludedInEvmMinimization", "-")]
        public void _SENSe_LTE_ADVanced_EVM_IQ(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsIQOffsetIncludedInEvmMinimization = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsMulticarrierFilterEnabled; MCFilter has the short form MCF.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:MCFilter?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsMulticarrierFilterEnabled", "-")]
        public bool _SENSe_LTE_ADVanced_MCFilterQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsMulticarrierFilterEnabled;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets IsMulticarrierFilterEnabled.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:MCFilter")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsMulticarrierFilterEnabled", "-")]
        public void _SENSe_LTE_ADVanced_MCFilter(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsMulticarrierFilterEnabled = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsOppositeDirectionPresent from the extension.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:OPPosite:DIRection?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsOppositeDirectionPresent", "-")]
        public bool _SENSe_LTE_ADVanced_OPPosite_DIRectionQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsOppositeDirectionPresent;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets IsOppositeDirectionPresent.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:OPPosite:DIRection")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsOppositeDirectionPresent", "-")]
        public void _SENSe_LTE_ADVanced_OPPosite_DIRection(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsOppositeDirectionPresent = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsPbchEnabled under the PROFile branch.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PBCH:ENABle?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPbchEnabled", "-")]
        public bool _SENSe_LTE_PROFile_PBCH_ENABleQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPbchEnabled;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets IsPbchEnabled.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PBCH:ENABle")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPbchEnabled", "-")]
        public void _SENSe_LTE_PROFile_PBCH_ENABle(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPbchEnabled = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsPcfichEnabled; the pattern's PCFich has the short form PCF.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PCFich:ENABle?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPcfichEnabled", "-")]
        public bool _SENSe_LTE_PROFile_PCFich_ENABleQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPcfichEnabled;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets IsPcfichEnabled.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PCFich:ENABle")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPcfichEnabled", "-")]
        public void _SENSe_LTE_PROFile_PCFich_ENABle(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPcfichEnabled = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
		
        /// <summary>
        /// Reads IsPdcchAllocationAutoDetected; like every query here, it records an error and
        /// returns the GetUndefinedValue fallback if the read throws.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PDCCh:ALLocation:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPdcchAllocationAutoDetected", "-")]
        public bool _SENSe_LTE_PROFile_PDCCh_ALLocation_AUTOQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPdcchAllocationAutoDetected;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof(bool));
            }
        }
    }
}
