using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa.Lte;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        #region [:SENSe]:LTE:PROFile:DLINk:USER

        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:UERS:POWer:BOOSt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.UersPowerBoost", "-")]
        public void _SENSe_LTE_PROFile_DLINk_USER_UERS_POWer_BOOSt(string fullText, int userIndex, string argText, double value)
        {
            try
            {
                GetDownlinkUser(GetLteMeasExt(), userIndex-1, fullText).UersPowerBoost = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:UERS:TX:PORT?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.UersTransmitterPortNumber", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.AntennaPortType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_PROFile_DLINk_USER_UersTransmitterPortNumberQuery(string fullText, int userIndex)
        {
            try
            {
                return Quote(GetDownlinkUser(GetLteMeasExt(), userIndex-1, fullText).UersTransmitterPortNumber.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set UersNScramblingId: " + ex.Message, fullText);
                return "error";
            }
        }

        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:UERS:TX:PORT")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.DownlinkUser.UersTransmitterPortNumber", "-")]
        public void _SENSe_LTE_PROFile_DLINk_USER_UersTransmitterPortNumber(string fullText, int userIndex, string argText,[ArgDetail("Agilent.SA.Vsa.Lte.AntennaPortType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int i = int.MinValue;
            AntennaPortType apt;

            if (int.TryParse(value, out i))
            {
                var s = Enum.GetName(typeof(AntennaPortType), i);
                if (s != null)
                {
                    InsertSystError(ErrorCodes.Deprecated,
                                    "Using ints for enum types is not supported.  " + i + " = " + s, fullText);
                    apt = (AntennaPortType)i;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound,
                                    "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                if (!Enum.TryParse(StripQuotes(value), true, out apt))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                GetDownlinkUser(GetLteMeasExt(), userIndex-1, fullText).UersTransmitterPortNumber = apt;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }
        #endregion

        private MeasurementExtension GetLteMeasExt()
        {
            MeasurementExtension retVal = null;
            try
            {
                retVal = GetSelectedMeas().GetMeasurementExtension<MeasurementExtension>();
            }
            catch (Exception e)
            {
                throw new ApplicationException("Measurement mode is not LTE: " + e.Message);
            }

            return retVal;
        }


        /// <summary> Sets PDCCH allocation parameters.  Format is {Symbol1, Symbol2, Symbol3 for subframe #0, ...., Symbol3 for subframe #9}." <br /> </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PDCCh:ALLocation")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.GetPdcchAllocation", "-")]
        public void SetLtePdcchAllocation(string fullText, string argText, int[] symbolsPerSubframe)
        {
            if (symbolsPerSubframe.Length != 10)
            {
                InsertSystError(ErrorCodes.SyntaxError, "Incorrect number of arguments passed.  Expected ten comma separated integers for PDCCh allocations.", fullText);
                return;
            }
            MeasurementExtension lteAnalysis = null;
            try
            {
                lteAnalysis = GetSelectedMeas().GetMeasurementExtension<MeasurementExtension>();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not LTE: " + e.Message, fullText);
            }
            try
            {
                if (lteAnalysis != null)
                {
                    for (int i = 0; i < 10; i++)
                    {
                        lteAnalysis.SetPdcchAllocation(i, symbolsPerSubframe[i]);
                    }
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error setting PDCCH Allocation: " + e.Message, fullText);
            }
        }

        /// <summary> Returns PDCCH allocation parameters.  Format is {Symbol1, Symbol2, Symbol3 for subframe #0, ...., Symbol3 for subframe #9}." <br /> </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PDCCh:ALLocation?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.GetPdcchAllocation", "-")]
        [return: ArgDetail(ArgDetailFormat.SingleQuotedString, Repeated = true)]
        public string GetLtePdcchAllocation(string fullText, string argText)
        {
            int[] symbolsPerSubframe = new int[10];
            MeasurementExtension lteAnalysis = null;
            try
            {
                lteAnalysis = GetSelectedMeas().GetMeasurementExtension<MeasurementExtension>();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not LTE: " + e.Message, fullText);
            }
            try
            {
                if (lteAnalysis != null)
                {
                    for (int i = 0; i < 10; i++)
                    {
                        symbolsPerSubframe[i] = lteAnalysis.GetPdcchAllocation(i);
                    }
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Error getting PDCCH Allocation: " + e.Message, fullText);
            }
            return string.Join(",", symbolsPerSubframe);
        }

        /// <summary>  Limit of the decoding of DCI format 2 with PUSCH PMI report mode of “1-Layer”. <br /> </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCIFomats:PUSCh:ONE?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_DciFormat2PuschPmiReport1Layer", "-")]
        public int _SENSe_LTE_DECode_DCIFomats_PUSCh_ONEQuery(string fullText)
        {
            try
            {
                return GetSelectedMeas().GetMeasurementExtension<MeasurementExtension>().DciFormat2PuschPmiReport1Layer;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary> Limit of the decoding of DCI format 2 with PUSCH PMI report mode of “1-Layer”. <br /> </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_DciFormat2PuschPmiReport1Layer", "-")]
        [Intercept("[:SENSe]:LTE:DECode:DCIFomats:PUSCh:ONE")]
        public void _SENSe_LTE_DECode_DCIFomats_PUSCh_ONE(string fullText, string argText, int value)
        {
            try
            {
                GetSelectedMeas().GetMeasurementExtension<MeasurementExtension>().DciFormat2PuschPmiReport1Layer = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary> Limit of the decoding of DCI format 2 with PUSCH PMI report mode of “2-Layer”. <br /> </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCIFomats:PUSCh:TWO?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_DciFormat2PuschPmiReport2Layer", "-")]
        public int _SENSe_LTE_DECode_DCIFomats_PUSCh_TWOQuery(string fullText)
        {
            try
            {
                return GetSelectedMeas().GetMeasurementExtension<MeasurementExtension>().DciFormat2PuschPmiReport2Layer;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary> Limit of the decoding of DCI format 2 with PUSCH PMI report mode of “2-Layer”. <br /> </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCIFomats:PUSCh:TWO")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_DciFormat2PuschPmiReport2Layer", "-")]
        public void _SENSe_LTE_DECode_DCIFomats_PUSCh_TWO(string fullText, string argText, int value)
        {
            try
            {
                GetSelectedMeas().GetMeasurementExtension<MeasurementExtension>().DciFormat2PuschPmiReport2Layer = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary> Limit of the decoding of DCI format 2 with PUSCH PMI report mode of “3-Layer”. <br /> </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCIFomats:PUSCh:THRee?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_DciFormat2PuschPmiReport3Layer", "-")]
        public int _SENSe_LTE_DECode_DCIFomats_PUSCh_THReeQuery(string fullText)
        {
            try
            {
                return GetSelectedMeas().GetMeasurementExtension<MeasurementExtension>().DciFormat2PuschPmiReport3Layer;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary> Limit of the decoding of DCI format 2 with PUSCH PMI report mode of “3-Layer”. <br /> </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_DciFormat2PuschPmiReport3Layer", "-")]
        [Intercept("[:SENSe]:LTE:DECode:DCIFomats:PUSCh:THRee")]
        public void _SENSe_LTE_DECode_DCIFomats_PUSCh_THRee(string fullText, string argText, int value)
        {
            try
            {
                GetSelectedMeas().GetMeasurementExtension<MeasurementExtension>().DciFormat2PuschPmiReport3Layer = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary> Limit of the decoding of DCI format 2 with PUSCH PMI report mode of “4-Layer”. <br /> </summary>
        [Intercept("[:SENSe]:LTE:DECode:DCIFomats:PUSCh:FOUR?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_DciFormat2PuschPmiReport4Layer", "-")]
        public int _SENSe_LTE_DECode_DCIFomats_PUSCh_FOURQuery(string fullText)
        {
            try
            {
                return GetSelectedMeas().GetMeasurementExtension<MeasurementExtension>().DciFormat2PuschPmiReport4Layer;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary> Limit of the decoding of DCI format 2 with PUSCH PMI report mode of “4-Layer”. <br /> </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_DciFormat2PuschPmiReport4Layer", "-")]
        [Intercept("[:SENSe]:LTE:DECode:DCIFomats:PUSCh:FOUR")]
        public void _SENSe_LTE_DECode_DCIFomats_PUSCh_FOUR(string fullText, string argText, int value)
        {
            try
            {
                GetSelectedMeas().GetMeasurementExtension<MeasurementExtension>().DciFormat2PuschPmiReport4Layer = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }


        #region initiate

        /// <summary>
        ///  Starts a new measurement.
        /// </summary>
        [Intercept(":INITiate[:IMMediate]")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.Restart", "-")]
        public void InitImm()
        {
            // Initiates a new measurement.  (Sends restart event.) 
            GetSelectedMeas().Restart();
        }

        /// <summary>
        ///  Starts a new measurement.
        /// </summary>
        [Intercept(":INITiate:RESTart")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.Restart", "-")]
        public void InitRestart()
        {
            // Initiates a new measurement.  (Sends restart event.) 
            GetSelectedMeas().Restart();
        }

        /// <summary>
        ///  Pauses the measurement.
        /// </summary>
        [Intercept(":INITiate:PAUSe")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.Pause", "-")]
        public void InitPause()
        {
            // Pauses the current measurement. 
            GetSelectedMeas().Pause();
        }

        /// <summary>
        ///  Resumes the measurement.
        /// </summary>
        [Intercept(":INITiate:RESume")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.Resume", "-")]
        public void InitResume()
        {
            // Resumes the current measurement. 
            GetSelectedMeas().Resume();
        }
        /// <summary>
        ///  Halts in-progress measurement
        /// </summary>
        [Intercept(":INITiate:ABORt")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.Reset", "-")]
        public void InitReset()
        {
            // Aborts the current measurement. 
            GetSelectedMeas().Reset();
        }

        /// <summary>
        ///  Disconnect from the selected measurement analyzer.
        /// </summary>
        [Intercept(":INITiate:SANalyzer:DISConnect")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.HardwareConfiguration.Disconnect", "-")]
        public void InitDisconnectSelectedAnalyzer()
        {
            GetSelectedMeas().SelectedAnalyzer.Disconnect();
        }

        /// <summary>
        ///  Sets or queries the Continuous Sweep state.
        /// </summary>
        [Intercept(":INITiate:CONTinuous")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.IsContinuous", "-")]
        public void InitCont(bool contSweep)
        {
            // Gets or sets whether the measurement is in Continuous or Single sweep mode. 
            GetSelectedMeas().IsContinuous = contSweep;
            if (contSweep)
                GetSelectedMeas().Resume();
        }

        /// <summary>
        ///  Sets or queries the Continuous Sweep state.
        /// </summary>
        [Intercept(":INITiate:CONTinuous?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.IsContinuous", "-")]
        public bool InitContQuery()
        {
            // Gets or sets whether the measurement is in Continuous or Single sweep mode. 
            return GetSelectedMeas().IsContinuous;

        }

        [Intercept(":INITiate:RECording[:IMMediate]")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.Record", "-")]
        public void StartRecording(string fullText, string argText)
        {
            try
            {
                GetSelectedMeas().Record();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
        }

        /// <summary>
        ///  Waits until the recording is done before the Query returns.
        /// </summary>
        /// <param name="msToWait">defaults to 10 secs</param>
        [Intercept(":INITiate:RECording:WAIT?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.WaitForRecordingDone", "-")]
        public bool WaitForRecording(string fullText, string argText, int msToWait = 10000)
        {
            try
            {
                GetSelectedMeas().WaitForRecordingDone(msToWait);
                return true;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Timeout: " + e.Message, fullText);
                return false;
            }
        }

        /// <summary>
        ///  Halts in-progress measurement recording.
        /// </summary>
        [Intercept(":INITiate:RECording:ABORt")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Measurement.Reset", "-")]
        public void AbortRecording(string fullText, string argText)
        {
            // Aborts the current measurement. 
            try
            {
                GetSelectedMeas().Reset();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
        }
        #endregion

        #region Input:RECording:TRIGger

        /// <summary> Sets or queries the triggering style.  Format is STYLe.  STYLe options are ‘Immediate’, ‘Positive’, and ‘Negative’. <br /> </summary>
        [Intercept(":INPut:RECording:TRIGger:HOLDoff:STYLe")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.set_HoldoffStyle", "-")]
        public void _INPut_RECording_TRIGger_HOLDoff_STYLe(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.TriggerHoldoffStyle, Agilent.SA.Vsa.Interfaces")] string value)

        {
            int i = int.MinValue;
            TriggerHoldoffStyle thst;

            if (int.TryParse(value, out i))
            {
                var s = Enum.GetName(typeof(TriggerHoldoffStyle), i);
                if (s != null)
                {
                    InsertSystError(ErrorCodes.Deprecated,
                                    "Using ints for enum types is not supported.  " + i + " = " + s, fullText);
                    thst = (TriggerHoldoffStyle)i;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound,
                                    "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                if (!Enum.TryParse(StripQuotes(value), true, out thst))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                GetSelectedMeas().Input.Recording.Trigger.HoldoffStyle = thst;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary> Sets or queries the triggering style.  Format is STYLe.  STYLe options are ‘Immediate’, ‘Positive’, and ‘Negative’. <br /> </summary>
        [Intercept(":INPut:RECording:TRIGger:HOLDoff:STYLe?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.get_HoldoffStyle", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.TriggerHoldoffStyle, Agilent.SA.Vsa.Interfaces")]
        public string _INPut_RECording_TRIGger_HOLDoff_STYLeQuery(string fullText)
        {
            try
            {
                return Quote(GetSelectedMeas().Input.Recording.Trigger.HoldoffStyle.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary> Sets or queries the trigger holdoff.  Units are in seconds. <br /> </summary>
        [Intercept(":INPut:RECording:TRIGger:HOLDoff")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.set_Holdoff", "-")]
        public void _INPut_RECording_TRIGger_HOLDoff(string fullText, string argText, double value)

        {
            try
            {
                GetSelectedMeas().Input.Recording.Trigger.Holdoff = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary> Sets or queries the trigger holdoff.  Units are in seconds. <br /> </summary>
        [Intercept(":INPut:RECording:TRIGger:HOLDoff?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.get_Holdoff", "-")]

        public double _INPut_RECording_TRIGger_HOLDoffQuery(string fullText)
        {
            try
            {
                return GetSelectedMeas().Input.Recording.Trigger.Holdoff;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary> Sets or queries the trigger level.  Format is LEVel.  LEVel units are in Volts with a resolution of 1 microvolt (6 digits).   <br /> </summary>
        [Intercept(":INPut:RECording:TRIGger:LEVel")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.set_Level", "-")]
        public void _INPut_RECording_TRIGger_LEVel(string fullText, string argText, double value)

        {
            try
            {
                GetSelectedMeas().Input.Recording.Trigger.Level = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary> Sets or queries the trigger level.  Format is LEVel.  LEVel units are in Volts with a resolution of 1 microvolt (6 digits).   <br /> </summary>
        [Intercept(":INPut:RECording:TRIGger:LEVel?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.get_Level", "-")]
        public double _INPut_RECording_TRIGger_LEVelQuery(string fullText)
        {
            try
            {
                return GetSelectedMeas().Input.Recording.Trigger.Level;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary> Sets or queries the trigger level for Baseband RF IQ input.  Format is LEVel:MAGNitude.  <br /> <br /> Level units are in Volts with a resolution of 1 microvolt (6 digits). 
        /// </summary>
        [Intercept(":INPut:RECording:TRIGger:LEVel:MAGNitude")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.set_MagnitudeLevel", "-")]
        public void _INPut_RECording_TRIGger_LEVel_MAGNitude(string fullText, string argText, double value)

        {
            try
            {
                GetSelectedMeas().Input.Recording.Trigger.MagnitudeLevel = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary> Sets or queries the trigger level for Baseband RF IQ input.  Format is LEVel:MAGNitude.  <br /> <br /> Level units are in Volts with a resolution of 1 microvolt (6 digits). <br /> </summary>
        [Intercept(":INPut:RECording:TRIGger:LEVel:MAGNitude?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.get_MagnitudeLevel", "-")] 
        public double _INPut_RECording_TRIGger_LEVel_MAGNitudeQuery(string fullText)
        {
            try
            {
                return GetSelectedMeas().Input.Recording.Trigger.MagnitudeLevel;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }
        /// <summary> Sets or queries the trigger slope.  Slope can be ‘Positive’ or ‘Negative’. <br /> </summary>
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.set_Slope", "-")]
        [Intercept(":INPut:RECording:TRIGger:SLOPe")]
        public void _INPut_RECording_TRIGger_SLOPe(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.TriggerSlope, Agilent.SA.Vsa.Interfaces")]string value)
        {
            int i = int.MinValue;
            TriggerSlope ts;

            if (int.TryParse(value, out i))
            {
                var s = Enum.GetName(typeof(TriggerSlope), i);
                if (s != null)
                {
                    InsertSystError(ErrorCodes.Deprecated,
                                    "Using ints for enum types is not supported.  " + i + " = " + s, fullText);
                    ts = (TriggerSlope)i;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound,
                                    "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                if (!Enum.TryParse(StripQuotes(value), true, out ts))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                GetSelectedMeas().Input.Recording.Trigger.Slope = ts;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary> Sets or queries the trigger slope.  Slope can be ‘Positive’ or ‘Negative’. <br /> </summary>
        [Intercept(":INPut:RECording:TRIGger:SLOPe?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.get_Slope", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.TriggerSlope, Agilent.SA.Vsa.Interfaces")]
        public string _INPut_RECording_TRIGger_SLOPeQuery(string fullText) {
            try
            {
                return Quote(GetSelectedMeas().Input.Recording.Trigger.Slope.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary> Sets or queries the trigger channel.  Format is CHANnel.  Channel is 1 or 2 <br /> </summary>
        [Intercept(":INPut:RECording:TRIGger:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.set_Channel", "-")]
        public void _INPut_RECording_TRIGger_CHANnel(string fullText, string argText, int value)

        {
            try
            {
                GetSelectedMeas().Input.Recording.Trigger.Channel = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }
        [Intercept(":INPut:RECording:TRIGger:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.get_Channel", "-")]
        public int _INPut_RECording_TRIGger_CHANnelQuery(string fullText)
        {
            try
            {
                return GetSelectedMeas().Input.Recording.Trigger.Channel;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }  


        /// <summary> Sets or queries the triggering style.  Format is STYLe.  STYLe options are ‘'Video','Immediate’, ‘Positive’, and ‘Negative’.  'Video' requires the use of the 'Level' command to set its level <br /> </summary>
        [Intercept(":INPut:RECording:TRIGger:STYLe")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.set_Style", "-")]
        public void _INPut_RECording_TRIGger_STYLe(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.TriggerStyle, Agilent.SA.Vsa.Interfaces")] string value)

        {
            int i = int.MinValue;
            TriggerStyle ts;

            if (int.TryParse(value, out i))
            {
                var s = Enum.GetName(typeof(TriggerStyle), i);
                if (s != null)
                {
                    InsertSystError(ErrorCodes.Deprecated,
                                    "Using ints for enum types is not supported.  " + i + " = " + s, fullText);
                    ts = (TriggerStyle)i;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound,
                                    "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                if (!Enum.TryParse(StripQuotes(value), true, out ts))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                GetSelectedMeas().Input.Recording.Trigger.Style = ts;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary> Sets or queries the triggering style.  Format is STYLe.  STYLe options are ‘Immediate’, ‘Positive’, and ‘Negative’. 'Video' requires the use of the 'Level' command to set its level <br /> </summary>
        [Intercept(":INPut:RECording:TRIGger:STYLe?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.PlaybackTrigger.get_Style", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.TriggerStyle, Agilent.SA.Vsa.Interfaces")]
        public string _INPut_RECording_TRIGger_STYLeQuery(string fullText)
        {
            try
            {
                return Quote(GetSelectedMeas().Input.Recording.Trigger.Style.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }
        #endregion
    }
}
