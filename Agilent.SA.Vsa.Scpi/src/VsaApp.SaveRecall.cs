/*
 * Maps SCPI command headers, through Intercept attributes, onto the VSA object model. The commands
 * cover the recording trigger delay, RFID presets, saving and recalling setups, recordings,
 * traces, layouts, display settings, color maps, bitmaps and demos, per-channel time gate delay,
 * 802.11n input channels, digital demod filter registers, and display layout and color.
 * Application-wide objects come from GetVsa() and per-measurement objects from GetSelectedMeas().
 * Most handlers wrap their work in try/catch and turn any exception into a queued error through
 * InsertSystError, passing the full command text. String arguments arrive with their quotes, are
 * checked with IsQuoted and are stripped with StripQuotes before the model sees them.
 */
using System;
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
    using Agilent.SA.Vsa.Rfid;
    using InputChannels = Agilent.SA.Vsa.Wlan80211N.InputChannels;

    /// <summary>
    /// SCPI command interceptors for the VSA application
    /// </summary>
    public partial class VsaApp : InterceptorBehavior
    {
        #region Input, Recording, Trigger, Delay

        /// <summary>
        /// Sets the playback trigger delay on the selected measurement's recording input. The value
        /// arrives already parsed as a double, and any failure in reaching the measurement or
        /// setting the property is queued as an UnhandledException error instead of propagating.
        /// </summary>
        [Intercept(":INPut:RECording:TRIGger:DELay")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.set_Delay", "-")]
        public void _INPut_RECording_TRIGger_DELay(string fullText, string argText, double value)
        {
            try
            {
                GetSelectedMeas().Input.Recording.Trigger.Delay = value;
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        [Intercept(":INPut:RECording:TRIGger:DELay?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.get_Delay", "-")]
        public double _INPut_RECording_TRIGger_DELayQuery(string fullText)
        {
            try
            {
                // Query counterpart of the setter above; it reads the same property through the
                // same chain of objects.
                return GetSelectedMeas().Input.Recording.Trigger.Delay;
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The query must still return a double, so after queuing the error it returns
                // whatever GetUndefinedValue yields for double, cast back to double.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        #endregion Input, Recording, Trigger, Delay

        #region Rfid, Preamble, Preset
        /// <summary>
        /// The number of comma-separated parts decides which Preset overload runs: one part gives
        /// the standard only, two add a bitrate, and three add the passive flag. For example, a
        /// standard followed by ,40000,ON splits into three parts and gives bitrate 40000,
        /// ispassive true and the three-argument Preset.
        /// </summary>
        [Intercept("[:SENSe]:RFID[:FORMat]:PRESet")]
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.Preset", "-")]
        public void _SENSe_RFID_FORMat_PRESet(string fullText, string argText,
            [ArgDetail("Agilent.SA.Vsa.Rfid.Standard, Agilent.SA.Vsa.Rfid.Interfaces")] string newStandard)
        {
            // Splitting comes before any validation. An empty argText still yields one element, so
            // it takes the one-argument path.
            string[] argList = argText.Split(new char[] { ',' });

            string newStandardString = "";
            // NaN and false are left in place only when fewer parts are given, and those cases
            // call an overload that does not take them.
            double bitrate = double.NaN;
            bool ispassive = false;

            switch (argList.Length)
            {
                case 1: //just standard
                    newStandardString = argList[0];
                    break;
                case 2: //standard, bitrate
                    newStandardString = argList[0];
                    // Invariant culture makes '.' the decimal separator on any host locale, so
                    // "1.5" parses as 1.5. This parse sits outside any try block, so a non-numeric
                    // bitrate raises FormatException from the handler itself rather than becoming
                    // a queued error.
                    bitrate = double.Parse(argList[1], System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 3: //standard, bitrate, ispassive
                    newStandardString = argList[0];
                    bitrate = double.Parse(argList[1], System.Globalization.CultureInfo.InvariantCulture);
                    // ParseBoolean queues its own syntax error for anything other than 0, 1, ON or
                    // OFF and returns false. The preset then still runs, with ispassive false.
                    ispassive = ParseBoolean(argList[2]);
                    break;
                // Split never returns zero parts, so this branch is reached only with four or more
                // comma-separated values.
                default:
                    InsertSystError(ErrorCodes.UndefinedHeader, "Incorrect number of arguments.  RFID:PRESet <standard>, [bitrate], [ispassive]", fullText);
                    return;
            }


            // A bare integer is accepted only if Enum.GetName finds a matching Standard member. In
            // that case the preset proceeds and a Deprecated error naming the member is also
            // queued. An integer with no member stops the command with ObjectNotFound.
            int standardInt = int.MinValue;
            Standard standard;
            if (int.TryParse(newStandardString, out standardInt))
            {
                string enumStr = Enum.GetName(typeof(Standard), standardInt);
                if (enumStr != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + standardInt + " = " + enumStr, fullText);
                    standard = (Standard)standardInt;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // The non-numeric path validates the newStandard parameter supplied by the
                // framework. It must be quoted, and its unquoted text is matched
                // case-insensitively against the Standard names.
                if (!IsQuoted(newStandard))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + newStandard, fullText);
                    return;
                }
                if (!Enum.TryParse<Standard>(StripQuotes(newStandard), true, out standard))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid newStandard: " + newStandard, fullText);
                    return;
                }
            }

            // Only the Preset call is guarded. Any exception from the extension lookup or from
            // Preset is queued as UnhandledException with its message.
            try
            {
                if (argList.Length == 1)
                {
                    GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().Preset(standard);
                }
                else if (argList.Length == 2)
                {
                    GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().Preset(standard, bitrate);
                }
                else if (argList.Length == 3)
                {
                    GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.Rfid.MeasurementExtension>().Preset(standard, bitrate, ispassive);
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set newStandard: " + e.Message, fullText);
            }
        }

        #endregion Rfid, Preamble, Preset


        /// <summary>
        /// Trims and upper-cases the input first, so " on " and "Off" are both accepted. This
        /// helper has no command text of its own, so the error it queues carries an empty string in
        /// that place. It then returns false so the caller can continue.
        /// </summary>
        private bool ParseBoolean(string boolStr)
        {
            switch (boolStr.Trim().ToUpper())
            {
                case "0":
                case "OFF":
                    return false;
                case "1":
                case "ON":
                    return true;
            }

            InsertSystError(ErrorCodes.SyntaxError,
                "Expected a boolean argument (ON, OFF, 0, 1) but received: " + boolStr, "");
            return false;
        }

        #region SaveRecall

        #region Save

        /// <summary>
        /// Save pattern shared by the handlers below: the quote check throws ArgumentException
        /// inside the try. A missing quote is therefore reported through the same
        /// UnhandledException path as a failure in the model call, with the exception message
        /// appended. Only the stripped name reaches SaveSetup.
        /// </summary>
        [Intercept(":MMEMory:STORe[:SETup]")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Application.SaveSetup", "-")]
        public void SaveSetup(string fullText, [ArgDetail(ArgDetailFormat.String)] string filename)
        {
            try
            {
                if (!IsQuoted(filename))
                    throw new ArgumentException("filename must be surrounded in double quotes");

                GetVsa().SaveSetup(StripQuotes(filename));
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error saving setup: " + e.Message, fullText);
            }

        }
        /// <summary>
        /// Both filename and fileType must be quoted, and filename is checked first, so when both
        /// are unquoted only the filename message is reported. The three booleans go to
        /// Recording.SaveFile in the order header, measurement frequency, play time.
        /// </summary>
        [Intercept(":MMEMory:STORe:RECording")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.SaveFile", "-")]
        public void SaveRecording(string fullText,
            [ArgDetail(ArgDetailFormat.String)] string filename,
            [ArgDetail(ArgDetailFormat.String)] string fileType,
            bool header, bool measurementFrequency, bool playTime)
        {
            try
            {
                if (!IsQuoted(filename))
                    throw new ArgumentException("filename must be surrounded in double quotes");

                if (!IsQuoted(fileType))
                    throw new ArgumentException("filetype must be surrounded in double quotes");

                GetSelectedMeas().Input.Recording.SaveFile(StripQuotes(filename), StripQuotes(fileType), header, measurementFrequency, playTime);
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error saving recording: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// indexOfTrace reaches the Traces indexer unchanged, unlike the register and channel
        /// commands further down that subtract one. An index the collection rejects surfaces as
        /// "Error saving trace".
        /// </summary>
        [Intercept(":MMEMory:STORe:TRACe")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.SaveFile", "-")]
        public void SaveTrace(string fullText,
            int indexOfTrace,
            [ArgDetail(ArgDetailFormat.String)] string filename,
            [ArgDetail(ArgDetailFormat.String)] string fileType,
            bool header)
        {
            try
            {
                if (!IsQuoted(filename))
                    throw new ArgumentException("filename must be surrounded in double quotes");

                if (!IsQuoted(fileType))
                    throw new ArgumentException("filetype must be surrounded in double quotes");

                GetVsa().Display.Traces[indexOfTrace].SaveFile(StripQuotes(filename), StripQuotes(fileType), header);
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error saving trace: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Both indexes are used exactly as given. No file name is involved, so there is no quote
        /// check.
        /// </summary>
        [Intercept(":MMEMory:STORe:TRACe:REGister")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.CopyToDataRegister", "-")]
        public void SaveTraceToRegister(string fullText, int indexOfTrace, int indexOfRegister)
        {
            try
            {
                GetVsa().Display.Traces[indexOfTrace].CopyToDataRegister(indexOfRegister);
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error saving trace to register: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Writes the display's window layout to the stripped filename through Display.SaveLayout.
        /// </summary>
        [Intercept(":MMEMory:STORe:LAYout")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Application.SaveSetup", "-")]
        public void SaveLayout(string fullText, [ArgDetail(ArgDetailFormat.String)] string filename)
        {
            try
            {
                if (!IsQuoted(filename))
                    throw new ArgumentException("filename must be surrounded in double quotes");

                GetVsa().Display.SaveLayout(StripQuotes(filename));
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error saving layout: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Saves the display settings to the stripped filename through Display.SaveFile.
        /// </summary>
        [Intercept(":MMEMory:STORe:DISPlay")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Display.SaveFile", "-")]
        public void SaveDisplay(string fullText, [ArgDetail(ArgDetailFormat.String)] string filename)
        {
            try
            {
                if (!IsQuoted(filename))
                    throw new ArgumentException("filename must be surrounded in double quotes");

                GetVsa().Display.SaveFile(StripQuotes(filename));
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error saving display preferences: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Saves the user color map through Display.SaveMapUserColors.
        /// </summary>
        [Intercept(":MMEMory:STORe:COLormap")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Display.SaveMapUserColors", "-")]
        public void SaveColorMap(string fullText, [ArgDetail(ArgDetailFormat.String)] string filename)
        {
            try
            {
                if (!IsQuoted(filename))
                    throw new ArgumentException("filename must be surrounded in double quotes");

                GetVsa().Display.SaveMapUserColors(StripQuotes(filename));
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error saving map user colors: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// The file type accepts either a quoted BitmapType name, matched case-insensitively, or a
        /// defined integer, which also queues a Deprecated error. The enum errors here return from
        /// inside the try, and the filename quote check runs before any of them.
        /// </summary>
        [Intercept(":MMEMory:STORe:BITMap")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Printer.SaveBitmap", "-")]
        public void SaveColorMap(string fullText, [ArgDetail(ArgDetailFormat.String)] string filename, [ArgDetail("Agilent.SA.Vsa.BitmapType, Agilent.SA.Vsa.Interfaces")] string filetype)
        {
            try
            {
                if (!IsQuoted(filename))
                    throw new ArgumentException("filename must be surrounded in double quotes");

                int type = int.MinValue;
                BitmapType bitmapType;
                // An integer that Enum.GetName maps to a member is cast directly. One that maps to
                // nothing returns after ObjectNotFound, and no bitmap is written.
                if (int.TryParse(filetype, out type))
                {
                    string enumStr = Enum.GetName(typeof(BitmapType), type);
                    if (enumStr != null)
                    {
                        InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + type + " = " + enumStr, fullText);
                        bitmapType = (BitmapType)type;
                    }
                    else
                    {
                        InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                        return;
                    }
                }
                else
                {
                    if (!IsQuoted(filetype))
                    {
                        InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + filetype, fullText);
                        return;
                    }
                    if (!Enum.TryParse<BitmapType>(StripQuotes(filetype), true, out bitmapType))
                    {
                        InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + filetype, fullText);
                        return;
                    }
                }
                // SaveBitmap runs only after the file type has resolved, so a rejected type leaves
                // no file behind.
                GetVsa().Display.Printer.SaveBitmap(StripQuotes(filename), bitmapType);
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error saving bitmap: " + e.Message, fullText);
            }
        }       
        #endregion Save

        #region Load

        /// <summary>
        /// Recall mirrors Save: the same quote rule applies, and only the stripped name reaches
        /// RecallSetup.
        /// </summary>
        [Intercept(":MMEMory:LOAD[:SETup]")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Application.RecallSetup", "-")]
        public void RecallSetup(string fullText, [ArgDetail(ArgDetailFormat.String)] string filename)
        {
            try
            {
                if (!IsQuoted(filename))
                    throw new ArgumentException("filename must be surrounded in double quotes");

                GetVsa().RecallSetup(StripQuotes(filename));
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error recalling setup: " + e.Message, fullText);
            }

        }
        /// <summary>
        /// Loads a recording into the selected measurement's input. Both names must be quoted, and
        /// there are no header or frequency options on this side.
        /// </summary>
        [Intercept(":MMEMory:LOAD:RECording")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.RecallFile", "-")]
        public void LoadRecording(string fullText,
            [ArgDetail(ArgDetailFormat.String)] string filename,
            [ArgDetail(ArgDetailFormat.String)] string fileType)
        {
            try
            {
                if (!IsQuoted(filename))
                    throw new ArgumentException("filename must be surrounded in double quotes");

                if (!IsQuoted(fileType))
                    throw new ArgumentException("filetype must be surrounded in double quotes");

                GetSelectedMeas().Input.Recording.RecallFile(StripQuotes(filename), StripQuotes(fileType));
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error recalling recording: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Register numbers are one-based here, and 0 is treated as 1. So 0 and 1 both load into
        /// DataRegisters[0], and 3 loads into DataRegisters[2]. Negative values are not adjusted
        /// and reach the indexer as negative indexes, where a failure is reported by the catch.
        /// </summary>
        [Intercept(":MMEMory:LOAD:REGister")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.DataRegister.RecallFile", "-")]
        public void LoadFileToDataRegister(string fullText,
            [ArgDetail(ArgDetailFormat.String)] string filename,
            [ArgDetail(ArgDetailFormat.String)] string fileType, int oneBasedIndexOfRegister)
        {
            // This adjustment runs before the try and before the quote checks, so it applies
            // whatever the file arguments are.
            if (oneBasedIndexOfRegister == 0)
                oneBasedIndexOfRegister = 1;

            try
            {
                if (!IsQuoted(filename))
                    throw new ArgumentException("filename must be surrounded in double quotes");

                if (!IsQuoted(fileType))
                    throw new ArgumentException("filetype must be surrounded in double quotes");

                GetVsa().DataRegisters[oneBasedIndexOfRegister - 1].RecallFile(StripQuotes(filename), StripQuotes(fileType));
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error recalling file into data register: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Restores a window layout through Display.RecallLayout, using the same quote rule as
        /// SaveLayout.
        /// </summary>
        [Intercept(":MMEMory:LOAD:LAYout")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Display.RecallLayout", "-")]
        public void RecallLayout(string fullText, [ArgDetail(ArgDetailFormat.String)] string filename)
        {
            try
            {
                if (!IsQuoted(filename))
                    throw new ArgumentException("filename must be surrounded in double quotes");

                GetVsa().Display.RecallLayout(StripQuotes(filename));
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error recalling layout: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Restores display settings through Display.RecallFile.
        /// </summary>
        [Intercept(":MMEMory:LOAD:DISPlay")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Display.RecallFile", "-")]
        public void RecallDisplay(string fullText, [ArgDetail(ArgDetailFormat.String)] string filename)
        {
            try
            {
                if (!IsQuoted(filename))
                    throw new ArgumentException("filename must be surrounded in double quotes");

                GetVsa().Display.RecallFile(StripQuotes(filename));
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error recalling display preferences: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Restores the user color map through Display.RecallMapUserColors.
        /// </summary>
        [Intercept(":MMEMory:LOAD:COLormap")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Display.RecallMapUserColors", "-")]
        public void RecallColorMap(string fullText, [ArgDetail(ArgDetailFormat.String)] string filename)
        {
            try
            {
                if (!IsQuoted(filename))
                    throw new ArgumentException("filename must be surrounded in double quotes");

                GetVsa().Display.RecallMapUserColors(StripQuotes(filename));
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error recalling map user colors: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Loads a demo file through the application's RecallDemo, using the same quote rule and
        /// error path as the other recalls.
        /// </summary>
        [Intercept(":MMEMory:LOAD:DEMO")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Application.RecallDemo", "-")]
        public void RecallDemo(string fullText, [ArgDetail(ArgDetailFormat.String)] string filename)
        {
            try
            {
                if (!IsQuoted(filename))
                    throw new ArgumentException("filename must be surrounded in double quotes");

                GetVsa().RecallDemo(StripQuotes(filename));
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error recalling demo: " + e.Message, fullText);
            }
        }
        #endregion Load
        #endregion SaveRecall

        #region Time Gate Delay

        /// <summary>
        /// chanIndex is one-based, so channel 1 maps to Channels[0]. A value of 0, or one past the
        /// channel count, fails in the indexer and is queued as a set-property error.
        /// </summary>
        [Intercept("[:SENSe]:TIME:GATE:DELay:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.set_GateDelay", "-")]
        public void _SENSe_TIME_GATE_DELay_CHAN(string fullText, int chanIndex, double delaySeconds)
        {
            try
            {
                GetSelectedMeas().Time.Channels[chanIndex-1].GateDelay = delaySeconds;
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        [Intercept("[:SENSe]:TIME:GATE:DELay:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.get_GateDelay", "-")]
        public double _SENSe_TIME_GATE_DELayQuery(string fullText, int chanIndex)
        {
            // Uses the same one-based mapping as the setter. On failure the query returns
            // GetUndefinedValue's double after queuing the error.
            try
            {
                return GetSelectedMeas().Time.Channels[chanIndex-1].GateDelay;
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        #endregion

        #region WLAN
        /// <summary>
        /// The four booleans arrive already parsed, but argText is split to require exactly four
        /// comma-separated values before anything changes. The combined flags are written in one
        /// assignment, so any channel passed as false is switched off. For example, ON,OFF,ON,OFF
        /// sets Chan1|Chan3.
        /// </summary>
        [Intercept("[:SENSe]:W11N[:FORMat]:CHANnel:ENABle")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.InputChannels", "-")]
        public void EnableChannel11n(string fullText, string argText, 
            bool enabledCh1, bool enabledCh2, bool enabledCh3, bool enabledCh4)
        {
            // argText is used directly here, outside the try.
            string[] argArray = argText.Trim().Split(new char[] { ',' });
            if (argArray.Length!= 4)
            {
                InsertSystError(ErrorCodes.SyntaxError, 
                    "Requires 4 boolean arguments. W11N:FORMat:CHANnel <CH1>,<CH2>,<CH3>,<CH4>", fullText);
                return;
            }
            try
            {
                // default(InputChannels) is the zero value, so with all four arguments false the
                // property is set to no channels.
                InputChannels inputChannels = default(InputChannels);
                if (enabledCh1==true)
                    inputChannels |= InputChannels.Chan1;
                if (enabledCh2 == true)
                    inputChannels |= InputChannels.Chan2;
                if (enabledCh3 == true)
                    inputChannels |= InputChannels.Chan3;
                if (enabledCh4 == true)
                    inputChannels |= InputChannels.Chan4;

                GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().InputChannels = inputChannels;
            }
            catch (System.Exception e)
            {
                // Every exception here is reported with a message naming W11N mode, whatever its
                // actual cause.
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not W11N.   " + e.Message, fullText);
            }
        }

        [Intercept("[:SENSe]:W11N[:FORMat]:CHANnel:ENABle?")]
        [RelatedCommand("Agilent.SA.Vsa.Wlan80211N.Interfaces.MeasurementExtension.InputChannels", "-")]
        [return: ArgDetail(ArgDetailFormat.BooleanArray)]
        public string EnableChannel11n_Query(string fullText)
        {
            string retStr = "";
            try
            {
                // Each channel is tested by masking with its flag. For example, Chan1|Chan3 yields
                // "1,0,1,0", and only the last digit has no trailing comma.
                InputChannels inputChannels = GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.Wlan80211N.MeasurementExtension>().InputChannels;
                retStr += (inputChannels & InputChannels.Chan1) == InputChannels.Chan1 ? "1," : "0,";
                retStr += (inputChannels & InputChannels.Chan2) == InputChannels.Chan2 ? "1," : "0,";
                retStr += (inputChannels & InputChannels.Chan3) == InputChannels.Chan3 ? "1," : "0,";
                retStr += (inputChannels & InputChannels.Chan4) == InputChannels.Chan4 ? "1" : "0";
                // The "#B" prefix is added only after all four digits are built. If any step
                // fails, the method returns the empty string instead.
                retStr = "#B" + retStr;
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not W11N. " + e.Message, fullText);
            }
            return retStr;
        }
        #endregion

        #region Filter setting for ddemod ACD channel and spectrum channel

        /// <summary>
        /// The raw argText is used rather than the register parameter. Quoted text is stripped and
        /// looked up by name in DataRegisters. A null result queues ObjectNotFound, unquoted text
        /// queues SyntaxError, and only a register that is found is assigned as the reference
        /// filter.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:FILTer:REFerence:REGister")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_ReferenceFilterRegister", "-")]
        public void DDEMod_FILTer_REFerence_REGister(string fullText, string commandText, string argText,
         [ArgDetail(ArgDetailFormat.String)] string register)
        {
            try
            {
                Agilent.SA.Vsa.Application vsa = GetVsa();

                if (IsQuoted(argText) == true)
                {
                    argText = StripQuotes(argText);
                    Agilent.SA.Vsa.DataRegister reg = vsa.DataRegisters[argText];

                    if (reg != null)
                    {
                        GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().ReferenceFilterRegister = reg;
                    }
                    else
                    {
                        InsertSystError(ErrorCodes.ObjectNotFound, "Invalid register specified: " + argText, fullText);
                    }
                }
                else
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Enclose register name in quotes: " + argText, fullText);
                }
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the current reference filter register's Name wrapped by Quote. If no register is
        /// set, reading Name throws NullReferenceException, which is caught, and the empty string
        /// is returned after the error is queued.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:FILTer:REFerence:REGister?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_ReferenceFilterRegister", "-")]
        [return: ArgDetail(ArgDetailFormat.String)]
        public string DDEMod_FILTer_REFerence_REGister_Query(string fullText)
        {
            try
            {
                return Quote(GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().ReferenceFilterRegister.Name);
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
                return "";
            }
        }



        /// <summary>
        /// Same lookup and checks as the reference filter setter above, but the found register is
        /// assigned to MeasurementFilterRegister.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:FILTer:REGister")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_MeasurementFilterRegister", "-")]
        public void DDEMod_FILTer_REGister(string fullText, string commandText, string argText,
         [ArgDetail(ArgDetailFormat.String)] string register)
        {
            try
            {
                Agilent.SA.Vsa.Application vsa = GetVsa();

                if (IsQuoted(argText) == true)
                {
                    argText = StripQuotes(argText);
                    Agilent.SA.Vsa.DataRegister reg = vsa.DataRegisters[argText];

                    if (reg != null)
                    {
                        GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().MeasurementFilterRegister = reg;
                    }
                    else
                    {
                        InsertSystError(ErrorCodes.ObjectNotFound, "Invalid register specified: " + argText, fullText);
                    }
                }
                else
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Enclose register name in quotes: " + argText, fullText);
                }
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the quoted name of the measurement filter register, or the empty string after a
        /// queued error when it cannot be read.
        /// </summary>
        [Intercept("[:SENSe]:DDEMod:FILTer:REGister?")]
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_MeasurementFilterRegister", "-")]
        [return: ArgDetail(ArgDetailFormat.String)]
        public string DDEMod_FILTer_REGister_Query(string fullText)
        {
            try
            {
                return Quote(GetSelectedMeas().GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().MeasurementFilterRegister.Name);
            }
            catch (System.Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
                return "";
            }
        }
        #endregion

        #region Display
        /// <summary>
        /// rows and columns pass straight to ArrangeWindows together with the default order and
        /// content-retaining proportion hints, combined as flags. The queued error carries only the
        /// exception's own message.
        /// </summary>
        [Intercept(":DISPlay:LAYout")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.TraceCollection.ArrangeWindows", "-")]
        public void SetDisplayLayout(string fullText, int rows, int columns)
        {
            try
            {
                GetVsa().Display.Traces.ArrangeWindows(Agilent.SA.Vsa.ArrangeWindowHints.Order_Default |
                Agilent.SA.Vsa.ArrangeWindowHints.Proportions_ContentRetained, rows, columns);
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
        }

        /// <summary>
        /// Takes a color as eight ARGB characters, a DisplayColor item name and an optional
        /// one-based trace index that defaults to 1.
        /// </summary>
        [Intercept(":DISPlay:COLor")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Display.Color", "-")]
        public void SetColor(string fullText, string argText,
            [ArgDetail(ArgDetailFormat.Color)] string colorARGB,
             [ArgDetail("Agilent.SA.Vsa.DisplayColor, Agilent.SA.Vsa.Interfaces")] string itemName, int traceIndexOneBased = 1)
        {
            try
            {
                DisplayColor itemColor = default(DisplayColor);
                // Quotes are stripped before the '#' and 'H' trim below, so the trim acts on the
                // text inside the quotes.
                colorARGB = StripQuotes(colorARGB);

                // A leading or trailing '#' is trimmed first, then 'H'. For example, "#HFF00FF00"
                // becomes "FF00FF00", which has the required 8 characters, and the line after the
                // length check rebuilds it as "#FF00FF00". The characters themselves are not checked as hex here.
                colorARGB = colorARGB.Trim(new char[] { '#' }).Trim(new char[] { 'H' });
                if (colorARGB.Length != 8)
                    throw new ArgumentException("Invalid color argument.  Use 8 hex characters for ARGB values: FF00FF00 = opaque green");

                // The '#' is put back so that Display.Color always receives "#" followed by
                // exactly eight characters.
                colorARGB = "#" + colorARGB;

                itemName = StripQuotes(itemName);
                // The name is matched case-insensitively. A name with no DisplayColor member
                // queues ObjectNotFound and leaves the color unchanged.
                bool parseResult = Enum.TryParse<DisplayColor>(itemName, true, out itemColor);

                if (!parseResult)
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid element for color change: " + itemName, fullText);
                    return;
                }

                // Indexes below 1, including 0 and negatives, clamp to the first trace. For
                // example, 0 becomes 1 and then index 0, and 3 becomes index 2.
                if (traceIndexOneBased < 1)
                    traceIndexOneBased = 1;

                _VsaApp.Display.Color(itemColor, traceIndexOneBased - 1, colorARGB);
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set color: " + e.Message, fullText);
            }
        }
        #endregion Display

    }
}
