namespace Agilent.SA.Vsa.Scpi
{
    using System;
    using Agilent.Interceptor.Framework;
    using Agilent.SA.Vsa;

    public partial class VsaApp : InterceptorBehavior
    {
        // Analog

        #region INPut:ANALog:COUPling:PAIRed and Query

        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.IsCouplePairedChannels", "-")] // analog paired 
        [Intercept(":INPut:ANALog:COUPling:PAIRed")]
        public void Input_Analog_Paired_Couple(string fullText, string commandText, string argText, bool isCoupled)
        {
            try
            {
                GetSelectedMeas().Input.Analog.IsCouplePairedChannels = isCoupled;
            }
            catch
            (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:COUPling:PAIRed?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.IsCouplePairedChannels", "-")] // analog paired 
        public bool Input_Analog_Paired_CoupleQuery(string fullText, string commandText)
        {
            // Stays false if reading the setting fails. The error is logged and the query still
            // returns a value.
            bool retVal = false;
            try
            {
                retVal = GetSelectedMeas().Input.Analog.IsCouplePairedChannels;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return retVal;
        }

        #endregion INPut:ANALog:COUPling:PAIRed and Query

        /// <summary>
        /// Returns true and logs an InvalidUnits error when the raw argument names an RMS-voltage
        /// or dBm unit. Callers must return without applying the value when this is true. Returns
        /// false for every other text, including an empty argument.
        /// </summary>
        private bool IsInvalidRangeunits(string commandText, string argText)
        {
            bool retVal = false;
            // The match is a case-insensitive substring search over the raw argument text, so any
            // argument containing "vrms" or "dBm", such as "0.5VRMS" or "-10 dBm", is rejected.
            // The numeric value already parsed into the range parameter is ignored in that case.
            if (argText.IndexOf("vrms", StringComparison.InvariantCultureIgnoreCase) > -1
                || argText.IndexOf("dbm", StringComparison.InvariantCultureIgnoreCase) > -1)
            {
                // The error's context is the mnemonic plus the raw argument, such as
                // ":INPut:ANALog:RANGe 1 dBm", rather than the full command text.
                InsertSystError(ErrorCodes.InvalidUnits, commandText + " command only supports units: V, mV, uV, nV, pV", commandText + " " + argText);
                retVal = true;
            }

            return retVal;
        }

        #region INPut:ANALog:RANGe and Query

        /// <summary>
        /// Implements Input_Analog_Range_Command handler.
        /// </summary>
        /// <param name='fullText'>
        /// The fulltext of the command.
        /// </param>
        /// <param name='commandText'>
        /// This is a pre-parsed version of the command -- only the command mnemonic
        /// is passed, without any of the arguments. This provides a way to match multiple
        /// commands using different mnemonics.
        /// </param>
        /// <param name='argText'>
        /// The text of the command's one argument, or empty string if the command has
        /// no arguments.
        /// </param>
        /// <param name='rangeBaseUnits'>
        /// The double range, input voltage value.
        /// </param>
        [Intercept(":INPut:ANALog:RANGe")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.Range", "-")] // analog range
        public void Input_Analog_Range(string fullText, string commandText, string argText, double rangeBaseUnits)
        {
            try
            {
                // The unit check runs before the setter, so a rejected command leaves the range as
                // it was and logs only the unit error, not a second unhandled-exception error.
                if (IsInvalidRangeunits(commandText, argText))
                {
                    return;
                }

                GetSelectedMeas().Input.Analog.Range = rangeBaseUnits;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:RANGe?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.Range", "-")] // analog range
        public double Input_Analog_RangeQuery(string fullText, string commandText)
        {
            // NaN is returned when reading the range fails, so the query still answers after the
            // error is logged.
            double retVal = Double.NaN;

            try
            {
                retVal = GetSelectedMeas().Input.Analog.Range;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return retVal;
        }

        #endregion INPut:ANALog:RANGe and Query

        #region INPut:ANALog:RANGe:CHANnel and Query

        /// <summary>
        /// Implements Input_Analog_Range_Channel_Command handler.
        /// </summary>
        /// <param name='fullText'>
        /// The fulltext of the command.
        /// </param>
        /// <param name='commandText'>
        /// This is a pre-parsed version of the command -- only the command mnemonic
        /// is passed, without any of the arguments. This provides a way to match multiple
        /// commands using different mnemonics.
        /// </param>
        /// <param name='argText'>
        /// The text of the command's first argument, or empty string if the command has
        /// no arguments.
        /// </param>
        /// <param name='chanIndex'>
        /// The integer channel that the setting applies to. Use 1 for the first channel.
        /// </param>
        /// <param name='rangeBaseUnits'>
        /// The range input voltage value.
        /// </param>
        [Intercept(":INPut:ANALog:RANGe:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Range", "-")] // analog channel range
        public void Input_Analog_Range_Channel(string fullText, string commandText, string argText, int chanIndex, double rangeBaseUnits)
        {
            try
            {
                if (IsInvalidRangeunits(commandText, argText))
                {
                    return;
                }

                // chanIndex is one-based on the command line. 1 selects Channels[0], so 0 or a
                // negative value fails the indexer and is reported as UnhandledException.
                GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].Range = rangeBaseUnits;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:RANGe:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Range", "-")] // analog channel range
        public double Input_Analog_Range_ChannelQuery(string fullText, string commandText, int chanIndex)
        {
            // Returns NaN when the channel cannot be read, including for a one-based index outside
            // the channel count.
            double retVal = Double.NaN;
            try
            {
                retVal = GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].Range;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return retVal;
        }

        #endregion INPut:ANALog:RANGe:CHANnel and Query

        #region INPut:ANALog:RANGe:LIST and Query

        /// <summary>
        /// Implements Input_Analog_Range_List_Command handler.
        /// </summary>
        /// <param name='fullText'>
        /// The fulltext of the command.
        /// </param>
        /// <param name='commandText'>
        /// This is a pre-parsed version of the command -- only the command mnemonic
        /// is passed, without any of the arguments. This provides a way to match multiple
        /// commands using different mnemonics.
        /// </param>
        /// <param name='argText'>
        /// The text of the command's first argument, or empty string if the command has
        /// no arguments.
        /// </param>
        /// <param name='rangeBaseUnits'>
        /// The range input voltage values.
        /// </param>
        [Intercept(":INPut:ANALog:RANGe:LIST")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Range", "-")] // analog channel range
        public void Input_Analog_Range_List(string fullText, string commandText, string argText, double[] rangeBaseUnits)
        {
            try
            {
                // The unit check covers the whole argument text. One dBm or Vrms entry anywhere in
                // the list rejects every value in it.
                if (IsInvalidRangeunits(commandText, argText))
                {
                    return;
                }

                // The array index is the zero-based channel index. A list of 2 values sets
                // channels 1 and 2 and leaves the rest unchanged. An empty array changes nothing.
                // If the list has more values than there are channels, the channels before the
                // failing index keep their new values and one UnhandledException error is logged.
                for (var i = 0; i < rangeBaseUnits.Length; ++i)
                {
                    GetSelectedMeas().Input.Analog.Channels[i].Range = rangeBaseUnits[i];
                }
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:RANGe:LIST?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Range", "-")] // analog channel range
        [return: ArgDetail(ArgDetailFormat.BaseUnit, Repeated = true)]
        public string Input_Analog_Range_ListQuery(string fullText, string commandText)
        {
            var retVal_builder = new System.Text.StringBuilder();

            try
            {
                // Values are appended in channel order, with a comma after each. If reading a
                // channel throws, the values gathered so far are still returned and the error is
                // logged.
                foreach (var chan in GetSelectedMeas().Input.Analog.Channels)
                {
                    retVal_builder.Append(chan.Range.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    retVal_builder.Append(',');
                }
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            // TrimEnd drops only the trailing separator. Three channels give "a,b,c", and no
            // channels give an empty string.
            return retVal_builder.ToString().TrimEnd(',');
        }

        #endregion INPut:ANALog:RANGe:LIST and Query

        #region INPut:ANALog:RANGe:AUTO

        [Intercept(":INPut:ANALog:RANGe:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.AutoRange", "-")] // analog
        public void Input_Analog_AutoRange(string fullText, string commandText, string argText)
        {
            try
            {
                GetSelectedMeas().Input.Analog.AutoRange();
                // Log only after AutoRange returns, so a failed auto-range is reported through the
                // error queue and never as a success.
                Output.Log("Analog", "Autoranged All Channels", "", "");
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        #endregion INPut:ANALog:RANGe:AUTO

        #region INPut:ANALog:RANGe:AUTO:CHANnel

        [Intercept(":INPut:ANALog:RANGe:AUTO:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.AutoRange", "-")] // analog range channel
        public void Input_Analog_AutoRange_Channel(string fullText, string commandText, string argText, int chanIndex)
        {
            try
            {
                GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].AutoRange();
                // The logged channel number is the one-based command value, matching what the user
                // sent, not the zero-based collection index.
                Output.Log("Analog", "Autoranged Channel " + chanIndex, "", "");
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        #endregion INPut:ANALog:RANGe:AUTO:CHANnel

        /// <summary>
        /// Accepts only "ac" or "dc", case-insensitive and ignoring surrounding white space. Any
        /// other text, including an empty one, throws ArgumentException, which the handlers log as
        /// UnhandledException with this message. A null argument throws from Trim and is logged by
        /// the same handlers.
        /// </summary>
        private AnalogChannelCoupling ConvertAnalogCouplingStringToEnum(string argText)
        {
            // The initial value is never returned, because every branch either assigns it or
            // throws.
            AnalogChannelCoupling enumCpl = 0;
            argText = argText.Trim().ToLower();
            if (argText == "dc")
            {
                enumCpl = AnalogChannelCoupling.DC;
            }
            else if (argText == "ac")
            {
                enumCpl = AnalogChannelCoupling.AC;
            }
            else
            {
                throw new ArgumentException("Invalid analog coupling value: " + argText);
            }

            return enumCpl;
        }

        #region INPut:ANALog:COUPling and Query

        [Intercept(":INPut:ANALog:COUPling")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.Coupling", "-")] // analog coupling
        public void Input_Analog_Coupling(
            string fullText
            , string commandText
            , string argText
            , [ArgDetail(ArgDetailFormat.Custom, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiAnalogCouplingType, Agilent.SA.Vsa.Scpi")] string coupling)
        {
            try
            {
                GetSelectedMeas().Input.Analog.Coupling = ConvertAnalogCouplingStringToEnum(coupling);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:COUPling?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.Coupling", "-")] // analog coupling
        [return: ArgDetail(ArgDetailFormat.Custom, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiAnalogCouplingType, Agilent.SA.Vsa.Scpi")]
        public string Input_Analog_CouplingQuery(string fullText, string commandText)
        {
            string couplingtypestring = "";
            try
            {
                // The reply is the enum member name, such as "DC" or "AC", not a converted SCPI
                // token. On failure an empty string is returned.
                couplingtypestring = GetSelectedMeas().Input.Analog.Coupling.ToString();
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return couplingtypestring;
        }

        #endregion INPut:ANALog:COUPling and Query

        #region INPut:ANALog:COUPling:CHANnel and Query

        [Intercept(":INPut:ANALog:COUPling:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Coupling", "-")] // analog channel coupling
        public void Input_Analog_Coupling_Channel(
            string fullText
            , string commandText
            , string argText
            , int chanIndex
            , [ArgDetail(ArgDetailFormat.Custom, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiAnalogCouplingType, Agilent.SA.Vsa.Scpi")] string coupling)
        {
            try
            {
                GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].Coupling = ConvertAnalogCouplingStringToEnum(coupling);
            }
            catch (NullReferenceException ex)
            {
                InsertSystError(ErrorCodes.InvalidIndex, ex.Message, fullText);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:COUPling:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Coupling", "-")] // analog channel coupling
        [return: ArgDetail(ArgDetailFormat.Custom, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiAnalogCouplingType, Agilent.SA.Vsa.Scpi")]
        public string Input_Analog_Coupling_ChannelQuery(string fullText, string commandText, string argText, int chanIndex)
        {
            string couplingtypestring = "";
            try
            {
                couplingtypestring = GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].Coupling.ToString();
            }
            catch (NullReferenceException ex)
            {
                InsertSystError(ErrorCodes.InvalidIndex, ex.Message, fullText);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return couplingtypestring;
        }

        #endregion INPut:ANALog:COUPling:CHANnel and Query

        #region INPut:ANALog:COUPling:LIST and Query

        [Intercept(":INPut:ANALog:COUPling:LIST")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Coupling", "-")] // analog channel coupling
        public void Input_Analog_Coupling_List(
            string fullText
            , string commandText
            , string argText
            , [ArgDetail(ArgDetailFormat.Custom, /* comma separated */UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiAnalogCouplingType, Agilent.SA.Vsa.Scpi")] string[] couplingArgs)
        {
            try
            {
                // Each argument is converted just before it is assigned. If the third entry is not
                // AC or DC, channels 1 and 2 keep their new coupling and the rest are unchanged.
                for (var chanIndex = 0; chanIndex < couplingArgs.Length; chanIndex++)
                {
                    GetSelectedMeas().Input.Analog.Channels[chanIndex].Coupling = ConvertAnalogCouplingStringToEnum(couplingArgs[chanIndex]);
                }
            }
            catch (NullReferenceException ex)
            {
                InsertSystError(ErrorCodes.InvalidIndex, ex.Message, fullText);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:COUPling:LIST?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Coupling", "-")] // analog channel coupling
        [return: ArgDetail(ArgDetailFormat.Custom, /* comma separated */UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiAnalogCouplingType, Agilent.SA.Vsa.Scpi", Repeated = true)]
        public string Input_Analog_Coupling_ListQuery(string fullText, string commandText)
        {
            var retVal_builder = new System.Text.StringBuilder();

            try
            {
                foreach (var chan in GetSelectedMeas().Input.Analog.Channels)
                {
                    // Each channel contributes its enum member name, so three channels read
                    // "DC,AC,DC" after the trailing comma is trimmed.
                    retVal_builder.Append(chan.Coupling.ToString());
                    retVal_builder.Append(',');
                }
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return retVal_builder.ToString().TrimEnd(',');
        }

        #endregion INPut:ANALog:COUPling:LIST and Query

        /// <summary>
        /// Accepts "sing" or "diff", case-insensitive and trimmed. This is the exact short form
        /// only, so "single" is rejected with an ArgumentException naming the valid values.
        /// </summary>
        private AnalogChannelConnection ConvertAnalogConnectionStringToEnum(string argText)
        {
            AnalogChannelConnection enumCnx = 0;
            argText = argText.Trim().ToLower();
            if (argText == "sing")
            {
                enumCnx = AnalogChannelConnection.Single;
            }
            else if (argText == "diff")
            {
                enumCnx = AnalogChannelConnection.Differential;
            }
            else
            {
                throw new ArgumentException("Invalid analog connection value: " + argText + ".  Valid values are SING or DIFF.");
            }

            return enumCnx;
        }

        /// <summary>
        /// This maps the enum back to the SCPI short forms. Any other value logs InvalidArgument
        /// with an empty context and returns an empty string, and does not throw. Callers therefore
        /// see an empty reply rather than an exception.
        /// </summary>
        private string ConvertAnalogConnectionEnumToString(AnalogChannelConnection enumCnx)
        {
            string strCnx = "";
            switch (enumCnx)
            {
                case AnalogChannelConnection.Single:
                    {
                        strCnx = "SING";
                        break;
                    }

                case AnalogChannelConnection.Differential:
                    {
                        strCnx = "DIFF";
                        break;
                    }

                default:
                    InsertSystError(ErrorCodes.InvalidArgument, "Valid connection types are SING or DIFF", "");
                    break;
            }

            return strCnx;
        }

        #region INPut:ANALog:CONNection and Query

        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.Connection", "-")] // analog connection 
        [Intercept(":INPut:ANALog:CONNection")]
        public void Input_Analog_Connection(
            string fullText
            , string commandText
            , string argText
            , [ArgDetail(ArgDetailFormat.Custom, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiAnalogConnectionType, Agilent.SA.Vsa.Scpi")] string connection)
        {
            try
            {
                GetSelectedMeas().Input.Analog.Connection = ConvertAnalogConnectionStringToEnum(connection);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:CONNection?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.Connection", "-")] // analog connection
        [return: ArgDetail(ArgDetailFormat.Custom, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiAnalogConnectionType, Agilent.SA.Vsa.Scpi")]
        public string Input_Analog_ConnectionQuery(string fullText, string commandText)
        {
            string strCnx = "";
            try
            {
                // An unrecognized connection value does not reach the catch below. The converter
                // logs its own error and returns an empty string.
                strCnx = ConvertAnalogConnectionEnumToString(GetSelectedMeas().Input.Analog.Connection);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return strCnx;
        }

        #endregion INPut:ANALog:CONNection and Query

        #region INPut:ANALog:CONNection:CHANnel and Query

        [Intercept(":INPut:ANALog:CONNection:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Connection", "-")] // analog channel connection 
        public void Input_Analog_Connection_Channel(
            string fullText
            , string commandText
            , string argText
            , int chanIndex
            , [ArgDetail(ArgDetailFormat.Custom, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiAnalogConnectionType, Agilent.SA.Vsa.Scpi")] string connection)
        {
            try
            {
                GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].Connection = ConvertAnalogConnectionStringToEnum(connection);
            }
            catch (NullReferenceException ex)
            {
                InsertSystError(ErrorCodes.InvalidIndex, ex.Message, fullText);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:CONNection:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Connection", "-")] // analog channel connection
        [return: ArgDetail(ArgDetailFormat.Custom, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiAnalogConnectionType, Agilent.SA.Vsa.Scpi")]
        public string Input_Analog_Connection_ChannelQuery(string fullText, string commandText, string argText, int chanIndex)
        {
            string strCnx = "";
            try
            {
                strCnx = ConvertAnalogConnectionEnumToString(GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].Connection);
            }
            catch (NullReferenceException ex)
            {
                InsertSystError(ErrorCodes.InvalidIndex, ex.Message, fullText);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return strCnx;
        }

        #endregion INPut:ANALog:CONNection:CHANnel and Query

        #region INPut:ANALog:CONNection:LIST and Query

        [Intercept(":INPut:ANALog:CONNection:LIST")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Connection", "-")] // analog channel connection 
        public void Input_Analog_Connection_List(
            string fullText
            , string commandText
            , string argText
            , [ArgDetail(ArgDetailFormat.Custom, Repeated = true, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiAnalogConnectionType, Agilent.SA.Vsa.Scpi")] string[] cnxArgs)
        {
            try
            {
                // Entries are applied in order with no validation first. An invalid entry at
                // position n leaves channels 1 to n already changed.
                for (var chanIndex = 0; chanIndex < cnxArgs.Length; chanIndex++)
                {
                    GetSelectedMeas().Input.Analog.Channels[chanIndex].Connection = ConvertAnalogConnectionStringToEnum(cnxArgs[chanIndex]);
                }
            }
            catch (NullReferenceException ex)
            {
                InsertSystError(ErrorCodes.InvalidIndex, ex.Message, fullText);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:CONNection:LIST?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Connection", "-")] // analog channel connection 
        [return: ArgDetail(ArgDetailFormat.Custom, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiAnalogConnectionType, Agilent.SA.Vsa.Scpi", Repeated = true)]
        public string Input_Analog_Connection_ListQuery(string fullText, string commandText)
        {
            var retVal_builder = new System.Text.StringBuilder();

            try
            {
                foreach (var chan in GetSelectedMeas().Input.Analog.Channels)
                {
                    // An unrecognized connection logs an error inside the converter and appends an
                    // empty field, so the reply keeps one comma-separated slot per channel, such
                    // as "SING,,DIFF".
                    retVal_builder.Append(ConvertAnalogConnectionEnumToString(chan.Connection));
                    retVal_builder.Append(',');
                }
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return retVal_builder.ToString().TrimEnd(',');
        }

        #endregion INPut:ANALog:CONNection:LIST and Query

        #region INPut:ANALog:IMPedance and Query

        /// <summary>
        /// Implements Input_Analog_Impedance_Command handler.
        /// </summary>
        /// <param name='fullText'>
        /// The fulltext of the command.
        /// </param>
        /// <param name='commandText'>
        /// This is a pre-parsed version of the command -- only the command mnemonic
        /// is passed, without any of the arguments. This provides a way to match multiple
        /// commands using different mnemonics.
        /// </param>
        /// <param name='argText'>
        /// The text of the command's first argument, or empty string if the command has
        /// no arguments.
        /// </param>
        /// <param name='impedanceBaseUnits'> in ohms
        /// The impedance adjustment value.
        /// </param>
        [Intercept(":INPut:ANALog:IMPedance")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.Impedance", "-")] // analog impedance
        public void Input_Analog_Impedance(string fullText, string commandText, string argText, double impedanceBaseUnits)
        {
            try
            {
                GetSelectedMeas().Input.Analog.Impedance = impedanceBaseUnits;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:IMPedance?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.Impedance", "-")] // analog impedance
        public double Input_Analog_ImpedanceQuery(string fullText, string commandText)
        {
            // NaN signals a failed read after the error is logged.
            double retVal = Double.NaN;

            try
            {
                retVal = GetSelectedMeas().Input.Analog.Impedance;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return retVal;
        }

        #endregion INPut:ANALog:IMPedance and Query

        #region INPut:ANALog:IMPedance:CHANnel and Query

        /// <summary>
        /// Implements Input_Analog_Impedance_Channel_Command handler.
        /// </summary>
        /// <param name='fullText'>
        /// The fulltext of the command.
        /// </param>
        /// <param name='commandText'>
        /// This is a pre-parsed version of the command -- only the command mnemonic
        /// is passed, without any of the arguments. This provides a way to match multiple
        /// commands using different mnemonics.
        /// </param>
        /// <param name='argText'>
        /// The text of the command's first argument, or empty string if the command has
        /// no arguments.
        /// </param>
        /// <param name='chanIndex'>
        /// The integer channel that the setting applies to. Use 1 for the first channel.
        /// </param>
        /// <param name='impedanceBaseUnits'> ohms
        /// The impedance value.
        /// </param>
        [Intercept(":INPut:ANALog:IMPedance:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Impedance", "-")] // analog channel impedance
        public void Input_Analog_Impedance_Channel(string fullText, string commandText, string argText, int chanIndex, double impedanceBaseUnits)
        {
            try
            {
                // Same one-based channel rule as the other CHANnel commands. Here any failure,
                // including a bad index, is logged as UnhandledException, because this handler has
                // no InvalidIndex branch.
                GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].Impedance = impedanceBaseUnits;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:IMPedance:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Impedance", "-")] // analog channel impedance
        public double Input_Analog_Impedance_ChannelQuery(string fullText, string commandText, string argText, int chanIndex)
        {
            double retVal = Double.NaN;

            try
            {
                retVal = GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].Impedance;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return retVal;
        }

        #endregion INPut:ANALog:IMPedance:CHANnel and Query

        #region INPut:ANALog:IMPedance:LIST and Query

        /// <summary>
        /// Implements Input_Analog_Impedance_List_Command handler.
        /// </summary>
        /// <param name='fullText'>
        /// The fulltext of the command.
        /// </param>
        /// <param name='commandText'>
        /// This is a pre-parsed version of the command -- only the command mnemonic
        /// is passed, without any of the arguments. This provides a way to match multiple
        /// commands using different mnemonics.
        /// </param>
        /// <param name='argText'>
        /// The text of the command's first argument, or empty string if the command has
        /// no arguments.
        /// </param>
        /// <param name='impedanceBaseUnits'> ohms
        /// The impedance values.
        /// </param>
        [Intercept(":INPut:ANALog:IMPedance:LIST")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Impedance", "-")] // analog channel impedance
        public void Input_Analog_Impedance_List(string fullText, string commandText, string argText, double[] impedanceBaseUnits)
        {
            try
            {
                // Zero-based list position maps to channel order. Values beyond the last channel
                // stop the loop after the earlier channels are set.
                for (var i = 0; i < impedanceBaseUnits.Length; ++i)
                {
                    GetSelectedMeas().Input.Analog.Channels[i].Impedance = impedanceBaseUnits[i];
                }
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:IMPedance:LIST?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.Impedance", "-")] // analog channel impedance
        [return: ArgDetail(ArgDetailFormat.BaseUnit, Repeated = true)]
        public string Input_Analog_Impedance_ListQuery(string fullText, string commandText)
        {
            var retVal_builder = new System.Text.StringBuilder();

            try
            {
                foreach (var chan in GetSelectedMeas().Input.Analog.Channels)
                {
                    retVal_builder.Append(chan.Impedance.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    retVal_builder.Append(',');
                }
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return retVal_builder.ToString().TrimEnd(',');
        }

        #endregion INPut:ANALog:IMPedance:LIST and Query

        #region INPut:ANALog:IMPedance:REFerence and Query

        /// <summary>
        /// Implements Input_Analog_RefImpedance_Command handler.
        /// </summary>
        /// <param name='fullText'>
        /// The fulltext of the command.
        /// </param>
        /// <param name='commandText'>
        /// This is a pre-parsed version of the command -- only the command mnemonic
        /// is passed, without any of the arguments. This provides a way to match multiple
        /// commands using different mnemonics.
        /// </param>
        /// <param name='argText'>
        /// The text of the command's first argument, or empty string if the command has
        /// no arguments.
        /// </param>
        /// <param name='impedanceBaseUnits'> ohms
        /// The impedance adjustment value.
        /// </param>
        [Intercept(":INPut:ANALog:IMPedance:REFerence")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.RefImpedance", "=")] // analog reference impedance
        public void Input_Analog_RefImpedance(string fullText, string commandText, string argText, double impedanceBaseUnits)
        {
            try
            {
                GetSelectedMeas().Input.Analog.RefImpedance = impedanceBaseUnits;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:IMPedance:REFerence?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.RefImpedance", "=")] // analog reference impedance
        public double Input_Analog_RefImpedanceQuery(string fullText, string commandText)
        {
            double retVal = Double.NaN;

            try
            {
                retVal = GetSelectedMeas().Input.Analog.RefImpedance;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return retVal;
        }

        #endregion INPut:ANALog:IMPedance:REFerence and Query

        #region INPut:ANALog:IMPedance:REFerence:CHANnel and Query

        /// <summary>
        /// Implements Input_Analog_RefImpedance_Channel_Command handler.
        /// </summary>
        /// <param name='fullText'>
        /// The fulltext of the command.
        /// </param>
        /// <param name='commandText'>
        /// This is a pre-parsed version of the command -- only the command mnemonic
        /// is passed, without any of the arguments. This provides a way to match multiple
        /// commands using different mnemonics.
        /// </param>
        /// <param name='argText'>
        /// The text of the command's first argument, or empty string if the command has
        /// no arguments.
        /// </param>
        /// <param name='chanIndex'>
        /// The integer channel that the setting applies to. Use 1 for the first channel.
        /// </param>
        /// <param name='impedanceBaseUnits'> ohms
        /// The reference impedance value.
        /// </param>
        [Intercept(":INPut:ANALog:IMPedance:REFerence:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.RefImpedance", "-")] // analog channel reference impedance
        public void Input_Analog_RefImpedance_Channel(string fullText, string commandText, string argText, int chanIndex, double impedanceBaseUnits)
        {
            try
            {
                GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].RefImpedance = impedanceBaseUnits;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:IMPedance:REFerence:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.RefImpedance", "-")] // analog channel reference impedance
        public double Input_Analog_RefImpedance_ChannelQuery(string fullText, string commandText, string argText, int chanIndex)
        {
            double retVal = Double.NaN;

            try
            {
                retVal = GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].RefImpedance;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return retVal;
        }

        #endregion INPut:ANALog:IMPedance:REFerence:CHANnel and Query

        #region INPut:ANALog:IMPedance:REFerence:LIST and Query

        /// <summary>
        /// Implements Input_Analog_RefImpedance_List_Command handler.
        /// </summary>
        /// <param name='fullText'>
        /// The fulltext of the command.
        /// </param>
        /// <param name='commandText'>
        /// This is a pre-parsed version of the command -- only the command mnemonic
        /// is passed, without any of the arguments. This provides a way to match multiple
        /// commands using different mnemonics.
        /// </param>
        /// <param name='argText'>
        /// The text of the command's first argument, or empty string if the command has
        /// no arguments.
        /// </param>
        /// <param name='impedanceBaseUnits'> Ohms
        /// The reference impedance values.
        /// </param>
        [Intercept(":INPut:ANALog:IMPedance:REFerence:LIST")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.RefImpedance", "-")] // analog channel reference impedance
        public void Input_Analog_RefImpedance_List(string fullText, string commandText, string argText, double[] impedanceBaseUnits)
        {
            try
            {
                // The same partial-update rule applies as in the other list setters. The earlier
                // channels keep their values when a later index fails.
                for (var i = 0; i < impedanceBaseUnits.Length; ++i)
                {
                    GetSelectedMeas().Input.Analog.Channels[i].RefImpedance = impedanceBaseUnits[i];
                }
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        [Intercept(":INPut:ANALog:IMPedance:REFerence:LIST?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.RefImpedance", "-")] // analog channel reference impedance
        [return: ArgDetail(ArgDetailFormat.BaseUnit, Repeated = true)]
        public string Input_Analog_RefImpedance_ListQuery(string fullText, string commandText)
        {
            var retVal_builder = new System.Text.StringBuilder();

            try
            {
                foreach (var chan in GetSelectedMeas().Input.Analog.Channels)
                {
                    retVal_builder.Append(chan.RefImpedance.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    retVal_builder.Append(',');
                }
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }

            return retVal_builder.ToString().TrimEnd(',');
        }

        #endregion INPut:ANALog:IMPedance:REFerence:LIST and Query

        #region INPut:ANALog:IMPedance:REFerence:CONNection

        /// <summary>
        /// Implements Input_Analog_Impedance_Reference_Connection_Command handler.
        /// </summary>
        /// <param name='fullText'>
        /// The fulltext of the command.
        /// </param>
        /// <param name='commandText'>
        /// This is a pre-parsed version of the command -- only the command mnemonic
        /// is passed, without any of the arguments. This provides a way to match multiple
        /// commands using different mnemonics.
        /// </param>
        /// <param name='isConnection'>
        /// Indicates if ref impedance is derived from connections.
        /// </param>
        [Intercept(":INPut:ANALog:IMPedance:REFerence:CONNection")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.RefImpedanceIsConnection", "-")] // analog reference impedance is connection
        public void Input_Analog_Impedance_Reference_Connection(string fullText, string commandText, bool isConnection)
        {
            try
            {
                // Sets whether the reference impedance follows the connection. The bool is passed
                // through unchanged, and this handler has no query counterpart.
                GetSelectedMeas().Input.Analog.RefImpedanceIsConnection = isConnection;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
            }
        }

        #endregion INPut:ANALog:IMPedance:REFerence:CONNection
    }
}
