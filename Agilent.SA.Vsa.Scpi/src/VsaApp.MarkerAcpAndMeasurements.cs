using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp
    {
        /// <summary>
        /// Queries the Count property on the marker. 
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace</param>
        /// <param name="markIndex">marker index</param>
        /// <returns>the Count value property</returns>
        [InterceptAttribute(":TRACe:MARKer:COUNt:ENABled?"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.Marker.IsCount", "-")]
        public bool MarkerFreqCountQuery(string fullText, int tracIndex, int markIndex)
        {
            // Defaults to false, which is returned for a missing marker or after any exception.
            bool b = false;
            try
            {
                // The one-based command indexes are converted to zero-based before the existence
                // check. A missing marker adds ObjectNotFound and returns false, without throwing.
                if (this.DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    b = this.GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].IsCount;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", "");
                }
            }
            catch (Exception e)
            {
                // Any failure on reading, including index errors, is reported as SyntaxError with
                // the exception text.
                InsertSystError(ErrorCodes.SyntaxError, e.Message, fullText);
            }

            return b;
        }

        /// <summary>
        /// Sets the time value on the marker.
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace</param>
        /// <param name="markIndex">marker index</param>
        /// <param name="traceTime">The trace time value to set.</param>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.Marker.TraceTime", "-"),
        InterceptAttribute(":TRACe:MARKer:TRACe:TIME")]
        public void MarkerTraceTime (string fullText, int tracIndex, int markIndex, double traceTime)
        {
            try
            {
                // There is no existence check before this assignment. A bad trace or marker index
                // only surfaces through the catch block.
                this.GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].TraceTime = traceTime;
            }
            catch (Exception e)
            {
                // The message names bad indexes, but any exception raised by the setter also lands
                // here.
                InsertSystError(ErrorCodes.SyntaxError, "Trace or Marker index was invalid.  Ensure that indexed items exist: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets the time value on the marker.
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace</param>
        /// <param name="markIndex">marker index</param>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.Marker.TraceTime", "-"),
        InterceptAttribute(":TRACe:MARKer:TRACe:TIME?")]
        public double MarkerTraceTimeQuery(string fullText, int tracIndex, int markIndex)
        {
            // Returns 0 when the marker is missing or the read fails. Callers cannot tell that
            // from a real time of zero.
            double d = 0;
            try
            {
                if (this.DoesMarkerExist(tracIndex - 1, markIndex - 1))
                {
                    d = this.GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].TraceTime;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Marker", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, e.Message, fullText);
            }
            return d;
        }

        /// <summary>
        /// Sets ACP display on or off for the specified trace
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <param name="argText">Argument text (unquoted)</param>
        /// <param name="enabled">True enables ACP display on the specified trace.</param>
        [InterceptAttribute(":TRACe:MARKer:ACP:ENABle"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MarkerCollection.IsAcpVisible", "-")]
        public void MarkerIsAcpVisible(string fullText, int tracIndex, string argText, bool enabled)
        {
            // argText is not used; only the parsed boolean is applied.
            try
            {
                // No trace check is made first. An out-of-range index is caught and reported as
                // SyntaxError.
                this.GetVsa().Display.Traces[tracIndex - 1].Markers.IsAcpVisible = enabled;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, e.Message, fullText);
            }
        }

        /// <summary>
        /// Returns false when the trace index is invalid, because the default is never overwritten.
        /// </summary>
        [InterceptAttribute(":TRACe:MARKer:ACP:ENABle?"),
            RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MarkerCollection.IsAcpVisible", "-")]
        public bool MarkerAcpVisibleQuery(string fullText, int tracIndex)
        {
            bool b = false;
            try
            {
                b = this.GetVsa().Display.Traces[tracIndex - 1].Markers.IsAcpVisible;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, e.Message, fullText);
            }
            return b;
        }

        /// <summary>
        /// This enables or disables drawing the ACP lines with an RRC shape
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <param name="argText">Argument text (unquoted)</param>
        /// <param name="enabled">True draws ACP lines using the RRC shape.  False uses rectangle bandwidth adjacent channels.</param>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MarkerCollection.IsAcpRrcShape", "-"),
        InterceptAttribute(":TRACe:MARKer:ACP:RRC")]
        public void MarkerIsAcpRrcShape(string fullText, int tracIndex, string argText, bool enabled)
        {
            try
            {
                // Applies to the marker collection of the trace, which is separate from the
                // IsRrcShape setting on AcpAdjacentChannels.
                this.GetVsa().Display.Traces[tracIndex - 1].Markers.IsAcpRrcShape = enabled;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, e.Message, fullText);
            }
        }

        /// <summary>
        /// Queries whether the ACP display uses RRC mode or BW mode.
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        [InterceptAttribute(":TRACe:MARKer:ACP:RRC?"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MarkerCollection.IsAcpRrcShape", "-")]
        public bool MarkerIsAcpRrcShapeQuery(string fullText, int tracIndex)
        {
            bool b = false;
            try
            {
                b = this.GetVsa().Display.Traces[tracIndex - 1].Markers.IsAcpRrcShape;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, e.Message, fullText);
            }
            return b;
        }

        /// <summary>
        /// Sets the reference alpha ratio to use for ACP bandwidth calcuations 
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <param name="referenceAlpha">fractional alpha</param>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MarkerCollection.AcpReferenceAlpha", "-"),
        InterceptAttribute(":TRACe:MARKer:ACP:ALPHa:REFerence")]
        public void MarkerAcpReferenceAlpha(string fullText, int tracIndex, double referenceAlpha)
        {
            try
            {
                // A missing trace is reported as ObjectNotFound and the alpha is left unchanged.
                // Exceptions from the setter are reported as UnhandledException, not SyntaxError.
                if (this.DoesTraceExist (tracIndex - 1))
                {
                    this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpReferenceAlpha = referenceAlpha;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Queries the the reference alpha ratio used for ACP bandwidth calcuations 
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <returns>Returns the fractional alpha value</returns>
        [InterceptAttribute(":TRACe:MARKer:ACP:ALPHa:REFerence?"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MarkerCollection.AcpReferenceAlpha", "-")]
        public double MarkerAcpReferenceAlpha(string fullText, int tracIndex)
        {
            // Returns 0 for a missing trace or on failure.
            double d = 0;
            try
            {
                if (this.DoesTraceExist (tracIndex - 1))
                {
                    d = this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpReferenceAlpha;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
            return d;
        }

        /// <summary>
        /// Sets the reference bandwidth used for ACP calculations. 
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <param name="bandwidth">bandwidth in Hz</param>
        [InterceptAttribute(":TRACe:MARKer:ACP:BANDwidth:REFerence"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MarkerCollection.AcpReferenceBW", "-")]
        public void MarkerAcpReferenceBW(string fullText, int tracIndex, double bandwidth)
        {
            try
            {
                // The bandwidth value is passed through in Hz without any range check here.
                // Rejection, if any, comes from the setter and is caught below.
                if (this.DoesTraceExist (tracIndex - 1))
                {
                    this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpReferenceBW = bandwidth;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Queries the reference bandwidth used for ACP calculations. 
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <returns>Bandwidth in Hz</returns>
        [InterceptAttribute(":TRACe:MARKer:ACP:BANDwidth:REFerence?"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MarkerCollection.AcpReferenceBW", "-")]
        public double MarkerAcpReferenceBW(string fullText, int tracIndex)
        {
            // Returns 0 Hz when the trace does not exist.
            double d = 0;
            try
            {
                if (this.DoesTraceExist (tracIndex - 1))
                {
                    d = this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpReferenceBW;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
            return d;
        }

        /// <summary>
        /// Sets the reference offset used for ACP bandwidth calcuations 
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <param name="offset">Offset in Hz</param>
        [InterceptAttribute(":TRACe:MARKer:ACP:OFFSet:REFerence"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MarkerCollection.AcpReferenceOffsetFreq", "-")]
        public void MarkerAcpReferenceOffsetFreq(string fullText, int tracIndex, double offset)
        {
            try
            {
                // The offset is in Hz and is passed through unchanged.
                if (this.DoesTraceExist (tracIndex - 1))
                {
                    this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpReferenceOffsetFreq = offset;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Queries the reference offset used for ACP bandwidth calcuations 
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <returns>Offset in Hz</returns>
        [InterceptAttribute(":TRACe:MARKer:ACP:OFFSet:REFerence?"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MarkerCollection.AcpReferenceOffsetFreq", "-")]
        public double MarkerAcpReferenceOffsetFreqQuery(string fullText, int tracIndex)
        {
            // Returns 0 Hz on a missing trace or on failure, which looks the same as a real zero
            // offset.
            double d = 0;
            try
            {
                if (this.DoesTraceExist (tracIndex - 1))
                {
                    d = this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpReferenceOffsetFreq;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText);
            }
            return d;
        }

        /// <summary>
        /// Sets the alpha ratio for the specified channels filter shape.
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <param name="chanIndex">acp channel index</param>
        /// <param name="alpha">fractional alpha value</param>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.AcpAdjacentChannel.Alpha", "-"),
        InterceptAttribute(":TRACe:MARKer:ACP:ALPHa:CHANnel")]
        public void MarkerAcpChanAlpha(string fullText, int tracIndex, int chanIndex, double alpha)
        {
            try
            {
                // Checks both the trace and the channel index before the channel is touched. Both
                // indexes arrive one-based.
                if (this.DoesAcpChannelExist(tracIndex - 1, chanIndex - 1))
                {
                    this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpAdjacentChannels[chanIndex - 1].Alpha = alpha;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace or channel", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, "Trace or Marker index was invalid.  Ensure that indexed items exist: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Queries the alpha ratio for the specified channels filter shape.
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <param name="chanIndex">acp channel index</param>
        /// <returns>fractional alpha vaue</returns>
        [InterceptAttribute(":TRACe:MARKer:ACP:ALPHa:CHANnel?"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.AcpAdjacentChannel.Alpha", "-")]
        public double MarkerAcpChanAlphaQuery(string fullText, int tracIndex, int chanIndex)
        {
            // Returns 0 when the channel does not exist or the read fails.
            double d = 0;
            try
            {
                if (this.DoesAcpChannelExist(tracIndex - 1, chanIndex - 1))
                {
                    d = this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpAdjacentChannels[chanIndex - 1].Alpha;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace or channel", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, e.Message, fullText);
            }
            return d;
        }

        /// <summary>
        /// Sets the bandwidth for the specified channel.
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <param name="chanIndex">acp channel index</param>
        /// <param name="bandwidth">bandwidth setting in Hz</param>
        [InterceptAttribute(":TRACe:MARKer:ACP:BANDwidth:CHANnel"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.AcpAdjacentChannel.BW", "-")]
        public void MarkerAcpChanBw(string fullText, int tracIndex, int chanIndex, double bandwidth)
        {
            try
            {
                // Each channel bandwidth is set per channel, apart from the reference bandwidth on
                // the marker collection.
                if (this.DoesAcpChannelExist(tracIndex - 1, chanIndex - 1))
                {
                    this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpAdjacentChannels[chanIndex - 1].BW = bandwidth;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace or channel", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, "Trace or Marker index was invalid.  Ensure that indexed items exist: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Queries the bandwidth for the specified channel.
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <param name="chanIndex">acp channel index</param>
        /// <returns>Bandwidth in hz</returns>
        [InterceptAttribute(":TRACe:MARKer:ACP:BANDwidth:CHANnel?"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.AcpAdjacentChannel.BW", "-")]
        public double MarkerAcpChanBWQuery(string fullText, int tracIndex, int chanIndex)
        {
            // Returns 0 Hz for an invalid trace or channel.
            double d = 0;
            try
            {
                if (this.DoesAcpChannelExist(tracIndex - 1, chanIndex - 1))
                {
                    d = this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpAdjacentChannels[chanIndex - 1].BW;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace or channel", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, e.Message, fullText);
            }
            return d;
        }

        /// <summary>
        /// Sets the offset for the specified channel.
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <param name="chanIndex">acp channel index</param>
        /// <param name="offset">Offset in Hz</param>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.AcpAdjacentChannel.Offset", "-"),
        InterceptAttribute(":TRACe:MARKer:ACP:OFFSet:CHANnel")]
        public void MarkerAcpChanOffset(string fullText, int tracIndex, int chanIndex, double offset)
        {
            try
            {
                // Sets the offset for this channel only; the reference offset is unaffected.
                if (this.DoesAcpChannelExist(tracIndex - 1, chanIndex - 1))
                {
                    this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpAdjacentChannels[chanIndex - 1].Offset = offset;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace or channel", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, "Trace or Marker index was invalid.  Ensure that indexed items exist: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Queries the offset for the specified channel.
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <param name="chanIndex">acp channel index</param>
        /// <returns>Offset in Hz</returns>
        [InterceptAttribute(":TRACe:MARKer:ACP:OFFSet:CHANnel?"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.AcpAdjacentChannel.Offset", "-")]
        public double MarkerAcpChanOffsetQuery(string fullText, int tracIndex, int chanIndex)
        {
            double d = 0;
            try
            {
                if (this.DoesAcpChannelExist(tracIndex - 1, chanIndex - 1))
                {
                    d = this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpAdjacentChannels[chanIndex - 1].Offset;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace or channel", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, e.Message, fullText);
            }
            return d;
        }

        /// <summary>
        /// Sets the channel visbility for the specified channel.
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <param name="chanIndex">acp channel index</param>
        /// <param name="enable">True shows the specified channel, False hides the specified channel.</param>
        [InterceptAttribute(":TRACe:MARKer:ACP:ENABle:CHANnel"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.AcpAdjacentChannel.Enabled", "-")]
        public void MarkerAcpChanIsEnable(string fullText, int tracIndex, int chanIndex, bool enable)
        {
            try
            {
                // Changes only the visibility of this one channel.
                if (this.DoesAcpChannelExist(tracIndex - 1, chanIndex - 1))
                {
                    this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpAdjacentChannels[chanIndex - 1].IsEnable = enable;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace or channel", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, "Trace or Marker index was invalid.  Ensure that indexed items exist: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets the channel visbility for the specified channel.
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <param name="chanIndex">acp channel index</param>
        /// <returns>True if channel visible, false otherwise.</returns>
        [InterceptAttribute(":TRACe:MARKer:ACP:ENABle:CHANnel?"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.AcpAdjacentChannel.Enabled", "-")]
        public bool MarkerAcpChanIsEnableQuery(string fullText, int tracIndex, int chanIndex)
        {
            // Returns false both for a hidden channel and for an invalid trace or channel index.
            bool b = false;
            try
            {
                if (this.DoesAcpChannelExist(tracIndex - 1, chanIndex - 1))
                {
                    b = this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpAdjacentChannels[chanIndex - 1].IsEnable;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace or channel", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, e.Message, fullText);
            }
            return b;
        }

        /// <summary>
        /// Sets the ACP shape to use RRC shapes.  Setting this to true means that all channels are drawn using the RRC shapes, 
        /// setting to false means all channels are drawn as bandpass boxes.
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <param name="enable">True draws ACP lines using the RRC shape.  False uses rectangle bandwidth adjacent channels.</param>
        [InterceptAttribute(":TRACe:MARKer:ACP:RRC:CHANnel"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.AcpAdjacentChannelCollection.IsRrcShape", "-")]
        public void MarkerAcpChanRRC(string fullText, int tracIndex, bool enable)
        {
            try
            {
                // This setting is held on the channel collection, so it affects every channel of
                // the trace at once.
                if (this.DoesTraceExist (tracIndex - 1))
                {
                    this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpAdjacentChannels.IsRrcShape  = enable;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, "Unable to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Gets whether the ACP channels use RRC mode or BW mode.
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace index</param>
        /// <returns>True if RRC mode enabled, False if RRC mode is not enabled.  False indicates that channels are drawn as boxes.</returns>
        [InterceptAttribute(":TRACe:MARKer:ACP:RRC:CHANnel?"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.AcpAdjacentChannelCollection.IsRrcShape", "-")]
        public bool MarkerAcpChanRRCQuery(string fullText, int tracIndex)
        {
            // Returns false on an invalid trace, which reads the same as box (BW) mode.
            bool b = false;
            try
            {
                if (this.DoesTraceExist (tracIndex - 1))
                {
                    b = this.GetVsa().Display.Traces[tracIndex - 1].Markers.AcpAdjacentChannels.IsRrcShape;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid Trace or channel", "");
                }
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.SyntaxError, e.Message, fullText);
            }
            return b;
        }

        /// <summary>
        /// This function returns True if the marker can be successfully retrieved
        /// </summary>
        /// <param name="tracIndexZeroBased">Trace index, in zero-based form, to retrieve.</param>
        /// <param name="markIndexZeroBased">Marker index, in zero-based form, to retrieve.</param>
        /// <returns>True if this marker exists</returns>
        private bool DoesMarkerExist(int tracIndexZeroBased, int markIndexZeroBased)
        {
            
            // Indexes are zero-based, so a count equal to the index is already out of range.
            // Example: 2 traces allow indexes 0 and 1 only.
            if (this.GetVsa().Display.Traces.Count <= tracIndexZeroBased)
            {
                return false;
            }

            // The trace count is checked first, so this line never indexes a trace that is past
            // the end of the list.
            if (this.GetVsa().Display.Traces[tracIndexZeroBased].Markers.Count <= markIndexZeroBased)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the zero-based index is below the trace count.
        /// </summary>
        private bool DoesTraceExist(int tracIndexZeroBased)
        {

            if (this.GetVsa().Display.Traces.Count <= tracIndexZeroBased)
            {
                return false;
            }

            return true;
        }



        /// <summary>
        /// This function returns True if the acp channel can be successfully retrieved
        /// </summary>
        /// <param name="tracIndexZeroBased">Trace index, in zero-based form, to retrieve.</param>
        /// <param name="acpChannelIndexZeroBased">Acp Channel index, in zero-based form, to retrieve.</param>
        /// <returns>True if this acp channel exists</returns>
        private bool DoesAcpChannelExist(int tracIndexZeroBased, int acpChannelIndexZeroBased)
        {

            if (this.GetVsa().Display.Traces.Count <= tracIndexZeroBased)
            {
                return false;
            }

            // Checks the ACP adjacent channel list of the trace, not its markers. The same
            // count-versus-index rule applies.
            if (this.GetVsa().Display.Traces[tracIndexZeroBased].Markers.AcpAdjacentChannels.Count <= acpChannelIndexZeroBased)
            {
                return false;
            }
            return true;
        }

        private void CreateTraceAndMarkerIfNeeded(int tracIndex, int markIndex)
        {
            // The trace is created before the marker, because CreateMarkerIfNeeded indexes into
            // the trace collection. Both helpers take zero-based indexes, so the one-based command
            // values are reduced by 1 here.
            this.CreateTraceIfNeeded(tracIndex - 1);        
            this.CreateMarkerIfNeeded(tracIndex - 1, markIndex - 1);
        }

        private void CreateTraceIfNeeded(int itemIndexZeroBased)
        {
            // Zero-based indexes 0 to 19 are allowed, so at most 20 traces can be created this
            // way. A higher index throws instead of creating anything.
            if (itemIndexZeroBased >= 20)
            {
                throw new ApplicationException("Exceeded the maximum number of items.");
            }
            int itemCount = this.GetVsa().Display.Traces.Count;
            // Creates only the missing traces, never removes any. Example: zero-based index 3 with
            // 1 trace gives (3 + 1) - 1 = 3 creations, leaving 4 traces. When the count already
            // covers the index, iterations is zero or negative and the loop does nothing.
            int iterations = (itemIndexZeroBased + 1) - itemCount;
            for (int i = 0; i < iterations; i++)
                this.GetVsa().Display.Traces.Create();        
        }

        private void CreateMarkerIfNeeded(int parentTrace, int itemIndexZeroBased)
        {
            // Caps markers per trace at 20 (zero-based 0 to 19). The exception is thrown before
            // any marker is created.
            if (itemIndexZeroBased >= 20)
            {
                throw new ApplicationException("Exceeded the maximum number of items.");
            }
            int itemCount = this.GetVsa().Display.Traces[parentTrace].Markers.Count;
            // Same growth rule as for traces, applied to the markers of one trace. Example:
            // zero-based index 2 with 0 markers gives 3 creations. The trace at parentTrace must
            // already exist, or the indexer fails before anything is created.
            int iterations = (itemIndexZeroBased + 1) - itemCount;
            for (int i = 0; i < iterations; i++)
                this.GetVsa().Display.Traces[parentTrace].Markers.Create();
        }

        /// <summary>
        /// GetSelectedMeas
        /// </summary>
        /// <returns>Returns the first Measurement</returns>
        public Measurement GetSelectedMeas()
        {
            // Always returns the item at index 0 of the collection. Callers that act on the
            // selected measurement therefore act on this first item.
            return this.GetVsa().Measurements[0];
        }

        /// <summary>
        /// Measurement count.
        /// :MEASure:COUNt?
        /// </summary>
        /// <param name="fullText">The full command</param>
        /// <returns>The number of measurements; if no measurements then zero is returned.</returns>
        [InterceptAttribute(":MEASure:COUNt?"), RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MeasurementCollection.Count", "-")]
        public int MeasCount(string fullText)
        {
            // Returns zero when there are no measurements. Nothing here catches a failure.
            return this.GetVsa().Measurements.Count;
        }
        
        /// <summary>
        /// Add a measurement.
        /// :MEASure:ADD
        /// </summary>
        /// <param name="fullText">The full command</param>
        [InterceptAttribute(":MEASure:ADD"), RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MeasurementCollection.Create", "-")]
        public void MeasAdd(string fullText)
        {
            // Adds one measurement on each call, with no upper limit enforced here.
            this.GetVsa().Measurements.Create();        
        }

        /// <summary>
        /// Remove selected measurement.
        /// :MEASure:REMove
        /// </summary>
        /// <param name="fullText">The full command</param>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MeasurementCollection.Remove", "-"),
        InterceptAttribute(":MEASure:REMove")]
        public void MeasDel(string fullText)
        {
            try
            {
                // Removes the item returned by GetSelectedMeas. When the collection is empty, the
                // indexer throws and the failure is reported to the error queue.
                this.GetVsa().Measurements.Remove(this.GetSelectedMeas());            
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to delete selected measurement: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// SECS command to select the measurement with specified name.
        /// :MEASure:SELect
        /// </summary>
        /// <param name="fullText">The full command</param>
        /// <param name="measName">Name of the measurement to select.</param>
        [InterceptAttribute(":MEASure:SELect"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MeasurementCollection.SelectedItem", "-")]
        public void MeasSelect(string fullText, [ArgDetailAttribute(ArgDetailFormat.SingleQuote)] string measName)
        {   
            // The name is looked up after its quotes are stripped, so quoted and unquoted
            // arguments select the same item. No exception handling wraps this lookup.
            this.GetVsa().Measurements.SelectedItem = this.GetVsa().Measurements[StripQuotes(measName)];
        }

        /// <summary>
        /// SECS command to select the measurement with specified index.
        /// :MEASure:NSELect
        /// </summary>
        /// <param name="fullText">The full command</param>
        /// <param name="measNumber">Instance number of the measurement to select. 1 is the first instance.</param>
        [InterceptAttribute(":MEASure:NSELect"),
            RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.MeasurementCollection.SelectedItem", "-")]
        public void MeasNSelect(string fullText, int measNumber)
        {
            // Accepts only 1 to the measurement count. Both out-of-range cases report to the error
            // queue and leave the selection as it was.
            if (measNumber < 1)
                InsertSystError(ErrorCodes.SyntaxError, "MeasNumber argument must be greater than or equal to 1", fullText);
            else if (measNumber > this._VsaApp.Measurements.Count)
                InsertSystError(ErrorCodes.SyntaxError, "MeasNumber argument must be greater than or equal to 1", fullText);
            else
                this.GetVsa().Measurements.SelectedItem = this.GetVsa().Measurements[measNumber - 1];
        }

        /// <summary>
        ///  SECS command (query only) to the Measurement Type on the selected measurement:
        /// Query: :MEASure:CONFigure?
        /// </summary>
        /// <param name="fullText">The full command</param>
        /// <returns>The measurement type</returns>
        [InterceptAttribute(":MEASure:CONFigure?"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.Measurement.MeasurementExtensionType", "-")]
        [return: ArgDetailAttribute(ArgDetailFormat.Suffix, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiMeasExtensionType, Agilent.SA.Vsa.Scpi")]
        public string MeasConfQuery(string fullText)
        {
            Measurement selMeas = this.GetSelectedMeas();
            var measExtType = selMeas.MeasurementExtensionType;
            // The boolean is passed through to the abbreviation lookup unchanged. The returned
            // text is what the query reports for the measurement type.
            return this.GetAbbreviationForMeasExtension(measExtType, true);
        }

        /// <summary>
        /// SECS command to query the status bits for the selected measurement.
        /// </summary>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.Status.Value", "-"),
        InterceptAttribute(":MEASure:STATus?")]
        public int MeasStatusQuery()
        {
            int value = 0;
            try
            {
                Status vsaStat = this.GetSelectedMeas().Status;
                string unpacked = "";

                // Walks every defined StatusBits value, so the sum holds only flags that the enum
                // names. Each flag set on the status adds its own integer value once. Example:
                // flags 1 and 4 set give 5, logged as "A=1,B=4".
                foreach (StatusBits bit in System.Enum.GetValues(typeof(StatusBits)))
                {
                    if (vsaStat.Value.HasFlag(bit))
                    {
                        unpacked += bit.ToString() + "=" + ((int)bit).ToString() + ",";
                        value += (int)bit;
                    }
                }

                // The comma list is logged only for diagnostics. The trailing comma is trimmed,
                // and an empty string is logged when no bit is set.
                Agilent.Interceptor.Framework.Output.Log("VSA status system value details", unpacked.TrimEnd(','), "Value = " + value.ToString(), "");
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to query measurement status: " + e.Message, "");
            }
            // Returns 0 both when no bit is set and when reading the status failed. The error
            // queue is the only way to tell the two apart.
            return value;
        }

        /// <summary>
        /// Test to see if the measurement is done.
        /// query only.  :MEASure:DONE?  Returns 1 if measurement is done, 0 if not.
        /// </summary>
        /// <returns>Returns true if the measurement is done.  False for measurement not done.</returns>
        [InterceptAttribute(":MEASure:DONE?"),
        RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.Measurement.IsMeasurementDone", "-")]
        public bool MeasDoneQuery()
        {
            // Returns false when the measurement read fails, which reads the same as not done.
            bool done = false;
            try
            {
                Measurement selMeas = this.GetSelectedMeas();                            
                // Reads the done flag of the measurement returned by GetSelectedMeas, the first in
                // the collection.
                done = selMeas.IsMeasurementDone;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to query measurement done: " + e.Message, "");
            }

            return done;
        }

        /// <summary>
        /// SECS command to set measurement type on the selected measurement:
        /// :MEASure:CONFigure
        /// </summary>
        /// <param name="fullText">The full command</param>
        [RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.Measurement.SetMeasurementExtension", "-"),
        InterceptAttribute(":MEASure:CONFigure")]
        public void MeasConf(string fullText, string argText, 
                [ArgDetailAttribute(ArgDetailFormat.Suffix, UnderlyingClass = "Agilent.SA.Vsa.Scpi.VsaApp+ScpiMeasExtensionType, Agilent.SA.Vsa.Scpi")]
                string measName)
        {
            try
            {
                // Surrounding whitespace and double quotes are removed and the text is lowercased
                // before lookup. " \"Vector\" " and "vector" therefore resolve to the same
                // abbreviation.
                measName = measName.Trim().Trim('"').ToLower();
                Type measExtType = this.GetMeasExtTypeFromAbbrev(measName);
                // A null type means the abbreviation is unknown. The method returns before
                // touching the measurement, so its current type stays unchanged.
                if (measExtType == null)
                {
                    this.InsertSystError(ErrorCodes.ObjectNotFound, "Invalid measurement: " + argText, fullText);
                    return;
                }
                this.GetSelectedMeas().SetMeasurementExtension(measExtType);
            }
            catch (Exception e)
            {
                // measName here is the trimmed, lowercased form if the failure came after it was
                // trimmed above.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to switch measurement: " + measName + ". " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Get the data format used for the specified trace.  
        /// </summary>
        /// <param name="fullText">Full command text</param>
        /// <param name="tracIndex">trace</param>
        /// <returns>The trace format of the specified trace</returns>
        [InterceptAttribute(":TRACe:FORMat[:Y]?"), RelatedCommandAttribute("Agilent.SA.Vsa.Interfaces.Trace.Format", "-")]
        [return: ArgDetailAttribute("Agilent.SA.Vsa.TraceFormatType, Agilent.SA.Vsa.Interfaces")]
        public string TraceFormatQuery(string fullText, int tracIndex)
        {
            try
            {
                // The format name is returned quoted. A bad index falls through to the catch
                // block.
                return Quote(this.GetVsa().Display.Traces[tracIndex - 1].Format.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to get Trace.Format: " + e.Message, fullText);
                // Returns the literal text "error" rather than a format name, after the failure
                // has been queued.
                return "error";
            }
        }

    }
}
