/*
 * Maps remote text commands onto properties of the analyzer object model: the 802.11n stream and
 * subcarrier settings of the first measurement, the analog-demod channel settings of the selected
 * measurement, the application title, calibration and the fixed-equalizer flags of a correction.
 * Each setter converts its argument where needed and writes one property, and each query reads one
 * property and returns it. No exception leaves a handler: each one is recorded through
 * InsertSystError, and a query then answers with a fallback value instead. Enum setters for
 * 802.11n accept a quoted member name, or a bare integer that names a defined member after a
 * Deprecated entry. Channel and correction indices arrive 1-based and are lowered by one before
 * indexing, while the 802.11n handlers always use Measurements[0] rather than GetSelectedMeas().
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Wlan80211N;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        #region _SENSe_W11N_FORMat_STReams_SELection

        /// <summary>
        /// Reads StreamsSelection from the first measurement's 802.11n extension and returns its
        /// enum member name passed through Quote. Any exception, whether from the lookup of the
        /// measurement, the extension or the property, is recorded as UnhandledException and the
        /// literal text "error" is returned in place of a name.
        /// </summary>
        [Intercept("[:SENSe]:W11N[:FORMat]:STReams:SELection?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_StreamsSelection", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Wlan80211N.StreamsSelection, Agilent.SA.Vsa.Wlan80211N.Interfaces")]
        public string _SENSe_W11N_FORMat_STReams_SELectionQuery(string fullText)
        {
            try
            {
                // Measurements[0] is used whatever measurement is currently selected, so this
                // reads the first measurement even when another one is active.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().StreamsSelection.ToString());
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + exception.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Accepts either a quoted enum member name or a bare integer. Trace: a quoted name has its
        /// quotes removed by StripQuotes and is matched ignoring case; an unquoted 1 parses as an
        /// integer, and if 1 names a member of StreamsSelection it is applied after a Deprecated
        /// entry, otherwise ObjectNotFound is recorded and nothing is written. An unquoted word
        /// that is not an integer is a syntax error.
        /// </summary>
        [Intercept("[:SENSe]:W11N[:FORMat]:STReams:SELection")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_StreamsSelection", "-")]
        public void _SENSe_W11N_FORMat_STReams_SELection(
            string fullText,
            string argText,
            [ArgDetail("Agilent.SA.Vsa.Wlan80211N.StreamsSelection, Agilent.SA.Vsa.Wlan80211N.Interfaces")] string value)
        {
            // TryParse assigns iValue on both success and failure (0 when it fails), so this
            // starting value is never read.
            var iValue = Int32.MinValue;
            StreamsSelection eValue;

            // The integer test comes first, so bare digits take this branch; only text that does
            // not parse as an int reaches the quoted-name checks below.
            if (Int32.TryParse(value, out iValue))
            {
                // Enum.GetName returns null when the integer matches no defined member, which is
                // how an integer outside the enum is told apart from a valid one.
                var enumName = Enum.GetName(typeof(StreamsSelection), iValue);
                if (enumName != null)
                {
                    // This entry does not stop the command: the integer is still cast and written
                    // below, so a defined integer both records Deprecated and takes effect.
                    InsertSystError(ErrorCodes.Deprecated,
                                    "Using ints for enum types is not supported.  " + iValue.ToString() + " = " + enumName,
                                    fullText);
                    eValue = (StreamsSelection) iValue;
                }
                else
                {
                    // Returning here skips the write entirely, so an unknown integer leaves the
                    // current setting unchanged.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Names must arrive quoted; an unquoted word that is not an integer is rejected
                // before any enum matching is tried.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // The true argument makes the match case-insensitive, so any capitalisation of a
                // member name is accepted once the quotes are removed.
                if (!Enum.TryParse(StripQuotes(value), true, out eValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // Only this write is guarded by try; every parsing failure has already returned,
                // so reaching here means eValue holds a parsed member.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().StreamsSelection = eValue;    
            }
            catch (Exception exception)
            {
                // Anything thrown while finding the measurement, finding its 802.11n extension or
                // setting the property is recorded here with the exception's own message.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exception.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_W11N_ADVanced_SUBCarrier_NUMBer

        /// <summary>
        /// Returns SubcarrierNumber of the first measurement's 802.11n extension as an int.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:SUBCarrier:NUMBer?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_SubcarrierNumber", "-")]
        public int _SENSe_W11N_ADVanced_SUBCarrier_NUMBerQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().SubcarrierNumber;
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                // After recording the error, the answer is whatever GetUndefinedValue yields for
                // int, cast back to int.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// value arrives already converted to int, so there is no parsing or range check here; any
        /// rejection has to come from the property setter and is recorded as UnhandledException.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:SUBCarrier:NUMBer")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_SubcarrierNumber", "-")]
        public void _SENSe_W11N_ADVanced_SUBCarrier_NUMBer(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().SubcarrierNumber = value;
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_W11N_ADVanced_SUBCarrier_SELection

        /// <summary>
        /// Reads SubcarrierSelection the same way the streams query reads StreamsSelection: the
        /// member name passed through Quote, or the text "error" after an UnhandledException entry.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:SUBCarrier:SELection?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_SubcarrierSelection", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Wlan80211N.SubcarrierSelection, Agilent.SA.Vsa.Wlan80211N.Interfaces")]
        public string _SENSe_W11N_ADVanced_SUBCarrier_SELectionQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().SubcarrierSelection.ToString());
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + exception.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Same parsing rules as the streams setter, for SubcarrierSelection: a quoted name matched
        /// ignoring case, or a bare integer that must name a defined member and records Deprecated
        /// when it does.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:SUBCarrier:SELection")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_SubcarrierSelection", "-")]
        public void _SENSe_W11N_ADVanced_SUBCarrier_SELection(
            string fullText,
            string argText,
            [ArgDetail("Agilent.SA.Vsa.Wlan80211N.SubcarrierSelection, Agilent.SA.Vsa.Wlan80211N.Interfaces")] string value)
        {
            var iValue = Int32.MinValue;
            SubcarrierSelection eValue;

            // Bare digits take this branch; text that does not parse as an int must pass IsQuoted
            // and then Enum.TryParse.
            if (Int32.TryParse(value, out iValue))
            {
                // A null name means the integer matches no SubcarrierSelection member, and the
                // command ends below without writing anything.
                var enumName = Enum.GetName(typeof(SubcarrierSelection), iValue);
                if (enumName != null)
                {
                    InsertSystError(ErrorCodes.Deprecated,
                                    "Using ints for enum types is not supported.  " + iValue.ToString() + " = " + enumName,
                                    fullText);
                    // The cast is reached only after GetName found a member for iValue.
                    eValue = (SubcarrierSelection) iValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Unquoted text that is not an integer is a syntax error and is never matched
                // against the enum names.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                if (!Enum.TryParse(StripQuotes(value), true, out eValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // Written to Measurements[0] like the other 802.11n settings; any exception is
                // caught and recorded.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().SubcarrierSelection = eValue;    
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exception.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_W11N_ADVanced_SUBCarrier_SPACing

        /// <summary>
        /// Returns SubcarrierSpacing of the first measurement's 802.11n extension as a double.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:SUBCarrier:SPACing?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_SubcarrierSpacing", "-")]
        public double _SENSe_W11N_ADVanced_SUBCarrier_SPACingQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().SubcarrierSpacing;
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                // On failure the answer is the value GetUndefinedValue gives for double, cast back
                // to double, returned after the error entry.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// value is already a double when it arrives; it is written as given, with no unit scaling
        /// or range check here.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:SUBCarrier:SPACing")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_SubcarrierSpacing", "-")]
        public void _SENSe_W11N_ADVanced_SUBCarrier_SPACing(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().SubcarrierSpacing = value;
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_W11N_ADVanced_SYMBol_TIMeadj

        /// <summary>
        /// Returns SymbolTimeAdjustment of the first measurement's 802.11n extension as a double.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:SYMBol:TIMeadj?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_SymbolTimeAdjustment", "-")]
        public double _SENSe_W11N_ADVanced_SYMBol_TIMeadjQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().SymbolTimeAdjustment;
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exception.Message, fullText);
                // As in the other double queries, the fallback after an error is GetUndefinedValue
                // for double.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Writes SymbolTimeAdjustment unchanged; any rejection by the property setter is recorded
        /// as UnhandledException and nothing else happens.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:SYMBol:TIMeadj")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_SymbolTimeAdjustment", "-")]
        public void _SENSe_W11N_ADVanced_SYMBol_TIMeadj(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().SymbolTimeAdjustment = value;
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exception.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_W11N_ADVanced_TRCK_MODE

        /// <summary>
        /// Returns the TrackMode member name passed through Quote, or the text "error" after an
        /// UnhandledException entry.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:TRCK:MODE?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.get_TrackMode", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Wlan80211N.TrackMode, Agilent.SA.Vsa.Wlan80211N.Interfaces")]
        public string _SENSe_W11N_ADVanced_TRCK_MODEQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().TrackMode.ToString());
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + exception.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Same quoted-name-or-integer parsing as the other 802.11n enum setters, here for
        /// TrackMode.
        /// </summary>
        [Intercept("[:SENSe]:W11N:ADVanced:TRCK:MODE")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.set_TrackMode", "-")]
        public void _SENSe_W11N_ADVanced_TRCK_MODE(
            string fullText,
            string argText,
            [ArgDetail("Agilent.SA.Vsa.Wlan80211N.TrackMode, Agilent.SA.Vsa.Wlan80211N.Interfaces")] string value)
        {
            var iValue = Int32.MinValue;
            TrackMode eValue;

            // Bare digits come here; a defined integer is applied with a Deprecated entry, an
            // undefined one ends the command.
            if (Int32.TryParse(value, out iValue))
            {
                var enumName = Enum.GetName(typeof(TrackMode), iValue);
                if (enumName != null)
                {
                    InsertSystError(ErrorCodes.Deprecated,
                                    "Using ints for enum types is not supported.  " + iValue.ToString() + " = " + enumName,
                                    fullText);
                    eValue = (TrackMode) iValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Text that does not parse as an int must be quoted, or a syntax error is recorded
                // and nothing is written.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // The name is matched ignoring case after StripQuotes; a name that matches no
                // member records ObjectNotFound.
                if (!Enum.TryParse(StripQuotes(value), true, out eValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // Only reached with a parsed TrackMode; the write goes to Measurements[0].
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().TrackMode = eValue;    
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exception.Message, fullText);
            }
        }

        #endregion

        #region _SENSe_ADEMod_STYLe

        /// <summary>
        /// ademIndex picks the channel and is 1-based: 1 selects Channels[0]. demodType is handed
        /// straight to Enum.TryParse ignoring case, with no IsQuoted check, no StripQuotes and no
        /// Deprecated path for integers, unlike the 802.11n setters and unlike SetAMUnit.
        /// </summary>
        [Intercept("[:SENSe]:ADEMod:STYLe")]
        [RelatedCommand("Agilent.SA.Vsa.AnalogDemod.Interfaces.AnalogDemodChannel.DemodStyle", "-")]
        public void SetDemodStyle(string fullText, string argText, int ademIndex,
                                  [ArgDetail(ArgDetailFormat.MultipleLines, UnderlyingClass =
                                     "Agilent.SA.Vsa.AnalogDemod.AnalogDemodType, Agilent.SA.Vsa.AnalogDemod.Interfaces")]
                                  string demodType)
        {
            Agilent.SA.Vsa.AnalogDemod.AnalogDemodType type;
            // A name that matches no AnalogDemodType member ends the command before the
            // measurement is touched.
            if (!Enum.TryParse(demodType, true, out type))
            {
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid demod type: " + demodType, fullText);
                return;
            }

            try
            {
                // Writes to the selected measurement's AnalogDemod extension; for example,
                // ademIndex 2 writes Channels[1].
                GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.AnalogDemod.MeasurementExtension>().Channels[ademIndex - 1].DemodStyle = type;
                return;
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException is reported as a bad channel index, with the index as
                // given in the command.
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Channel Index: " + ademIndex.ToString(), fullText);
            }
            catch (Exception exception)
            {
                // Any other exception is reported under a message about the measurement mode, with
                // the exception's own text appended.
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not AnalogDemod: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the DemodStyle member name without Quote, unlike GetAMUnit, which quotes its
        /// answer.
        /// </summary>
        [Intercept("[:SENSe]:ADEMod:STYLe?")]
        [RelatedCommand("Agilent.SA.Vsa.AnalogDemod.Interfaces.AnalogDemodChannel.DemodStyle", "-")]
        [return: ArgDetail
          (
             ArgDetailFormat.MultipleLines, UnderlyingClass = "Agilent.SA.Vsa.AnalogDemod.AnalogDemodType, Agilent.SA.Vsa.AnalogDemod.Interfaces"
         )]
        public string GetDemodStyle(string fullText, string argText, int ademIndex)
        {
            // Stays "undefined" when either catch runs, so that text is the answer after an error.
            string result = "undefined";
            try
            {
                // ademIndex is lowered by one here too, so channel 1 is read from Channels[0].
                result = GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.AnalogDemod.MeasurementExtension>().Channels[ademIndex - 1].DemodStyle.
                    ToString();
            }
            catch (NullReferenceException)
            {
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Channel Index: " + ademIndex.ToString(), fullText);
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not AnalogDemod: " + exception.Message, fullText);
            }
            return result;
        }
        #endregion

        #region _SENSe_ADEMod_AMUNit

        /// <summary>
        /// Quotes are stripped before matching, so the unit name is accepted either quoted or bare,
        /// and in any capitalisation.
        /// </summary>
        [Intercept("[:SENSe]:ADEMod:AMUNit")]
        [RelatedCommand("Agilent.SA.Vsa.AnalogDemod.Interfaces.AnalogDemodChannel.AMUnit", "-")]
        public void SetAMUnit(string fullText, string argText, int ademIndex,
                              [ArgDetail("Agilent.SA.Vsa.AnalogDemod.AnalogDemodAMUnitType, Agilent.SA.Vsa.AnalogDemod.Interfaces")] 
            string unitType)
        {
            Agilent.SA.Vsa.AnalogDemod.AnalogDemodAMUnitType type;

            // The stripped text is what Enum.TryParse sees, and it is also what the error message
            // below shows.
            unitType = StripQuotes(unitType);

            if (!Enum.TryParse(unitType, true, out type))
            {
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid AM unit type: " + unitType, fullText);
                return;
            }

            try
            {
                // Same channel lookup as SetDemodStyle: the selected measurement's AnalogDemod
                // extension, indexed with ademIndex - 1.
                GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.AnalogDemod.MeasurementExtension>().Channels[ademIndex - 1].AMUnit = type;
                return;
            }
            catch (NullReferenceException)
            {
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Channel Index: " + ademIndex.ToString(), fullText);
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not AnalogDemod: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the AMUnit member name passed through Quote, or the unquoted text "undefined"
        /// when an error is recorded.
        /// </summary>
        [Intercept("[:SENSe]:ADEMod:AMUNit?")]
        [RelatedCommand("Agilent.SA.Vsa.AnalogDemod.Interfaces.AnalogDemodChannel.AMUnit", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.AnalogDemod.AnalogDemodAMUnitType, Agilent.SA.Vsa.AnalogDemod.Interfaces")]
        public string GetAMUnit(string fullText, string argText, int ademIndex)
        {
            string value = "undefined";
            try
            {
                // The name is quoted before it is assigned, so the fallback "undefined" is the
                // only unquoted answer this query gives.
                value =
                    Quote(
                        GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.AnalogDemod.MeasurementExtension>().Channels[ademIndex - 1].AMUnit.
                            ToString());
            }
            catch (NullReferenceException)
            {
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Channel Index: " + ademIndex.ToString(), fullText);
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not AnalogDemod: " + exception.Message, fullText);
            }
            return value;
        }

        #endregion

        #region _SENSe_ADEMod_AUTOcarrier_FREQuency and _SENSe_ADEMod_AUTOcarrier_PHASe

        /// <summary>
        /// Returns IsAutoCarrierFrequency of the 1-based channel ademIndex of the selected
        /// measurement.
        /// </summary>
        [Intercept("[:SENSe]:ADEMod:AUTOcarrier:FREQuency?")]
        [RelatedCommand("Agilent.SA.Vsa.AnalogDemod.Interfaces.AnalogDemodChannel.IsAutoCarrierFrequency", "-")]
        public bool GetAutoCarrierFreq(string fullText, string argText, int ademIndex)
        {
            // false is also the answer after an error, so a false reply cannot be told apart from
            // a disabled setting except by the entry InsertSystError records.
            bool result = false;
            try
            {
                result = GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.AnalogDemod.MeasurementExtension>().Channels[ademIndex - 1].IsAutoCarrierFrequency;
            }
            catch (NullReferenceException)
            {
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Channel Index: " + ademIndex.ToString(), fullText);
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not AnalogDemod: " + exception.Message, fullText);
            }
            return result;
        }

        /// <summary>
        /// Returns IsAutoCarrierPhase of the given 1-based channel; as with the frequency query,
        /// false is both a value and the fallback after an error.
        /// </summary>
        [Intercept("[:SENSe]:ADEMod:AUTOcarrier:PHASe?")]
        [RelatedCommand("Agilent.SA.Vsa.AnalogDemod.Interfaces.AnalogDemodChannel.IsAutoCarrierPhase", "-")]
        public bool GetAutoCarrierPhase(string fullText, string argText, int ademIndex)
        {
            bool result = false;
            try
            {
                result = GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.AnalogDemod.MeasurementExtension>().Channels[ademIndex - 1].IsAutoCarrierPhase;
            }
            catch (NullReferenceException)
            {
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Channel Index: " + ademIndex.ToString(), fullText);
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not AnalogDemod: " + exception.Message, fullText);
            }
            return result;
        }

        /// <summary>
        /// enabled arrives already converted to bool and is written to channel ademIndex - 1 of the
        /// selected measurement's AnalogDemod extension.
        /// </summary>
        [Intercept("[:SENSe]:ADEMod:AUTOcarrier:FREQuency")]
        [RelatedCommand("Agilent.SA.Vsa.AnalogDemod.Interfaces.AnalogDemodChannel.IsAutoCarrierFrequency", "-")]
        public void SetAutoCarrierFreq(string fullText, string argText, int ademIndex, bool enabled)
        {
            try
            {
                GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.AnalogDemod.MeasurementExtension>().Channels[ademIndex - 1].
                    IsAutoCarrierFrequency = enabled;
                return;
            }
            catch (NullReferenceException)
            {
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Channel Index: " + ademIndex.ToString(), fullText);
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not AnalogDemod: " + exception.Message, fullText);
            }
        }

        /// <summary>
        /// Same shape as SetAutoCarrierFreq, writing IsAutoCarrierPhase instead.
        /// </summary>
        [Intercept("[:SENSe]:ADEMod:AUTOcarrier:PHASe")]
        [RelatedCommand("Agilent.SA.Vsa.AnalogDemod.Interfaces.AnalogDemodChannel.IsAutoCarrierPhase", "-")]
        public void SetAutoCarrierPhase(string fullText, string argText, int ademIndex, bool enabled)
        {
            try
            {
                GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.AnalogDemod.MeasurementExtension>().Channels[ademIndex - 1].IsAutoCarrierPhase = enabled;
                return;
            }
            catch (NullReferenceException)
            {
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Channel Index: " + ademIndex.ToString(), fullText);
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not AnalogDemod: " + exception.Message, fullText);
            }
        }

        #endregion

        #region _APPLication_TITLe and _APPLication_TitleQuery

        /// <summary>
        /// With the Leftover format, the rest of the command line arrives as titleText. The title
        /// must be quoted; the quotes are removed before the text is stored as the application
        /// title.
        /// </summary>
        [Intercept(":DISPlay:ANNotation:TITLe[:DATA]")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Application.Title", "-")]
        public void _APPLication_TITLe(string fullText, [ArgDetail(ArgDetailFormat.Leftover)] string titleText)
        {
            try
            {
                // An unquoted title ends the command with a syntax error and leaves the current
                // title unchanged.
                if (!IsQuoted(titleText))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "The title argument must be enclosed in quotes", titleText);
                    return;
                }

                GetVsa().Title = StripQuotes(titleText);
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the application title passed through Quote.
        /// </summary>
        [Intercept(":DISPlay:ANNotation:TITLe[:DATA]?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Application.Title", "-")]
        [return: ArgDetail(ArgDetailFormat.Leftover)]
        public string _APPLication_TitleQuery(string fullText)
        {
            // If reading the title throws, this empty string is returned, rather than "error" or
            // "undefined" as in the other queries.
            string result = "";
            try
            {
                result = Quote(GetVsa().Title);
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message, fullText);
            }
            return result;
        }

        #endregion

        #region _CALibration_ALL

        /// <summary>
        /// Calls Calibrate on the analyzer of the selected measurement and answers true once that
        /// call returns without throwing, false otherwise.
        /// </summary>
        [Intercept(":CALibration:ALL?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Calibration.Calibrate", "-")]
        public bool CALibration_ALL(string fullText, string argText)
        {
            try
            {
                GetSelectedMeas().SelectedAnalyzer.Calibration.Calibrate();
                return true;
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Calibration Error", exception.Message);
                return false;
            }
        }

        #endregion

        #region _SENS_CORR_FEQ_ENAB, _SENS_CORR_FEQ_ENAB_Query
        /// <summary>
        /// corrIndex is 1-based: 1 writes Corrections[0] of the selected measurement. Any
        /// exception, including one raised for an index the collection rejects, is caught and
        /// recorded.
        /// </summary>
        [Intercept("[:SENSe]:CORRection:FEQualizer:ENABle")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Correction.IsFixedEqualizerEnabled", "-")]
        public void _SENS_CORR_FEQ_ENAB(string fullText, string argText, int corrIndex, bool isEnabled)
        {
            try
            {
                GetSelectedMeas().Corrections[corrIndex - 1].IsFixedEqualizerEnabled = isEnabled;
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message, fullText);
            }
        }

        /// <summary>
        /// Returns IsFixedEqualizerEnabled of correction corrIndex - 1; false is both a value and
        /// the answer after an error.
        /// </summary>
        [Intercept("[:SENSe]:CORRection:FEQualizer:ENABle?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Correction.IsFixedEqualizerEnabled", "-")]
        public bool _SENS_CORR_FEQ_ENAB_Query(string fullText, string argText, int corrIndex)
        {
            try
            {
                return GetSelectedMeas().Corrections[corrIndex - 1].IsFixedEqualizerEnabled;
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message, fullText);
                return false;
            }
        }
        #endregion

        #region _SENS_CORR_FEQ_INV, _SENS_CORR_FEQ_INV_Query
        /// <summary>
        /// Writes IsFixedEqualizerInverted of the selected measurement's correction at the 1-based
        /// corrIndex.
        /// </summary>
        [Intercept("[:SENSe]:CORRection:FEQualizer:INVert")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Correction.IsFixedEqualizerInverted", "-")]
        public void _SENS_CORR_FEQ_INV(string fullText, string argText, int corrIndex, bool isInverted)
        {
            try
            {
                GetSelectedMeas().Corrections[corrIndex - 1].IsFixedEqualizerInverted = isInverted;
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message, fullText);
            }
        }

        /// <summary>
        /// Reads IsFixedEqualizerInverted, indexed the same way as the setter; false is also the
        /// fallback after an error.
        /// </summary>
        [Intercept("[:SENSe]:CORRection:FEQualizer:INVert?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Correction.IsFixedEqualizerInverted", "-")]
        public bool _SENS_CORR_FEQ_INV_Query(string fullText, string argText, int corrIndex)
        {
            try
            {
                return GetSelectedMeas().Corrections[corrIndex - 1].IsFixedEqualizerInverted;
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message, fullText);
                return false;
            }
        }
        #endregion

        #region _SENS_CORR_FEQ_REL Query
        /// <summary>
        /// Only a query is defined here for IsFixedEqualizerRelative; it reads correction corrIndex
        /// - 1 and returns false after an error.
        /// </summary>
        [Intercept("[:SENSe]:CORRection:FEQualizer:RELative?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Correction.IsFixedEqualizerRelative", "-")]
        public bool _SENS_CORR_FEQ_REL_Query(string fullText, string argText, int corrIndex)
        {
            try
            {
                return GetSelectedMeas().Corrections[corrIndex - 1].IsFixedEqualizerRelative;
            }
            catch (Exception exception)
            {
                InsertSystError(ErrorCodes.UnhandledException, exception.Message, fullText);
                return false;
            }
        }
        #endregion
    }
}
