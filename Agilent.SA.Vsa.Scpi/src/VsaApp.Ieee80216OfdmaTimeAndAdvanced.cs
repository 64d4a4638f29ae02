/*
 * Maps remote SCPI-style commands under the [:SENSe]:W16E tree onto settings of the IEEE 802.16
 * OFDMA measurement extension of the VSA's first measurement. Each Intercept attribute binds a
 * command pattern to a handler. A trailing question mark marks the query form, which reads the
 * property and returns it. The plain form receives the argument and writes it. Every handler
 * reaches the extension the same way: it casts GetVsa().Measurements to
 * RemotableCollection<Measurement>, takes index 0 and calls GetMeasurementExtension, so all
 * commands here act on that one measurement. Failures are not thrown back to the caller but queued
 * through InsertSystError with the full command text, and the two enum-valued commands parse their
 * text argument themselves before touching the extension.
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {

        #region Corrections
        /// <summary>
        /// Write form of the multicarrier-filter switch; RelatedCommand ties it to the extension's
        /// set_IsMulticarrierFilterEnabled accessor. argText is not read here, because the argument
        /// arrives already typed as the bool parameter value.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:COMPensation:MCFilter")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsMulticarrierFilterEnabled", "-")]
        public void _SENSe_W16E_ADVanced_COMPensation_MCFilter(string fullText, string argText, bool value)
        {
            // The whole lookup chain sits inside the try. An empty measurement collection, a
            // failed cast, a missing OFDMA extension or a setter that rejects the value all end in
            // the catch below instead of propagating to the caller.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsMulticarrierFilterEnabled = value;
            }
            catch (Exception e)
            {
                // Queues an UnhandledException entry carrying the exception message and the
                // original command text. The handler then returns normally, so the caller gets no
                // other signal that the property kept its previous value.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region Normalize
        /// <summary>
        /// Query form of normalization. The trailing question mark in the pattern is the only thing
        /// that separates it from the setter intercepted below on the same node path.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:NORMalize?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsNormalized", "-")]
        public bool _SENSe_W16E_ADVanced_NORMalizeQuery(string fullText)
        {
            try
            {
                // Reads the live property from measurement 0 on every call. Nothing is cached in
                // this class, so a query right after the setter reflects what the extension
                // actually stored.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsNormalized;
            }
            catch (Exception e)
            {
                // Same error route as the setters, with a message that says get instead of set.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The query still has to return a bool, so after the error is queued it returns
                // whatever GetUndefinedValue yields for bool. Callers need the error queue to tell
                // this apart from a real reading.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes IsNormalized. There is no check in this handler, so only the extension can refuse
        /// the value, and a refusal shows up only as a queued error.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:NORMalize")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsNormalized", "-")]
        public void _SENSe_W16E_ADVanced_NORMalize(string fullText, string argText, bool value)
        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsNormalized = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region Override Preamble
        /// <summary>
        /// Preamble override query. The bracketed FORMat node is optional in the SCPI pattern, so
        /// the command matches with or without it, unlike the ADVanced and TIME commands in this
        /// file.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsOverridePreambleDefinition", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E[:FORMat]:PREamble:OVERride?")]
        public bool _SENSe_W16E_FORMat_PREamble_OVERrideQuery(string fullText)
        {
            try
            {
                // Reads IsOverridePreambleDefinition. This flag shares the PREamble branch with
                // the INDex commands further down.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsOverridePreambleDefinition;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Undefined bool fallback, returned after the error is queued.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Stores the override flag on measurement 0's extension through
        /// set_IsOverridePreambleDefinition.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsOverridePreambleDefinition", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E[:FORMat]:PREamble:OVERride")]
        public void _SENSe_W16E_FORMat_PREamble_OVERride(string fullText, string argText, bool value)
        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsOverridePreambleDefinition = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region Transition
        /// <summary>
        /// Query for IsPreDemodTransitionRegionsIncluded under TIME:REGion:PREDemod. The same
        /// branch also holds the boolean OFFSet switch and the PREDemod enum command further down.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:REGion:PREDemod:TRANsition?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsPreDemodTransitionRegionsIncluded", "-")]
        public bool _SENSe_W16E_TIME_REGion_PREDemod_TRANsitionQuery(string fullText)
        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsPreDemodTransitionRegionsIncluded;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Changes only IsPreDemodTransitionRegionsIncluded. The PreDemodRegion enum has its own
        /// command and is not touched here.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsPreDemodTransitionRegionsIncluded", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:REGion:PREDemod:TRANsition")]
        public void _SENSe_W16E_TIME_REGion_PREDemod_TRANsition(string fullText, string argText, bool value)
        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsPreDemodTransitionRegionsIncluded = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region Pulse
        /// <summary>
        /// Because [:ENABled] is optional, both TIME:PULSe? and TIME:PULSe:ENABled? reach this
        /// handler.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:PULSe[:ENABled]?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsPulseSearchEnabled", "-")]
        public bool _SENSe_W16E_TIME_PULSe_ENABledQuery(string fullText)
        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsPulseSearchEnabled;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Switches pulse search for measurement 0 through IsPulseSearchEnabled. The same optional
        /// ENABled node applies to this write form.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:PULSe[:ENABled]")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsPulseSearchEnabled", "-")]
        public void _SENSe_W16E_TIME_PULSe_ENABled(string fullText, string argText, bool value)
        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsPulseSearchEnabled = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region RESTricted
        /// <summary>
        /// The RESTricted node maps onto IsStandardBandwidthEnforced. The SCPI name and the
        /// property name differ, so a text search for one will not find the other.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:BANDwidth:RESTricted?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsStandardBandwidthEnforced", "-")]
        public bool _SENSe_W16E_ADVanced_BANDwidth_RESTrictedQuery(string fullText)
        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsStandardBandwidthEnforced;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes IsStandardBandwidthEnforced with the already-typed bool.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsStandardBandwidthEnforced", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:BANDwidth:RESTricted")]
        public void _SENSe_W16E_ADVanced_BANDwidth_RESTricted(string fullText, string argText, bool value)
        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsStandardBandwidthEnforced = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region TRCK AMPLitude
        /// <summary>
        /// The three TRCK commands (AMPLitude, PHASe and TIMing) are separate booleans on the
        /// extension. Each has its own query and setter pair, and none of these handlers reads or
        /// adjusts the others.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsTrackAmplitude", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:TRCK:AMPLitude?")]
        public bool _SENSe_W16E_ADVanced_TRCK_AMPLitudeQuery(string fullText)
        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsTrackAmplitude;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes IsTrackAmplitude only; phase and timing tracking keep their values.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:TRCK:AMPLitude")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsTrackAmplitude", "-")]
        public void _SENSe_W16E_ADVanced_TRCK_AMPLitude(string fullText, string argText, bool value)
        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsTrackAmplitude = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region TRCK PHASe
        /// <summary>
        /// Phase-tracking query, mapped to IsTrackPhase.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:TRCK:PHASe?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsTrackPhase", "-")]
        public bool _SENSe_W16E_ADVanced_TRCK_PHASeQuery(string fullText)
        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsTrackPhase;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes IsTrackPhase only.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsTrackPhase", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:TRCK:PHASe")]
        public void _SENSe_W16E_ADVanced_TRCK_PHASe(string fullText, string argText, bool value)
        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsTrackPhase = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region TRCK TIMing
        /// <summary>
        /// Timing-tracking query, mapped to IsTrackTiming.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsTrackTiming", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:TRCK:TIMing?")]
        public bool _SENSe_W16E_ADVanced_TRCK_TIMingQuery(string fullText)
        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsTrackTiming;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes IsTrackTiming only.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:TRCK:TIMing")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsTrackTiming", "-")]
        public void _SENSe_W16E_ADVanced_TRCK_TIMing(string fullText, string argText, bool value)
        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsTrackTiming = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region Ulmap Decoder
        /// <summary>
        /// The DECoding:ULMap node maps to IsUlmapDecoderEnabled.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsUlmapDecoderEnabled", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:DECoding:ULMap?")]
        public bool _SENSe_W16E_ADVanced_DECoding_ULMapQuery(string fullText)
        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsUlmapDecoderEnabled;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Enables or disables the decoder flag on measurement 0.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ADVanced:DECoding:ULMap")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsUlmapDecoderEnabled", "-")]
        public void _SENSe_W16E_ADVanced_DECoding_ULMap(string fullText, string argText, bool value)
        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsUlmapDecoderEnabled = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region Zone Offset
        /// <summary>
        /// This boolean OFFSet under PREDemod maps to IsZoneOffsetIncluded. It is unrelated to
        /// TIME:REGion:OFFSet, which carries the integer MeasurementOffset, even though the two
        /// patterns differ only by the PREDemod node.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:REGion:PREDemod:OFFSet?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsZoneOffsetIncluded", "-")]
        public bool _SENSe_W16E_TIME_REGion_PREDemod_OFFSetQuery(string fullText)
        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsZoneOffsetIncluded;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes IsZoneOffsetIncluded; the integer measurement offset is left alone.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:REGion:PREDemod:OFFSet")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsZoneOffsetIncluded", "-")]
        public void _SENSe_W16E_TIME_REGion_PREDemod_OFFSet(string fullText, string argText, bool value)
        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().IsZoneOffsetIncluded = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region MapName
        /// <summary>
        /// String query. The AnyString return detail marks the reply as free text, and the handler
        /// wraps the value with Quote before returning it.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_MapName", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ZONE:MAP:NAME?")]
        [return: Agilent.Interceptor.Framework.ArgDetail(Agilent.Interceptor.Framework.ArgDetailFormat.AnyString)]
        public string _SENSe_W16E_ZONE_MAP_NAMEQuery(string fullText)
        {
            try
            {
                // Quote is applied to the raw property value, which matches the setter below,
                // since that setter requires quotes on input.
                return Quote(((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().MapName);
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // On failure this returns the undefined value for string, not a quoted empty
                // string.
                return (string)GetUndefinedValue(typeof(string));
            }
        }

        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:ZONE:MAP:NAME")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_MapName", "-")]
        public void _SENSe_W16E_ZONE_MAP_NAME(string fullText, string argText, [Agilent.Interceptor.Framework.ArgDetail(Agilent.Interceptor.Framework.ArgDetailFormat.AnyString)] string value)
        {
            try
            {
                // The argument must carry its own double quotes. For example, "wide" is accepted,
                // while wide is refused with a SyntaxError and MapName stays as it was. This check
                // runs inside the try but raises no exception itself.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be surrounded in double quotes", fullText);
                    return;
                }
                // The quotes are removed before storing, so the extension holds the bare name and
                // the query adds quotes again on the way out.
                value = StripQuotes(value);
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().MapName = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region MeasurementInterval
        /// <summary>
        /// Integer query for MeasurementInterval. The handler applies no scaling or range change
        /// and returns the extension's int as is.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:REGion:INTerval?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_MeasurementInterval", "-")]
        public int _SENSe_W16E_TIME_REGion_INTervalQuery(string fullText)
        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().MeasurementInterval;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Undefined int fallback, returned after the error is queued.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// The int argument is passed straight through with no bounds check. If the extension
        /// refuses it, the refusal surfaces only as an UnhandledException entry.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:REGion:INTerval")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_MeasurementInterval", "-")]
        public void _SENSe_W16E_TIME_REGion_INTerval(string fullText, string argText, int value)
        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().MeasurementInterval = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region MeasurementOffset
        /// <summary>
        /// Integer MeasurementOffset. Do not confuse it with the boolean PREDemod:OFFSet command
        /// above, whose path is almost the same.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_MeasurementOffset", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:REGion:OFFSet?")]
        public int _SENSe_W16E_TIME_REGion_OFFSetQuery(string fullText)
        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().MeasurementOffset;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes MeasurementOffset unchecked; any limits are applied by the extension.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_MeasurementOffset", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:REGion:OFFSet")]
        public void _SENSe_W16E_TIME_REGion_OFFSet(string fullText, string argText, int value)
        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().MeasurementOffset = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region PreambleIndex
        /// <summary>
        /// Preamble index query under the optional FORMat node.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_PreambleIndex", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E[:FORMat]:PREamble:INDex?")]
        public int _SENSe_W16E_FORMat_PREamble_INDexQuery(string fullText)
        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().PreambleIndex;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes PreambleIndex with no bounds check in this handler.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_PreambleIndex", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E[:FORMat]:PREamble:INDex")]
        public void _SENSe_W16E_FORMat_PREamble_INDex(string fullText, string argText, int value)
        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().PreambleIndex = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion


        #region PreDemodRegion
        /// <summary>
        /// Enum query. The ArgDetail names PreDemodRegionType with its assembly, and the handler
        /// returns the member name through ToString, wrapped in quotes.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_PreDemodRegion", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:REGion:PREDemod?")]
        [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.PreDemodRegionType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
        public string _SENSe_W16E_TIME_REGion_PREDemodQuery(string fullText)
        {
            try
            {
                // Enum.ToString gives the member name for a defined value. For a value with no
                // named member it gives the digits, which are then quoted the same way.
                return Quote(((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().PreDemodRegion.ToString());
            }
            catch (Exception e)
            {
                // Queues the failure with the exception message and the command text.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // Returns the literal word error rather than a GetUndefinedValue result, so a
                // failed query replies with an unquoted word instead of a quoted member name.
                return "error";
            }
        }

        /// <summary>
        /// Accepts either a bare integer or a quoted member name. All parsing and validation runs
        /// before the try, so only the final assignment is guarded by it.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:REGion:PREDemod")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_PreDemodRegion", "-")]
        public void _SENSe_W16E_TIME_REGion_PREDemod(string fullText, string argText, [Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.PreDemodRegionType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")] string value)
        {
            // Int32.MinValue is only an initial value; TryParse overwrites number whether it
            // succeeds or fails.
            int number = Int32.MinValue;
            Agilent.SA.Vsa.Ieee80216Ofdma.PreDemodRegionType enumValue;
            // A quoted argument never parses as an integer because of its quote characters, so
            // quoted text always takes the name path in the else branch.
            if (Int32.TryParse(value, out number))
            {
                // GetName returns null when no member has that numeric value, and that null
                // chooses the branch below. If some member has value 1, the argument 1 yields its
                // name; if no member has value 99, the argument 99 yields null.
                string enumName = Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.PreDemodRegionType), number);
                if (enumName != null)
                {
                    // The integer form is still honoured. A Deprecated entry naming the matching
                    // member, such as 1 = that name, is queued, and then the cast value is applied
                    // anyway.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + number.ToString() + " = " + enumName, fullText);
                    enumValue = (Agilent.SA.Vsa.Ieee80216Ofdma.PreDemodRegionType)number;
                }
                else
                {
                    // An integer with no matching member stops here, and the extension is never
                    // touched.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Text that is not an integer must be double-quoted. A bare word is refused with a
                // SyntaxError even when it spells a valid member name.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The true argument makes the name lookup ignore case, so differently cased
                // spellings of a member name select the same member.
                if (!Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.PreDemodRegionType>(StripQuotes(value), true, out enumValue))
                {
                    // Unknown names are rejected with ObjectNotFound, and the message shows the
                    // raw argument with its quotes still on.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // Reached only after one of the two paths has assigned enumValue. Every early return
            // above leaves PreDemodRegion unchanged.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().PreDemodRegion = enumValue;
            }
            catch (Exception e)
            {
                // Only the assignment can fail here, so this message says set, unlike the query's
                // get path.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        #endregion


        #region Preset
        /// <summary>
        /// Preset acts only as a command. It calls the extension's Preset method with a ProfileType
        /// instead of assigning a property.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.Preset", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E[:FORMat]:PRESet")]
        public void _SENSe_W16E_FORMat_PRESet(string fullText, string argText, [Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.ProfileType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")] string profile)
        {
            // Parses profile exactly as the PREDemod setter parses its value. A bare integer that
            // names a defined member is accepted with a Deprecated entry, an undefined integer is
            // refused, and anything else must be a quoted member name matched without regard to
            // case.
            int number = Int32.MinValue;
            Agilent.SA.Vsa.Ieee80216Ofdma.ProfileType enumValue;
            if (Int32.TryParse(profile, out number))
            {
                string enumName = Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.ProfileType), number);
                if (enumName != null)
                {
                    // The numeric profile is applied after this Deprecated entry, just as in the
                    // PREDemod setter.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + number.ToString() + " = " + enumName, fullText);
                    enumValue = (Agilent.SA.Vsa.Ieee80216Ofdma.ProfileType)number;
                }
                else
                {
                    // An integer that matches no ProfileType member ends the command before Preset
                    // is called.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(profile))
                {
                    // A bare profile name is refused with a SyntaxError; only quoted names go on
                    // to the lookup.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + profile, fullText);
                    return;
                }
                if (!Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.ProfileType>(StripQuotes(profile), true, out enumValue))
                {
                    // An unknown quoted name ends the command with ObjectNotFound, and the message
                    // shows the raw argument.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid profile: " + profile, fullText);
                    return;
                }
            }
            // Only a successfully parsed profile reaches Preset. An exception thrown from Preset
            // is reported as Unable to set profile with its message.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().Preset(enumValue);
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set profile: " + e.Message, fullText);
            }
        }
        #endregion


        #region ResultLength
        /// <summary>
        /// Query for ResultLength, which returns the int straight from measurement 0's extension.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:W16E:TIME:RLENgth?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_ResultLength", "-")]
        public int _SENSe_W16E_TIME_RLENgthQuery(string fullText)
        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().ResultLength;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Undefined int fallback, returned after the error has been queued.
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        #endregion


    }
}
