using System;
using System.Linq;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        #region Sense Pattern Commands

        #region [:SENSe]:W16E

        #region [:SENSe]:W16E:MIMO

        #region [:SENSe]:W16E:MIMO:ANTenna

        #region [:SENSe]:W16E:MIMO:ANTenna:OVERride
        /// <summary>
        /// Enables you to override the antenna configuration parsed from the data packets when displaying measurements.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">"TRUE" - Enables overrides to the antenna configurations for your MIMO measurement specified by [:SENSe]:MIMO:ANTenna:OVERride:CONFiguration <2x2|4x4>.
        /// \n"FALSE" - Disables overrides to the antenna configurations for your MIMO measurement specified by [:SENSe]:MIMO:ANTenna:OVERride:CONFiguration.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:MIMO:ANTenna:OVERride")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsAntennaDefined", "-")]
        public void _SENSe_W16E_MIMO_ANTenna_OVERride(string fullText, string argText, bool value)
        {
            // All setter handlers share one shape: the whole chain from GetVsa() to the property
            // assignment sits inside the try, so a failure at any step, including indexing, the
            // extension lookup or the setter itself, is caught here and turned into an error-queue
            // entry instead of reaching the command dispatcher.
            try
            {
                // Only the first measurement is addressed. With no measurements the index throws,
                // and that lands in the catch below like any other failure. The extension is
                // fetched again on every call rather than cached, so the command always acts on
                // whatever measurement sits at index 0 at that moment.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsAntennaDefined = value;
            }
            catch (Exception ex)
            {
                // fullText is passed so the queued error names the command that failed. The
                // exception text is appended after the fixed prefix, so the entry carries the
                // underlying reason. Nothing is rethrown, so the command itself completes and the
                // failure shows only through the error queue.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        #endregion

        #region [:SENSe]:W16E:MIMO:ANTenna:INACtive
        #region [:SENSe]:W16E:MIMO:ANTenna:INACtive?
        /// <summary>
        /// Retrieves whether inactive antenna paths are included in the measurement.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of including the inactive antenna paths or not.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:MIMO:ANTenna:INACtive?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsInactiveAntennaPathsIncluded", "-")]
        public bool _SENSe_W16E_MIMO_ANTenna_INACtiveQuery(string fullText)
        {
            // Query handlers share one shape: any exception on the way to the property is caught,
            // and a placeholder value is returned, so the query always produces a response.
            try
            {
                // The value is read from the first measurement's extension at the time of the
                // query. This is the same object the matching setter writes, so a query sent
                // straight after a successful set reads back that setting.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsInactiveAntennaPathsIncluded;
            }
            catch (Exception ex)
            {
                // The "get" prefix separates read failures from the "set" failures logged by the
                // setter handlers, which otherwise use the same error code.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // On failure the response is whatever GetUndefinedValue yields for bool, cast back
                // to bool. The caller cannot tell this apart from a real reading by the value
                // alone; only the error queue entry logged just above shows that the read failed.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        /// <summary>
        /// Determines whether or not to include inactive antenna paths in the measurement.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">"ON" or "1" - Includes inactive antenna paths.
        /// \n"OFF" or "0" - Excludes inactive antenna paths.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:MIMO:ANTenna:INACtive")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsInactiveAntennaPathsIncluded", "-")]
        public void _SENSe_W16E_MIMO_ANTenna_INACtive(string fullText, string argText, bool value)
        {
            // Same shape as the other setters: index 0, a fresh extension lookup, and any
            // exception routed to the error queue.
            try
            {
                // The value has already been parsed to bool before this handler runs, so only the
                // assignment itself can fail here, apart from the measurement or extension lookup.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsInactiveAntennaPathsIncluded = value;
            }
            catch (Exception ex)
            {
                // The error is logged against this command's full text, and the handler then
                // returns normally.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        #endregion

        #region [:SENSe]:W16E:MIMO:CDD

        #region [:SENSe]:W16E:MIMO:CDD?
        /// <summary>
        /// Retrieves whether to enable or disable the cyclic delay diversity measurement.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of the cyclic delay diversity measurement being enabled or disabled.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:MIMO:CDD?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsCyclicDelayDiversityMeasurementEnabled", "-")]
        public bool _SENSe_W16E_MIMO_CDDQuery(string fullText)
        {
            // Same query shape: a failure yields a placeholder bool plus an error-queue entry.
            try
            {
                // Reads the cyclic delay diversity flag from the first measurement's extension on
                // every call, with no cached copy.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsCyclicDelayDiversityMeasurementEnabled;
            }
            catch (Exception ex)
            {
                // The read failure is logged with the command text so it can be traced back to
                // this query.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The placeholder is returned only after the error is queued, so a client that
                // checks the error queue can tell the value is not a real reading.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        /// <summary>
        /// Determines whether to enable or disable the cyclic delay diversity measurement.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">"ON" or "1": Enables the measurement of cyclic delay diversity.
        /// \n"OFF" or "0": Disables the measurement of cyclic delay diversity.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:MIMO:CDD")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsCyclicDelayDiversityMeasurementEnabled", "-")]
        public void _SENSe_W16E_MIMO_CDD(string fullText, string argText, bool value)
        {
            // Same setter shape; the property is written only if every lookup before it succeeds.
            try
            {
                // Sets the flag on measurement 0 only; other measurements, if any, are untouched
                // by this command.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsCyclicDelayDiversityMeasurementEnabled = value;
            }
            catch (Exception ex)
            {
                // Swallowed after logging; the command does not propagate the exception.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        #endregion

        #region [:SENSe]:W16E:MIMO:MATRix

        #region [:SENSe]:W16E:MIMO:MATRix:DECoder
        #region [:SENSe]:W16E:MIMO:MATRix:DECoder?
        /// <summary>
        /// Retrieves whether the result of the distortion measurement displayed on the screen for the stream discrimination ratio (CINR), relative constellation error (RCE), and MIMO channel frequency response are simple per tone measurement results or the result of the MMSEv2 decoder.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of whether or not the distortion results displayed on the screen are simple per tone measurements or the result of the decoder.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:MIMO:MATRix:DECoder?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsMatrixDecoderEnabled", "-")]
        public bool _SENSe_W16E_MIMO_MATRix_DECoderQuery(string fullText)
        {
            // Query shape: the result is either the decoder flag or a placeholder bool with a
            // queued error.
            try
            {
                // Reads the flag from the same extension instance that the DECoder setter writes.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsMatrixDecoderEnabled;
            }
            catch (Exception ex)
            {
                // The get prefix marks this as a read failure in the error queue.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // A placeholder stands in for the value; the logged error is the only sign that
                // the read failed.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        /// <summary>
        /// Determines whether the result of the distortion measurement displayed on the screen for the stream discrimination ratio (CINR), relative constellation error (RCE), and MIMO channel frequency response are simple per tone measurement results or the result of the MMSEv2 decoder.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">"ON" or "1" - If you want to display the results of the MMSEv2 MIMO decoder to return results are displayed.
        /// \n"OFF" or "0" - If you want the results to be displayed as the simple per tone measurement results.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:MIMO:MATRix:DECoder")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsMatrixDecoderEnabled", "-")]
        public void _SENSe_W16E_MIMO_MATRix_DECoder(string fullText, string argText, bool value)
        {
            // Setter shape: any failure in the lookup chain or the assignment is caught below.
            try
            {
                // Applies to the first measurement only.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsMatrixDecoderEnabled = value;
            }
            catch (Exception ex)
            {
                // Logged against the command text; no exception leaves the handler.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        #endregion
        #endregion

        #region [:SENSe]:W16E:MIMO:NORMalize

        #region [:SENSe]:W16E:MIMO:NORMalize?
        /// <summary>
        /// Retrieves whether to normalize each of the MIMO channel inputs.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of whether the MIMO channel inputs are normalized or not.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:MIMO:NORMalize?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsMimoChannelFrequencyResponseNormalized", "-")]
        public bool _SENSe_W16E_MIMO_NORMalizeQuery(string fullText)
        {
            // Query shape with a placeholder result on failure.
            try
            {
                // The normalization flag is read live from measurement 0's extension.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsMimoChannelFrequencyResponseNormalized;
            }
            catch (Exception ex)
            {
                // The read failure is recorded with the originating command text.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The placeholder bool is returned after the error is queued.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        /// <summary>
        /// Determines whether or not the MIMO channel inputs are normalized to -1 dB.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">Enables or disables normalization of each MIMO channel to -1 dB.
        /// \n"ON" or "1" - Enables normalization of each of the MIMO channel inputs.
        /// \n"OFF" or "0" - Disables normalization of each of the MIMO channel inputs.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:MIMO:NORMalize")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsMimoChannelFrequencyResponseNormalized", "-")]
        public void _SENSe_W16E_MIMO_NORMalize(string fullText, string argText, bool value)
        {
            // Setter shape: the lookup and the assignment are both inside the try.
            try
            {
                // Sets normalization on the first measurement only.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsMimoChannelFrequencyResponseNormalized = value;
            }
            catch (Exception ex)
            {
                // Failure goes to the error queue and the handler returns normally.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        #endregion
        #endregion

        #region [:SENSe]:W16E:TIME
        #region [:SENSe]:W16E:TIME:SYNC[:ENABled]
        #region [:SENSe]:W16E:TIME:SYNC[:ENABled]
        /// <summary>
        /// "Turns the default sync search functionality on and off.
        /// \nThe acceptable format: &lt;String&gt; &lt;Boolean&gt;.
        /// \nThe parameters for this command are (as they appear in parameter order):".
        /// \n"T&lt;String&gt;: "TRUE" to enable the Default Sync Search feature, which automatically searches through 64 defined cell IDs and 6 combinations of oversampling
        /// factors and threshold levels, and selects preambles that give a 16% or greater Chip EVM for the operating band.
        /// \n"FALSE" to disable the Default Sync Search.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">Argument of the command.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:TIME:SYNC[:ENABled]")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsDefaultSynchronizationSearch", "-")]
        public void _SENSe_W16E_TIME_SYNC_ENABled(string fullText, string argText, bool value)
        {
            // Setter shape; this command's optional [:ENABled] node maps to the same handler
            // whether or not it is sent.
            try
            {
                // Writes the default sync search flag on measurement 0.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsDefaultSynchronizationSearch = value;
            }
            catch (Exception ex)
            {
                // Logged with the command text; not rethrown.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        #endregion

        #region [:SENSe]:W16E:TIME:SYNC[:ENABled]?
        /// <summary>
        /// Retrieves the state of the default sync search.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The state of the default sync search.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:TIME:SYNC[:ENABled]?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsDefaultSynchronizationSearch", "-")]
        public bool _SENSe_W16E_TIME_SYNC_ENABledQuery(string fullText)
        {
            // Query shape with a placeholder on failure.
            try
            {
                // Reads the same flag that the setter above writes.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsDefaultSynchronizationSearch;
            }
            catch (Exception ex)
            {
                // The read failure is queued with the "get" prefix.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // A placeholder is returned; check the error queue to know whether it is real.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion

        #endregion

        #region [:SENSe]:W16E:TIME:REGion
        /// <summary>
        /// Determines whether or not to enable the measurement region that enables you to set a specified start time and length of time.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">Enables or disables the measurement region that specifies a start time and length of time.
        /// \n"ON" or "1" - Turns the ability to specify a measurement region for analysis on.
        /// \n"OFF" or "0" - Turns the ability to specify a measurement region for analysis off.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:TIME:REGion")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsMeasurementRegionEnabled", "-")]
        public void _SENSe_W16E_TIME_REGion(string fullText, string argText, bool value)
        {
            // Setter shape; any failure is caught below.
            try
            {
                // Enables or disables the measurement region on the first measurement only.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsMeasurementRegionEnabled = value;
            }
            catch (Exception ex)
            {
                // The failure is reported through the error queue, and the handler then returns.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #region [:SENSe]:W16E:TIME:REGion?
        /// <summary>
        /// Retrieves whether the measurement region is enabled or disabled.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of the ability to specify a measurement region for analysis.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:TIME:REGion?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsMeasurementRegionEnabled", "-")]
        public bool _SENSe_W16E_TIME_REGionQuery(string fullText)
        {
            // Query shape with a placeholder result on failure.
            try
            {
                // Live read from measurement 0's extension.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsMeasurementRegionEnabled;
            }
            catch (Exception ex)
            {
                // Logged with the command text that triggered the read.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The placeholder bool follows the queued error.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        #endregion
        #region [:SENSe]:W16E:ZONE
        #region [:SENSe]:W16E:ZONE:BURSt
        #region [:SENSe]:W16E:ZONE:BURSt:BOOSt
        /// <summary>
        /// Defines the AMC zone or Band AMC burst as having a power boosting level different from the setting of power in the [:SENSe]:POWer:MOD:OFDMA:SUBCarrier:BURSt:BOOSt command.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">"TRUE" - Defines the AMC zone or Band AMC burst as a special boosting case.
        /// \n"FALSE" - Defines the AMC zone or Band AMC burst as a standard boosting burst with the default boosting level coming from the [:SENSe]:MOD:POWer:SUBCarrier:BURSt:BOOSt command.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:ZONE:BURSt:BOOSt")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsBurstBoostingDefined", "-")]
        public void _SENSe_W16E_ZONE_BURSt_BOOSt(string fullText, string argText, bool value)
        {
            // Setter shape; the whole chain is guarded.
            try
            {
                // Writes the burst boosting flag on measurement 0.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsBurstBoostingDefined = value;
            }
            catch (Exception ex)
            {
                // The error is queued and swallowed.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        #endregion
        #region [:SENSe]:W16E:ZONE:BURSt:BOOSt?
        /// <summary>
        /// Returns information about whether the AMC zone or HARQ burst has a power boosting level different from the setting in [:SENSe]:POWer:MOD:OFDMA:SUBCarrier:BURSt:BOOSt.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>Indicates if a special boosting level than the default level is defined.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:ZONE:BURSt:BOOSt?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsBurstBoostingDefined", "-")]
        public bool _SENSe_W16E_ZONE_BURSt_BOOStQuery(string fullText)
        {
            // Query shape; the result is either the real flag or a placeholder.
            try
            {
                // Reads the flag that the BOOSt setter writes.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsBurstBoostingDefined;
            }
            catch (Exception ex)
            {
                // The read failure is recorded with the "get" prefix.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The placeholder is returned after the error is logged.
                return (bool)GetUndefinedValue(typeof(bool));
            }

        }
        #endregion
        #region [:SENSe]:W16E:ZONE:BURSt:ENABled
        /// <summary>
        /// Determines whether to analyze and demodulate downlink HARQ and cellular bursts or ignore them as unwanted interference.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">Enables or disables burst boosting level analysis.
        /// \n"ON" or "1" - The parameters for a burst are defined by the command [:SENSe]:MOD:POWer:SUBCarrier.
        /// \n"OFF" or "0" - The parameters for all AMC zones and HARQ bursts will be identical to the parameters for cellular bursts.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:ZONE:BURSt:ENABled")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsBurstAnalysisEnabled", "-")]
        public void _SENSe_W16E_ZONE_BURSt_ENABled(string fullText, string argText, bool value)
        {
            // Setter shape for burst analysis.
            try
            {
                // Applies to the first measurement only.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsBurstAnalysisEnabled = value;
            }
            catch (Exception ex)
            {
                // Logged and swallowed.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        #endregion
        #region [:SENSe]:W16E:ZONE:BURSt:ENABled?
        /// <summary>
        /// Retrieves whether the downlink bursts are ignored.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of whether or not the downlink bursts are enabled or disabled.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:ZONE:BURSt:ENABled?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsBurstAnalysisEnabled", "-")]
        public bool _SENSe_W16E_ZONE_BURSt_ENABledQuery(string fullText)
        {
            // Query shape with a placeholder on failure.
            try
            {
                // Reads the burst analysis flag live on each call.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsBurstAnalysisEnabled;
            }
            catch (Exception ex)
            {
                // The read failure is queued against this query's text.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // A placeholder bool is returned.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion

        #endregion
        #endregion

        #region [:SENSe]:W16E:ADVanced
        #region [:SENSe]:W16E:ADVanced:BURSt
        #region [:SENSe]:W16E:ADVanced:BURSt:POWer
        #region [:SENSe]:W16E:ADVanced:BURSt:POWer:SCARrier
        /// <summary>
        /// Determines whether burst power results should include gaps between resource units for results returned to the [:FETCh]:TABLe? MODulated,BPSCarrier command.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">Enables the measurement of burst power per subcarrier to be included in the table results or not.
        /// \n"ON" or "1" - Enables the burst power per subcarrier as one of the results included in the table results.
        /// \n"OFF" or "0" - Disables the burst power per subcarrier from being included in the table of results.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:BURSt:POWer:SCARrier")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsBurstPowerPerSubcarrier", "-")]
        public void _SENSe_W16E_ADVanced_BURSt_POWer_SCARrier(string fullText, string argText, bool value)
        {
            // Setter shape; lookup and assignment share one try.
            try
            {
                // Sets burst power per subcarrier on measurement 0.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsBurstPowerPerSubcarrier = value;
            }
            catch (Exception ex)
            {
                // The failure goes only to the error queue.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        #endregion
        #region [:SENSe]:W16E:ADVanced:BURSt:POWer:SCARrier?
        /// <summary>
        /// Retrieves whether to include or exclude burst modulation per subcarrier from the table results.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of burst power per subcarrier being included in the table results or not.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:BURSt:POWer:SCARrier?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsBurstPowerPerSubcarrier", "-")]
        public bool _SENSe_W16E_ADVanced_BURSt_POWer_SCARrierQuery(string fullText)
        {
            // Query shape with a placeholder result.
            try
            {
                // Reads back the flag written by the SCARrier setter.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsBurstPowerPerSubcarrier;
            }
            catch (Exception ex)
            {
                // Logged with the "get" prefix.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The placeholder follows the queued error.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        #endregion
        #endregion

        #region [:SENSe]:W16E:ADVanced:COMPensation
        #region [:SENSe]:W16E:ADVanced:COMPensation:ISCHannel
        #region [:SENSe]:W16E:ADVanced:COMPensation:ISCHannel?
        /// <summary>
        /// Determines whether or not to include inactive subchannels toward the measurement of MIMO or cyclic delay diversity statistics.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of including or excluding the inactive subchannels in the statistical calculations.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:COMPensation:ISCHannel?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsInactiveSubchannelsIncluded", "-")]
        public bool _SENSe_W16E_ADVanced_COMPensation_ISCHannelQuery(string fullText)
        {
            // Query shape; any failure becomes a placeholder plus a queued error.
            try
            {
                // Reads the inactive-subchannel flag from measurement 0.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsInactiveSubchannelsIncluded;
            }
            catch (Exception ex)
            {
                // Logged against the query text.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The placeholder bool is returned.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        /// <summary>
        /// Includes inactive subchannels toward the measurement of MIMO or cyclic delay diversity statistics.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">Enables or disables inactive subchannel inclusion in statistical results.
        /// \n"ON" or "1" - Includes inactive subchannels toward the measurement of MIMO or cyclic delay diversity statistics.
        /// \n"OFF" or "0" - Excludes inactive subchannels from the measurement of MIMO or cyclic delay diversity statistics.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:COMPensation:ISCHannel")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsInactiveSubchannelsIncluded", "-")]
        public void _SENSe_W16E_ADVanced_COMPensation_ISCHannel(string fullText, string argText, bool value)
        {
            // Setter shape for inactive subchannel inclusion.
            try
            {
                // Applies to the first measurement only.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsInactiveSubchannelsIncluded = value;
            }
            catch (Exception ex)
            {
                // Queued and swallowed.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        #endregion
        #region [:SENSe]:W16E:ADVanced:COMPensation:IQMismatch
        #region [:SENSe]:W16E:ADVanced:COMPensation:IQMismatch?
        /// <summary>
        /// Retrieves whether to perform IQ mismatch compensation or not.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of performing IQ mismatch compensation in the MMSEv2 MIMO decoder or not.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:COMPensation:IQMismatch?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsIQMismatchCompensationEnabled", "-")]
        public bool _SENSe_W16E_ADVanced_COMPensation_IQMismatchQuery(string fullText)
        {
            // Query shape with a placeholder on failure.
            try
            {
                // Live read of the IQ mismatch compensation flag.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsIQMismatchCompensationEnabled;
            }
            catch (Exception ex)
            {
                // The read failure is logged with the command text.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // A placeholder is returned after logging.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        /// <summary>
        /// Determines whether or not to perform IQ mismatch compensation in the MIMO decoder.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">Enables or disables the ability to perform IQ mismatch compensation.
        /// \n"ON" or "1" - MIMO decoder will attempt to correct for differences in I, Q branch gains and delays in the measurement receiver.
        /// \n"OFF" or "0" - MIMO decoder will not do any IQ mismatch correction.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:COMPensation:IQMismatch")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsIQMismatchCompensationEnabled", "-")]
        public void _SENSe_W16E_ADVanced_COMPensation_IQMismatch(string fullText, string argText, bool value)
        {
            // Setter shape; the whole chain is guarded.
            try
            {
                // Writes IQ mismatch compensation on measurement 0.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsIQMismatchCompensationEnabled = value;
            }
            catch (Exception ex)
            {
                // Logged and not rethrown.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region [:SENSe]:W16E:ADVanced:COMPensation:MIRRor
        #region [:SENSe]:W16E:ADVanced:COMPensation:MIRRor[:FREQuency]
        /// <summary>
        /// Reverses the order of the measured frequencies in the RF data acquisition.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">Reverses or keeps existing order of measurement frequencies in RF data.
        /// \nON or 1 - Reverses the order of the results gathered in the measurement of the RF data.
        /// \nOFF or 0 - Performs the measurement of the analog IQ data the same as it was received. </param>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:COMPensation:MIRRor[:FREQuency]")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsFrequencyMirrored", "-")]
        public void _SENSe_W16E_ADVanced_COMPensation_MIRRor_FREQuency(string fullText, string argText, bool value)
        {
            // Setter shape; the optional [:FREQuency] node maps to this same handler.
            try
            {
                // Sets frequency mirroring on the first measurement only.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsFrequencyMirrored = value;
            }
            catch (Exception ex)
            {
                // The failure is reported through the error queue.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #region [:SENSe]:W16E:ADVanced:COMPensation:MIRRor[:FREQuency]?
        /// <summary>
        /// Determines whether or not to reverse the measurement frequencies of the RF data acquisition.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of the measured RF data what be reversed in the measurement of the data.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:COMPensation:MIRRor[:FREQuency]?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsFrequencyMirrored", "-")]
        public bool _SENSe_W16E_ADVanced_COMPensation_MIRRor_FREQuencyQuery(string fullText)
        {
            // Query shape with a placeholder on failure.
            try
            {
                // Reads back the mirroring flag.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsFrequencyMirrored;
            }
            catch (Exception ex)
            {
                // Logged with the "get" prefix.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // A placeholder bool is returned.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        #endregion
        #endregion

        #region [:SENSe]:W16E:ADVanced:MCFilter
        #region [:SENSe]:W16E:ADVanced:COMPensation:MCFilter?
        /// <summary>
        /// Retrieves whether the adjacent channel filter equalization is enabled or disabled.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of whether or not the multi-carrier filter has been enabled or disabled.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:COMPensation:MCFilter?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsMulticarrierFilterEnabled", "-")]
        public bool _SENSe_W16E_ADVanced_COMPensation_MCFilterQuery(string fullText)
        {
            // Query shape; this handler only reads the multicarrier filter flag.
            try
            {
                // Live read from measurement 0's extension.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsMulticarrierFilterEnabled;
            }
            catch (Exception ex)
            {
                // The read failure is queued against the query text.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The placeholder follows the logged error.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        #endregion
        #endregion

        #region [:SENSe]:W16E:ADVanced:DECoding
        #region [:SENSe]:W16E:ADVanced:DECoding:DLMap

        #region [:SENSe]:W16E:ADVanced:DECoding:DLMap?
        /// <summary>
        /// Returns whether to disable Downlink MAP (DLMap) decoding for sync matching only or enable the complete DLMap with HARQ decoding.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of whether or not to ignore the DLMap for comparison sake only or use the additional information present.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:DECoding:DLMap?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsDlmapDecoderEnabled", "-")]
        public bool _SENSe_W16E_ADVanced_DECoding_DLMapQuery(string fullText)
        {
            // Query shape with a placeholder on failure.
            try
            {
                // Reads the DL-MAP decoder flag written by the DLMap setter.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsDlmapDecoderEnabled;
            }
            catch (Exception ex)
            {
                // Logged with the "get" prefix.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // A placeholder bool is returned.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        /// <summary>
        /// Determines whether or not to disable Downlink MAP (DLMap) decoding for sync matching only or enable the complete DLMap with HARQ decoding.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">"ON" or "1" - Enables the complete DLMap and HARQ decoding.
        /// \n"OFF" or "0" - Disables the DLMap and HARQ decoding for synchronization matching.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:DECoding:DLMap")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsDlmapDecoderEnabled", "-")]
        public void _SENSe_W16E_ADVanced_DECoding_DLMap(string fullText, string argText, bool value)
        {
            // Setter shape for DL-MAP decoding.
            try
            {
                // Applies to the first measurement only.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsDlmapDecoderEnabled = value;
            }
            catch (Exception ex)
            {
                // Queued and swallowed.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        #endregion

        #region [:SENSe]:W16E:ADVanced:DECoding:MAP
        #region [:SENSe]:W16E:ADVanced:DECoding:MAP?
        /// <summary>
        /// Returns whether the measurement will analyze all modulation toward the top level MAPS or not.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of whether or not the upper maps are included in the modulation analysis.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:DECoding:MAP?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsDecodeToMap", "-")]
        public bool _SENSe_W16E_ADVanced_DECoding_MAPQuery(string fullText)
        {
            // Query shape with a placeholder result.
            try
            {
                // Reads the decode-to-map flag live on each call.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsDecodeToMap;
            }
            catch (Exception ex)
            {
                // The read failure is logged against the query text.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The placeholder is returned after logging.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        /// <summary>
        /// Determines whether the modulation format detection and demodulation occurs on all resource blocks available to include any of the MAP sub-levels or only on the first resource block of each cellular burst.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">"ON" or "1" - Enables the measurement of modulation in the HARQ maps.
        /// \n"OFF" or "0" - Demodulates the signal to the highest parent level MAP.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:DECoding:MAP")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsDecodeToMap", "-")]
        public void _SENSe_W16E_ADVanced_DECoding_MAP(string fullText, string argText, bool value)
        {
            // Setter shape; any failure is caught below.
            try
            {
                // Writes the decode-to-map flag on measurement 0.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsDecodeToMap = value;
            }
            catch (Exception ex)
            {
                // Logged and not rethrown.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        #endregion
        #endregion

        #region [:SENSe]:W16E:ADVanced:DTModulation
        #region [:SENSe]:W16E:ADVanced:DTModulation:AUTO
        /// <summary>
        /// Determines whether to have the measurement attempt to detect the data tone modulation type or use only the data tone modulation type specified by [:SENSe]:MOD:OFDMA:SUBC:DTON:MODulation:TYPE.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">Enables or disables the auto modulation detection on data tones.
        /// \n"ON" or "1" - Turn on auto data tone modulation detection.
        /// \n"OFF" or "0" - Attempts to use the specified modulation type from the burst modulation setting instead of auto detection.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:DTModulation:AUTO")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsDataToneModulationFormatDetected", "-")]
        public void _SENSe_W16E_ADVanced_DTModulation_AUTO(string fullText, string argText, bool value)
        {
            // Setter shape for data tone modulation auto detection.
            try
            {
                // Applies to the first measurement only.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsDataToneModulationFormatDetected = value;
            }
            catch (Exception ex)
            {
                // The failure goes to the error queue.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        #endregion
        #region [:SENSe]:W16E:ADVanced:DTModulation:AUTO?
        /// <summary>
        /// Retrieves whether or not to detect the data tone modulation on the signal you are trying to measure.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of attempting to detect the data tone modulation type rather than use the type defined by [:SENSe]:MOD:OFDMA:SUBC:DTON:MODulation:TYPE.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:DTModulation:AUTO?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsDataToneModulationFormatDetected", "-")]
        public bool _SENSe_W16E_ADVanced_DTModulation_AUTOQuery(string fullText)
        {
            // Query shape with a placeholder on failure.
            try
            {
                // Reads back the auto-detection flag.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsDataToneModulationFormatDetected;
            }
            catch (Exception ex)
            {
                // Logged with the "get" prefix.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // A placeholder bool is returned.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        #endregion

        #region [:SENSe]:W16E:ADVanced:EQUalizer
        #region [:SENSe]:W16E:ADVanced:EQUalizer:SMOothing
        #region [:SENSe]:W16E:ADVanced:EQUalizer:SMOothing?
        /// <summary>
        /// Retrieves whether or not to include the smoothing filter in the equalization measurement.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of including the smoothing filter in the equalization measurement or not.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:EQUalizer:SMOothing?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsEqualizerSmoothingFilterEnabled", "-")]
        public bool _SENSe_W16E_ADVanced_EQUalizer_SMOothingQuery(string fullText)
        {
            // Query shape; the result is either the real flag or a placeholder.
            try
            {
                // Live read of the equalizer smoothing flag.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsEqualizerSmoothingFilterEnabled;
            }
            catch (Exception ex)
            {
                // The read failure is queued with the command text.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // The placeholder follows the logged error.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        /// <summary>
        /// Determines whether or not to include the smoothing filter in the equalization measurement.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">"ON"/"1" - Enables you to include a smoothing filter in the equalization measurement.
        /// \n"OFF"/"0" - Disables you from including a smoothing filter in the measurement.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:EQUalizer:SMOothing")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsEqualizerSmoothingFilterEnabled", "-")]
        public void _SENSe_W16E_ADVanced_EQUalizer_SMOothing(string fullText, string argText, bool value)
        {
            // Setter shape for equalizer smoothing.
            try
            {
                // Applies to measurement 0 only.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsEqualizerSmoothingFilterEnabled = value;
            }
            catch (Exception ex)
            {
                // Logged and swallowed.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        #endregion

        #region [:SENSe]:W16E:ADVanced:PRBS
        #region [:SENSe]:W16E:ADVanced:PRBS:COMPensation
        #region [:SENSe]:W16E:ADVanced:PRBS:COMPensation?
        /// <summary>
        /// Retrieves whether to perform modulation PRBS compensation or not.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <returns>The status of performing PRBS modulation compensation.</returns>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:PRBS:COMPensation?")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_IsModulationPrbsCompensationEnabled", "-")]
        public bool _SENSe_W16E_ADVanced_PRBS_COMPensationQuery(string fullText)
        {
            // Query shape with a placeholder on failure.
            try
            {
                // Reads the PRBS compensation flag from measurement 0.
                return GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsModulationPrbsCompensationEnabled;
            }
            catch (Exception ex)
            {
                // The read failure is recorded with the "get" prefix.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // A placeholder bool is returned.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
        /// <summary>
        /// Determines whether or not to perform modulation PRBS compensation.
        /// </summary>
        /// <param name="fullText">Full text of the beginning of the command.</param>
        /// <param name="argText">Argument text of the beginning of the command.</param>
        /// <param name="value">"ON" or "1" - Performs pseudo-random binary sequence (PRBS) modulation compensation to correct for results disrupted by scrambling.
        /// \n"OFF" or "0" - Does not perform PRBS modulation compensation. PRBS results will be left unadjusted and different from current results if scrambling is present.</param>
        [InterceptAttribute(@"[:SENSe]:W16E:ADVanced:PRBS:COMPensation")]
        [RelatedCommandAttribute("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_IsModulationPrbsCompensationEnabled", "-")]
        public void _SENSe_W16E_ADVanced_PRBS_COMPensation(string fullText, string argText, bool value)
        {
            // Setter shape; the lookup and the assignment are guarded together.
            try
            {
                // Writes PRBS compensation on the first measurement only.
                GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().IsModulationPrbsCompensationEnabled = value;
            }
            catch (Exception ex)
            {
                // The failure is queued with the command text, and the handler returns normally.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        #endregion


        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
