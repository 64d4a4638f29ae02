using System.Linq;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using System;
using System.Threading;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {


        #region :FORMat[:TRACe][:DATA]? (command)
        /// <summary>
        /// Gets the Ascii or Real64 data format of VSA
        /// </summary>
        /// <param name="argText"></param>
        /// <returns>Ascii or Real64 (the trace formats of the VSA for verbose ASCii or binary)</returns>
        [Intercept(":FORMat[:TRACe][:DATA]?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.DoubleData", "-")]
        [return: ArgDetail(ArgDetailFormat.Enumeration, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+IeeeDataFormat, Agilent.SA.Vsa.Scpi")]
        public string GetDataFormat(string argText)
        {
            // Returns the enum name of the current format, as used by the trace data queries to
            // choose between text and binary output.
            return _Format.ToString();
        }
        #endregion

        #region :FORMat[:TRACe][:DATA] (command)
        /// <summary>
        /// Sets the Ascii or Real64 data format of VSA
        /// </summary>
        /// <param name="argText"></param>
        /// <param name="format"> Ascii or Real64 (the trace formats of the VSA for verbose ASCii or binary)</param>
        [Intercept(":FORMat[:TRACe][:DATA]")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.DoubleData", "-")]
        public void SetDataFormat(string argText, [ArgDetail(ArgDetailFormat.Enumeration, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+IeeeDataFormat, Agilent.SA.Vsa.Scpi")] string format)
        {
            // Matching is case-insensitive, and both the short and long SCPI mnemonics are
            // accepted. Any other text leaves _Format unchanged but is still logged with the
            // current value.
            switch (format.ToLower())
            {
                case "ascii":
                case "asc":
                    _Format = IeeeDataFormat.ASCii;
                    break;

                case "real":
                case "real64":
                    _Format = IeeeDataFormat.Real64;
                    break;
            }

            // This logs the format in effect after the command, which is not necessarily the text
            // that was sent.
            Output.Log("FORMat:DATa set", _Format.ToString(), "");
        }
        #endregion

        
        #region [TRACe:]FORMat[:Y] (command)
        /// <summary>
        /// Sets & Gets the format type used to display the data of a selected trace as specifed by the index argument. Index starts from zero 
        /// </summary>
        /// <param name="argText"></param>
        /// <param name="tracIndex"></param>
        /// <param name="value"> Default is Log Magnitude </param>
        [Intercept(":TRACe:FORMat[:Y]")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.Format", "-")]
        public void TraceFormat(string fullText, string argText, int tracIndex, [ArgDetail("Agilent.SA.Vsa.TraceFormatType, Agilent.SA.Vsa.Interfaces")] string value)
        {
            int iVal = int.MinValue;
            TraceFormatType tf;
            // A bare integer is still honoured when it names a defined TraceFormatType member. It
            // is applied after a Deprecated error is queued. An integer with no matching member is
            // rejected and changes nothing.
            if (int.TryParse(value, out iVal))
            {
                var deprecatedName = Enum.GetName(typeof(TraceFormatType), iVal);
                if (deprecatedName != null)
                {
                    InsertSystError(ErrorCodes.Deprecated,
                        string.Format("Using ints for enum types is not supported.  {0} = {1}", iVal, deprecatedName),
                        fullText);
                    tf = (TraceFormatType)iVal;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound,
                        string.Format("The numeric value does not correspond to a valid option"), fullText);
                    return;
                }
            }
            else if (!IsQuoted(value))
            {
                InsertSystError(ErrorCodes.SyntaxError,
                    string.Format("Argument must be enclosed in quotes: {0}", value),
                    fullText);
                return;
            }
            else if (!Enum.TryParse(StripQuotes(value), true, out tf))
            {
                InsertSystError(ErrorCodes.ObjectNotFound, string.Format("Invalid value: {0}", value),
                                fullText);
                return;
            }

            try
            {
                // SCPI trace indexes are 1-based, so index 1 selects Traces[0]. The same
                // conversion is used by every handler here.
                GetVsa().Display.Traces[tracIndex - 1].Format = tf;
            }
            catch (Exception e)
            {
                // Failures from the trace setter are reported on the error queue, and the command
                // returns normally.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);

            }
            
        }
        #endregion

       
        #region [TRACe:]FORMat:X:LOG (command)
        /// <summary>
        /// Sets & Gets the linear or logarithmic scale of the trace
        /// </summary>
        /// <param name="fullText"></param>
        /// <param name="tracIndex">The acive index of the trace to set</param>
        /// <param name="isXLog">true - Trace scale is log; false- Trace scale is linear</param>
        [Intercept(":TRACe:FORMat:X:LOG")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.IsXLog", "-")]
        public void TraceXLog(string fullText, int tracIndex, bool isXLog)
        {
          
          GetVsa().Display.Traces[tracIndex - 1].IsXLog = isXLog;
        }
        #endregion

        #region [TRACe:]FORMat:X:LOG? (command)
        /// <summary>
        /// Determines whether the X axis scale of the selected trace is linear or log
        /// </summary>
        /// <returns>true - Trace scale is log; false- Trace scale is linear</returns>
        [Intercept(":TRACe:FORMat:X:LOG?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.IsXLog", "-")]
        public bool TraceXLogQuery(string fullText,int tracIndex)
        {
            return GetVsa().Display.Traces[tracIndex-1].IsXLog;
        }
        #endregion

        #region [TRACe:]FORMat:PHASe:OFFSet? (command)
        /// <summary>
        /// Determines the amount of phase offset applied to the traces.
        /// </summary>
        /// <param name="tracIndex">The acive index of the trace to query</param>
        /// <returns>The amount of phase offset in degrees</returns>
        [Intercept(":TRACe:FORMat:PHASe:OFFSet?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.PhaseOffset", "-")]
        public double TracePhaseOffsetQuery(string fullText, int tracIndex)
        {
          return GetVsa().Display.Traces[tracIndex - 1].PhaseOffset;
        }
        #endregion

        #region [TRACe:]FORMat:PHASe:OFFSet (command)
        /// <summary>
        /// Determines the amount of phase offset applied to the traces.
        /// </summary>
        /// <param name="tracIndex">The acive index of the trace to set</param>
        /// <param name="offsetDegrees">degrees of phase</param>
        [Intercept(":TRACe:FORMat:PHASe:OFFSet")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.PhaseOffset", "-")]
        public void TracePhaseOffset(string fullText, int tracIndex, double offsetDegrees)
        {
          GetVsa().Display.Traces[tracIndex - 1].PhaseOffset = offsetDegrees;
        }
        #endregion

        #region [TRACe:]FORMat:PHASe:UNWRap? (command)
        /// <summary>
        /// Gets the limits the unwrapped range of phase data in a trace.
        /// </summary>
        /// <param name="tracIndex">The index of the trace to query</param>
        /// <returns>The amount of unwrap reference, in degrees</returns>
        [Intercept(":TRACe:FORMat:PHASe:UNWRap?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.UnwrapRef", "-")]
        public double TraceUnwrapRefQuery(string fullText, int tracIndex)
        {
          return GetVsa().Display.Traces[tracIndex - 1].UnwrapRef;
        }
        #endregion

        #region [TRACe:]FORMat:PHASe:UNWRap (command)
        /// <summary>
        /// Limits the Unwrapped range of phase data in a trace
        /// </summary>
        /// <param name="tracIndex">The index of the trace to set</param>
        /// <param name="unwrapReference">Set the REFerenced degree reference used for phase unwrapping.</param>
        [Intercept(":TRACe:FORMat:PHASe:UNWRap")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.UnwrapRef", "-")]
        public void TraceUnwrapRef(string fullText, int tracIndex, double unwrapReference)
        {
          GetVsa().Display.Traces[tracIndex - 1].UnwrapRef = unwrapReference;
        }
        #endregion

        #region [TRACe:]FORMat:APERture? (command)
        /// <summary>
        /// Returns the trace processing bandwidth, which is a percentage of the bandwidth selected by the Window.
        /// </summary>
        /// <returns>The trace processing bandwidth of the selected trace as a percentage of the processed bandwidth.</returns>
        [Intercept(":TRACe:FORMat:APERture?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.Aperture", "-")]
        public double TraceApertureQuery(string fullText, int tracIndex)
        {
          return GetVsa().Display.Traces[tracIndex - 1].Aperture;
        }
        #endregion

        #region [TRACe:]FORMat:APERture (command)
        /// <summary>
        /// Sets the trace processing bandwidth, which is a percentage of the processing bandwidth.
        /// </summary>
        /// <param name="tracIndex">The index of the trace to set</param>
        /// <param name="aperturePercent">The trace processing bandwidth, which is a percentage of the processing bandwidth.</param>
        [Intercept(":TRACe:FORMat:APERture")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.Aperture", "-")]
        public void TraceAperture(string fullText, int tracIndex, double aperturePercent)
        {
          GetVsa().Display.Traces[tracIndex - 1].Aperture = aperturePercent;
        }
        #endregion
         
         #region [TRACe:]FORMat[:Y]:UNIT? (command)

        /// <summary>
        /// Gets the unit of the selected trace; determines the Y axis unit relative to the Y axis in ypre
        /// </summary>
        /// <param name="tracIndex"></param>
        /// <returns>The Y axis unit relative to the Y axis</returns>

         [Intercept(":TRACe:Y:FORMat:UNIT?")]
         [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.YUnit", "-")]
         [return: ArgDetail("Agilent.SA.Vsa.TraceYUnitType, Agilent.SA.Vsa.Interfaces")]
        public string TraceFormatYUnitQuery(string fullText, int tracIndex)
         {
             try
             {
                // The unit name is returned quoted, so it can be sent straight back to the
                // matching set command.
                return Quote(GetVsa().Display.Traces[tracIndex - 1].YUnit.ToString());
             }
             catch (Exception e)
             {
                 InsertSystError(ErrorCodes.UnhandledException, "Unable to get Trace.Format: " + e.Message, fullText);
             }
             // This is reached only after an exception has been queued as an error.
             return "error";
         }

        #endregion


        #region [TRACe:]FORMat[:Y]:UNIT  (command)

        /// <summary>
        /// Sets the Y axis unit of the selected trace, determines the Y axis unit relative to the Y axis in ypre
        /// </summary>
        /// <param name="tracIndex"></param>
        /// <param name="value"> The Y axis unit relative to the Y axis </param>

         [Intercept(":TRACe:Y:FORMat:UNIT")]
         [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.YUnit", "-")] 
          public void TraceFormatYUnit(string fullText, string argText, int tracIndex, [ArgDetail("Agilent.SA.Vsa.TraceYUnitType, Agilent.SA.Vsa.Interfaces")] string value)
                 {
            int iVal = int.MinValue;
            TraceYUnitType tyut;
            // The argument is checked the same way as for TRACe:FORMat: a defined integer is
            // applied with a Deprecated error, an undefined integer is rejected, and a name must
            // be quoted and is matched ignoring case.
            if (int.TryParse(value, out iVal))
            {
                var deprecatedName = Enum.GetName(typeof(TraceYUnitType), iVal);
                if (deprecatedName != null)
                {
                    InsertSystError(ErrorCodes.Deprecated,
                        string.Format("Using ints for enum types is not supported.  {0} = {1}", iVal, deprecatedName),
                        fullText);
                    tyut = (TraceYUnitType)iVal;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound,
                        string.Format("The numeric value does not correspond to a valid option"), fullText);
                    return;
                }
            }
            else if (!IsQuoted(value))
            {
                InsertSystError(ErrorCodes.SyntaxError,
                    string.Format("Argument must be enclosed in quotes: {0}", value),
                    fullText);
                return;
            }
            else if (!Enum.TryParse(StripQuotes(value), true, out tyut))
            {
                InsertSystError(ErrorCodes.ObjectNotFound, string.Format("Invalid value: {0}", value),
                                fullText);
                return;
            }

            try
            {
                GetVsa().Display.Traces[tracIndex - 1].YUnit = tyut;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);

            }
        }

        #endregion

        #region [TRACe:][Y:]AUToscale  (command)
        /// <summary>
        /// Performs an autoscale on the Y axis of the selected trace.
        /// </summary>
        /// <param name="tracIndex">The index of the trace to autoscale</param>
        [Intercept(":TRACe[:Y]:AUToscale")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.YScaleAuto", "-")]
        public void TraceYScaleAuto(string fullText, int tracIndex)
        {
          GetVsa().Display.Traces[tracIndex - 1].YScaleAuto();
        }
        #endregion

        #region [TRACe:]Y[SCALe]:RLEVel? (command)
        /// <summary>
        /// Queries the Y reference level for the selected trace
        /// </summary>
        /// <param name="tracIndex">The index of the trace</param>
        /// <returns>The the Y reference level of the selected trace as specified by the index value</returns>
        [Intercept(":TRACe:Y[:SCALe]:RLEVel?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.YRefLevel", "-")]
        public double _TRACe_YREFlevelQuery(string fullText, int tracIndex)
        {
          try
          {
            return GetVsa().Display.Traces[tracIndex - 1].YRefLevel;
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
            // On failure the query returns the framework's undefined double, not a measured value.
            // The same pattern is used by the other Y scale and vector queries.
            return (double)GetUndefinedValue(typeof(double));
          }
        }
        #endregion

        #region [TRACe:]Y[SCALe]:RLEVel (command)
        /// <summary>
        /// Sets the Y reference level for the selected trace as specified by the index value
        /// </summary>
        /// <param name="tracIndex">The index of the trace to set</param>
        /// <param name="value">Value of the Y reference level</param>
        [Intercept(":TRACe:Y[:SCALe]:RLEVel")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.YRefLevel", "-")]
        public void _TRACe_YREFlevel(string fullText, string argText, int tracIndex, double value)
        {
          try
          {
            GetVsa().Display.Traces[tracIndex - 1].YRefLevel = value;
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
          }
        }
        #endregion


        #region [TRACe:]Y[:SCALe]:RPOSition?  (command)
        /// <summary>
        /// Queries the Y reference position of the selected trace as specified by the index value
        /// </summary>
        /// <param name="tracIndex">The index of the trace to query</param>
        /// <returns> Gets the Y reference position of the trace with the specified index value</returns>
        [Intercept(":TRACe:Y[:SCALe]:RPOSition?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.YRefPosition", "-")]
        public double _TRACe_YREFPositionQuery(string fullText, int tracIndex)
        {
          try
          {
            return GetVsa().Display.Traces[tracIndex - 1].YRefPosition;
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
            return (double)GetUndefinedValue(typeof(double));
          }
        }
        #endregion

        #region [TRACe:]Y[:SCALe]:RPOSition  (command)
        /// <summary>
        /// Sets the Y reference position of the selected trace as specified by the index value
        /// </summary>
        /// <param name="tracIndex">The index of the trace to set</param>
        /// <param name="value">Value of the Y reference position</param>
        [Intercept(":TRACe:Y[:SCALe]:RPOSition")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.YRefPosition", "-")]
        public void _TRACe_YREFPosition(string fullText, string argText, int tracIndex, double value)
        {
          try
          {
            GetVsa().Display.Traces[tracIndex - 1].YRefPosition = value;
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
          }
        }
        #endregion

        #region [TRACe:]Y[:SCALe]:PDIVision? (command)
        /// <summary>
        /// Queries the Y reference per division of Y axis of the selected trace, as specified by the index value
        /// </summary>
        /// <param name="tracIndex">The index of the trace</param>
        /// <returns> The the Y reference per division of Y axis of the selected trace, as specified by the index value</returns>
        [Intercept(":TRACe:Y[:SCALe]:PDIVision?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.YPerDiv", "-")]
        public double _TRACe_YPDIVisionQuery(string fullText, int tracIndex)
        {
           try
           {
             return GetVsa().Display.Traces[tracIndex - 1].YPerDiv;
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
            return (double)GetUndefinedValue(typeof(double));
           }
        }
        #endregion

        #region [TRACe:]Y[:SCALe]:PDIVision  (command)
        /// <summary>
        /// Sets the Y reference per division of Y axis of the selected trace, as specified by the index value
        /// </summary>
        /// <param name="tracIndex">The index of the trace to set</param>
        /// <param name="value">Value of the Y reference per division of Y axis of the trace with the specified index value</param>
        [Intercept(":TRACe:Y[:SCALe]:PDIVision")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.YPerDiv", "-")]
        public void _TRACe_YPDIVision(string fullText, string argText, int tracIndex, double value)
        {
          try
          {
            GetVsa().Display.Traces[tracIndex - 1].YPerDiv = value;
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
          }
        }
        #endregion


        #region [TRACe:]Y[SCALe]:BOTTom?  (command)
        /// <summary>
        /// Queries the Y axis value of the bottom of the display of the selected trace, as specified by the index value
        /// </summary>
        /// <param name="tracIndex">The index of the trace</param>
        /// <returns> The Y axis value of the bottom of the display of the trace</returns>
        [Intercept(":TRACe:Y[:SCALe]:BOTTom?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.YBottom", "-")]
        public double _TRACe_YBottomQuery(string fullText, int tracIndex)
        {
          try
          {
            return GetVsa().Display.Traces[tracIndex - 1].YBottom;
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
            return (double)GetUndefinedValue(typeof(double));
          }
        }
        #endregion

        #region [TRACe:]Y[SCALe]:BOTTom  (command)
        /// <summary>
        /// Sets the Y axis value of the bottom of the display of the selected trace, as specified by the index value
        /// </summary>
        /// <param name="tracIndex">The index of the trace to set</param>
        /// <param name="value">The Y axis value of the bottom of the display of the selected trace</param>
        [Intercept(":TRACe:Y[:SCALe]:BOTTom")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.YBottom", "-")]
        public void TraceYBottom(string fullText, string argText, int tracIndex, double value)
        {
          try
          {
            GetVsa().Display.Traces[tracIndex - 1].YBottom = value;
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
          }
        }
        #endregion
        
        #region [TRACe:]Y[:SCALe]:TOP? (command)
        /// <summary>
        /// Queries the Y axis value of the top of the specified trace display
        /// </summary>
        /// <param name="tracIndex">The index of the trace to query</param>
        /// <returns> The Y axis value of the top of the specified trace display</returns>
        [Intercept(":TRACe:Y[:SCALe]:TOP?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.YTop", "-")]
        public double _TRACe_YTopQuery(string fullText, int tracIndex)
        {
          try
          {
            return GetVsa().Display.Traces[tracIndex - 1].YTop;
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
            return (double)GetUndefinedValue(typeof(double));
          }
        }
        #endregion

        #region [TRACe:]Y[:SCALe]:TOP  (command)
        /// <summary>
        /// Sets the Y-axis value of the top of the specified trace display
        /// </summary>
        /// <param name="tracIndex">The index of the trace to set</param>
        /// <param name="value">Value of the Y axis value of the top of the specified trace display</param>
        [Intercept(":TRACe:Y[:SCALe]:TOP")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.YTop", "-")]
        public void TraceYTop(string fullText, string argText, int tracIndex, double value)
        {
          try
          {
            GetVsa().Display.Traces[tracIndex - 1].YTop = value;
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
          }
        }
        #endregion

        #region [TRACe:]Y:RANGe:TRACk   (command)
        /// <summary>
        /// Sets the selected trace's YtrackRange property of a trace to be on or off.
        /// </summary>
        /// <param name="tracIndex">The index of the trace to set</param>
        /// <param name="isYRefTrackRange"> true - YrefTrackRange = True, or on; false - YrefTrackRange= False, or off </param>
        [Intercept(":TRACe:Y:RANGe:TRACk")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.IsYRefTrackRange", "-")]
        public void TraceIsYRefTrackRange(string fullText, int tracIndex, bool isYRefTrackRange)
        {
         GetVsa().Display.Traces[tracIndex - 1].IsYRefTrackRange = isYRefTrackRange;
        }
        #endregion

        #region [TRACe:]Y:RANGe:TRACk?   (command)
        /// <summary>
        /// Queries the selected trace's YtrackRange property of the trace.
        /// </summary>
        /// <param name="tracIndex">The index of the trace to query</param>
        /// <returns> True - YrefTrackRange = True, or on; False - YrefTrackRange= False, or off </returns>
        [Intercept(":TRACe:Y:RANGe:TRACk?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.IsYRefTrackRange", "-")]
        public bool TraceIsYRefTrackRangeQuery(string fullText, int tracIndex)
        {
          return GetVsa().Display.Traces[tracIndex - 1].IsYRefTrackRange;
        }
        #endregion

        #region [TRACe:]Y:REFerence:VISible(command)
        /// <summary>
        /// Sets the display state of the trace readout line of the selected trace. Has no effect on data output (SCPI programming).
        /// </summary>
        /// <param name="tracIndex">The index of the trace to set</param>
        /// <param name="isYRefVisible">
        /// False - the trace reference line is not visible; 
        /// True - the trace reference line is visible:
        /// default is False
        /// </param>
        [Intercept(":TRACe:Y:REFerence:VISible")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.IsYRefVisible", "-")]
        public void TraceIsYRefVisible(string fullText, int tracIndex, bool isYRefVisible)
        {
         GetVsa().Display.Traces[tracIndex - 1].IsYRefVisible = isYRefVisible; 
        }
        #endregion

        #region [TRACe:]Y:REFerence:VISible?(command)
        /// <summary>
        /// Queries the display state (on or off) of the trace readout line of the selected trace.
        /// </summary>
        /// <param name="tracIndex">The index of the trace to query</param>
        /// <returns>
        /// False - the trace reference line state is off (not visible); 
        /// True - - the trace reference line state is on(visible);
        /// </returns>
        [Intercept(":TRACe:Y:REFerence:VISible?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.IsYRefVisible", "-")]
        public bool TraceIsYRefVisibleQuery(string fullText, int tracIndex)
        {
          return  GetVsa().Display.Traces[tracIndex - 1].IsYRefVisible;
        }
        #endregion

        #region [TRACe:]VECTor:XCENter? (command)
        /// <summary>
        /// Queries the X-axis center value of the trace display for the vector demodulation measurements
        /// </summary>
        /// <param name="tracIndex">The index of the trace to query</param>
        /// <returns>x-axis center value of the trace display as specified by the trace index value</returns>
        [Intercept(":TRACe:VECTor:XCENter?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.VectorXCenter", "-")]
        public double _TRACe_VectorXCenterQuery(string fullText, int tracIndex)
        {
          try
          {
            return GetVsa().Display.Traces[tracIndex - 1].VectorXCenter;
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
            return (double)GetUndefinedValue(typeof(double));
          }
        }
        #endregion

        #region [TRACe:]VECTor:XCENter  (command)
        /// <summary>
        /// Sets the X-Axis center value of the trace display showing one channel.
        /// If two traces are on, the x-axis center value only applies to the trace with x-axis span to max and in auto scale mode.
        /// </summary>
        /// <param name="tracIndex">The index of the trace to set</param>
        /// <param name="value">The x-axis center value of the trace display</param>
        [Intercept(":TRACe:VECTor:XCENter")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.VectorXCenter", "-")]
        public void _TRACe_VectorXCenter(string fullText, string argText, int tracIndex, double value)
        {
          try
          {
            GetVsa().Display.Traces[tracIndex - 1].VectorXCenter = value;
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
          }
        }
        #endregion



        #region [TRACe:]:X:STARt? (command)
        /// <summary>
        ///  retrieves the left-most point on the x axis of the selected tarce display.
        /// </summary>
        /// <returns>An unitless number</returns>
        [Intercept(":TRACe:X:STARt?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.XLeft", "-")]
        public double TraceXStartQuery(string fullText, int tracIndex)
        {
          return GetVsa().Display.Traces[tracIndex - 1].XLeft;
        }
        #endregion

        #region [TRACe:]:X:STOP? (command)
        ///<mergedoc file="PManual/X/TRACe.xml" path="//Command[@name='TRACe:X:STOP']/Comment/*" />
        /// <returns>
        ///  the right-most point on the x axis of the selected trace display.
        /// </returns>
        [Intercept(":TRACe:X:STOP?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.XRight", "-")]
        public double TraceXStopQuery(string fullText, int tracIndex)
        {
          return GetVsa().Display.Traces[tracIndex - 1].XRight;
        }
        #endregion

        #region [TRACe:]:X:STARt (command)
        /// <summary>
        /// sets the left most point on the x axis of the trace
        /// Can change the auto scale mode of the trace to FALSE
        /// </summary>
        /// <param name="tracIndex">The index of the trace to set</param>
        /// <param name="xVal">left-most point on the x axis of the selected trace display</param>
        [Intercept(":TRACe:X:STARt")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.XLeft", "-")]
        public void TraceXStart(string fullText, int tracIndex, double xVal)
        {     
          // Autoscale is switched off before the left edge is written, so the explicit XLeft is
          // the last value applied to the trace.
          GetVsa().Display.Traces[tracIndex - 1].IsXScaleAuto = false; 
          GetVsa().Display.Traces[tracIndex - 1].XLeft = xVal;
        }
        #endregion

        #region [TRACe:]:X:STOP (command)
        /// <summary>
        /// sets the right-most point on the x axis 
        /// Can change the auto scale mode of the trace to FALSE
        /// </summary>
       /// <param name="tracIndex">The index of the trace to set</param>
        /// <param name="xVal">right-most point on the x axis of the selected trace display</param>
        [Intercept(":TRACe:X:STOP")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.XRight", "-")]
        public void TraceXStop(string fullText, int tracIndex, double xVal)
        {
          // Autoscale is switched off before the right edge is written, so the explicit XRight is
          // the last value applied to the trace.
          GetVsa().Display.Traces[tracIndex - 1].IsXScaleAuto = false; 
          GetVsa().Display.Traces[tracIndex - 1].XRight =xVal;
        }
        #endregion

        #region [TRACe:]X:AUToscale (command)
        /// <summary>
        /// sets the auto scale mode of the trace
        /// </summary>
        /// <param name="tracIndex">The index of the trace to set</param>
        /// <param name="xAutoscale">auto scale value of the trace </param>
        [Intercept(":TRACe:X:AUToscale")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.IsXScaleAuto", "-")]
        public void TraceXAutoscale(string fullText, int tracIndex, bool xAutoscale)
        {
           GetVsa().Display.Traces[tracIndex - 1].IsXScaleAuto = xAutoscale;
        }
        #endregion

        #region [TRACe:]X:AUToscale? (command)
        /// <summary>
        /// gets the x scale mode of the trace
        /// </summary>
        /// <param name="tracIndex">The index of the trace to query</param>
        /// <returns>Indicates whether autoscale is set for the trace or not</returns>
        [Intercept(":TRACe:X:AUToscale?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.IsXScaleAuto", "-")]
        public bool TraceXAutoscaleQuery(string fullText,int tracIndex)
        {
          return GetVsa().Display.Traces[tracIndex - 1].IsXScaleAuto; 
        }
        #endregion

        #region :TRACe:X:CENTer:SPAN (command)

        /// <summary>
        /// determines whether traces show span and center frequency, or the start and stop frequencies of the x axis
        /// </summary>
        /// <param name="isXCenterSpan">True - Span and Center Frequency Mode; False - Start and Stop Frequency Mode</param>
       [Intercept(":TRACe:X:CENTer:SPAN")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.TraceCollection.IsXCenterSpan", "-")]
        public void TraceXCenterSpan(string fullText, bool isXCenterSpan)
        {
          // This applies to the whole trace collection, which is why the command takes no trace
          // index.
          GetVsa().Display.Traces.IsXCenterSpan = isXCenterSpan;
        }
        #endregion
        
        #region :TRACe:X:CENTer:SPAN? (command)
        /// <summary>
        /// determines whether this trace collections shows span and center frequency, or the start and stop frequencies of the x axis
        /// </summary>
        /// <returns>true - Span and Center Frequency Mode; false - Start and Stop Frequency Mode</returns>
        [Intercept(":TRACe:X:CENTer:SPAN?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.TraceCollection.IsXCenterSpan", "-")]
        public bool TraceXCenterSpanQuery(string fullText)
        {
            return GetVsa().Display.Traces.IsXCenterSpan;
        }
        #endregion

      #region [TRACe[:DATA]]:DATA:STATus? (command)
      /// <summary>
      /// Gets the state of the VSA measurement when the trace data is available
      /// The decimal value returned is actually a bit field composed by a logical OR of the values in the enum defined as
      /// MeasurementDataStatus. ie. 131080 means the measurements status is CalRequired and Settling. The data can
      /// be checked for individual flags.
      /// </summary>
      /// <param name="tracIndex">The index of the trace to query</param>
      /// <returns>The state of the VSA measurement as a bit field</returns>
      [Intercept(":TRACe:DATA:STATus?")]
      [RelatedCommand("Agilent.SA.Vsa.Interfaces.MeasurementData.Status", "-")]
      public int GetTraceDataStatus(string fullText, string argText, int tracIndex)
      {
        int ret = 0;
        // Flags accumulate by addition, so the result matches the bit field as long as each enum
        // value is a single distinct bit. For example, 8 and 131072 give 131080. If the trace has
        // no MeasurementData, the result stays 0.
        try
        {
          // Valid indexes run from 1 to Traces.Count inclusive. Index 0 or a negative index puts
          // an error on the error queue.
          if (tracIndex <= 0 || tracIndex > GetVsa().Display.Traces.Count)
          {
            InsertSystError(ErrorCodes.SyntaxError, "Trace Index out of range", fullText);
          }

          var currentTrace = GetVsa().Display.Traces[tracIndex - 1];

          if (currentTrace.MeasurementData != null)
          {
            var dataStatus = currentTrace.MeasurementData.Status;

            var statusDetails = "";


            // Each defined MeasurementDataStatus value is tested on its own, so the log lists
            // every flag that is set, as "name=value" pairs.
            foreach (MeasurementDataStatus v in Enum.GetValues(typeof(MeasurementDataStatus)))
            {
              // HasFlag is true for a zero-valued member, but it adds nothing to ret, so it never
              // changes the returned number.
              if (dataStatus.HasFlag(v))
              {
                statusDetails += v + "=" + (int)v + ",";
                ret += (int) v;
              }
            }

            Output.Log("VSA status system value details", statusDetails.TrimEnd(','), "Value = " + ret);
          }
        }
        catch (Exception e)
        {
          // Any exception ends up on the SCPI error queue instead of reaching the caller. Whatever
          // ret held at that point is returned.
          InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
        }
        return ret;
      }
      #endregion

        #region [TRACe[:DATA]]:Y? (command)
        /// <summary>
        /// Gets the Y-axis trace data from the VSA trace activity log view into an array and outputs it as either 
        /// ascii delimited or binary data depending on DataFormat Ascii or Real64
        /// </summary>
        /// <param name="fullText"></param>
        /// <param name="argText"></param>
        /// <param name="tracIndex">The index of the trace to query</param>
        /// <returns>The Y-axis trace data</returns>
      [Intercept(":TRACe[:DATA][:Y]?")]
      [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.DoubleData", "-")]
      [return: ArgDetail(ArgDetailFormat.Double, Repeated = true)]
      public string GetTraceData(string fullText, string argText, int tracIndex)
        {
          try
          {
            var currentTrace = GetVsa().Display.Traces[tracIndex - 1];

            // wait until data is valid
            WaitForValidData(fullText, currentTrace);

            // The data is read only after the wait, so a trace that turns valid within the timeout
            // is returned as fresh data.
            double[] R64 = currentTrace.DoubleData(TraceDataSelect.YAxis, false); 

            string parsedString = "ERROR parsing trace data from VSA";

            // The output encoding follows the format last set by FORMat:DATA. ASCii joins the
            // values with commas, for example {1.5, 2} becomes "1.5,2". Real64 wraps the same
            // array in a BinaryBlock.
            switch (_Format)
            {
                case IeeeDataFormat.ASCii:

                parsedString = FormatArrayAsCommaSeparatedString(R64);

                break;

                case IeeeDataFormat.Real64:

                  BinaryBlock R64_Block = new BinaryBlock(R64);
                  parsedString = R64_Block.ToString();

                break;

                default:
                // For any other format, the placeholder error text set above is returned as the
                // response.
                Output.Log("Unsupported Data format", _Format.ToString(), "Ascii & Real64 are only supported formats");
                break;
            }

            return parsedString;
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            // After an exception the response is the single value "0", whatever format is
            // selected.
            return "0";
          }
        }
        #endregion

       #region [TRACe[:DATA]]:VALid? (command)
        /// <summary>
        /// Determines whether trace data exists for the specified trace, or whether the available measurement data is valid.
        /// </summary>
        /// <param name="fullText"></param>
        /// <param name="argText"></param>
        /// <param name="tracIndex">The index of the trace to query</param>
        /// <returns>whether the specified trace, or whether the available measurement data is valid</returns>
        [Intercept(":TRACe[:DATA]:VALid?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.IsDataValid", "-")]
        public bool GetTraceDataValid(string fullText, string argText, int tracIndex)
        {
          try
          {
            var currentTrace = GetVsa().Display.Traces[tracIndex - 1];
            // This reads the flag once and does not wait, unlike the data queries.
            return currentTrace.IsDataValid;
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            // Any failure, including an index outside the trace collection, is reported as false
            // after the error is queued.
            return false;
          }
        }
      #endregion
      // Helper method for [TRACe[:DATA]]:Y? , [TRACe[:DATA]]:X?, and [TRACe[:DATA]]:XY?
      private void WaitForValidData(string fullText, Trace currentTrace)
      {
        // Determine the timeout each call to IS_DATA_VALID_TIMEOUT_MILLISECONDS
        DateTime endTime = DateTime.Now.AddMilliseconds(IS_DATA_VALID_TIMEOUT_MILLISECONDS);

        // Check if the data is already valid or not
        while ((currentTrace.IsDataValid == false))
        {
          // Short delay between checks, and check again.
          Thread.Sleep(20);

          // Check if enough time has passed for us to timeout
          if (DateTime.Now > endTime)
          {
            // On timeout, the error is queued and control goes back to the caller, which goes on
            // to read whatever DoubleData returns.
            InsertSystError(ErrorCodes.NotValidForCurrentConfig, "No data available for specified trace (Trace.IsDataValid is false)", fullText);
            return;
          }
        }
      }
      #region [TRACe[:DATA]]:X? (command)
      /// <summary>
      /// Gets the  x-axis trace data from the VSA trace activity log view into an array and outputs it as either 
      /// ascii delimited or binary data depending on DataFormat Ascii or Real64
      /// </summary>
      /// <param name="fullText"></param>
      /// <param name="argText"></param>
      /// <param name="tracIndex"></param>
      /// <returns>The x-axis trace data in the trace activity log view</returns>
       [Intercept(":TRACe[:DATA]:X?")]
      [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.DoubleData", "-")]
      [return: ArgDetail(ArgDetailFormat.Double, Repeated = true)]
      public string GetTraceDataX(string fullText, string argText, int tracIndex)
        {
          try
          {
            var currentTrace = GetVsa().Display.Traces[tracIndex - 1];

            // wait until data is valid
            WaitForValidData(fullText, currentTrace);

            // This uses the same wait and encoding as the Y query, but selects the X axis values.
            double[] R64 = currentTrace.DoubleData(TraceDataSelect.XAxis, false); 

            string parsedString = "ERROR parsing trace data from VSA";

            switch (_Format)
            {
              case IeeeDataFormat.ASCii:

                parsedString = FormatArrayAsCommaSeparatedString(R64);

              break;

              case IeeeDataFormat.Real64:

                BinaryBlock R64_Block = new BinaryBlock(R64);

                parsedString = R64_Block.ToString();

              break;

              default:
              Output.Log("Unsupported Data format", _Format.ToString(), "Ascii & Real64 are only supported formats");
              break;
            }

            return parsedString;
            
          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            return "0";
          }
        }
        #endregion
        #region [TRACe[:DATA]]:XY? (command)

        /// <summary>
        /// Gets both x-axis and Y-axis trace data from the VSA trace activity log view into an array and outputs it as either 
        /// ascii delimited or binary data depending on DataFormat Ascii or Real64
        /// </summary>
        /// <param name="fullText"></param>
        /// <param name="argText"></param>
        /// <param name="tracIndex"></param>
        /// <returns>The x-axis and Y-axis trace data in the trace activity log view</returns>
      [Intercept(":TRACe[:DATA]:XY?")]
      [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trace.DoubleData", "-")]
      [return: ArgDetail(ArgDetailFormat.Double, Repeated = true)]
      public string GetTraceDataXY(string fullText, string argText, int tracIndex)
        {
          try
          {
            var currentTrace = GetVsa().Display.Traces[tracIndex - 1];

            // wait until data is valid
            WaitForValidData(fullText, currentTrace);

            // XYAxis returns one flat double array, which is encoded exactly like the single-axis
            // queries.
            double[] R64 = currentTrace.DoubleData(TraceDataSelect.XYAxis, false);

            string parsedString = "ERROR parsing trace data from VSA";

            switch (_Format)
            {
              case IeeeDataFormat.ASCii:

                parsedString = FormatArrayAsCommaSeparatedString(R64);

                break;

              case IeeeDataFormat.Real64:

                BinaryBlock R64_Block = new BinaryBlock(R64);

                parsedString = R64_Block.ToString();

                break;

              default:
                Output.Log("Unsupported Data format", _Format.ToString(), "Ascii & Real64 are only supported formats");
                break;
            }

            return parsedString;

          }
          catch (Exception e)
          {
            InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            // After an exception the response is the single value "0", whatever format is
            // selected.
            return "0";
          }
        }
        #endregion

    }
}
