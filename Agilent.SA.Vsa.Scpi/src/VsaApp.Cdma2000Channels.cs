/*
 * Binds command-style text handlers to properties of measurement extension objects, mostly the
 * Cdma2000 extension and, in the last handler, the CustomOfdm one. In every handler the extension
 * is fetched fresh from GetVsa().Measurements[0]; nothing is cached between calls, and no other
 * state is shared. A query handler (pattern ending in "?") reads one property and returns it,
 * wrapping strings and enum names with Quote. The paired setter writes the same property. Every
 * handler wraps the extension access in try/catch, records failures through InsertSystError
 * together with fullText, and makes queries still return a value. Enum setters accept a quoted
 * member name or a bare defined integer.
 */
namespace Agilent.SA.Vsa.Scpi

{
    using System;






    using Agilent.Interceptor.Framework;

    


    using Agilent.SA.Vsa;

    using Agilent.SA.Vsa.CustomOfdm;

    using Agilent.SA.Vsa.Lte;

    using Agilent.SA.Vsa.Tdscdma;

    using Agilent.SA.Vsa.Wcdma;

    using Agilent.SA.Vsa.GsmEdgeEvolution;

    using Agilent.SA.Vsa.Ieee80216Ofdm;

    using Agilent.SA.Vsa.MBOfdm;

    using Agilent.SA.Vsa.Ieee80216Ofdma;

    using Agilent.SA.Vsa.DigitalDemod;

    using Agilent.SA.Vsa.AnalogDemod;

    using Agilent.SA.Vsa.Cdma1xEvdo;

    using Agilent.SA.Vsa.Cdma2000;

    using Agilent.SA.Vsa.Rfid;

    using Agilent.SA.Vsa.Wlan80211N;

    using Agilent.SA.Vsa.Wlan80211BG;

    using Agilent.SA.Vsa.Wlan80211Agjp;

    

    public partial class VsaApp : InterceptorBehavior

    {

        /// <summary>
        /// Returns the long code mask text passed through Quote, matching the Quoted ArgDetail on
        /// the return value. The setter below demands the same surrounding quotes on input.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:LCMask?"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_LongCodeMask", "-")]

        [return: ArgDetail(ArgDetailFormat.Quoted)]

        public string _SENSe_C2K_FORMat_LCMaskQuery(string fullText)

        {

            try

            {

                // The measurement and its extension are looked up on every call. Any exception
                // from reaching Measurements[0], the extension or the property falls into the
                // catch below.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().LongCodeMask);

            }

            catch (Exception exc)

            {

                // fullText is passed so the recorded error names the command that failed. The
                // caller still gets a return value from the next line.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exc.Message, fullText);

                // The fallback comes from GetUndefinedValue for string and is not passed through
                // Quote, unlike the success path.
                return (string)GetUndefinedValue(typeof(string));

            }

        }



        /// <summary>
        /// Stores a new long code mask. The argument must carry surrounding double quotes, which
        /// are checked and then stripped before the text reaches the extension.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:LCMask"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_LongCodeMask", "-")]

        public void _SENSe_C2K_FORMat_LCMask(string fullText, string argText, [ArgDetail(ArgDetailFormat.Quoted)]string value)

