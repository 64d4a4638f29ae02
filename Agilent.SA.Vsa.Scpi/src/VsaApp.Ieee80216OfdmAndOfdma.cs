/*
 * Binds SCPI command strings to settings on the IEEE 802.16 OFDM (W16D) and OFDMA (W16E)
 * measurement extensions of the VSA's first measurement. Each handler fetches the target afresh
 * through GetVsa().Measurements[0].GetMeasurementExtension<T>() and keeps no state of its own.
 * Setters that take enum values first check the argument text and turn it into an enum value, then
 * assign it. Queries return the current value, and enum queries return it as a quoted name.
 * Failures are written to the error queue through InsertSystError instead of being thrown back to
 * the interceptor framework.
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa.Ieee80216Ofdm;
using Agilent.SA.Vsa.Ieee80216Ofdma;


namespace Agilent.SA.Vsa.Scpi
{
    /// <summary>
    /// SCPI Behavior for VSA
    /// </summary>
    public partial class VsaApp : InterceptorBehavior
    {
        #region IEEE 802.16 OFDM Enums
        /// <summary>
        /// Sets the OFDM subcarrier selection from a SCPI argument that may be either a number or a
        /// quoted enum name. If the argument parses as an integer and the enum has a member with
        /// that value, a Deprecated error is logged but the value is still applied. If the integer
        /// matches no member, for example 99 when no member has value 99, an ObjectNotFound error
        /// is logged and nothing changes. Any other text must be quoted and must match a member
        /// name, ignoring case.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:SCARrier:TYPE")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_SubcarrierSelection", "-")]
        public void _SENSe_W16D_ADVanced_SCARrier_TYPE (string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdm.SubcarrierSelection, Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces")] string value) {
            // TryParse overwrites temp on every path. Its value is only read when parsing
            // succeeds.
            int temp = int.MinValue;
            Agilent.SA.Vsa.Ieee80216Ofdm.SubcarrierSelection val;
            if (int.TryParse(value, out temp))
            {
                // Enum.GetName returns null when no member of the enum has this numeric value.
                // That null is how out-of-range integers are detected.
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdm.SubcarrierSelection), temp);
                if (name != null)
                {
                    // The error only records that a number was used. Execution falls through, so
                    // the cast value is still written to the extension below.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + temp.ToString() + " = " + name, fullText);
                    val = (Agilent.SA.Vsa.Ieee80216Ofdm.SubcarrierSelection)temp;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // The quote check applies only to non-numeric text, so a bare unquoted name is
                // rejected with a SyntaxError before any lookup is tried.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The quotes are stripped before parsing, and the 'true' argument makes the name
                // match ignore case. A name that matches no member leaves the setting unchanged.
                if (!System.Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdm.SubcarrierSelection>(StripQuotes(value), true, out val))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // Only the assignment is guarded. Parse failures have already returned, so an
            // exception here comes from reaching the measurement or extension, or from the setter
            // rejecting the value.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().SubcarrierSelection = val;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the current subcarrier selection as its enum name passed through Quote. The
        /// reply is therefore already in the quoted form that the matching setter requires. On any
        /// exception it logs the error and returns the literal text "error" instead of a name.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:SCARrier:TYPE?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_SubcarrierSelection", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdm.SubcarrierSelection, Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces")]
        public string _SENSe_W16D_ADVanced_SCARrier_TYPEQuery (string fullText) {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().SubcarrierSelection.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }
        #endregion

        #region IEEE 802.16 OFDM Methods
        /// <summary>
        /// Parses a standard argument with the same number-or-quoted-name rules as the enum
        /// setters. It then passes the value to the extension's Preset method rather than assigning
        /// a property. An integer with a named member is logged as Deprecated and still used for
        /// the preset. The file has no query counterpart for this command.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:PRESet")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.Preset", "-")]
        public void _SENSe_W16D_FORMat_PRESet (string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdm.Standard, Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces")] string standard) {
            int temp = int.MinValue;
            Agilent.SA.Vsa.Ieee80216Ofdm.Standard val;
            if (int.TryParse(standard, out temp))
            {
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdm.Standard), temp);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + temp.ToString() + " = " + name, fullText);
                    val = (Agilent.SA.Vsa.Ieee80216Ofdm.Standard)temp;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(standard))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + standard, fullText);
                    return;
                }
                // The error text here names the argument as a standard, unlike the generic
                // "Invalid value" used by the other enum setters.
                if (!System.Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdm.Standard>(StripQuotes(standard), true, out val))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid standard: " + standard, fullText);
                    return;
                }
            }
            try
            {
                // Preset is a method call, so any exception it raises is caught below and reported
                // as a failure to set the standard.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().Preset(val);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set standard: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the OFDM result length as an int. If reading it throws, the error is logged and
        /// the method returns whatever GetUndefinedValue supplies for int, cast back to int. That
        /// cast assumes the helper returns a boxed int for typeof(int).
        /// </summary>
        [Intercept("[:SENSe]:W16D:TIME:RLENgth?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_ResultLength", "-")]
        public int _SENSe_W16D_TIME_RLENgthQuery (string fullText) {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().ResultLength;
            }
            catch(Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int)); 
            }
        }

        /// <summary>
        /// The argument arrives already typed as int, so no text parsing happens here. Any range
        /// check lives in the extension's ResultLength setter and shows up only as an exception
        /// message in the error queue.
        /// </summary>
        [Intercept("[:SENSe]:W16D:TIME:RLENgth")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_ResultLength", "-")]
        public void _SENSe_W16D_TIME_RLENgth (string fullText, string argText, int value) {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().ResultLength = value;
            }
            catch(Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the upper bound for result length. On failure it uses the same undefined int
        /// fallback as the other int queries.
        /// </summary>
        [Intercept("[:SENSe]:W16D:TIME:RLENgth:MAXimum?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_ResultLengthMaximum", "-")]
        public int _SENSe_W16D_TIME_RLENgth_MAXimumQuery (string fullText) {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().ResultLengthMaximum;
            }
            catch(Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int)); 
            }
        }

        /// <summary>
        /// Writes the result-length maximum directly, with no check against the current
        /// ResultLength. Any conflict between the two is left to the extension's own setter.
        /// </summary>
        [Intercept("[:SENSe]:W16D:TIME:RLENgth:MAXimum")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_ResultLengthMaximum", "-")]
        public void _SENSe_W16D_TIME_RLENgth_MAXimum (string fullText, string argText, int value) {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().ResultLengthMaximum = value;
            }
            catch(Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Sets how the result length is chosen, using the shared enum-argument rules. A defined
        /// integer is applied with a Deprecated warning, an undefined integer or an unknown name is
        /// rejected, and unquoted names cause a SyntaxError.
        /// </summary>
        [Intercept("[:SENSe]:W16D:TIME:RLENgth:TYPE")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_ResultLengthSelection", "-")]
        public void _SENSe_W16D_TIME_RLENgth_TYPE (string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdm.ResultLengthSelection, Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces")] string value) {
            int temp = int.MinValue;
            Agilent.SA.Vsa.Ieee80216Ofdm.ResultLengthSelection val;
            if (int.TryParse(value, out temp))
            {
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdm.ResultLengthSelection), temp);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + temp.ToString() + " = " + name, fullText);
                    val = (Agilent.SA.Vsa.Ieee80216Ofdm.ResultLengthSelection)temp;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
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
                // The parse ignores case, so any capitalisation of a member name is accepted
                // inside the quotes.
                if (!System.Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdm.ResultLengthSelection>(StripQuotes(value), true, out val))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                // The assignment is reached only after val has been set by one of the two
                // successful parse paths.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().ResultLengthSelection = val;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the result-length selection as a quoted enum name, or "error" after logging if
        /// reading the extension throws.
        /// </summary>
        [Intercept("[:SENSe]:W16D:TIME:RLENgth:TYPE?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_ResultLengthSelection", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdm.ResultLengthSelection, Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces")]
        public string _SENSe_W16D_TIME_RLENgth_TYPEQuery (string fullText) {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().ResultLengthSelection.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Passes the double argument straight to SearchLength. No unit scaling or range check is
        /// done in this handler, and setter exceptions go to the error queue.
        /// </summary>
        [Intercept("[:SENSe]:W16D:TIME:SLENgth")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_SearchLength", "-")]
        public void _SENSe_W16D_TIME_SLENgth (string fullText, string argText, double value) {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().SearchLength = value;
            }
            catch(Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns SearchLength as a double. On failure it returns the value GetUndefinedValue
        /// gives for double, which needs that helper to return a boxed double.
        /// </summary>
        [Intercept("[:SENSe]:W16D:TIME:SLENgth?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_SearchLength", "-")]
        public double _SENSe_W16D_TIME_SLENgthQuery (string fullText) {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().SearchLength;
            }
            catch(Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double)); 
            }
        }

        /// <summary>
        /// Assigns the subcarrier number as given. Whether it must fit the current subcarrier
        /// selection or standard is decided by the extension, not checked here.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:SCARrier:NUMBer")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_SubcarrierNumber", "-")]
        public void _SENSe_W16D_ADVanced_SCARrier_NUMBer (string fullText, string argText, int value) {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().SubcarrierNumber = value;
            }
            catch(Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the subcarrier number back. Errors yield the undefined int fallback after an
        /// UnhandledException entry.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:SCARrier:NUMBer?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_SubcarrierNumber", "-")]
        public int _SENSe_W16D_ADVanced_SCARrier_NUMBerQuery (string fullText) {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().SubcarrierNumber;
            }
            catch(Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int)); 
            }
        }

        /// <summary>
        /// Writes the subchannel index without validation. An out-of-range index is reported only
        /// if the extension's setter throws.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:SCHannel:INDex")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_SubchannelIndex", "-")]
        public void _SENSe_W16D_ADVanced_SCHannel_INDex (string fullText, string argText, int value) {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().SubchannelIndex = value;
            }
            catch(Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the subchannel index back. Errors yield the undefined int fallback after the
        /// failure is logged.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:SCHannel:INDex?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_SubchannelIndex", "-")]
        public int _SENSe_W16D_ADVanced_SCHannel_INDexQuery (string fullText) {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().SubchannelIndex;
            }
            catch(Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int)); 
            }
        }

        /// <summary>
        /// Assigns the Standard property using the shared enum-argument rules. Unlike the PRESet
        /// command, this assigns the property rather than calling Preset, so it is a separate path
        /// into the extension.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:STANdard")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_Standard", "-")]
        public void _SENSe_W16D_FORMat_STANdard (string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdm.Standard, Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces")] string value) {
            int temp = int.MinValue;
            Agilent.SA.Vsa.Ieee80216Ofdm.Standard val;
            if (int.TryParse(value, out temp))
            {
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdm.Standard), temp);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + temp.ToString() + " = " + name, fullText);
                    val = (Agilent.SA.Vsa.Ieee80216Ofdm.Standard)temp;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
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
                if (!System.Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdm.Standard>(StripQuotes(value), true, out val))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                // val is definitely assigned here because every failed parse branch above returns
                // first.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().Standard = val;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the current standard as a quoted name suitable for feeding back into STANdard or
        /// PRESet. It returns "error" if reading throws.
        /// </summary>
        [Intercept("[:SENSe]:W16D[:FORMat]:STANdard?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_Standard", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdm.Standard, Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces")]
        public string _SENSe_W16D_FORMat_STANdardQuery (string fullText) {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().Standard.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Passes the symbol time adjustment through unchanged as a double. Limits, if any, are
        /// enforced only by the extension setter.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:SYMBol:TIME:ADJust")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.set_SymbolTimeAdjustment", "-")]
        public void _SENSe_W16D_ADVanced_SYMBol_TIME_ADJust (string fullText, string argText, double value) {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().SymbolTimeAdjustment = value;
            }
            catch(Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the symbol time adjustment. On failure it returns the undefined double value after
        /// logging.
        /// </summary>
        [Intercept("[:SENSe]:W16D:ADVanced:SYMBol:TIME:ADJust?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdm.Interfaces.MeasurementExtension.get_SymbolTimeAdjustment", "-")]
        public double _SENSe_W16D_ADVanced_SYMBol_TIME_ADJustQuery (string fullText) {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdm.MeasurementExtension>().SymbolTimeAdjustment;
            }
            catch(Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double)); 
            }
        }
        #endregion
        #region IEEE 802.16 OFDMA Enums
        /// <summary>
        /// Sets the OFDMA analysis stream from a MatrixStreamType enum argument. The parsed enum
        /// value is assigned to a property named AnalysisStreamIndex, so the SCPI argument is a
        /// quoted member name, not a bare index.
        /// </summary>
        [Intercept("[:SENSe]:W16E:MIMO:MATRix:STReam")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_AnalysisStreamIndex", "-")]
        public void _SENSe_W16E_MIMO_MATRix_STReam (string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.MatrixStreamType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")] string value) {
            int temp = int.MinValue;
            Agilent.SA.Vsa.Ieee80216Ofdma.MatrixStreamType val;
            if (int.TryParse(value, out temp))
            {
                // As in the OFDM setters, a number is accepted only if the enum defines a member
                // with exactly that value.
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.MatrixStreamType), temp);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + temp.ToString() + " = " + name, fullText);
                    val = (Agilent.SA.Vsa.Ieee80216Ofdma.MatrixStreamType)temp;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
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
                // This parses against the OFDMA MatrixStreamType, which is a different enum from
                // the OFDM ones above even though the parsing code is identical.
                if (!System.Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.MatrixStreamType>(StripQuotes(value), true, out val))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                // This uses the OFDMA measurement extension type, so it reaches a different
                // extension of the same first measurement than the W16D handlers.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().AnalysisStreamIndex = val;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the analysis stream as the quoted enum name from the MatrixStreamType value. It
        /// returns "error" after logging if reading fails.
        /// </summary>
        [Intercept("[:SENSe]:W16E:MIMO:MATRix:STReam?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_AnalysisStreamIndex", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.MatrixStreamType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
        public string _SENSe_W16E_MIMO_MATRix_STReamQuery (string fullText) {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().AnalysisStreamIndex.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }
        #endregion

        #region IEEE 802.16 OFDMA Methods
        /// <summary>
        /// Writes the OFDMA bandwidth as a raw double. No units or allowed values are enforced in
        /// this handler.
        /// </summary>
        [Intercept("[:SENSe]:W16E[:FORMat]:BANDwidth")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_Bandwidth", "-")]
        public void _SENSe_W16E_FORMat_BANDwidth (string fullText, string argText, double value) {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().Bandwidth = value;
            }
            catch(Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the OFDMA bandwidth. If reading throws, it returns the undefined double value
        /// after the failure is logged.
        /// </summary>
        [Intercept("[:SENSe]:W16E[:FORMat]:BANDwidth?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_Bandwidth", "-")]
        public double _SENSe_W16E_FORMat_BANDwidthQuery (string fullText) {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().Bandwidth;
            }
            catch(Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double)); 
            }
        }

        /// <summary>
        /// Sets the DCD burst profile for DIUC0 from a DcdMcsType argument, following the same
        /// numeric-or-quoted-name rules as the other enum setters.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC0")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DcdBurstProfileDiuc0", "-")]
        public void _SENSe_W16E_BURSt_DLINk_DIUC0 (string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")] string value) {
            int temp = int.MinValue;
            Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType val;
            if (int.TryParse(value, out temp))
            {
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType), temp);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + temp.ToString() + " = " + name, fullText);
                    val = (Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType)temp;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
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
                // The name match ignores case, and a name that matches no member leaves
                // DcdBurstProfileDiuc0 unchanged.
                if (!System.Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType>(StripQuotes(value), true, out val))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                // The assignment goes to the OFDMA extension, so the W16E format's extension must
                // be reachable on the first measurement for this to succeed.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().DcdBurstProfileDiuc0 = val;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the DIUC0 burst profile as a quoted DcdMcsType name, or "error" after logging on
        /// failure.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC0?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DcdBurstProfileDiuc0", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
        public string _SENSe_W16E_BURSt_DLINk_DIUC0Query (string fullText) {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().DcdBurstProfileDiuc0.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Only a query is bound for DIUC1 here. It reads DcdBurstProfileDiuc1 and returns it
        /// quoted, with the same "error" fallback.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC1?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DcdBurstProfileDiuc1", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
        public string _SENSe_W16E_BURSt_DLINk_DIUC1Query (string fullText) {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension>().DcdBurstProfileDiuc1.ToString());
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
