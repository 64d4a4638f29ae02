/*
 * Maps SCPI commands onto the analyzer's selected measurement: choosing a fixed-equalizer data
 * register, switching 1xEV-DO reverse active channel flags, setting per-channel center, start and
 * stop frequency, activating 802.16 OFDMA zones, picking the input data source and laying out
 * logical input channels. Each handler is bound to its command by an Intercept attribute and finds
 * its target through GetSelectedMeas or GetVsa at call time, so nothing is kept between calls.
 * SCPI indices are one-based and are shifted down by one before indexing. Caught exceptions are
 * queued with InsertSystError and the full command text, and queries then return a fallback value.
 * The custom channel commands share private parse and format helpers, so a queried reply can be
 * sent back as a set command.
 */
using System;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.AnalogDemod;
using Agilent.SA.Vsa.Wcdma;
using Agilent.SA.Vsa.Wlan80211N;

using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa.Cdma1xEvdo;
using Agilent.SA.Vsa.DigitalDemod;
using Agilent.SA.Vsa.Ieee80216Ofdm;
using Agilent.SA.Vsa.Ieee80216Ofdma;
using Agilent.SA.Vsa.MBOfdm;
using Agilent.SA.Vsa.Rfid;
using Agilent.SA.Vsa.Tdscdma;
using Agilent.SA.Vsa.Wlan80211BG;
using Agilent.SA.Vsa.Wlan80211Agjp;
using Agilent.SA.Vsa.Lte;
using Agilent.SA.Vsa.Cdma2000;
using Agilent.SA.Vsa.GsmEdgeEvolution;
using Agilent.SA.Vsa.CustomOfdm;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		#region DataRegisters
		/// <summary>
		/// Both indices arrive one-based, so correction 1 and register 2 assign DataRegisters[1] to
		/// Corrections[0]. An index of 0 or past the end throws before the setter runs, so the
		/// current register stays as it was and an error is queued.
		/// </summary>
		[Intercept("[:SENSe]:CORRection:FEQualizer:REGister:NSELect"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Correction.FixedEqualizerRegister", "-")]
		public void _SENS_CORR_FEQ_REG(string fullText, string argText, int corrIndex, int indexOfRegister)
		{
			try
			{
                GetSelectedMeas().Corrections[corrIndex - 1].FixedEqualizerRegister = this.GetVsa().DataRegisters[indexOfRegister - 1];
			} catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:CORRection:FEQualizer:REGister:NSELect?"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Correction.FixedEqualizerRegister", "-")]
		public int _SENS_CORR_FEQ_REG_Query(string fullText, string argText, int corrIndex)
		{
			int selRegister = 0;
			try
			{
                DataRegister currRegister = GetSelectedMeas().Corrections[corrIndex - 1].FixedEqualizerRegister;
                // If IndexOf reports -1 because the register is not in the collection, the reply
                // becomes 0, the same value sent when an exception is caught.
                selRegister = GetVsa().DataRegisters.IndexOf(currRegister) + 1;	// Need to make return value one-based for UI.
			} catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
			}
			return selRegister;
		}

		[Intercept("[:SENSe]:CORRection:FEQualizer:REGister:VALid?"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Correction.ValidateRegister", "-")][return: ArgDetail("Agilent.SA.Vsa.FixedEqualizationValid, Agilent.SA.Vsa.Interfaces")]
		public string _SENS_CORR_FEQ_REG_VAL_Query(string fullText, string argText, int corrIndex, int indexOfRegister)
		{
			try
			{
                DataRegister reg = GetVsa().DataRegisters[indexOfRegister - 1];
                // The validation result is turned into text by concatenating it with an empty
                // string, then quoted. On failure the unquoted word error is returned instead.
                return Quote(GetSelectedMeas().Corrections[corrIndex - 1].ValidateRegister(reg) + "");
			} catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
				return "error";
			}
		}
		#endregion

		#region Cdma1xEvdo
		/// <summary>
		/// The four queries below each pass one ReverseActiveChannelTypes flag to the shared
		/// getter, which tests that bit in the measurement's combined flag set.
		/// </summary>
		[Intercept("[:SENSe]:EVDO:CHANnel:RACHannel:ACK?"), RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_ReverseActiveChannel", "-")]
		public bool _SENSe_EVDO_CHANnel_RACHannel_ACKQuery (string fullText)
		{
			return Cdma1xEvdo_GetReverseActiveChannel(fullText, ReverseActiveChannelTypes.Acknowledgment);
		}

		[Intercept("[:SENSe]:EVDO:CHANnel:RACHannel:DATA?"), RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_ReverseActiveChannel", "-")]
		public bool _SENSe_EVDO_CHANnel_RACHannel_DATAQuery (string fullText)
		{
			return Cdma1xEvdo_GetReverseActiveChannel(fullText, ReverseActiveChannelTypes.Data);
		}

		[Intercept("[:SENSe]:EVDO:CHANnel:RACHannel:DRC?"), RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_ReverseActiveChannel", "-")]
		public bool _SENSe_EVDO_CHANnel_RACHannel_DRCQuery (string fullText)
		{
			return Cdma1xEvdo_GetReverseActiveChannel(fullText, ReverseActiveChannelTypes.DataRequestControl);
		}

		[Intercept("[:SENSe]:EVDO:CHANnel:RACHannel:PILot?"), RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_ReverseActiveChannel", "-")]
		public bool _SENSe_EVDO_CHANnel_RACHannel_PILotQuery (string fullText)
		{
			return Cdma1xEvdo_GetReverseActiveChannel(fullText, ReverseActiveChannelTypes.Pilot);
		}

		/// <summary>
		/// The four setters below change one flag each and leave the other channels' flags
		/// untouched, so channels can be switched independently and in any order.
		/// </summary>
		[Intercept("[:SENSe]:EVDO:CHANnel:RACHannel:DATA"), RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_ReverseActiveChannel", "-")]
		public void _SENSe_EVDO_CHANnel_RACHannel_DATA (string fullText, bool channelEnabled)
		{
			Cdma1xEvdo_SetReverseActiveChannel(fullText, channelEnabled, ReverseActiveChannelTypes.Data);
		}

		[Intercept("[:SENSe]:EVDO:CHANnel:RACHannel:ACK"), RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_ReverseActiveChannel", "-")]
		public void _SENSe_EVDO_CHANnel_RACHannel_ACK (string fullText, bool channelEnabled)
		{
			Cdma1xEvdo_SetReverseActiveChannel(fullText, channelEnabled, ReverseActiveChannelTypes.Acknowledgment);
		}

		[Intercept("[:SENSe]:EVDO:CHANnel:RACHannel:DRC"), RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_ReverseActiveChannel", "-")]
		public void _SENSe_EVDO_CHANnel_RACHannel_DRC (string fullText, bool channelEnabled)
		{
			Cdma1xEvdo_SetReverseActiveChannel(fullText, channelEnabled, ReverseActiveChannelTypes.DataRequestControl);
		}

		[Intercept("[:SENSe]:EVDO:CHANnel:RACHannel:PILot"), RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_ReverseActiveChannel", "-")]
		public void _SENSe_EVDO_CHANnel_RACHannel_PILot (string fullText, bool channelEnabled)
		{
			Cdma1xEvdo_SetReverseActiveChannel(fullText, channelEnabled, ReverseActiveChannelTypes.Pilot);
		}

		/// <summary>
		/// Reads the whole flag set and reports whether the requested bit is on. Example: with
		/// Pilot and Data enabled, a DRC query gives DRC &amp; (Pilot|Data) = 0, so false, while a
		/// Pilot query gives a nonzero value, so true.
		/// </summary>
		private bool Cdma1xEvdo_GetReverseActiveChannel (string fullText, ReverseActiveChannelTypes selectedChan)
		{
			try
			{
                ReverseActiveChannelTypes types = GetSelectedMeas().GetMeasurementExtension<Cdma1xEvdo.MeasurementExtension>().ReverseActiveChannel;
				return ((selectedChan & types) > 0);
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				// The error is already queued. The reply is whatever GetUndefinedValue returns for
				// bool, unboxed.
				return ((bool)GetUndefinedValue(typeof (bool)));
			}
		}

		private void Cdma1xEvdo_SetReverseActiveChannel (string fullText, bool channelEnabled, ReverseActiveChannelTypes selectedChan)
		{
			try
			{
				if (channelEnabled)
				{
					// The compound assignment reads the property, ORs in the bit and writes the
					// result back. Enabling a channel that is already on writes the same value
					// again.
					GetSelectedMeas().GetMeasurementExtension<Cdma1xEvdo.MeasurementExtension>().ReverseActiveChannel |= selectedChan;
				}
				else
				{
                    // Complementing the flag through int gives a mask with every bit set except
                    // the selected one, so the AND below clears only that channel. Example: a flag
                    // of value 4 gives the mask ~4, which keeps every other bit.
                    ReverseActiveChannelTypes inverseChan = (ReverseActiveChannelTypes)~((int)selectedChan);
					GetSelectedMeas().GetMeasurementExtension<Cdma1xEvdo.MeasurementExtension>().ReverseActiveChannel &= inverseChan;
				}
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
			}
		}
		#endregion

		#region Frequency
		/// <summary>
		/// The frequency commands address one entry of Frequency.Channels by a one-based index, so
		/// CHAN 2 reads or writes Channels[1]. Values pass to the property unchanged. Any limit the
		/// channel object enforces shows up here as a queued error.
		/// </summary>
		[Intercept("[:SENSe]:FREQuency:CENTer:CHANnel")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_Center", "-")]
		public void _SENSe_FREQuency_CENTer_CHAN(string fullText, int chanIndex, double frequencyHz)
		{
			try
			{
                GetSelectedMeas().Frequency.Channels[chanIndex - 1].Center = frequencyHz;
			} catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:FREQuency:CENTer:CHANnel?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_Center", "-")]
		public double _SENSe_FREQuency_CENTer_CHAN_Query(string fullText, int chanIndex)
		{
			try
			{
                return GetSelectedMeas().Frequency.Channels[chanIndex - 1].Center;
			} catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				// The reply is the undefined value for double when the index is out of range or
				// the read fails.
				return (double)GetUndefinedValue(typeof(double));
			}
		}

		[Intercept("[:SENSe]:FREQuency:STARt:CHANnel?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_StartFrequency", "-")]
		public double _SENSe_FREQuency_STARt_CHAN_Query(string fullText, int chanIndex)
		{
			try
			{
                return GetSelectedMeas().Frequency.Channels[chanIndex - 1].StartFrequency;
			} catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}

		[Intercept("[:SENSe]:FREQuency:STARt:CHANnel")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_StartFrequency", "-")]
		public void _SENSe_FREQuency_STARt_CHAN(string fullText, string argText, int chanIndex, double frequencyHz)
		{
			try
			{
                GetSelectedMeas().Frequency.Channels[chanIndex - 1].StartFrequency = frequencyHz;
			} catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		[Intercept("[:SENSe]:FREQuency:STOP:CHANnel?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.get_StopFrequency", "-")]
		public double _SENSe_FREQuency_STOP_CHAN_Query(string fullText, int chanIndex)
		{
			try
			{
                return GetSelectedMeas().Frequency.Channels[chanIndex - 1].StopFrequency;
			} catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}

		[Intercept("[:SENSe]:FREQuency:STOP:CHANnel")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Frequency.set_StopFrequency", "-")]
		public void _SENSe_FREQuency_STOP_CHAN(string fullText, string argText, int chanIndex, double frequencyHz)
		{
			try
			{
                GetSelectedMeas().Frequency.Channels[chanIndex - 1].StopFrequency = frequencyHz;
			} catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

		#region Map
		/// <summary>
		/// Only the first frame of the map is addressed. The zone is looked up by name, using
		/// argText with its quotes removed, so a quoted Zone1 becomes the key Zone1. This command
		/// can only set IsActive to true.
		/// </summary>
		[Intercept("[:SENSe]:W16E:ZONE:DLINk:ACTive[:ZONE]"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.DownlinkZone.IsActive", "-")]
		public void _SENSe_W16E_ZONE_MAP_ACTivezoneDonwlink(string fullText, string commandText, string argText, [ArgDetail(ArgDetailFormat.Qstring)] string zone)
		{
			try
			{
                GetSelectedMeas().GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().Map.Frames[0].DownlinkSubframe.Zones[StripQuotes(argText)].IsActive = true;
			} catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Same lookup as the downlink handler, applied to the uplink subframe of frame 0.
		/// </summary>
		[Intercept("[:SENSe]:W16E:ZONE:ULINk:ACTive[:ZONE]"), RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.UplinkZone.IsActive", "-")]
		public void _SENSe_W16E_ZONE_MAP_ACTivezoneUplink(string fullText, string commandText, string argText, [ArgDetail(ArgDetailFormat.Qstring)] string zone)
		{
			try
			{
                GetSelectedMeas().GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().Map.Frames[0].UplinkSubframe.Zones[StripQuotes(argText)].IsActive = true;
			} catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

		#region Input
		[Intercept(":INPut:DATA[:FEED]"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Input.DataFrom", "-")]
		public void Input_Data_Feed(string fullText, string commandText, string argText, [ArgDetail(ArgDetailFormat.Identifier, UnderlyingClass="Agilent.SA.Vsa.Scpi.VsaApp+InputDataFeedType, Agilent.SA.Vsa.Scpi")]string feed)
		{
			try
			{
                // The match is a prefix match, so "REC" and "RECORDING" both pick the recording.
                // Likewise "HW", "HWARE", "HARD" and "HARDWARE" all pick the hardware.
                if (argText.ToUpper().StartsWith("REC"))
                {
                    // Recording is tested first. Case is ignored because the argument is
                    // upper-cased before each prefix test.
                    GetSelectedMeas().Input.DataFrom = DataSource.Recording;
                }
                else if (argText.ToUpper().StartsWith("HW") || argText.ToUpper().StartsWith("HARD"))
                {
                    GetSelectedMeas().Input.DataFrom = DataSource.Hardware;
                }
                else
                {
                    // An argument that matches neither prefix, such as EXT or an empty string,
                    // changes nothing and only queues a syntax error.
                    InsertSystError(ErrorCodes.SyntaxError, "Valid arguments are HARDware or RECording", fullText);
                }
			} catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
			}
		}

		[Intercept(":INPut:DATA[:FEED]?"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Input.DataFrom", "-")]
		[return: ArgDetail(ArgDetailFormat.Identifier, UnderlyingClass="Agilent.SA.Vsa.Scpi.VsaApp+InputDataFeedType, Agilent.SA.Vsa.Scpi")]
		public string Input_Data_FeedQuery(string fullText)
		{
			try
			{
                DataSource currFeed = GetSelectedMeas().Input.DataFrom;
                // Replies use the short forms REC and HW. The setter's prefix tests accept both,
                // so a reply can be sent back unchanged.
                if (currFeed == DataSource.Recording)
                {
                    return "REC";
                }
                else if (currFeed == DataSource.Hardware)
                {
                    return "HW";
                }
                else
                {
                    // Any other source gives an empty reply, with a queued error naming the value.
                    InsertSystError(ErrorCodes.UnhandledException, "Valid results are HW or RECording. Unsupported value: " + currFeed.ToString(), fullText);
                    return "";
                }
			} catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
				return "";
			}
		}

        [Intercept(":INPut:CHANnel:CONFigure"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Input.ChangeLogicalChannels", "-")]
        public void SetChannelConfig(string fullText, string commandText, string argText, [ArgDetail(ArgDetailFormat.Identifier, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiLogicalChannelType, Agilent.SA.Vsa.Scpi")] string[] logicalChanArgs)
        {
            try
            {
                // Identifiers map to LogicalChannelType values in order, so IQ,RF asks for a
                // baseband IQ channel followed by an RF channel. An unknown identifier queues an
                // error inside the mapper but still yields BasebandI, and the change is applied
                // with that type.
                LogicalChannelType[] logicalChan = new LogicalChannelType[logicalChanArgs.Length];
                for (int i = 0; i < logicalChanArgs.Length; i++)
                {
                    logicalChan[i] = GetChannelTypeEnumFromString(logicalChanArgs[i]);
                }

                GetSelectedMeas().Input.ChangeLogicalChannels(logicalChan);
            }
            catch (Exception e)
            {
                // Rejections from ChangeLogicalChannels are reported as not valid for the current
                // configuration rather than as unhandled.
                InsertSystError(ErrorCodes.NotValidForCurrentConfig, "Invalid Channel Configuration: " + e.Message, fullText);
            }
        }

        [Intercept(":INPut:CHANnel:CONFigure?"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Input.LogicalChannels", "-")][return: ArgDetail(ArgDetailFormat.Identifier, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiLogicalChannelType, Agilent.SA.Vsa.Scpi", Repeated = true)]
        public string GetChannelConfig(string fullText)
        {
            try
            {
                string result = "";
                // Builds a comma list in logical channel order, such as IQ,RF, using the
                // identifiers the setter accepts. With no logical channels the reply is an empty,
                // unquoted string. An unmapped type adds an empty item, as in IQ,,RF.
                foreach (InputLogicalChannel ch in GetSelectedMeas().Input.LogicalChannels)
                {
                    result += GetChannelTypeStringFromEnum(ch.ChannelType) + ",";
                }
                return result.TrimEnd(',');
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
                return Quote("");
            }
        }

        [Intercept(":INPut:CHANnel:CONFigure:CUSTom"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Input.ChangeLogicalChannels", "-")]
        public void SetChannelConfigCustom(string fullText, string argText)
        {
            // The argument must keep its double quotes. Without them nothing is parsed, and a
            // syntax error is queued before the try block.
            if (!IsQuoted(argText))
            {
                InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in double quotes", fullText);
                return;
            }

            argText = StripQuotes(argText);

            try
            {
                // Example: "1,2" is all integers and goes to the integer overload. "IQ_1_2,3" is
                // not, so every item is parsed into a LogicalChannelId. An empty quoted string
                // splits into one empty item, fails both parses and ends in the catch.
                string[] channels = argText.Split(',');
                int[] intChannels;

                if (AllItemsAreInt(channels, out intChannels))
                {
                    GetSelectedMeas().Input.ChangeLogicalChannels(intChannels);
                }
                else
                {
                    GetSelectedMeas().Input.ChangeLogicalChannels(ParseLogicalChannels(channels));
                }
            }
            catch (Exception e)
            {
                // The exception message goes only to the log. The queued error carries a fixed
                // text.
                Output.Log("VsaScpi", "Custom Input Config Error", e.Message, fullText);
                InsertSystError(ErrorCodes.NotValidForCurrentConfig, "Failed to set channel config.  Ensure that this configuration is valid for active hardware", fullText);
            }
        }

        [Intercept(":INPut:CHANnel:CONFigure:CUSTom?"), RelatedCommand("Agilent.SA.Vsa.Interfaces.Input.LogicalChannels", "-")][return: ArgDetail(ArgDetailFormat.Qstring)]
        public string GetChannelConfigCustom(string fullText)
        {
            // Two reply forms are built side by side, and one is chosen after the loop: bare input
            // channel ids, or full logical channel names when any channel has an operation.
            bool channelIdsRequired = false;
            String log = "";
            String rawChannelIDs = "";
            String logicalChannelNames = "";
            try
            {
                // loop over all logical channels in the format ch1,ch2
                foreach (InputLogicalChannel ch in GetSelectedMeas().Input.LogicalChannels)
                {

                    // check if any ch are not group 1
                    bool anyNonGroup1Channels = false;
                    // The group flag is computed separately for each logical channel, so one reply
                    // can mix plain ids like 3 with group.channel ids like 2.1.
                    foreach (InputChannel inputCh in ch.InputChannels)
                    {
                        if (inputCh.Id.Group != 1)
                            anyNonGroup1Channels = true;
                    }


                    // if a logical channel operation is defined, it changes the return format.
                    if (ch.Operation != LogicalChannelOperation.Null)
                        channelIdsRequired = true;

                    // The raw form keeps only the first input channel of each logical channel. The
                    // name form lists all of them.
                    rawChannelIDs += FormatSingleChannel(ch.InputChannels[0].Id, anyNonGroup1Channels) + ",";
                    logicalChannelNames += FormatLogicalChannelName(ch, anyNonGroup1Channels) + ",";
                    log += GetChannelTypeStringFromEnum(ch.ChannelType) + "," + ch.DisplayName + "," + ch.Operation + ";";
                }

                Output.Log("VsaScpi", "Custom Channel Config", log, logicalChannelNames);

                // Example: plain channels 1 and 2 give "1,2". If the first were instead an IQ pair
                // of channels 1 and 2, with channel 3 after it, the reply would be
                // "IQ_1_2,NONE_3". SetChannelConfigCustom accepts both forms.
                if (channelIdsRequired)
                {
                    return Quote(logicalChannelNames.TrimEnd(','));
                }
                else
                {
                    return (Quote(rawChannelIDs.TrimEnd(',')));
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
                return Quote("");
            }
        }

        /// <summary>
        /// Writes group.channel only when the flag is set, so group 2 channel 1 gives 2.1.
        /// Otherwise it writes the channel number alone.
        /// </summary>
        private string FormatSingleChannel(ChannelId inputCh, bool anyNonGroup1Channels)
        {
            if (anyNonGroup1Channels)
            {
                return inputCh.Group + "." + inputCh.Channel;
            }

            return inputCh.Channel.ToString();
        }

        private string FormatLogicalChannelName(InputLogicalChannel ch, bool displayGroup)
        {
            string displayName = "";
            string displayNameVerbose = "";
            // Operation prefix: Null gives NONE and Iq gives IQ. Any other operation queues an
            // error and leaves the prefix empty, so the name then starts with an underscore.
            switch (ch.Operation)
            {
                case LogicalChannelOperation.Null:
                    displayName = "NONE";
                    break;
                case LogicalChannelOperation.Iq:
                    displayName = "IQ";
                    break;
                default:
                    InsertSystError(ErrorCodes.InvalidArgument, "Logical channel operator not supported: " + ch.Operation.ToString(), "INP:CHAN:CONF:CUST?");
                    break;
            }
            // Both spellings are built together, and the caller's flag picks one. Example: IQ over
            // group 1 channels 1 and 2 gives IQ_1_2, or IQ_1.1_1.2 with groups shown.
            displayNameVerbose = displayName;

            foreach (InputChannel inputCh in ch.InputChannels)
            {
                displayName += "_" + inputCh.Id.Channel;
                displayNameVerbose += "_" + inputCh.Id.Group + "." + inputCh.Id.Channel;
            }

            return (displayGroup? displayNameVerbose : displayName);
        }

		/// <summary>
		/// Turns each comma item into a LogicalChannelId. A leading none_ in any case is dropped,
		/// and the stripped text is written back into the caller's array. The item is then split on
		/// underscores: three parts mean an operation over two channels, one part means a single
		/// channel. Any other part count assigns nothing to that slot.
		/// </summary>
		private LogicalChannelId[] ParseLogicalChannels(string[] logicalChanArgs)
		{
			LogicalChannelId[] channels = new LogicalChannelId[logicalChanArgs.Length];
			for (int logicalIndex = 0; logicalIndex < logicalChanArgs.Length; logicalIndex++)
			{
				// Remove null 'none_' prefix if it is there
				if (logicalChanArgs[logicalIndex].ToLower().StartsWith("none_"))
					logicalChanArgs[logicalIndex] = logicalChanArgs[logicalIndex].Substring(5);

				// Set defaults
				LogicalChannelOperation operation = LogicalChannelOperation.Null;

				// Parse underscore-delimited items
				Output.Log("", "", "", logicalIndex.ToString());
				string[] argValues = logicalChanArgs[logicalIndex].Split('_');
				Output.Log("", logicalChanArgs.Length.ToString(), logicalChanArgs[logicalIndex], argValues[0]);

				// With three parts, the operation becomes Iq only when the first part starts with
				// IQ, ignoring case. Any other first part keeps Null. Example: IQ_1.1_1.2 gives Iq
				// with channels (1,1) and (1,2).
				if (argValues.Length == 3)
				{
					// If IQ channel, check to see if explicit channel or for assumed channel
					if (argValues[0].ToUpper().StartsWith("IQ"))
						operation = LogicalChannelOperation.Iq;

					// Check for decimal character to determine which structure to use
					if (argValues[1].Contains("."))
					{
						// Format: Q_1.2_1.3 (group.ch)
						string[] val1 = argValues[1].Split('.');
						// Only the second part is checked for a dot, so both channels must use the
						// same form. A bare number in the third part leaves val2 with one element,
						// and reading val2[1] throws into the caller's catch.
						string[] val2 = argValues[2].Split('.');
						channels[logicalIndex] = new LogicalChannelId(operation,
							new ChannelId(int.Parse(val1[0]), int.Parse(val1[1])),
							new ChannelId(int.Parse(val2[0]), int.Parse(val2[1])));
					}
					else
					{
						// Format: Q_2_3 (assumed group 1)
						channels[logicalIndex] = new LogicalChannelId(operation,
							new ChannelId(int.Parse(argValues[1])),
							new ChannelId(int.Parse(argValues[2])));
					}
				}
				else if (argValues.Length == 1)
				{
					// NONE_3 reaches this branch as 3, because the none_ prefix was stripped
					// above. This lets a name-form reply be parsed back.
					if (argValues[0].Contains("."))
					{
						// Format: 1.2 (group.ch)
						string[] val1 = argValues[0].Split('.');
						channels[logicalIndex] = new LogicalChannelId(operation,
							new ChannelId(int.Parse(val1[0]), int.Parse(val1[1])));
					}
					else
					{
						// Format: 3 (assumed group 1)
						Output.Log(operation.ToString(), "", "", logicalIndex.ToString());
						channels[logicalIndex] = new LogicalChannelId(operation, new ChannelId(int.Parse(argValues[0])));
						Output.Log(operation.ToString(), "", "", argValues.Length.ToString());
					}
				}
			}

			return channels;
		}

        /// <summary>
        /// Stops at the first item int.TryParse rejects, replaces the output with an empty array
        /// and returns false. Otherwise it stores every item in order. Example: 1,2 gives [1,2] and
        /// true, while 1,IQ_2_3 gives [] and false. TryParse allows surrounding white space, so 1,
        /// 2 still counts as integers.
        /// </summary>
        private bool AllItemsAreInt(string[] logicalChanArgs, out int[] channels)
        {
            bool nonIntItemFound = false;

            channels = new int[logicalChanArgs.Length];

            for (int i = 0; i < logicalChanArgs.Length; i++)
            {
                int item;
                if (int.TryParse(logicalChanArgs[i], out item))
                {
                    channels[i] = item;
                }
                else
                {
                    nonIntItemFound = true;
                    channels = new int[0];
                    break;
                }
            }

            return !nonIntItemFound;
        }

        private LogicalChannelType GetChannelTypeEnumFromString(string channelTypeString)
        {
            // BasebandI is both the BB result and the value returned for an unrecognized string,
            // after an error is queued with no command text. Matching is exact after upper-casing,
            // unlike the prefix match of the input feed, so iq is accepted but IQX is not.
            LogicalChannelType channelType = LogicalChannelType.BasebandI;

            switch (channelTypeString.ToUpper())
            {
                case "IQ":
                    channelType = LogicalChannelType.BasebandIq;
                    break;
                case "BB":
                    channelType = LogicalChannelType.BasebandI;
                    break;
                case "DIG":
                    channelType = LogicalChannelType.Digitized;
                    break;
                case "RF":
                    channelType = LogicalChannelType.Rf;
                    break;
                case "USER":
                    channelType = LogicalChannelType.User;
                    break;
                case "EMIX":
                    channelType = LogicalChannelType.ExternalMix;
                    break;
                default:
                    InsertSystError(ErrorCodes.NotValidForCurrentConfig, "Invalid Channel Configuration: " + channelTypeString, "");
                    break;
            }

            return channelType;
        }

        /// <summary>
        /// Maps the same strings as GetChannelTypeEnumFromString in reverse, so a queried reply can
        /// be sent back as a set command. An unmapped enum gives an empty string.
        /// </summary>
        private string GetChannelTypeStringFromEnum(LogicalChannelType channelTypeEnum)
        {
            string channelTypeString = "";

            switch (channelTypeEnum)
            {
                case Agilent.SA.Vsa.LogicalChannelType.BasebandIq:
                    channelTypeString = "IQ";
                    break;
                case Agilent.SA.Vsa.LogicalChannelType.BasebandI:
                    channelTypeString = "BB";
                    break;
                case Agilent.SA.Vsa.LogicalChannelType.Digitized:
                    channelTypeString = "DIG";
                    break;
                case Agilent.SA.Vsa.LogicalChannelType.Rf:
                    channelTypeString = "RF";
                    break;
                case Agilent.SA.Vsa.LogicalChannelType.User:
                    channelTypeString = "USER";
                    break;
                case Agilent.SA.Vsa.LogicalChannelType.ExternalMix:
                    channelTypeString = "EMIX";
                    break;
                     default:
                    // The queued error has no command text because this helper is not given one.
                    // The caller then receives an empty string for this channel.
                    InsertSystError(ErrorCodes.NotValidForCurrentConfig, "Invalid Channel Configuration Enum: " + channelTypeEnum.ToString(), "");
                    break;
            }

            return channelTypeString;
        }
		#endregion
	}
}
