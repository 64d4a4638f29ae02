/*
 * Maps instrument command strings onto properties and one preset method of a measurement
 * extension, so that each Intercept attribute binds a command pattern, where bracketed nodes are
 * optional, to one handler in this part of VsaApp. Every handler takes the same path: call
 * GetVsa(), take entry 0 of Measurements, ask it for the IExtension extension, then read or write
 * one member. Queries return the value. On failure they queue an error through InsertSystError and
 * return a fallback value. Setters report failures only through that error queue, so no exception
 * leaves a handler. Nothing is cached between calls, and the three setters that take an enum share
 * one parse order: integer first, then the quote check, then a case-insensitive name match.
 */
using System;
using Agilent.Interceptor.Framework;
using IExtension = Agilent.SA.Vsa.Wlan80211N.MeasurementExtension;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// Query form of the pair below. The trailing "?" pattern routes here, and RelatedCommand
        /// names the extension getter it mirrors. The other bool, int and double pairs in this file
        /// follow the same shape and differ only in the member and its type.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:DISPlay:SYNC:PERCent?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_IsDisplaySyncCorrelationInPercent", "-")]
        public bool _SENSe_W11N_ADVanced_DISPlay_SYNC_PERCentQuery(string fullText)
        {
            // The whole lookup chain sits inside the try. A failure at any step lands in the same
            // catch: getting the instrument object, indexing the first measurement, fetching the
            // extension, or running the getter itself.
            try
            {
                // Index 0 is fixed, so these commands always act on the first entry in
                // Measurements, however many entries it holds.
                return GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsDisplaySyncCorrelationInPercent;
            }
            catch (Exception ex)
            {
                // The queued entry carries fullText, the command as received, so it can be matched
                // to the command that failed; ex.Message follows a fixed prefix.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // A bool must still be returned, so GetUndefinedValue supplies the fallback. The
                // (bool) unboxing cast succeeds only if that call hands back a boxed bool;
                // otherwise an InvalidCastException would escape this catch.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Setter form: the already converted bool arrives in value, and fullText is used only for
        /// error reporting. No range or state check happens here, so any rule on the new value is
        /// enforced, if at all, by the extension's setter.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:DISPlay:SYNC:PERCent")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_IsDisplaySyncCorrelationInPercent", "-")]
        public void _SENSe_W11N_ADVanced_DISPlay_SYNC_PERCent(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsDisplaySyncCorrelationInPercent = value;
            }
            catch (Exception ex)
            {
                // The failure is queued and then swallowed. The method returns normally, so a
                // client that never reads the error queue gets no sign that the write failed.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Reads IsEqualizerPhaseRampRemoved. The attribute pair ties the "?" pattern to the getter
        /// and the bare pattern to the setter below.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:PHASeramp:REMove?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_IsEqualizerPhaseRampRemoved", "-")]
        public bool _SENSe_W11N_ADVanced_PHASeramp_REMoveQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsEqualizerPhaseRampRemoved;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes IsEqualizerPhaseRampRemoved on whichever measurement is first in Measurements at
        /// the moment the command runs, because the extension is fetched afresh on every call.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:PHASeramp:REMove")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_IsEqualizerPhaseRampRemoved", "-")]
        public void _SENSe_W11N_ADVanced_PHASeramp_REMove(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsEqualizerPhaseRampRemoved = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// ":FREQuency" is bracketed, so the command ending in MIRRor and the one ending in
        /// MIRRor:FREQuency both reach this handler.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:MIRRor[:FREQuency]?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_IsFrequencyMirrored", "-")]
        public bool _SENSe_W11N_ADVanced_MIRRor_FREQuencyQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsFrequencyMirrored;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes IsFrequencyMirrored and handles errors by queueing them and returning, the same
        /// way as the other setters.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:MIRRor[:FREQuency]")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_IsFrequencyMirrored", "-")]
        public void _SENSe_W11N_ADVanced_MIRRor_FREQuency(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsFrequencyMirrored = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// COMPensate is optional in the pattern, and the getter's result is returned unchanged.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:IQMismatch[:COMPensate]?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_IsIQMismatchCompensationEnabled", "-")]
        public bool _SENSe_W11N_ADVanced_IQMismatch_COMPensateQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsIQMismatchCompensationEnabled;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes IsIQMismatchCompensationEnabled. Any exception raised by the extension's setter
        /// becomes a queued UnhandledException entry.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:IQMismatch[:COMPensate]")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_IsIQMismatchCompensationEnabled", "-")]
        public void _SENSe_W11N_ADVanced_IQMismatch_COMPensate(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsIQMismatchCompensationEnabled = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Reads IsNormalized straight from the first measurement's extension.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:NORMalize?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_IsNormalized", "-")]
        public bool _SENSe_W11N_ADVanced_NORMalizeQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsNormalized;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes IsNormalized. The argText parameter is part of the setter signature, but only
        /// value and fullText take part in the work here.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:NORMalize")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_IsNormalized", "-")]
        public void _SENSe_W11N_ADVanced_NORMalize(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsNormalized = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// First of three TRCK pairs: AMPLitude, PHASe and TIMing. Each maps to its own extension
        /// flag, and nothing in this code links them, so setting one does not touch the others from
        /// here.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:TRCK:AMPLitude?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_IsTrackAmplitude", "-")]
        public bool _SENSe_W11N_ADVanced_TRCK_AMPLitudeQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsTrackAmplitude;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes IsTrackAmplitude, the first of the three TRCK flags.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:TRCK:AMPLitude")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_IsTrackAmplitude", "-")]
        public void _SENSe_W11N_ADVanced_TRCK_AMPLitude(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsTrackAmplitude = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Reads IsTrackPhase.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:TRCK:PHASe?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_IsTrackPhase", "-")]
        public bool _SENSe_W11N_ADVanced_TRCK_PHASeQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsTrackPhase;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes IsTrackPhase.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:TRCK:PHASe")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_IsTrackPhase", "-")]
        public void _SENSe_W11N_ADVanced_TRCK_PHASe(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsTrackPhase = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Reads IsTrackTiming.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:TRCK:TIMing?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_IsTrackTiming", "-")]
        public bool _SENSe_W11N_ADVanced_TRCK_TIMingQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsTrackTiming;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes IsTrackTiming.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:TRCK:TIMing")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_IsTrackTiming", "-")]
        public void _SENSe_W11N_ADVanced_TRCK_TIMing(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().IsTrackTiming = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Integer pairs begin here. The shape is the same, but the fallback after an error comes
        /// from GetUndefinedValue(typeof(int)).
        /// </summary>
        [Intercept("[:SENSe]:W11N:TIME:INTerval?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_MeasurementInterval", "-")]
        public int _SENSe_W11N_TIME_INTervalQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().MeasurementInterval;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The unboxing cast requires GetUndefinedValue to return a boxed int for
                // typeof(int). A boxed value of any other numeric type would throw here rather
                // than convert.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// The int arrives already converted. Negative numbers and zero are passed to
        /// MeasurementInterval as given, because this handler checks no bounds.
        /// </summary>
        [Intercept("[:SENSe]:W11N:TIME:INTerval")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_MeasurementInterval", "-")]
        public void _SENSe_W11N_TIME_INTerval(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().MeasurementInterval = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Reads MeasurementOffset as an int.
        /// </summary>
        [Intercept("[:SENSe]:W11N:TIME:OFFSet?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_MeasurementOffset", "-")]
        public int _SENSe_W11N_TIME_OFFSetQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().MeasurementOffset;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes MeasurementOffset, passing the value through unchecked.
        /// </summary>
        [Intercept("[:SENSe]:W11N:TIME:OFFSet")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_MeasurementOffset", "-")]
        public void _SENSe_W11N_TIME_OFFSet(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().MeasurementOffset = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Takes the standard as text rather than as a typed enum; ArgDetail names the enum type
        /// that the text must match. Validation order: a bare integer is tried first, then the text
        /// must pass IsQuoted, then the unquoted text must match a member name case-insensitively.
        /// Every rejection queues an error and returns before the measurement is touched.
        /// </summary>
        [Intercept("[:SENSe]:W11N:PRESet")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.Preset", "-")]
        public void _SENSe_W11N_PRESet(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211N.Standard, Agilent.SA.Vsa.Wlan80211N.Interfaces")] String standard)
        {
            // int.TryParse always writes its out argument, setting it to 0 on failure, so this
            // starting value is overwritten before anything reads it.
            int numericArg = int.MinValue;
            // On every path that reaches the try below, enumNew is assigned either by the cast in
            // the numeric branch or by the successful Enum.TryParse.
            Agilent.SA.Vsa.Wlan80211N.Standard enumNew;

            // Example: for the argument 2, int.TryParse yields numericArg = 2, and Enum.GetName
            // returns the name of the member with value 2, or null if no member has that value.
            if (int.TryParse(standard, out numericArg))
            {
                string arg = Enum.GetName(typeof(Agilent.SA.Vsa.Wlan80211N.Standard), numericArg);

                if (arg != null)
                {
                    // A number that matches a member is still accepted. The Deprecated entry
                    // records the number and its name, then the cast value goes on to Preset.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericArg + " = " + arg, fullText);
                    enumNew = (Agilent.SA.Vsa.Wlan80211N.Standard)numericArg;
                }
                else
                {
                    // A number that matches no member ends the command here, with an
                    // ObjectNotFound entry and no call to Preset.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else if (!IsQuoted(standard))
            {
                // Text that is not an integer and that IsQuoted rejects is treated as a syntax
                // error, and its raw form is echoed in the message.
                InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + standard, fullText);
                return;
            }
            else if (!Enum.TryParse<Agilent.SA.Vsa.Wlan80211N.Standard>(StripQuotes(standard), true, out enumNew))
            {
                // This point is reached when StripQuotes left text that Enum.TryParse, with
                // ignoreCase set to true, could not match to a Standard member.
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid standard: " + standard, fullText);
                return;
            }

            // The extension is used only after parsing has succeeded, so a bad argument never
            // causes a partial preset.
            try
            {
                // Preset is a method call, not a property write. What it changes is decided inside
                // the extension.
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().Preset(enumNew);
            }
            catch (Exception ex)
            {
                // Exceptions from Preset are queued with their own prefix and are not rethrown.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set standard: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Reads ResultLength as an int.
        /// </summary>
        [Intercept("[:SENSe]:W11N:TIME:RLENgth?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_ResultLength", "-")]
        public int _SENSe_W11N_TIME_RLENgthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().ResultLength;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes ResultLength. Any relation to ResultLengthMaximum or ResultLengthSelection is not
        /// checked in this handler.
        /// </summary>
        [Intercept("[:SENSe]:W11N:TIME:RLENgth")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_ResultLength", "-")]
        public void _SENSe_W11N_TIME_RLENgth(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().ResultLength = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// ResultLengthMaximum has both a getter and a setter bound here, each to its own command
        /// pattern.
        /// </summary>
        [Intercept("[:SENSe]:W11N:TIME:RLENgth:MAXimum?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_ResultLengthMaximum", "-")]
        public int _SENSe_W11N_TIME_RLENgth_MAXimumQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().ResultLengthMaximum;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes ResultLengthMaximum and passes the int through unchecked.
        /// </summary>
        [Intercept("[:SENSe]:W11N:TIME:RLENgth:MAXimum")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_ResultLengthMaximum", "-")]
        public void _SENSe_W11N_TIME_RLENgth_MAXimum(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().ResultLengthMaximum = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Enum query: ToString gives the member name, or the number for a value with no named
        /// member. Quote then wraps it, so a named reply has the quoted form the setter below
        /// accepts.
        /// </summary>
        [Intercept("[:SENSe]:W11N:TIME:RLENgth:SELection?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_ResultLengthSelection", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Wlan80211N.ResultLengthSelection, Agilent.SA.Vsa.Wlan80211N.Interfaces")]
        public string _SENSe_W11N_TIME_RLENgth_SELectionQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().ResultLengthSelection.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // After the error is queued, the literal string "error" is returned in place of a
                // quoted enum name.
                return "error";
            }
        }

        /// <summary>
        /// Parses its argument in the same order as PRESet, against ResultLengthSelection, and
        /// assigns the property instead of calling a method.
        /// </summary>
        [Intercept("[:SENSe]:W11N:TIME:RLENgth:SELection")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_ResultLengthSelection", "-")]
        public void _SENSe_W11N_TIME_RLENgth_SELection(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211N.ResultLengthSelection, Agilent.SA.Vsa.Wlan80211N.Interfaces")] String value)
        {
            // TryParse overwrites this value on every path.
            int numericArg = int.MinValue;
            Agilent.SA.Vsa.Wlan80211N.ResultLengthSelection enumNew;

            // Example: an argument of 5 with no ResultLengthSelection member of value 5 leads to
            // GetName returning null, and the command ends at the ObjectNotFound branch.
            if (int.TryParse(value, out numericArg))
            {
                string arg = Enum.GetName(typeof(Agilent.SA.Vsa.Wlan80211N.ResultLengthSelection), numericArg);

                if (arg != null)
                {
                    // A matching integer is applied after the Deprecated entry is queued.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericArg + " = " + arg, fullText);
                    enumNew = (Agilent.SA.Vsa.Wlan80211N.ResultLengthSelection)numericArg;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else if (!IsQuoted(value))
            {
                // An unquoted, non-integer argument stops here.
                InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                return;
            }
            else if (!Enum.TryParse<Agilent.SA.Vsa.Wlan80211N.ResultLengthSelection>(StripQuotes(value), true, out enumNew))
            {
                // A quoted name that does not match a member, in any letter case, stops here.
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                return;
            }

            try
            {
                // The property is written only after one of the parse branches has set enumNew.
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().ResultLengthSelection = enumNew;
            }
            catch (Exception ex)
            {
                // Setter exceptions are queued under UnhandledException.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Double pair. The fallback comes from GetUndefinedValue(typeof(double)) and must be a
        /// boxed double for the cast to succeed.
        /// </summary>
        [Intercept("[:SENSe]:W11N:TIME:SLENgth?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_SearchLength", "-")]
        public double _SENSe_W11N_TIME_SLENgthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().SearchLength;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        [Intercept("[:SENSe]:W11N:TIME:SLENgth")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_SearchLength", "-")]
        public void _SENSe_W11N_TIME_SLENgth(string fullText, string argText, double value)
        {
            try
            {
                // SearchLength receives the double unchanged, whether it is negative, zero or not
                // finite.
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().SearchLength = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the current Standard as a quoted name built by the same ToString and Quote steps
        /// as the selection query.
        /// </summary>
        [Intercept("[:SENSe]:W11N:STANdard?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_Standard", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Wlan80211N.Standard, Agilent.SA.Vsa.Wlan80211N.Interfaces")]
        public string _SENSe_W11N_STANdardQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().Standard.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Same parse order as PRESet, but the result is assigned to the Standard property instead
        /// of being passed to Preset. The two commands reach the extension through different
        /// members.
        /// </summary>
        [Intercept("[:SENSe]:W11N:STANdard")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_Standard", "-")]
        public void _SENSe_W11N_STANdard(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211N.Standard, Agilent.SA.Vsa.Wlan80211N.Interfaces")] String value)
        {
            int numericArg = int.MinValue;
            Agilent.SA.Vsa.Wlan80211N.Standard enumNew;

            // Integer input is checked against Standard's defined values before anything else.
            if (int.TryParse(value, out numericArg))
            {
                string arg = Enum.GetName(typeof(Agilent.SA.Vsa.Wlan80211N.Standard), numericArg);

                if (arg != null)
                {
                    // A matching integer is accepted once the Deprecated entry is queued.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericArg + " = " + arg, fullText);
                    enumNew = (Agilent.SA.Vsa.Wlan80211N.Standard)numericArg;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else if (!IsQuoted(value))
            {
                InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                return;
            }
            else if (!Enum.TryParse<Agilent.SA.Vsa.Wlan80211N.Standard>(StripQuotes(value), true, out enumNew))
            {
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                return;
            }

            try
            {
                // Assigns the parsed member once every validation branch has passed.
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().Standard = enumNew;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// FORMat is optional in this pattern. Streams is read as an int from the first
        /// measurement's extension.
        /// </summary>
        [Intercept("[:SENSe]:W11N[:FORMat]:STReams?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_Streams", "-")]
        public int _SENSe_W11N_FORMat_STReamsQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().Streams;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes Streams. Any limit on the count is left to the extension's setter, because this
        /// handler checks none.
        /// </summary>
        [Intercept("[:SENSe]:W11N[:FORMat]:STReams")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_Streams", "-")]
        public void _SENSe_W11N_FORMat_STReams(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<IExtension>().Streams = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
    }
}