        {

            try

            {

                // An unquoted argument ends here with a SyntaxError and the mask is left as it
                // was, so bare text never reaches the extension.
                if (!IsQuoted(value))

                {

                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be surrounded in double quotes", fullText);

                    return;

                }

                // Only the inner text is stored. The quotes belong to the command syntax, not to
                // the mask value.
                value = StripQuotes(value);

                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().LongCodeMask = value;

            }

            catch (Exception exc)

            {

                // Exceptions from fetching the measurement or from the property setter itself are
                // reported here instead of propagating to the caller.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Returns the measurement interval as an int exactly as the extension reports it. No
        /// scaling or unit conversion happens in this handler.
        /// </summary>
        [Intercept("[:SENSe]:C2K:TIME:INTerval?"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_MeasurementInterval", "-")]

        public int _SENSe_C2K_TIME_INTervalQuery(string fullText)

        {

            try

            {

                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().MeasurementInterval;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exc.Message, fullText);

                // The int fallback from GetUndefinedValue keeps the reply type an int even when
                // the read failed, after the error has been recorded.
                return (int)GetUndefinedValue(typeof(int));

            }

        }



        /// <summary>
        /// The value arrives already converted to int. No range check is done here, so any limits
        /// are whatever the extension's setter enforces, surfacing through the catch.
        /// </summary>
        [Intercept("[:SENSe]:C2K:TIME:INTerval"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_MeasurementInterval", "-")]

        public void _SENSe_C2K_TIME_INTerval(string fullText, string argText, int value)

        {

            try

            {

                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().MeasurementInterval = value;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Reads the measurement offset. It follows the same get/fallback pattern as the interval
        /// query.
        /// </summary>
        [Intercept("[:SENSe]:C2K:TIME:OFFSet?"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_MeasurementOffset", "-")]

        public int _SENSe_C2K_TIME_OFFSetQuery(string fullText)

        {

            try

            {

                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().MeasurementOffset;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exc.Message, fullText);

                return (int)GetUndefinedValue(typeof(int));

            }

        }



        /// <summary>
        /// Offset, interval and result length are separate properties set by separate commands.
        /// Nothing in these handlers keeps them consistent with one another.
        /// </summary>
        [Intercept("[:SENSe]:C2K:TIME:OFFSet"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_MeasurementOffset", "-")]

        public void _SENSe_C2K_TIME_OFFSet(string fullText, string argText, int value)

        {

            try

            {

                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().MeasurementOffset = value;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Returns the PN offset as an int read directly from the Cdma2000 extension.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:PNOFfset?"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_PNOffset", "-")]

        public int _SENSe_C2K_FORMat_PNOFfsetQuery(string fullText)

        {

            try

            {

                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().PNOffset;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exc.Message, fullText);

                return (int)GetUndefinedValue(typeof(int));

            }

        }



        /// <summary>
        /// Passes the PN offset straight to the extension. A rejected value shows up only as an
        /// UnhandledException error, not as a specific range error.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:PNOFfset"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_PNOffset", "-")]

        public void _SENSe_C2K_FORMat_PNOFfset(string fullText, string argText, int value)

        {

            try

            {

                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().PNOffset = value;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Reports the predefined count of CH0 code channels. CH0 and CH1 have their own
        /// independent count and modulation properties.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:FPD:CH0:NUMBer?"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_PredefinedFpdch0CodeChannels", "-")]

        public int _SENSe_C2K_PCHannel_FPD_CH0_NUMBerQuery(string fullText)

        {

            try

            {

                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().PredefinedFpdch0CodeChannels;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exc.Message, fullText);

                return (int)GetUndefinedValue(typeof(int));

            }

        }



        /// <summary>
        /// Sets the CH0 code channel count without validation. The extension setter decides whether
        /// the number is acceptable.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:FPD:CH0:NUMBer"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_PredefinedFpdch0CodeChannels", "-")]

        public void _SENSe_C2K_PCHannel_FPD_CH0_NUMBer(string fullText, string argText, int value)

        {

            try

            {

                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().PredefinedFpdch0CodeChannels = value;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Returns the CH0 modulation through ToString, which gives the member name, or the plain
        /// number if the stored value matches no defined member, then wraps it in quotes.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:FPD:CH0:MOD?"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_PredefinedFpdch0Modulation", "-")]

        [return: ArgDetail("Agilent.SA.Vsa.Cdma2000.ChannelModulation, Agilent.SA.Vsa.Cdma2000.Interfaces")]

        public string _SENSe_C2K_PCHannel_FPD_CH0_MODQuery(string fullText)

        {

            try

            {

                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().PredefinedFpdch0Modulation.ToString());

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + exc.Message, fullText);

                // On failure this query replies with the literal text error rather than a
                // GetUndefinedValue fallback, and without quotes.
                return "error";

            }

        }



        /// <summary>
        /// Sets the CH0 modulation from either a bare integer or a quoted member name. All parsing
        /// happens before the try, and the extension is touched only once a valid ChannelModulation
        /// has been produced.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:FPD:CH0:MOD"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_PredefinedFpdch0Modulation", "-")]

        public void _SENSe_C2K_PCHannel_FPD_CH0_MOD(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Cdma2000.ChannelModulation, Agilent.SA.Vsa.Cdma2000.Interfaces")]string value)

        {

            Int32 valInt32 = Int32.MinValue;

            Agilent.SA.Vsa.Cdma2000.ChannelModulation setVal;

            // A bare integer is tried first. Quoted text fails Int32.TryParse because of its quote
            // marks, so it falls through to the name branch.
            if (Int32.TryParse(value, out valInt32))

            {

                // Enum.GetName returns null when no member has this number, which is how defined
                // numbers are told apart from undefined ones.
                String enumName = Enum.GetName(typeof(Agilent.SA.Vsa.Cdma2000.ChannelModulation), valInt32);

                if (enumName != null)

                {

                    // A defined number is still applied after the Deprecated error is recorded.
                    // For example, sending 1 when 1 is a member records "1 = <name>" and also sets
                    // that member, so the caller sees both an error entry and a change.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valInt32.ToString() + " = " + enumName, fullText);

                    setVal = (Agilent.SA.Vsa.Cdma2000.ChannelModulation)valInt32;

                }

                else

                {

                    // An undefined number records ObjectNotFound and returns before the property
                    // is touched.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);

                    return;

                }

            }

            else

            {

                // Non-numeric text must be quoted. A bare word ends with a SyntaxError even if it
                // spells a valid member name.
                if (!IsQuoted(value))

                {

                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);

                    return;

                }

                else if (!Enum.TryParse<Agilent.SA.Vsa.Cdma2000.ChannelModulation>(StripQuotes(value), true, out setVal))

                {

                    // Name matching ignores letter case because of the true argument to
                    // Enum.TryParse. A name that matches no member ends here with nothing set.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);

                    return;

                }

            }

            // Only the extension lookup and the property write sit inside this try. A failure
            // there is reported as UnhandledException.
            try

            {

                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().PredefinedFpdch0Modulation = setVal;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Reads the CH1 code channel count, mirroring the CH0 query but against its own property.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:FPD:CH1:NUMBer?"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_PredefinedFpdch1CodeChannels", "-")]

        public int _SENSe_C2K_PCHannel_FPD_CH1_NUMBerQuery(string fullText)

        {

            try

            {

                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().PredefinedFpdch1CodeChannels;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exc.Message, fullText);

                return (int)GetUndefinedValue(typeof(int));

            }

        }



        /// <summary>
        /// Sets the CH1 code channel count with no local check. The value goes straight to the
        /// extension.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:FPD:CH1:NUMBer"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_PredefinedFpdch1CodeChannels", "-")]

        public void _SENSe_C2K_PCHannel_FPD_CH1_NUMBer(string fullText, string argText, int value)

        {

            try

            {

                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().PredefinedFpdch1CodeChannels = value;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Returns the CH1 modulation as a quoted enum name. It falls back to the unquoted text
        /// error on failure, like the CH0 query.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:FPD:CH1:MOD?"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_PredefinedFpdch1Modulation", "-")]

        [return: ArgDetail("Agilent.SA.Vsa.Cdma2000.ChannelModulation, Agilent.SA.Vsa.Cdma2000.Interfaces")]

        public string _SENSe_C2K_PCHannel_FPD_CH1_MODQuery(string fullText)

        {

            try

            {

                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().PredefinedFpdch1Modulation.ToString());

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + exc.Message, fullText);

                return "error";

            }

        }



        /// <summary>
        /// Uses the same parsing order as the CH0 modulation setter: integer first, then a quoted
        /// case-insensitive name, each failure returning before anything is written.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:FPD:CH1:MOD"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_PredefinedFpdch1Modulation", "-")]

        public void _SENSe_C2K_PCHannel_FPD_CH1_MOD(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Cdma2000.ChannelModulation, Agilent.SA.Vsa.Cdma2000.Interfaces")]string value)

        {

            Int32 valInt32 = Int32.MinValue;

            Agilent.SA.Vsa.Cdma2000.ChannelModulation setVal;

            if (Int32.TryParse(value, out valInt32))

            {

                String enumName = Enum.GetName(typeof(Agilent.SA.Vsa.Cdma2000.ChannelModulation), valInt32);

                if (enumName != null)

                {

                    // Here too a defined integer both records a Deprecated error and is applied,
                    // so scripts using numbers keep working while being flagged.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valInt32.ToString() + " = " + enumName, fullText);

                    setVal = (Agilent.SA.Vsa.Cdma2000.ChannelModulation)valInt32;

                }

                else

                {

                    // An integer with no matching member stops here and the CH1 modulation keeps
                    // its previous value.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);

                    return;

                }

            }

            else

            {

                if (!IsQuoted(value))

                {

                    // Unquoted non-numeric input is rejected, and the rejected text is echoed in
                    // the message.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);

                    return;

                }

                else if (!Enum.TryParse<Agilent.SA.Vsa.Cdma2000.ChannelModulation>(StripQuotes(value), true, out setVal))

                {

                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);

                    return;

                }

            }

            // The write happens only after setVal has been assigned by one of the two parse
            // branches above.
            try

            {

                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().PredefinedFpdch1Modulation = setVal;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Returns the predefined Walsh code column index as an int.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:WCCol?"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_PredefinedWalshCodeColumnIndex", "-")]

        public int _SENSe_C2K_PCHannel_WCColQuery(string fullText)

        {

            try

            {

                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().PredefinedWalshCodeColumnIndex;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exc.Message, fullText);

                return (int)GetUndefinedValue(typeof(int));

            }

        }



        /// <summary>
        /// Writes the Walsh code column index unchanged. The index base and range are whatever the
        /// extension accepts.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:WCCol"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_PredefinedWalshCodeColumnIndex", "-")]

        public void _SENSe_C2K_PCHannel_WCCol(string fullText, string argText, int value)

        {

            try

            {

                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().PredefinedWalshCodeColumnIndex = value;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Returns the predefined Walsh code mask text wrapped by Quote, like the long code mask
        /// query.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:WCMask?"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_PredefinedWalshCodeMask", "-")]

        [return: ArgDetail(ArgDetailFormat.Quoted)]

        public string _SENSe_C2K_PCHannel_WCMaskQuery(string fullText)

        {

            try

            {

                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().PredefinedWalshCodeMask);

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exc.Message, fullText);

                return (string)GetUndefinedValue(typeof(string));

            }

        }



        /// <summary>
        /// Stores the Walsh code mask under the same quoting rule as the long code mask setter:
        /// quotes are required, then removed.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:WCMask"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_PredefinedWalshCodeMask", "-")]

        public void _SENSe_C2K_PCHannel_WCMask(string fullText, string argText, [ArgDetail(ArgDetailFormat.Quoted)]string value)

        {

            try

            {

                // A missing pair of quotes stops the command with a SyntaxError before the
                // extension is fetched.
                if (!IsQuoted(value))

                {

                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be surrounded in double quotes", fullText);

                    return;

                }

                // Only the text inside the quotes is handed to the extension.
                value = StripQuotes(value);

                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().PredefinedWalshCodeMask = value;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Calls Preset on the extension with a Direction enum instead of writing a property. The
        /// direction argument is parsed by the same integer-or-quoted-name rules as the modulation
        /// setters, and there is no query form among these handlers.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:PRESet"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.Preset", "-")]

        public void _SENSe_C2K_FORMat_PRESet(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Cdma2000.Direction, Agilent.SA.Vsa.Cdma2000.Interfaces")]string direction)

        {

            Int32 directionInt32 = Int32.MinValue;

            Agilent.SA.Vsa.Cdma2000.Direction outDirection;

            if (Int32.TryParse(direction, out directionInt32))

            {

                String enumName = Enum.GetName(typeof(Agilent.SA.Vsa.Cdma2000.Direction), directionInt32);

                if (enumName != null)

                {

                    // A defined integer direction is accepted after a Deprecated error, so Preset
                    // still runs with that member.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + directionInt32.ToString() + " = " + enumName, fullText);

                    outDirection = (Agilent.SA.Vsa.Cdma2000.Direction)directionInt32;

                }

                else

                {

                    // An integer naming no Direction member aborts before Preset is called.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);

                    return;

                }

            }

            else

            {

                if (!IsQuoted(direction))

                {

                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + direction, fullText);

                    return;

                }

                else if (!Enum.TryParse<Agilent.SA.Vsa.Cdma2000.Direction>(StripQuotes(direction), true, out outDirection))

                {

                    // An unknown quoted direction name, compared without regard to case, ends here
                    // and no preset happens.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid direction: " + direction, fullText);

                    return;

                }

            }

            try

            {

                // Preset runs once with the parsed direction. Its effect on the other properties
                // in this file is decided by the extension, not here.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().Preset(outDirection);

            }

            catch (Exception exc)

            {

                // A failure inside Preset is recorded with the "Unable to set direction" message.
                // Any partial effect is up to the extension.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set direction: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Returns the result length as an int read from the extension.
        /// </summary>
        [Intercept("[:SENSe]:C2K:TIME:RLENgth?"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_ResultLength", "-")]

        public int _SENSe_C2K_TIME_RLENgthQuery(string fullText)

        {

            try

            {

                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().ResultLength;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exc.Message, fullText);

                return (int)GetUndefinedValue(typeof(int));

            }

        }



        /// <summary>
        /// Sets the result length without a local range check. Rejections surface as
        /// UnhandledException errors.
        /// </summary>
        [Intercept("[:SENSe]:C2K:TIME:RLENgth"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_ResultLength", "-")]

        public void _SENSe_C2K_TIME_RLENgth(string fullText, string argText, int value)

        {

            try

            {

                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().ResultLength = value;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Reports the Walsh code length currently held by the extension.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:WCLength?"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_WalshCodeLength", "-")]

        public int _SENSe_C2K_FORMat_WCLengthQuery(string fullText)

        {

            try

            {

                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().WalshCodeLength;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exc.Message, fullText);

                return (int)GetUndefinedValue(typeof(int));

            }

        }



        /// <summary>
        /// Writes the Walsh code length. Nothing here adjusts the Walsh code number or column index
        /// to fit the new length.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:WCLength"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_WalshCodeLength", "-")]

        public void _SENSe_C2K_FORMat_WCLength(string fullText, string argText, int value)

        {

            try

            {

                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().WalshCodeLength = value;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Returns the Walsh code number as an int.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:WCNumber?"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_WalshCodeNumber", "-")]

        public int _SENSe_C2K_FORMat_WCNumberQuery(string fullText)

        {

            try

            {

                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().WalshCodeNumber;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exc.Message, fullText);

                return (int)GetUndefinedValue(typeof(int));

            }

        }



        /// <summary>
        /// Sets the Walsh code number, passed through unchanged. Its validity against the current
        /// code length is left to the extension.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:WCNumber"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_WalshCodeNumber", "-")]

        public void _SENSe_C2K_FORMat_WCNumber(string fullText, string argText, int value)

        {

            try

            {

                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().WalshCodeNumber = value;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Returns the WalshCodeQof value as an int.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:WCQof?"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_WalshCodeQof", "-")]

        public int _SENSe_C2K_FORMat_WCQofQuery(string fullText)

        {

            try

            {

                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().WalshCodeQof;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + exc.Message, fullText);

                return (int)GetUndefinedValue(typeof(int));

            }

        }



        /// <summary>
        /// Writes the WalshCodeQof value directly to the extension. Errors are reported, not
        /// thrown.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:WCQof"), RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_WalshCodeQof", "-")]

        public void _SENSe_C2K_FORMat_WCQof(string fullText, string argText, int value)

        {

            try

            {

                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().WalshCodeQof = value;

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + exc.Message, fullText);

            }

        }



        /// <summary>
        /// Reads from the CustomOfdm extension of the same Measurements[0] instead of the Cdma2000
        /// one. Any exception while getting that extension type or its EqualizerMode lands in the
        /// catch.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm:EQUalizer[:MODE]?"), RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_EqualizerMode", "-")]

        [return: ArgDetail("Agilent.SA.Vsa.CustomOfdm.EqualizerMode, Agilent.SA.Vsa.CustomOfdm.Interfaces")]

        public string _SENSe_CUSTomofdm_EQUalizer_MODEQuery(string fullText)

        {

            try

            {

                // The enum is sent as its ToString text wrapped in quotes, the same reply form the
                // Cdma2000 modulation queries use.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>().EqualizerMode.ToString());

            }

            catch (Exception exc)

            {

                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + exc.Message, fullText);

                // As with the other enum queries, a failure replies with the bare text error.
                return "error";

            }

        }



    }

}
