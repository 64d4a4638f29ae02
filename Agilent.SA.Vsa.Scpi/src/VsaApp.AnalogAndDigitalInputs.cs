/*
 * Maps remote-control commands and queries under :INPut:ANALog, :INPut:DIGital and
 * :INPut:EXTension onto input settings of the measurement returned by GetSelectedMeas(). Each
 * public handler is bound to a command header by its Intercept attribute. Setters receive
 * already-parsed arguments and write one property; queries read one property and return it,
 * formatted as their ArgDetail attribute declares. Handlers keep no state between calls and look
 * up the selected measurement each time they need it. Failures do not propagate: they are caught
 * and pushed to the error queue through InsertSystError with the full command text, and queries
 * then return false, NaN or an empty string.
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp
	{
		/// <summary>
		/// Reads the reference-impedance flag for the analog input as a whole. It returns false
		/// both when the flag is off and when the read threw, so a client can tell these apart only
		/// by checking the error queue.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.RefImpedanceIsConnection", "-")]
		[Intercept(":INPut:ANALog:IMPedance:REFerence:CONNection?")]
		public bool Input_Analog_Impedance_Reference_ConnectionQuery(string fullText, string commandText)
		{
            bool returnValue = false;
			try
			{
				returnValue = GetSelectedMeas().Input.Analog.RefImpedanceIsConnection;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
			return returnValue;
		}

		/// <summary>
		/// Sets one channel's reference-impedance flag. chanIndex arrives 1-based from the command
		/// and is shifted here, so CHANnel 1 writes Channels[0] and CHANnel 2 writes Channels[1].
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.RefImpedanceIsConnection", "-")]
		[Intercept(":INPut:ANALog:IMPedance:REFerence:CONNection:CHANnel")]
		public void Input_Analog_RefImpedance_Connection_Channel(string fullText, string commandText, string argText, int chanIndex, bool isConnection)
		{
			try
			{
				GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].RefImpedanceIsConnection = isConnection;
			}
			catch (NullReferenceException ex)
			{
				// A NullReferenceException is reported as InvalidIndex, and every other exception
				// type goes to the general handler below. The specific catch has to come first,
				// because C# rejects a catch that an earlier catch (Exception) already covers.
				InsertSystError(ErrorCodes.InvalidIndex, ex.Message, fullText);
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
		}

		[Intercept(":INPut:ANALog:IMPedance:REFerence:CONNection:CHANnel?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.RefImpedanceIsConnection", "-")]
		public bool Input_Analog_RefImpedanceIsConnection_ChannelQuery(string fullText, string commandText, string argText, int chanIndex)
		{
			// Stays false if the lookup fails, so a failed query replies as if the flag were off.
			bool returnValue = false;
			try
			{
				returnValue = GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].RefImpedanceIsConnection;
			}
			catch (NullReferenceException ex)
			{
				InsertSystError(ErrorCodes.InvalidIndex, ex.Message, fullText);
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
			return returnValue;
		}

		/// <summary>
		/// List form of the setter. cnxArgs[i] goes to Channels[i], so the position in the list is
		/// the 0-based channel and there is no -1 shift. A list of two values writes channels 1 and
		/// 2 and leaves any further channels unchanged.
		/// </summary>
		[Intercept(":INPut:ANALog:IMPedance:REFerence:CONNection:LIST")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.RefImpedanceIsConnection", "-")]
		public void Input_Analog_RefImpedanceIsConnection_List(string fullText, string commandText, string argText, bool[] cnxArgs)
		{
			try
			{
				for (var chanIndex = 0; chanIndex < cnxArgs.Length; chanIndex++)
				{
					// The selected measurement is fetched again for every element. If a later
					// element throws, channels already written keep their new values, because
					// nothing is rolled back.
					GetSelectedMeas().Input.Analog.Channels[chanIndex].RefImpedanceIsConnection = cnxArgs[chanIndex];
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

		/// <summary>
		/// Builds the reply by appending "1" or "0" plus a comma for each channel, in collection
		/// order. For example, three channels holding true, false and true give "1,0,1".
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.RefImpedanceIsConnection", "-")]
		[Intercept(":INPut:ANALog:IMPedance:REFerence:CONNection:LIST?")]
		[return: ArgDetail(ArgDetailFormat.SCpiBoolean, Repeated = true)]
		public string Input_Analog_RefImpedanceIsConnection_ListQuery(string fullText, string commandText)
		{
			var strRetVal = "";
			try
			{
				foreach (AnalogChannel channel in GetSelectedMeas().Input.Analog.Channels)
				{
					strRetVal += (channel.RefImpedanceIsConnection ? "1" : "0") + ",";
				}
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
			// TrimEnd drops the comma left after the last entry. With no channels, or if the first
			// read throws, the reply is empty. If a read fails partway through, the entries
			// gathered so far are still returned.
			return strRetVal.TrimEnd(',');
		}
	
		#region "Mixer Level"

		[Intercept(":INPut:ANALog:MIXer:LEVel")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.MixerLevel", "-")]
		public void Input_Analog_MixerLevel(string fullText, string commandText, string argText, double mixerLevel)
		{
			try
			{
                GetSelectedMeas().Input.Analog.MixerLevel = mixerLevel;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
		}

		/// <summary>
		/// Shares its name with the setter above. The two are C# overloads told apart by their
		/// parameter lists, and the Intercept header decides which one a command reaches.
		/// </summary>
		[Intercept(":INPut:ANALog:MIXer:LEVel?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Analog.MixerLevel", "-")]
		public double Input_Analog_MixerLevel(string fullText, string commandText)
		{
			// NaN marks a failed read, because any finite number could be a genuine mixer level.
			double returnValue = double.NaN;
			try
			{
				returnValue = GetSelectedMeas().Input.Analog.MixerLevel;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
			return returnValue;
		}

		/// <summary>
		/// Same 1-based channel shift as the other CHANnel setters. Unlike the reference-impedance
		/// handlers, every failure here, including a bad index, is reported as UnhandledException.
		/// </summary>
		[Intercept(":INPut:ANALog:MIXer:LEVel:CHANnel")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.MixerLevel", "-")]
		public void Input_Analog_MixerLevel_Channel(string fullText, string commandText, string argText, int chanIndex, double mixerLevel)
		{
			try
			{
                GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].MixerLevel = mixerLevel;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
		}

		[Intercept(":INPut:ANALog:MIXer:LEVel:CHANnel?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.MixerLevel", "-")]
		public double Input_Analog_MixerLevel_ChannelQuery(string fullText, string commandText, string argText, int chanIndex)
		{
			double returnValue = double.NaN;
			try
			{
				returnValue = GetSelectedMeas().Input.Analog.Channels[chanIndex - 1].MixerLevel;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
			return returnValue;
		}

		[Intercept(":INPut:ANALog:MIXer:LEVel:LIST")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.MixerLevel", "-")]
		public void Input_Analog_MixerLevel_List(string fullText, string commandText, string argText, double[] mixerLevel)
		{
			try
			{
				// As in the reference-impedance list, list position i writes Channels[i]. Channels
				// beyond the list's length are left untouched.
				for (var chanIndex = 0; chanIndex < mixerLevel.Length; chanIndex++)
				{
                    GetSelectedMeas().Input.Analog.Channels[chanIndex].MixerLevel = mixerLevel[chanIndex];
				}
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
		}

		[Intercept(":INPut:ANALog:MIXer:LEVel:LIST?")]
		[return: ArgDetail(ArgDetailFormat.SCpiDouble, Repeated = true)]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.AnalogChannel.MixerLevel", "-")]
		public string Input_Analog_MixerLevel_ListQuery(string fullText, string commandText)
		{
			// For example, two channels at -10 and -12.5 produce "-10,-12.5,", which is trimmed to
			// "-10,-12.5" before it is returned.
			var strRetVal = "";
			try
			{
				foreach(AnalogChannel Channel in GetSelectedMeas().Input.Analog.Channels)
				{
					// ToString() uses the invariant culture's number format so the decimal
					// separator never clashes with the list separator.
					strRetVal += Channel.MixerLevel.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",";
				}
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
			// An empty channel collection, or a failure on the first channel, yields an empty
			// reply rather than NaN.
			return strRetVal.TrimEnd(',');
		}
		#endregion "Mixer Level"

		#region "Sample Rate and Center Frequency"

		/// <summary>
		/// The value is stored exactly as received, with no scaling in this handler. Any range
		/// limits are left to the Digital object, and a rejection surfaces as an UnhandledException
		/// entry.
		/// </summary>
		[Intercept(":INPut:DIGital[:FREQuency]:SRATe")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Digital.SampleRate", "-")]
		public void Input_Digital_SampleRate(string fullText, string commandText, string argText, double srateBaseUnits)
		{
			try
			{
				GetSelectedMeas().Input.Digital.SampleRate = srateBaseUnits;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
			}
		}

		[Intercept(":INPut:DIGital[:FREQuency]:SRATe?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Digital.SampleRate", "-")]
		public double Input_Digital_SampleRateQuery(string fullText, string commandText)
		{
			// NaN is the failure reply, as in the other numeric queries.
			double returnValue = double.NaN;
			try
			{
				returnValue = GetSelectedMeas().Input.Digital.SampleRate;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
			}
			return returnValue;
		}

		[Intercept(":INPut:DIGital[:FREQuency]:CENTer")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Digital.Center", "-")]
		public void Input_Digital_Frequency_Center(string fullText, string commandText, string argText, double freqHz)
		{
			try
			{
                // Writes the digital input's Center property directly from the parsed argument.
                GetSelectedMeas().Input.Digital.Center = freqHz;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
			}
		}

		[Intercept(":INPut:DIGital[:FREQuency]:CENTer?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Digital.Center", "-")]
		public double Input_Digital_Frequency_CenterQuery(string fullText, string commandText)
		{
			double returnValue = double.NaN;
			try
			{
				// A failed read leaves NaN as the reply and queues an error.
				returnValue = GetSelectedMeas().Input.Digital.Center;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
			}
			return returnValue;
		}

		#endregion "Sample Rate and Center Frequency"

		#region Data Module, Data Bus, Data Scale, Digital Data Part, Digital Data Sign, Digital Data Tool

		[Intercept(":INPut:DIGital:DATA:MODule")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.DigitalChannel.DataModule", "-")]
		public void Input_Digital_DataModule(string fullText, string commandText, string argText, [ArgDetail(ArgDetailFormat.SCpiString)] string module)
		{
			try
			{
				// The argument must arrive in double quotes. An unquoted value is reported as
				// InvalidArgument and returns before anything is written.
				if (!IsQuoted(module))
				{
					string err = "Argument must be enclosed in double quotes";
					InsertSystError(ErrorCodes.InvalidArgument, err, fullText);
					return;
				}
                // Only Channels[0] is written, so this command applies to the first digital
                // channel alone. The stored text comes from argText after StripQuotes.
                GetSelectedMeas().Input.Digital.Channels[0].DataModule = StripQuotes(argText);
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
		}

		[Intercept(":INPut:DIGital:DATA:MODule?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.DigitalChannel.DataModule", "-")]
		[return: ArgDetail(ArgDetailFormat.SCpiString)]
		public string Input_Digital_DataModuleQuery(string fullText, string commandText)
		{
            var val = "";
			try
			{
				val = GetSelectedMeas().Input.Digital.Channels[0].DataModule;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
			// The reply always goes through Quote. After a failed read, that means Quote applied
			// to the empty string.
			return Quote(val);

		}

		[Intercept(":INPut:DIGital:DATA:BUS:CHANnel")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.DigitalChannel.DataBusPart1", "-")]
        public void Input_Digital_DataBus(string fullText, string commandText, int busIndex, int chanIndex, string argText, [ArgDetail(ArgDetailFormat.SCpiString)] string dataBus)
		{
			// The checks run in a fixed order: bus index, then quoting, then channel count. A
			// command with a bad bus index is therefore reported as SyntaxError even if its
			// argument is also unquoted.
			try
			{
				 //busIndex 1 or 2
				if (busIndex < 1 || busIndex > 2)
				{
					string err = "Invalid Data Bus Index (valid indices are 1 or 2)";
					InsertSystError(ErrorCodes.SyntaxError, err, fullText);
					return;
				}

				if (!IsQuoted(argText))
                {
                    string err = "Argument must be enclosed in double quotes";
                    InsertSystError(ErrorCodes.InvalidArgument, err, fullText);
                    return;
                }

                // A channel index above the count becomes an ArgumentException, which the catch
                // below reports with a message naming the index. For example, CHANnel 3 on two
                // channels reports "Invalid channel index specified: 3".
                if (chanIndex > GetSelectedMeas().Input.Digital.Channels.Count)
                {
                    throw new ArgumentException("Invalid channel index specified: " + chanIndex);
                }

                // The range check above leaves busIndex at 1 or 2, so exactly one of these
                // branches runs. Part 1 and part 2 are separate properties on the same channel.
                if (busIndex == 1)
                {
					GetSelectedMeas().Input.Digital.Channels[chanIndex-1].DataBusPart1 = StripQuotes(argText);
                }
                else if (busIndex == 2)
                {
					GetSelectedMeas().Input.Digital.Channels[chanIndex-1].DataBusPart2 = StripQuotes(argText);
                }
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
		}

		/// <summary>
		/// Unlike the setter, the query does no quoting check. It validates the bus index and
		/// channel count in the same order and wraps the result with Quote.
		/// </summary>
		[Intercept(":INPut:DIGital:DATA:BUS:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.DigitalChannel.DataBusPart1", "-")]
        [return: ArgDetail(ArgDetailFormat.SCpiString)]
		public string Input_Digital_DataBusQuery(string fullText, string commandText, int busIndex, int chanIndex)
		{
			string val = "";
			try
			{
				 //busIndex 1 or 2
				if (busIndex < 1 || busIndex > 2)
				{
					string err = "Invalid Data Bus Index (valid indices are 1 or 2)";
					InsertSystError(ErrorCodes.SyntaxError, err, fullText);
					// This early exit returns a bare empty string, not a value passed through
					// Quote as the other paths do.
					return "";
				}

                if (chanIndex > GetSelectedMeas().Input.Digital.Channels.Count)
                {
                    throw new ArgumentException("Invalid channel index specified: " + chanIndex);
                }

                if (busIndex == 1)
                {
					val = GetSelectedMeas().Input.Digital.Channels[chanIndex - 1].DataBusPart1;
                }
                else if (busIndex == 2)
                {
					val = GetSelectedMeas().Input.Digital.Channels[chanIndex - 1].DataBusPart2;
                }
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
			return Quote(val);
		}

		[Intercept(":INPut:DIGital:DATA:TOOLname:CHANnel")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.DigitalChannel.DataTool", "-")]
		public void Input_Digital_DataToolNameChannel(string fullText, string commandText, int chanIndex, string argText, [ArgDetail(ArgDetailFormat.SCpiString)] string dataTool)
		{
			try
			{
				// Quoting is checked before the channel count, so an unquoted argument is reported
				// as InvalidArgument even when the channel is also out of range.
				if (!IsQuoted(argText))
				{
					string err = "Argument must be enclosed in double quotes";
					InsertSystError(ErrorCodes.InvalidArgument, err, fullText);
					return;
				}

                if (chanIndex > GetSelectedMeas().Input.Digital.Channels.Count)
                {
                    throw new ArgumentException("Invalid channel index specified: " + chanIndex);
                }

				// chanIndex is 1-based. The tool text is stored after StripQuotes(argText).
				GetSelectedMeas().Input.Digital.Channels[chanIndex - 1].DataTool = StripQuotes(argText);
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
		}

		[Intercept(":INPut:DIGital:DATA:TOOLname:CHANnel?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.DigitalChannel.DataTool", "-")]
        [return: ArgDetail(ArgDetailFormat.SCpiString)]
		public string Input_Digital_DataToolNameQuery(string fullText, string commandText, int chanIndex)
		{
			string val = "";
			try
			{
                // The same upper-bound check as the setter. On failure the reply is Quote of the
                // empty string.
                if (chanIndex > GetSelectedMeas().Input.Digital.Channels.Count)
                {
                    throw new ArgumentException("Invalid channel index specified: " + chanIndex);
                }

				val = GetSelectedMeas().Input.Digital.Channels[chanIndex - 1].DataTool;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
			return Quote(val);
		}

		[Intercept(":INPut:DIGital:DATA:PART")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Digital.DataPart", "-")]
		public void Input_DIGital_DATA_PART(string fullText, string commandText, string argText, [ArgDetail(ArgDetailFormat.SCpiEnum, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiDigitalPartType, Agilent.SA.Vsa.Scpi")] string part)
		{
			// The mnemonic is trimmed and lowercased before matching, so " IQ " and "iq" select
			// the same value. Any text outside the eight cases is reported as InvalidArgument, and
			// DataPart is then left unchanged.
			try
			{
				// This initial value never reaches the write. Every matching case overwrites it,
				// and the default case returns early; it exists only so the variable is definitely
				// assigned.
				var dataPart = DigitalInputDataPart.IQ;
				switch (part.Trim().ToLower())
				{
					case "iq":
						dataPart = DigitalInputDataPart.IQ;
						break;
					case "iqi":
						dataPart = DigitalInputDataPart.IQI;
						break;
					// "mp" selects RealMinusImag, and ConvertDataPartEnumToString maps
					// RealMinusImag back to "MP". The pair round-trips even though the enum name
					// differs from the mnemonic.
					case "mp":
						dataPart = DigitalInputDataPart.RealMinusImag;
						break;
					case "mpi":
						dataPart = DigitalInputDataPart.MagnitudePhase;
						break;
					case "p":
						dataPart = DigitalInputDataPart.Phase;
						break;
					case "pmi":
						dataPart = DigitalInputDataPart.PhaseMinusIntMag;
						break;
					case "qii":
						dataPart = DigitalInputDataPart.QII;
						break;
					case "r":
						dataPart = DigitalInputDataPart.Rectangular;
						break;
					default:
						{
							InsertSystError(ErrorCodes.InvalidArgument, "Invalid part name: " + part, fullText);
							return;
						}
				}

                // DataPart is set on the Digital input as a whole, not per channel, so it affects
                // every digital channel through that one property.
                GetSelectedMeas().Input.Digital.DataPart = dataPart;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
		}

		[Intercept(":INPut:DIGital:DATA:PART?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Digital.DataPart", "-")]
		[return: ArgDetail(ArgDetailFormat.SCpiEnum, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiDigitalPartType, Agilent.SA.Vsa.Scpi")]
		public string Input_DIGital_DATA_PARTQuery(string fullText, string commandText, string argText)
		{
			string val = "";
			try
			{
				// The enum is converted back to the same upper-case mnemonics the setter accepts.
				// For example, after DATA:PART mpi the query replies "MPI".
				val = ConvertDataPartEnumToString(GetSelectedMeas().Input.Digital.DataPart);
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
			}
			// val stays empty if the read failed.
			return val;
		}


		/// <summary>
		/// The inverse of the table in the DATA:PART setter. Each of the eight handled enum values
		/// maps to one mnemonic, and any other value queues InvalidArgument and returns an empty
		/// string.
		/// </summary>
		private string ConvertDataPartEnumToString(DigitalInputDataPart partEnum)
		{
			switch (partEnum)
			{
				case DigitalInputDataPart.IQ:
					return "IQ";
				case DigitalInputDataPart.IQI:
					return "IQI";
				case DigitalInputDataPart.RealMinusImag:
					return "MP";
				case DigitalInputDataPart.MagnitudePhase:
					return "MPI";
				case DigitalInputDataPart.Phase:
					return "P";
				case DigitalInputDataPart.PhaseMinusIntMag:
					return "PMI";
				case DigitalInputDataPart.QII:
					return "QII";
				case DigitalInputDataPart.Rectangular:
					return "R";
				default:
					{
						// No command text is available here, so the error entry carries an empty
						// string in that position.
						InsertSystError(ErrorCodes.InvalidArgument, "Unsupported DataPart: " + partEnum, "");
						return "";
					}
			}
		}

		[Intercept(":INPut:DIGital:DATA:SIGN:CHANnel")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.DigitalChannel.DataSign", "-")]
		public void Input_DIGital_DATA_SIGN(string fullText, string commandText, string argText, int chanIndex, [ArgDetail(ArgDetailFormat.SCpiEnum, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiDigitalSignType, Agilent.SA.Vsa.Scpi")] string sign)
		{
			try
			{
				var signConvention = DigitalInputSignConvention.TwosComplement;
				// Whitespace is trimmed first, then surrounding double quotes, then the text is
				// lowercased. That makes TWO, "two" and TwosComplement all select the same
				// convention.
				switch (sign.Trim().Trim('"').ToLower())
				{
					case "two":
					case "twoscomplement":
						signConvention = DigitalInputSignConvention.TwosComplement;
						break;
					case "off":
					case "offset":
						signConvention = DigitalInputSignConvention.Offset;
						break;
					default:
						{
							InsertSystError(ErrorCodes.InvalidArgument, "Invalid sign convention: " + sign, fullText);
							return;
						}
				}

				// The sign is validated before the channel. A command wrong in both places is
				// reported as InvalidArgument for the sign, and the index error is never reached.
				if (chanIndex > GetSelectedMeas().Input.Digital.Channels.Count)
				{
					throw new ArgumentException("Invalid channel index specified: " + chanIndex);
				}

				// The sign convention is per channel, unlike DataPart, so only the addressed
				// channel changes.
				GetSelectedMeas().Input.Digital.Channels[chanIndex - 1].DataSign = signConvention;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
		}

		[Intercept(":INPut:DIGital:DATA:SIGN:CHANnel?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.DigitalChannel.DataSign", "-")]
		[return: ArgDetail(ArgDetailFormat.SCpiEnum, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiDigitalSignType, Agilent.SA.Vsa.Scpi")]
		public string Input_DIGital_DATA_SIGNQuery(string fullText, string commandText, string argText, int chanIndex)
		{
			string val = "";
			try
			{
                if (chanIndex > GetSelectedMeas().Input.Digital.Channels.Count)
				{
					throw new ArgumentException("Invalid channel index specified: " + chanIndex);
				}

                // The reply uses the short forms TWO or OFF, which the setter also accepts. The
                // value can therefore be sent back unchanged.
                val = ConvertDataSignEnumToString(GetSelectedMeas().Input.Digital.Channels[chanIndex - 1].DataSign);
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
			return val;
		}

		/// <summary>
		/// Maps the two supported conventions to their short mnemonics. Any other value queues
		/// InvalidArgument with no command text and returns an empty string.
		/// </summary>
		private string ConvertDataSignEnumToString(DigitalInputSignConvention signEnum)
		{
			switch (signEnum)
			{
				case DigitalInputSignConvention.TwosComplement:
					return "TWO";
				case DigitalInputSignConvention.Offset:
					return "OFF";
				default:
					{
						InsertSystError(ErrorCodes.InvalidArgument, "Unsupported DataSign: " + signEnum, "");
						return "";
					}
			}
		}

		[Intercept(":INPut:DIGital:DATA:SCALe:CHANnel")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.DigitalChannel.DataScalePart1", "-")]
        public void Input_Digital_DATA_SCALe(string fullText, string commandText, string argText, int chanIndex, int scalIndex, double scale)
		{
			try
			{
				 //scalIndex 1 or 2
				if (scalIndex < 1 || scalIndex > 2)
				{
					string err = "Invalid Data Scale Index (valid indices are 1 or 2)";
					InsertSystError(ErrorCodes.SyntaxError, err, fullText);
					return;
				}

                if (chanIndex > GetSelectedMeas().Input.Digital.Channels.Count)
                {
                    throw new ArgumentException("Invalid channel index specified: " + chanIndex);
                }

                if (scalIndex == 1)
                {
					// The scale is stored as received, with no unit conversion here.
					GetSelectedMeas().Input.Digital.Channels[chanIndex - 1].DataScalePart1 = scale;
                }
                else if (scalIndex == 2)
                {
					GetSelectedMeas().Input.Digital.Channels[chanIndex - 1].DataScalePart2 = scale;
                }
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
		}

		[Intercept(":INPut:DIGital:DATA:SCALe:CHANnel?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.DigitalChannel.DataScalePart1", "-")]
        public double Input_Digital_DATA_SCALeQuery(string fullText, string commandText, int chanIndex, int scalIndex)
		{
			// NaN is what the client receives when either index check fails or the read throws.
			double val = double.NaN;
			try
			{
				 //scalIndex 1 or 2
				if (scalIndex < 1 || scalIndex > 2)
				{
					string err = "Invalid Data Scale Index (valid indices are 1 or 2)";
					InsertSystError(ErrorCodes.SyntaxError, err, fullText);
					// The SyntaxError path returns NaN directly, bypassing the channel check.
					return val;
				}

                if (chanIndex > GetSelectedMeas().Input.Digital.Channels.Count)
                {
                    throw new ArgumentException("Invalid channel index specified: " + chanIndex);
                }

                if (scalIndex == 1)
                {
					 val = GetSelectedMeas().Input.Digital.Channels[chanIndex - 1].DataScalePart1;
                }
                else if (scalIndex == 2)
                {
					val = GetSelectedMeas().Input.Digital.Channels[chanIndex - 1].DataScalePart2;
                }
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
			return val;
		}

		#endregion Data Module, Data Bus, Data Scale, Digital Data Part, Digital Data Sign, Digital Data Tool
        /// <summary>
        /// Returns the parameter names of one input extension, joined with commas. extIndex is
        /// 1-based, so index 1 reads Extensions[0]. An extension with no parameters replies with an
        /// empty string, and string.Join adds no trailing comma.
        /// </summary>
        [Intercept(":INPut:EXTension:PARameters?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.InputExtension.ParameterNames", "-")]
        [return: ArgDetail(ArgDetailFormat.SCpiArbitraryAscii)]
        public string _INPut_EXTension_PARametersQuery(string fullText, string argText, int extIndex)
        {
            try
            {
                var parameterNames = GetSelectedMeas().Input.Extensions[extIndex - 1].ParameterNames(InstrumentType.BQP);
                return string.Join(",", parameterNames);
            }
            catch (Exception ex)
            {
                // The failure message is prefixed so the error queue shows which extension query
                // failed. The reply is then empty.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get input extension parameter names: " + ex.Message, fullText);
                return "";
            }
        }
        [Intercept(":INPut:EXTension:PARameters:GET?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.InputExtension.GetParameter", "-")]
        [return: ArgDetail(ArgDetailFormat.SCpiArbitraryAscii)]
        public string _INPut_EXTension_PARameters_GETQuery(string fullText, string argText, int extIndex, [ArgDetail(ArgDetailFormat.SCpiString)] string parameterName)
        {
            try
            {
                // An unquoted name is thrown rather than reported directly. It therefore appears
                // as UnhandledException, with the prefixed message from the catch below.
                if (!IsQuoted(parameterName))
                {
                    throw new ArgumentException("Parameter name must be enclosed in double quotes");
                }
                // The parameter is looked up by name after StripQuotes. extIndex is shifted to
                // 0-based in the same way as the parameter-names query.
                var param = GetSelectedMeas().Input.Extensions[extIndex - 1].GetParameter(InstrumentType.BQP, StripQuotes(parameterName));
                // The reply is the parameter's text in the invariant culture, returned as arbitrary ASCII.
                return Convert.ToString(param, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get input extension parameter: " + ex.Message, fullText);
                return "";
            }
        }
    }
}
