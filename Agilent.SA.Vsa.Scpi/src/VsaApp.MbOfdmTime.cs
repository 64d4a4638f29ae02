/*
 * Maps SCPI commands in the MBOFdm subsystem onto properties and preset methods of the MBOfdm
 * measurement extension of the first measurement in the VSA, looked up through GetVsa on every
 * call. Each handler carries an Intercept pattern that pairs it with a command, and a
 * RelatedCommand naming the extension member it drives. Query handlers read a property live, and
 * set handlers write the already-converted argument straight through. Any exception is turned into
 * a system error entry instead of propagating; a query then returns a typed placeholder.
 * Enum-typed arguments first go through a parse step that accepts quoted member names, or integers
 * with a deprecation error.
 */
using System;
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// Writes the parsed boolean to the time scale factor tracking flag of measurement index 0.
        /// No range or state check happens here, so the extension's setter decides whether the
        /// value is accepted.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:ADVanced:SCALefactor:TRACk")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_IsTimeScaleFactorTracked", "-")]
        public void _SENSe_MBOFdm_ADVanced_SCALefactor_TRACk(string fullText, string argText, bool value)
        {
            // The whole lookup chain sits inside the try, so a failure at any step lands in the
            // same catch: an empty measurement list, a missing extension, or the property setter
            // throwing.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsTimeScaleFactorTracked = value;
            }
            catch (Exception e)
            {
                // The command only logs an error and returns normally, leaving the property
                // unchanged. fullText goes along with the message, so the error entry carries the
                // command text that caused it.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Reads tone nulling state from the extension on every query. This class keeps no copy of
        /// the value, so the answer always reflects the extension's current setting.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:ADVanced:TONE:NULLing[:ENABle]?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_IsToneNullingEnabled", "-")]
        public bool _SENSe_MBOFdm_ADVanced_TONE_NULLing_ENABleQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsToneNullingEnabled;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The unboxing cast expects GetUndefinedValue to return a boxed bool for
                // typeof(bool). Because this line runs inside the catch block, any other boxed
                // type would throw out of the handler.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        /// <summary>
        /// Enables or disables tone nulling with the boolean the framework parsed from the command;
        /// argText is not read here.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:ADVanced:TONE:NULLing[:ENABle]")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_IsToneNullingEnabled", "-")]
        public void _SENSe_MBOFdm_ADVanced_TONE_NULLing_ENABle(string fullText, string argText, bool value)
        {
            try
            {
                // The setter runs on the extension of measurement 0 only; other measurements, if
                // any, are not touched.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().IsToneNullingEnabled = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the measurement interval as an int, read directly from the extension.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:TIME:INTerval?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_MeasureInterval", "-")]
        public int _SENSe_MBOFdm_TIME_INTervalQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().MeasureInterval;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // On failure the int placeholder from GetUndefinedValue is returned in place of a
                // reading, after the error is logged with fullText.
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Sets the measurement interval. The int arrives already converted, and any bounds are
        /// enforced only by the extension's setter, whose exception becomes a system error here.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:TIME:INTerval")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_MeasureInterval", "-")]
        public void _SENSe_MBOFdm_TIME_INTerval(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().MeasureInterval = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the measurement offset, using the same read-and-fallback pattern as the interval
        /// query.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:TIME:OFFSet?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_MeasureOffset", "-")]
        public int _SENSe_MBOFdm_TIME_OFFSetQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().MeasureOffset;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes the measurement offset with no local validation; a negative or oversized value
        /// reaches the extension unchanged.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:TIME:OFFSet")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_MeasureOffset", "-")]
        public void _SENSe_MBOFdm_TIME_OFFSet(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().MeasureOffset = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the packet average resolution bandwidth as a double.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:PACKet:RBW[:AVERage]?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_PacketAverageResBW", "-")]
        public double _SENSe_MBOFdm_PACKet_RBW_AVERageQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PacketAverageResBW;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The double placeholder is unboxed here, so GetUndefinedValue must hand back a
                // boxed double for typeof(double).
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary>
        /// Sets the packet average resolution bandwidth; the double is passed through unchanged,
        /// with no rounding or unit conversion in this class.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:PACKet:RBW[:AVERage]")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_PacketAverageResBW", "-")]
        public void _SENSe_MBOFdm_PACKet_RBW_AVERage(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PacketAverageResBW = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the payload length setting, in octets, used for the result length.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:TIME:RLENgth:PAYLoadoctet?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_PayloadOctets", "-")]
        public int _SENSe_MBOFdm_TIME_RLENgth_PAYLoadoctetQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PayloadOctets;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes the payload octet count; zero or negative values are not screened here.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:TIME:RLENgth:PAYLoadoctet")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_PayloadOctets", "-")]
        public void _SENSe_MBOFdm_TIME_RLENgth_PAYLoadoctet(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PayloadOctets = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the phase track averaging length as an int.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:ADVanced:PHASetrack[:LENgth]?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_PhaseTrackAverageLength", "-")]
        public int _SENSe_MBOFdm_ADVanced_PHASetrack_LENgthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PhaseTrackAverageLength;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Sets the phase track averaging length, with any limits left to the extension.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:ADVanced:PHASetrack[:LENgth]")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_PhaseTrackAverageLength", "-")]
        public void _SENSe_MBOFdm_ADVanced_PHASetrack_LENgth(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PhaseTrackAverageLength = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the time kept after a packet, as a double.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:PACKet:TIME:POST?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_PostPacketTime", "-")]
        public double _SENSe_MBOFdm_PACKet_TIME_POSTQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PostPacketTime;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary>
        /// Sets the post-packet time; the extension is the only place a bad value is rejected.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:PACKet:TIME:POST")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_PostPacketTime", "-")]
        public void _SENSe_MBOFdm_PACKet_TIME_POST(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PostPacketTime = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the time kept after a symbol, as a double.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:PACKet:SYMBol:TIME:POST?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_PostSymbolTime", "-")]
        public double _SENSe_MBOFdm_PACKet_SYMBol_TIME_POSTQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PostSymbolTime;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary>
        /// Sets the post-symbol time from the parsed double; failures follow the same
        /// log-and-return path as the other setters.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_PostSymbolTime", "-")]
        [Intercept("[:SENSe]:MBOFdm:PACKet:SYMBol:TIME:POST")]
        public void _SENSe_MBOFdm_PACKet_SYMBol_TIME_POST(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PostSymbolTime = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the preamble type as the enum's ToString text wrapped by Quote. For a defined
        /// member that text is the member name; for a value with no member, ToString gives its
        /// number as text.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm[:FORMat]:PREamble?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_PreambleType", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.MBOfdm.PreambleType, Agilent.SA.Vsa.MBOfdm.Interfaces")]
        public string _SENSe_MBOFdm_FORMat_PREambleQuery(string fullText)
        {
            try
            {
                return Quote((GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PreambleType).ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // On failure the literal text error is returned without Quote, unlike the success
                // path.
                return "error";
            }
        }
        /// <summary>
        /// Parses a preamble type from the raw argument text before touching the extension. Numbers
        /// that match a member are applied with a deprecation error. Numbers that match no member,
        /// unquoted text and unknown names are rejected without changing anything.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm[:FORMat]:PREamble")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_PreambleType", "-")]
        public void _SENSe_MBOFdm_FORMat_PREamble(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.MBOfdm.PreambleType, Agilent.SA.Vsa.MBOfdm.Interfaces")] string value)
        {
            // Int32.TryParse always assigns intValue, so the MinValue start value is never read.
            int intValue = Int32.MinValue;
            Agilent.SA.Vsa.MBOfdm.PreambleType result;
            // Any text that parses as a 32-bit integer takes the numeric branch, so a bare number
            // never reaches the quoted-name checks.
            if (Int32.TryParse(value, out intValue))
            {
                // Enum.GetName returns null exactly when no member has this underlying value,
                // which makes this a membership test.
                if (Enum.GetName(typeof(Agilent.SA.Vsa.MBOfdm.PreambleType), intValue) != null)
                {
                    // A Deprecated error is logged, but execution continues. The cast value is
                    // then applied below, so a valid number both sets the preamble and leaves an
                    // error entry.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + Enum.GetName(typeof(Agilent.SA.Vsa.MBOfdm.PreambleType), intValue), fullText);
                    result = (Agilent.SA.Vsa.MBOfdm.PreambleType)intValue;
                }
                else
                {
                    // A number with no matching member, for example one past the largest member
                    // value, logs ObjectNotFound and returns before the extension is touched.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Non-numeric text must be quoted. An unquoted word gives a SyntaxError even if it
                // spells a valid member name.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // ignoreCase is true, so a quoted name in any letter case parses, provided the
                // text left after StripQuotes is accepted by Enum.TryParse.
                if (!Enum.TryParse<Agilent.SA.Vsa.MBOfdm.PreambleType>(StripQuotes(value), true, out result))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // Reached only with result assigned, from either the numeric branch or the name
            // branch.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PreambleType = result;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the time kept before a packet, as a double.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:PACKet:TIME:PRE?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_PrePacketTime", "-")]
        public double _SENSe_MBOFdm_PACKet_TIME_PREQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PrePacketTime;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary>
        /// Sets the pre-packet time straight from the parsed double.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:PACKet:TIME:PRE")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_PrePacketTime", "-")]
        public void _SENSe_MBOFdm_PACKet_TIME_PRE(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PrePacketTime = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Presets the channel from a TfcType given as text, using the same numeric-or-quoted-name
        /// parse as the preamble setter. The same Intercept pattern is also placed on the int
        /// overload further down, which takes a channel number instead.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.Preset", "-")]
        [Intercept("[:SENSe]:MBOFdm[:FORMat]:PRESet:CHANnel")]
        public void _SENSe_MBOFdm_FORMat_PRESet_CHANnel(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.MBOfdm.TfcType, Agilent.SA.Vsa.MBOfdm.Interfaces")] string tfc)
        {
            int intValue = Int32.MinValue;
            Agilent.SA.Vsa.MBOfdm.TfcType result;
            // As with the preamble, a numeric tfc skips the quote check and is accepted only if it
            // names a TfcType member.
            if (Int32.TryParse(tfc, out intValue))
            {
                if (Enum.GetName(typeof(Agilent.SA.Vsa.MBOfdm.TfcType), intValue) != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + Enum.GetName(typeof(Agilent.SA.Vsa.MBOfdm.TfcType), intValue), fullText);
                    result = (Agilent.SA.Vsa.MBOfdm.TfcType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Unquoted non-numeric text is refused with a SyntaxError before any name lookup.
                if (!IsQuoted(tfc))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + tfc, fullText);
                    return;
                }
                if (!Enum.TryParse<Agilent.SA.Vsa.MBOfdm.TfcType>(StripQuotes(tfc), true, out result))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid tfc: " + tfc, fullText);
                    return;
                }
            }
            try
            {
                // Calls the Preset method with the parsed TfcType, instead of assigning a
                // property. Any exception it throws is logged as "Unable to set tfc".
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().Preset(result);
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set tfc: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Presets by band group number. The int is passed to PresetBandGroup unchecked, so the
        /// extension alone decides which numbers are valid.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm[:FORMat]:PRESet:BANDgroup")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.PresetBandGroup", "-")]
        public void _SENSe_MBOFdm_FORMat_PRESet_BANDgroup(string fullText, string argText, int bandGroup)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PresetBandGroup(bandGroup);
            }
            catch (Exception e)
            {
                // Only the exception message is logged here, with no prefix, unlike the property
                // handlers.
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
        }
        /// <summary>
        /// Int overload of the channel preset. It passes the number straight to PresetChannel, with
        /// no enum check and no quote handling.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm[:FORMat]:PRESet:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.PresetChannel", "-")]
        public void _SENSe_MBOFdm_FORMat_PRESet_CHANnel(string fullText, string argText, int channel)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PresetChannel(channel);
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the time kept before a symbol, as a double.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:PACKet:SYMBol:TIME:PRE?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_PreSymbolTime", "-")]
        public double _SENSe_MBOFdm_PACKet_SYMBol_TIME_PREQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PreSymbolTime;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary>
        /// Sets the pre-symbol time; the value reaches the extension unchanged.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:PACKet:SYMBol:TIME:PRE")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_PreSymbolTime", "-")]
        public void _SENSe_MBOFdm_PACKet_SYMBol_TIME_PRE(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PreSymbolTime = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the PSDU decoder level as an int.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:ADVanced:PSDU:DECode:LEVel?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_PsduDecoderLevel", "-")]
        public int _SENSe_MBOFdm_ADVanced_PSDU_DECode_LEVelQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PsduDecoderLevel;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Sets the PSDU decoder level. There is no local check, so out-of-range levels are left
        /// for the extension's setter to reject.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_PsduDecoderLevel", "-")]
        [Intercept("[:SENSe]:MBOFdm:ADVanced:PSDU:DECode:LEVel")]
        public void _SENSe_MBOFdm_ADVanced_PSDU_DECode_LEVel(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().PsduDecoderLevel = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the current result length as an int.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:TIME:RLENgth?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_ResultLength", "-")]
        public int _SENSe_MBOFdm_TIME_RLENgthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().ResultLength;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Sets the result length. How it relates to the maximum and to the length type is decided
        /// by the extension, not here.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:TIME:RLENgth")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_ResultLength", "-")]
        public void _SENSe_MBOFdm_TIME_RLENgth(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().ResultLength = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the upper limit for result length as an int.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:TIME:RLENgth:MAXimum?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_ResultLengthMaximum", "-")]
        public int _SENSe_MBOFdm_TIME_RLENgth_MAXimumQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().ResultLengthMaximum;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Sets the result length maximum with the same pass-through and error handling as the
        /// other int setters.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:TIME:RLENgth:MAXimum")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.set_ResultLengthMaximum", "-")]
        public void _SENSe_MBOFdm_TIME_RLENgth_MAXimum(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().ResultLengthMaximum = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the result length selection as quoted enum text, following the preamble query's
        /// pattern, with the enum type named by the return ArgDetail.
        /// </summary>
        [Intercept("[:SENSe]:MBOFdm:TIME:RLENgth:TYPE?")]
        [RelatedCommand("Agilent.SA.Vsa.MBOfdm.Interfaces.MeasurementExtension.get_ResultLengthSelection", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.MBOfdm.ResultLengthSelection, Agilent.SA.Vsa.MBOfdm.Interfaces")]
        public string _SENSe_MBOFdm_TIME_RLENgth_TYPEQuery(string fullText)
        {
            try
            {
                return Quote((GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.MBOfdm.MeasurementExtension>().ResultLengthSelection).ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // The unquoted text error is the only failure result, returned after the system
                // error has been logged with fullText.
                return "error";
            }
        }
    }
}
