/*
 * Connects Custom OFDM SCPI commands to members of the custom OFDM measurement extension on the
 * first measurement in the VSA, with one handler for each query form and one for each set form.
 * Each handler resolves Measurements[0], looks up the extension by type and then reads or writes a
 * single member. Any exception is turned into a queued system error through InsertSystError and is
 * not rethrown. A failed scalar query returns whatever GetUndefinedValue gives for its return
 * type, while a failed array handler returns null and reports lookup failures and property
 * failures with different messages. The handlers here keep no state between calls: every command
 * looks the measurement up again, so it acts on whatever sits at index 0 at that moment.
 */
namespace Agilent.SA.Vsa.Scpi
{
    using Agilent.Interceptor.Framework;
    using System;
    using Agilent.SA.Vsa.CustomOfdm;

    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// Set handler for the null-subcarrier display flag. The argument arrives already typed as
        /// a bool in value, and fullText is used only so that a queued error can quote the command
        /// that caused it.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsNullSubcarriersDisplayed", "-"), Intercept("[:SENSe]:CUSTomofdm:ADVanced:DISPlay:NULL[:SUBCarriers]")]
        public void _SENSe_CUSTomofdm_ADVanced_DISPlay_NULL_SUBCarriers(string fullText, string argText, bool value)
        {
            try
            {
                // Index 0 is used without a count check. If there is no measurement, or it lacks
                // the Custom OFDM extension, the resulting exception is caught below and the
                // setting is left unchanged.
                Measurement measurement = this.GetVsa().Measurements[0];
                // The write runs only after both the measurement and the extension lookups
                // succeed, so a failed lookup never half-applies the value.
                measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsNullSubcarriersDisplayed = value;
            }
            catch (Exception exception)
            {
                // The exception text is appended to a fixed prefix and the full command text is
                // passed along, so the error entry names the offending command. The handler then
                // returns normally, and the failure is visible only through the error queue.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Query counterpart of the pilot display setting; it takes only fullText because a query
        /// carries no argument. The intercept pattern is the set pattern with a trailing question
        /// mark.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsPilotSubcarriersDisplayed", "-"), Intercept("[:SENSe]:CUSTomofdm:ADVanced:DISPlay:PILot[:SUBCarriers]?")]
        public bool _SENSe_CUSTomofdm_ADVanced_DISPlay_PILot_SUBCarriersQuery(string fullText)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                // The flag is returned directly and the framework formats the bool reply. Nothing
                // is cached, so each query reflects the extension's current value.
                return measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsPilotSubcarriersDisplayed;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                // A bool must still be returned on failure, so the value comes from
                // GetUndefinedValue for typeof(bool) and is unboxed with a cast. The cast needs
                // the helper to hand back a boxed bool for that type.
                return (bool) this.GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Set handler for the pilot display flag; apart from the property written it follows the
        /// same lookup, write and error path as the null-subcarrier setter.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsPilotSubcarriersDisplayed", "-"), Intercept("[:SENSe]:CUSTomofdm:ADVanced:DISPlay:PILot[:SUBCarriers]")]
        public void _SENSe_CUSTomofdm_ADVanced_DISPlay_PILot_SUBCarriers(string fullText, string argText, bool value)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsPilotSubcarriersDisplayed = value;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the preamble display flag. It uses the same fallback as the other bool queries, so
        /// a failed read still produces a reply value as well as the queued error.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsPreambleSubcarriersDisplayed", "-"), Intercept("[:SENSe]:CUSTomofdm:ADVanced:DISPlay:PREamble[:SUBCarriers]?")]
        public bool _SENSe_CUSTomofdm_ADVanced_DISPlay_PREamble_SUBCarriersQuery(string fullText)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                return measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsPreambleSubcarriersDisplayed;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                return (bool) this.GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the preamble display flag; on failure the error is queued under the "set" wording
        /// with the command text.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsPreambleSubcarriersDisplayed", "-"), Intercept("[:SENSe]:CUSTomofdm:ADVanced:DISPlay:PREamble[:SUBCarriers]")]
        public void _SENSe_CUSTomofdm_ADVanced_DISPlay_PREamble_SUBCarriers(string fullText, string argText, bool value)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsPreambleSubcarriersDisplayed = value;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// The bracketed [:SENSe] and [:FORMat] nodes are optional in SCPI syntax, so both
        /// ":CUSTomofdm:PULSed?" and ":SENSe:CUSTomofdm:FORMat:PULSed?" reach this query.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsPulsedSignal", "-"), Intercept("[:SENSe]:CUSTomofdm[:FORMat]:PULSed?")]
        public bool _SENSe_CUSTomofdm_FORMat_PULSedQuery(string fullText)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                return measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsPulsedSignal;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                return (bool) this.GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets whether the signal is treated as pulsed. This handler writes only that flag, and
        /// any effect on the pulse search settings further down is left to the extension.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsPulsedSignal", "-"), Intercept("[:SENSe]:CUSTomofdm[:FORMat]:PULSed")]
        public void _SENSe_CUSTomofdm_FORMat_PULSed(string fullText, string argText, bool value)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsPulsedSignal = value;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Reports whether pulse search is on; it shares the TIME:PULSe subtree with the threshold
        /// commands below.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsPulseSearchEnabled", "-"), Intercept("[:SENSe]:CUSTomofdm:TIME:PULSe[:ENABled]?")]
        public bool _SENSe_CUSTomofdm_TIME_PULSe_ENABledQuery(string fullText)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                return measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsPulseSearchEnabled;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                return (bool) this.GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Turns pulse search on or off. The threshold commands are separate handlers, so enabling
        /// search here does not touch the threshold value or its auto flag.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsPulseSearchEnabled", "-"), Intercept("[:SENSe]:CUSTomofdm:TIME:PULSe[:ENABled]")]
        public void _SENSe_CUSTomofdm_TIME_PULSe_ENABled(string fullText, string argText, bool value)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsPulseSearchEnabled = value;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Reads whether the pulse search threshold is automatic. The numeric threshold itself is
        /// read by the THReshold? handler further down.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsPulseSearchThresholdAutomatic", "-"), Intercept("[:SENSe]:CUSTomofdm:TIME:PULSe:THReshold:AUTO?")]
        public bool _SENSe_CUSTomofdm_TIME_PULSe_THReshold_AUTOQuery(string fullText)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                return measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsPulseSearchThresholdAutomatic;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                return (bool) this.GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes only the automatic-threshold flag. Setting a numeric threshold through the
        /// THReshold command is a separate write, and how the two interact is decided inside the
        /// extension.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsPulseSearchThresholdAutomatic", "-"), Intercept("[:SENSe]:CUSTomofdm:TIME:PULSe:THReshold:AUTO")]
        public void _SENSe_CUSTomofdm_TIME_PULSe_THReshold_AUTO(string fullText, string argText, bool value)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsPulseSearchThresholdAutomatic = value;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Amplitude tracking is one of three independent tracking flags (amplitude, phase,
        /// timing). Each has its own query and set pair, and none of these handlers changes the
        /// others.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsTrackAmplitude", "-"), Intercept("[:SENSe]:CUSTomofdm:TRCK:AMPLitude?")]
        public bool _SENSe_CUSTomofdm_TRCK_AMPLitudeQuery(string fullText)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                return measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsTrackAmplitude;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                return (bool) this.GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Enables or disables amplitude tracking through a direct property write; an exception
        /// from the extension ends up as an unhandled-exception error.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsTrackAmplitude", "-"), Intercept("[:SENSe]:CUSTomofdm:TRCK:AMPLitude")]
        public void _SENSe_CUSTomofdm_TRCK_AMPLitude(string fullText, string argText, bool value)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsTrackAmplitude = value;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the phase tracking flag, with the same undefined-value fallback as the other bool
        /// queries.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsTrackPhase", "-"), Intercept("[:SENSe]:CUSTomofdm:TRCK:PHASe?")]
        public bool _SENSe_CUSTomofdm_TRCK_PHASeQuery(string fullText)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                return measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsTrackPhase;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                return (bool) this.GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the phase tracking flag. As with the other setters, there is no range or state
        /// check here, so any validation happens only in the extension and surfaces through the
        /// catch.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsTrackPhase", "-"), Intercept("[:SENSe]:CUSTomofdm:TRCK:PHASe")]
        public void _SENSe_CUSTomofdm_TRCK_PHASe(string fullText, string argText, bool value)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsTrackPhase = value;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the timing tracking flag.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsTrackTiming", "-"), Intercept("[:SENSe]:CUSTomofdm:TRCK:TIMing?")]
        public bool _SENSe_CUSTomofdm_TRCK_TIMingQuery(string fullText)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                return measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsTrackTiming;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                return (bool) this.GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the timing tracking flag.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsTrackTiming", "-"), Intercept("[:SENSe]:CUSTomofdm:TRCK:TIMing")]
        public void _SENSe_CUSTomofdm_TRCK_TIMing(string fullText, string argText, bool value)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().IsTrackTiming = value;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Integer query, so the failure path asks GetUndefinedValue for typeof(int) and unboxes to
        /// int rather than bool.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_MeasurementInterval", "-"), Intercept("[:SENSe]:CUSTomofdm:TIME:INTerval?")]
        public int _SENSe_CUSTomofdm_TIME_INTervalQuery(string fullText)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                // The interval is returned as the extension's int, with no unit conversion in this
                // layer.
                return measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().MeasurementInterval;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                return (int) this.GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// The value is already an int when it reaches this handler, and it is passed through
        /// unchanged. Out-of-range values are rejected only if the extension throws, which becomes
        /// a queued error.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_MeasurementInterval", "-"), Intercept("[:SENSe]:CUSTomofdm:TIME:INTerval")]
        public void _SENSe_CUSTomofdm_TIME_INTerval(string fullText, string argText, int value)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().MeasurementInterval = value;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the measurement offset as an int, with the int fallback on failure.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_MeasurementOffset", "-"), Intercept("[:SENSe]:CUSTomofdm:TIME:OFFSet?")]
        public int _SENSe_CUSTomofdm_TIME_OFFSetQuery(string fullText)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                return measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().MeasurementOffset;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                return (int) this.GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Writes the measurement offset; it is independent of the interval, and the two are set by
        /// separate commands in either order.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_MeasurementOffset", "-"), Intercept("[:SENSe]:CUSTomofdm:TIME:OFFSet")]
        public void _SENSe_CUSTomofdm_TIME_OFFSet(string fullText, string argText, int value)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().MeasurementOffset = value;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Double-valued query; on failure the fallback is requested for typeof(double) and unboxed
        /// to double.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_OfdmSystemSampleFrequency", "-"), Intercept("[:SENSe]:CUSTomofdm[:FORMat]:SAMPlerate?")]
        public double _SENSe_CUSTomofdm_FORMat_SAMPlerateQuery(string fullText)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                return measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().OfdmSystemSampleFrequency;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                return (double) this.GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Writes the OFDM system sample rate as a double without scaling or rounding here.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_OfdmSystemSampleFrequency", "-"), Intercept("[:SENSe]:CUSTomofdm[:FORMat]:SAMPlerate")]
        public void _SENSe_CUSTomofdm_FORMat_SAMPlerate(string fullText, string argText, double value)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().OfdmSystemSampleFrequency = value;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Array query: the reply is a string, and the ArgDetail on the return value declares it as
        /// a repeated float list for the framework. Unlike the scalar handlers, it takes
        /// commandText first and reports errors against commandText.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_PilotValues", "-"), Intercept("[:SENSe]:CUSTomofdm[:FORMat]:IQ:PILot?")]
        [return: ArgDetail(ArgDetailFormat.Float, Repeated=true)]
        public string _SENSe_CUSTomofdm_FORMat_IQ_PILotQuery(string commandText, string fullText)
        {
            // Declared outside the first try so the second try can use it; definite assignment
            // holds because the first catch always returns.
            Agilent.SA.Vsa.CustomOfdm.MeasurementExtension measurementExtension;
            // The lookup and the property access are split into two try blocks so the queued error
            // can tell "extension not available" apart from "property access failed".
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurementExtension = measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
            }
            catch (Exception exception)
            {
                // The message is built from GetAbbreviationForMeasExtension for the extension
                // type, followed by the exception text. This is the error a client sees when the
                // current measurement has no Custom OFDM extension.
                this.InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + this.GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + exception.Message, commandText);
                // Null is the failure result for array queries, in place of the undefined-value
                // helper used for scalar returns.
                return null;
            }
            try
            {
                // The pilot array from the extension is turned into one reply string by
                // FormatArrayAsCommaSeparatedString.
                return FormatArrayAsCommaSeparatedString(measurementExtension.PilotValues);
            }
            catch (Exception exception2)
            {
                // Failures while reading or formatting the pilot values land here, separate from
                // the lookup failure above.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set PilotValues: " + exception2.Message, commandText);
                return null;
            }
        }

        /// <summary>
        /// The float[] argument arrives already parsed and is assigned to PilotValues as given;
        /// this handler does not check the element count.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_PilotValues", "-"), Intercept("[:SENSe]:CUSTomofdm[:FORMat]:IQ:PILot")]
        public void _SENSe_CUSTomofdm_FORMat_IQ_PILot(string commandText, string fullText, float[] value)
        {
            Agilent.SA.Vsa.CustomOfdm.MeasurementExtension measurementExtension;
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurementExtension = measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
            }
            catch (Exception exception)
            {
                // Same lookup failure message as the query, so set and query report a missing
                // extension identically.
                this.InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + this.GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + exception.Message, commandText);
                return;
            }
            try
            {
                // The whole array is replaced in a single assignment; there is no way to update
                // individual elements through this command.
                measurementExtension.PilotValues = value;
            }
            catch (Exception exception2)
            {
                // An exception from the assignment, such as the extension refusing the array, is
                // reported with the property name and the command text.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set PilotValues: " + exception2.Message, commandText);
            }
        }

        /// <summary>
        /// Preamble counterpart of the pilot array query, with the same two-stage lookup and
        /// null-on-failure behaviour.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_PreambleValues", "-"), Intercept("[:SENSe]:CUSTomofdm[:FORMat]:IQ:PREamble?")]
        [return: ArgDetail(ArgDetailFormat.Float, Repeated=true)]
        public string _SENSe_CUSTomofdm_FORMat_IQ_PREambleQuery(string commandText, string fullText)
        {
            Agilent.SA.Vsa.CustomOfdm.MeasurementExtension measurementExtension;
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurementExtension = measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + this.GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + exception.Message, commandText);
                return null;
            }
            try
            {
                // Formats the preamble values in the same way as the pilot values, as one string
                // returned to the framework.
                return FormatArrayAsCommaSeparatedString(measurementExtension.PreambleValues);
            }
            catch (Exception exception2)
            {
                // Covers failures of the read or of the formatting call, after the extension has
                // been found.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set PreambleValues: " + exception2.Message, commandText);
                return null;
            }
        }

        /// <summary>
        /// Replaces the preamble array with the parsed float values.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_PreambleValues", "-"), Intercept("[:SENSe]:CUSTomofdm[:FORMat]:IQ:PREamble")]
        public void _SENSe_CUSTomofdm_FORMat_IQ_PREamble(string commandText, string fullText, float[] value)
        {
            Agilent.SA.Vsa.CustomOfdm.MeasurementExtension measurementExtension;
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurementExtension = measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + this.GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + exception.Message, commandText);
                return;
            }
            try
            {
                // A direct assignment, as for the pilot values; any validation of length or
                // content is left to the extension.
                measurementExtension.PreambleValues = value;
            }
            catch (Exception exception2)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set PreambleValues: " + exception2.Message, commandText);
            }
        }

        /// <summary>
        /// Preset handler that takes the standard as raw text, because it must accept either a
        /// quoted enum name or, for compatibility, a bare integer. The ArgDetail names the Standard
        /// enum so the framework can describe the accepted values.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.Preset", "-"), Intercept("[:SENSe]:CUSTomofdm[:FORMat]:PRESet")]
        public void _SENSe_CUSTomofdm_FORMat_PRESet(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.CustomOfdm.Standard, Agilent.SA.Vsa.CustomOfdm.Interfaces")] string standard)
        {
            // The int.MinValue start value is overwritten by int.TryParse whether or not parsing
            // succeeds.
            int result = int.MinValue;
            Agilent.SA.Vsa.CustomOfdm.Standard parsedStandard;
            // The numeric form is tried first. For example, an argument of 2 parses to 2, and the
            // next step checks whether 2 is a defined Standard value.
            if (int.TryParse(standard, out result))
            {
                // Enum.GetName returns null when no member has this value, which is how undefined
                // numbers are detected.
                string name = Enum.GetName(typeof(Agilent.SA.Vsa.CustomOfdm.Standard), result);
                if (name != null)
                {
                    // A deprecation error is queued even though the preset still goes ahead, so a
                    // numeric preset that succeeds leaves an entry in the error queue.
                    this.InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + result.ToString() + " = " + name, fullText);
                    // Casting the checked int gives the Standard member whose name was just
                    // reported.
                    parsedStandard = (Agilent.SA.Vsa.CustomOfdm.Standard) result;
                }
                else
                {
                    // An undefined number, such as one with no matching member, stops here and the
                    // preset is not called.
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // A non-numeric argument must be quoted. An unquoted name is rejected with a
                // syntax error before any enum lookup takes place.
                if (!this.IsQuoted(standard))
                {
                    this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + standard, fullText);
                    return;
                }
                // The quotes are stripped and the name is matched ignoring case, so a lowercase
                // spelling of a member name inside quotes is accepted.
                if (!Enum.TryParse<Agilent.SA.Vsa.CustomOfdm.Standard>(this.StripQuotes(standard), true, out parsedStandard))
                {
                    // A quoted string that matches no member ends the command with an
                    // object-not-found error and no preset.
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid standard: " + standard, fullText);
                    return;
                }
            }
            // Every path that reaches this point has assigned parsedStandard, either from the
            // numeric cast or from Enum.TryParse.
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                // Preset is a single call on the extension with the chosen standard. Whatever it
                // changes among the settings above is determined inside the extension.
                measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().Preset(parsedStandard);
            }
            catch (Exception exception)
            {
                // Lookup failures and failures inside Preset share this one message.
                this.InsertSystError(ErrorCodes.UnhandledException, "Unable to set standard: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the numeric pulse search threshold as a double; its automatic flag is queried
        /// separately.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_PulseSearchThreshold", "-"), Intercept("[:SENSe]:CUSTomofdm:TIME:PULSe:THReshold?")]
        public double _SENSe_CUSTomofdm_TIME_PULSe_THResholdQuery(string fullText)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                return measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().PulseSearchThreshold;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                // Double fallback for a failed threshold read, from the same helper as the
                // sample-rate query.
                return (double) this.GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Writes the threshold value only. Whether this overrides the automatic setting is up to
        /// the extension, since this handler does not change the AUTO flag.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_PulseSearchThreshold", "-"), Intercept("[:SENSe]:CUSTomofdm:TIME:PULSe:THReshold")]
        public void _SENSe_CUSTomofdm_TIME_PULSe_THReshold(string fullText, string argText, double value)
        {
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().PulseSearchThreshold = value;
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Array query for the QAM boost levels, following the pattern of the pilot and preamble
        /// queries: the reply is declared as repeated floats, with null on failure.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_QamIdentifierBoostLevels", "-"), Intercept("[:SENSe]:CUSTomofdm[:FORMat]:QAM:BOOSt:LEVels?")]
        [return: ArgDetail(ArgDetailFormat.Float, Repeated=true)]
        public string _SENSe_CUSTomofdm_FORMat_QAM_BOOSt_LEVelsQuery(string commandText, string fullText)
        {
            Agilent.SA.Vsa.CustomOfdm.MeasurementExtension measurementExtension;
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurementExtension = measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + this.GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + exception.Message, commandText);
                return null;
            }
            try
            {
                // The boost-level array is formatted into the single reply string.
                return FormatArrayAsCommaSeparatedString(measurementExtension.QamIdentifierBoostLevels);
            }
            catch (Exception exception2)
            {
                // Reached when the boost levels cannot be read or formatted after the extension
                // lookup succeeded.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set QamIdentifierBoostLevels: " + exception2.Message, commandText);
                return null;
            }
        }

        /// <summary>
        /// Replaces the QAM boost levels with the parsed float array.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_QamIdentifierBoostLevels", "-"), Intercept("[:SENSe]:CUSTomofdm[:FORMat]:QAM:BOOSt:LEVels")]
        public void _SENSe_CUSTomofdm_FORMat_QAM_BOOSt_LEVels(string commandText, string fullText, float[] value)
        {
            Agilent.SA.Vsa.CustomOfdm.MeasurementExtension measurementExtension;
            try
            {
                Measurement measurement = this.GetVsa().Measurements[0];
                measurementExtension = measurement.GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
            }
            catch (Exception exception)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + this.GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + exception.Message, commandText);
                return;
            }
            try
            {
                // Whole-array assignment; how many levels are accepted is decided by the
                // extension, and a rejection is caught below.
                measurementExtension.QamIdentifierBoostLevels = value;
            }
            catch (Exception exception2)
            {
                // Reports a failed boost-level assignment with the property name and the command
                // text.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set QamIdentifierBoostLevels: " + exception2.Message, commandText);
            }
        }
    }
}
