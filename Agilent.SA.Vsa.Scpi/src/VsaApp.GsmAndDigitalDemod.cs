/*
 * Maps SCPI commands for digital-demodulation and GSM/EDGE Evolution settings onto properties of a
 * measurement extension on the first measurement that GetVsa() holds. Each Intercept attribute
 * ties a command pattern to one handler: patterns ending in '?' are queries that read a property
 * and return it, and the others are sets that receive the argument and assign it. Every handler
 * follows the same chain: GetVsa(), its Measurements cast to RemotableCollection<Measurement>,
 * element 0, GetMeasurementExtension for the needed extension type, then the property. Exceptions
 * are not rethrown; they are recorded through InsertSystError together with the full command text,
 * and queries then return a fallback value. Enumerated settings travel as quoted member names, and
 * their set handlers parse and check the text before touching the measurement.
 */
namespace Agilent.SA.Vsa.Scpi
{
    using Agilent.Interceptor.Framework;
    using System;

    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// Query for StarQamRing4Ratio on the DigitalDemod extension. Only the measurement at index
        /// 0 is read, whatever else the collection holds.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_StarQamRing4Ratio", "-"), Intercept("[:SENSe]:DDEMod:ADVanced:STAR:QAM:RING:FOUR?")]
        public double _SENSe_DDEMod_ADVanced_STAR_QAM_RING_FOURQuery(string fullText)
        {
            // The whole chain is inside the try, so any exception raised along it ends in the
            // catch and is not propagated out of the handler. This includes an empty Measurements
            // collection, a failed cast or a failing extension lookup.
            try
            {
                // Reads the live property on every call, so the reply reflects the current setting
                // and is not a cached copy kept in this class.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().
                    StarQamRing4Ratio;
            }
            catch (Exception e)
            {
                // Logs UnhandledException with the exception message and fullText, so the recorded
                // error names the command that failed.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The fallback comes from GetUndefinedValue. The type passed in and the cast must
                // both agree with the handler's return type, here double.
                return ((double)GetUndefinedValue(typeof(double)));
            }
        }
        
        /// <summary>
        /// Set handler for the same property. The argument arrives already typed as double and is
        /// assigned unchanged, so any range or validity check is left to the StarQamRing4Ratio
        /// setter.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_StarQamRing4Ratio", "-"), Intercept("[:SENSe]:DDEMod:ADVanced:STAR:QAM:RING:FOUR")]
        public void _SENSe_DDEMod_ADVanced_STAR_QAM_RING_FOUR(string fullText, string argText, double value)
        {
            // A setter that rejects the value surfaces here as an exception, which the catch turns
            // into a logged error instead of letting it escape.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().
                    StarQamRing4Ratio = value;
            }
            catch (Exception e)
            {
                // A set returns nothing, so this logged entry is the only trace of a failed
                // assignment.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Query for StateDefinitionLines. ArgDetail with QuotedString marks the reply as a quoted
        /// string, which matches the Quote call below.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_StateDefinitionLines", "-"), Intercept("[:SENSe]:DDEMod[:FORMat]:STATe:DEFinitions:LINE:NAME?")]
        [return: ArgDetail(ArgDetailFormat.QuotedString)]
        public string _SENSe_DDEMod_FORMat_STATe_DEFinitions_LINE_NAMEQuery(string fullText)
        {
            // Same guarded chain as the numeric queries. A failure anywhere in it lands in the
            // catch.
            try
            {
                // Quote wraps the property text, so the reply goes out as a string argument rather
                // than as bare text.
                return Quote(((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().
                    StateDefinitionLines);
            }
            catch (Exception e)
            {
                // Failure is logged against fullText in the same way as the other getters.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The fallback is taken straight from GetUndefinedValue(typeof(string)) and is not
                // passed through Quote, unlike the normal reply.
                return ((string)GetUndefinedValue(typeof(string)));
            }
        }
        
        /// <summary>
        /// Query for SymbolRate on the DigitalDemod extension of measurement 0, returned as a
        /// double.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_SymbolRate", "-"), Intercept("[:SENSe]:DDEMod[:FORMat]:SRATe?")]
        public double _SENSe_DDEMod_FORMat_SRATeQuery(string fullText)
        {
            // Any exception from the lookup or the getter goes to the catch below.
            try
            {
                // The value is returned exactly as the extension reports it; no unit conversion or
                // rounding happens here.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().
                    SymbolRate;
            }
            catch (Exception e)
            {
                // Logs the getter failure with the command text.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Same double fallback as the other double queries.
                return ((double)GetUndefinedValue(typeof(double)));
            }
        }
        
        /// <summary>
        /// Set handler for SymbolRate. The double is passed through unchanged, so limits are
        /// enforced, if at all, by the extension's setter.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_SymbolRate", "-"), Intercept("[:SENSe]:DDEMod[:FORMat]:SRATe")]
        public void _SENSe_DDEMod_FORMat_SRATe(string fullText, string argText, double value)
        {
            // The assignment is guarded so that a rejected rate becomes a logged error rather than
            // an exception.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().
                    SymbolRate = value;
            }
            catch (Exception e)
            {
                // Logs the failed set. The caller gets no return value.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// SyncOffset is an int, so this query returns int and its fallback below is built with
        /// typeof(int).
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_SyncOffset", "-"), Intercept("[:SENSe]:DDEMod:SEARch:SYNC:OFFSet?")]
        public int _SENSe_DDEMod_SEARch_SYNC_OFFSetQuery(string fullText)
        {
            // Guarded read; any failure in the chain is caught.
            try
            {
                // Reads SyncOffset from the DigitalDemod extension of measurement 0.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().
                    SyncOffset;
            }
            catch (Exception e)
            {
                // Logs the failure with the command text.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The cast here must be int to match the type passed to GetUndefinedValue and the
                // method's return type.
                return ((int)GetUndefinedValue(typeof(int)));
            }
        }
        
        /// <summary>
        /// Set handler taking an int argument. The value is assigned without any range check in
        /// this method.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_SyncOffset", "-"), Intercept("[:SENSe]:DDEMod:SEARch:SYNC:OFFSet")]
        public void _SENSe_DDEMod_SEARch_SYNC_OFFSet(string fullText, string argText, int value)
        {
            // Exceptions from the SyncOffset setter are caught below.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().
                    SyncOffset = value;
            }
            catch (Exception e)
            {
                // Logs the failed set with fullText.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Query for UserRotate on the DigitalDemod extension, reached through the
        /// COMPensate:ROTate command, returned as a double.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.get_UserRotate", "-"), Intercept("[:SENSe]:DDEMod:COMPensate:ROTate?")]
        public double _SENSe_DDEMod_COMPensate_ROTateQuery(string fullText)
        {
            // Guarded read of the rotation value.
            try
            {
                // Returns the current UserRotate value as the extension reports it.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().
                    UserRotate;
            }
            catch (Exception e)
            {
                // Logs the failure.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Double fallback for a failed read.
                return ((double)GetUndefinedValue(typeof(double)));
            }
        }
        
        /// <summary>
        /// Set handler for UserRotate. The double argument is assigned as given.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.DigitalDemod.Interfaces.MeasurementExtension.set_UserRotate", "-"), Intercept("[:SENSe]:DDEMod:COMPensate:ROTate")]
        public void _SENSe_DDEMod_COMPensate_ROTate(string fullText, string argText, double value)
        {
            // A rejected value from the setter is caught below.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.DigitalDemod.MeasurementExtension>().
                    UserRotate = value;
            }
            catch (Exception e)
            {
                // Logs the failed set.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// From here on, handlers ask measurement 0 for the GsmEdgeEvolution extension instead of
        /// the DigitalDemod one. If that lookup throws, the catch records it like any other
        /// failure.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_AqpskSubchannelPowerImbalanceRatio", "-"), Intercept("[:SENSe]:GSM[:FORMat]:AQPSk:IMBalance?")]
        public double _SENSe_GSM_FORMat_AQPSk_IMBalanceQuery(string fullText)
        {
            // Guarded read of AqpskSubchannelPowerImbalanceRatio.
            try
            {
                // Returns the ratio exactly as the GsmEdgeEvolution extension reports it.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    AqpskSubchannelPowerImbalanceRatio;
            }
            catch (Exception e)
            {
                // Logs the failure with the command text.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Double fallback.
                return ((double)GetUndefinedValue(typeof(double)));
            }
        }
        
        /// <summary>
        /// Set handler for the AQPSK imbalance ratio. The double is assigned unchanged.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_AqpskSubchannelPowerImbalanceRatio", "-"), Intercept("[:SENSe]:GSM[:FORMat]:AQPSk:IMBalance")]
        public void _SENSe_GSM_FORMat_AQPSk_IMBalance(string fullText, string argText, double value)
        {
            // Setter exceptions are caught below.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    AqpskSubchannelPowerImbalanceRatio = value;
            }
            catch (Exception e)
            {
                // Logs the failed set.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Query for BurstSearchThreshold on the GsmEdgeEvolution extension, returned as a double.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_BurstSearchThreshold", "-"), Intercept("[:SENSe]:GSM:ADVanced:BURSt:THReshold?")]
        public double _SENSe_GSM_ADVanced_BURSt_THResholdQuery(string fullText)
        {
            // Guarded read.
            try
            {
                // Returns the current threshold.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    BurstSearchThreshold;
            }
            catch (Exception e)
            {
                // Logs the failure.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Double fallback.
                return ((double)GetUndefinedValue(typeof(double)));
            }
        }
        
        /// <summary>
        /// Set handler for BurstSearchThreshold. The value is passed through unchanged.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_BurstSearchThreshold", "-"), Intercept("[:SENSe]:GSM:ADVanced:BURSt:THReshold")]
        public void _SENSe_GSM_ADVanced_BURSt_THReshold(string fullText, string argText, double value)
        {
            // Setter exceptions are caught below.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    BurstSearchThreshold = value;
            }
            catch (Exception e)
            {
                // Logs the failed set.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Enum query. ArgDetail gives BurstType with its assembly-qualified name, and the reply is
        /// the member name in quotes rather than a number.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_BurstType", "-"), Intercept("[:SENSe]:GSM[:FORMat]:BURSttype?")]
        [return: ArgDetail("Agilent.SA.Vsa.GsmEdgeEvolution.BurstType, Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces")]
        public string _SENSe_GSM_FORMat_BURSttypeQuery(string fullText)
        {
            // The value starts at the enum default and is overwritten inside the try before it is
            // used.
            Agilent.SA.Vsa.GsmEdgeEvolution.BurstType value = default(Agilent.SA.Vsa.GsmEdgeEvolution.BurstType);

            // The read and the string conversion share one try, so a failure in either ends in the
            // catch.
            try
            {
                // Reads the current BurstType from the GsmEdgeEvolution extension of measurement
                // 0.
                value = ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    BurstType;

                // Enum.ToString gives the member name. For a value with no defined member it gives
                // the decimal number instead, so 99 would be sent back as a quoted "99".
                return Quote(value.ToString());
            }
            catch (Exception e)
            {
                // Records the failure as UnhandledException against fullText.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // The fallback here is the literal text error, unquoted, rather than a value from
                // GetUndefinedValue as in the numeric queries.
                return ("error");
            }
        }
        
        /// <summary>
        /// Enum set handler. The argument arrives as raw text, and the code below turns it into a
        /// BurstType or logs why it cannot.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_BurstType", "-"), Intercept("[:SENSe]:GSM[:FORMat]:BURSttype")]
        public void _SENSe_GSM_FORMat_BURSttype(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.GsmEdgeEvolution.BurstType, Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces")] string value)
        {
            // Holds the numeric form of the argument when the text is a bare integer.
            int iargument = int.MinValue;
            // Left unassigned here. Every path that reaches the assignment sets it either by the
            // cast or by Enum.TryParse, and C# definite-assignment rules check this.
            Agilent.SA.Vsa.GsmEdgeEvolution.BurstType arg_value;

            // Bare integers are tried first. int.TryParse accepts an optional sign and surrounding
            // whitespace, so " 2" takes this branch, while text carrying quote marks fails here
            // and goes to the quoted-name branch.
            if (int.TryParse(value, out iargument))
            {
                // Enum.GetName returns null when no member has this number, and that is how a
                // defined code is told apart from an undefined one.
                string name = Enum.GetName(typeof(Agilent.SA.Vsa.GsmEdgeEvolution.BurstType), iargument);
                if (name != null)
                {
                    // A defined number is still accepted. A Deprecated entry showing the number
                    // and its member name is logged, and then the cast applies the value, so the
                    // value is set even though an error is recorded.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + iargument.ToString() + " = " + name, fullText);
                    arg_value = (Agilent.SA.Vsa.GsmEdgeEvolution.BurstType)iargument;
                }
                else
                {
                    // For a number with no matching member, such as 57 if none is defined,
                    // ObjectNotFound is logged and the method returns before the measurement is
                    // touched.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Non-numeric text must be a quoted string. A bare word is rejected with
                // SyntaxError and nothing is assigned.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // StripQuotes removes the surrounding quotes, and Enum.TryParse with ignoreCase
                // true matches the member name in any letter case.
                if (!(Enum.TryParse<Agilent.SA.Vsa.GsmEdgeEvolution.BurstType>(StripQuotes(value), true, out arg_value)))
                {
                    // An unknown name logs ObjectNotFound with the original argument text, quotes
                    // included.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // The measurement is touched only after parsing has produced arg_value, so no argument
            // error can cause a partial update.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    BurstType = arg_value;
            }
            catch (Exception ex)
            {
                // Failures from the BurstType setter are logged as UnhandledException.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Query for HighSymbolRate on the GsmEdgeEvolution extension, returned as a double.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_HighSymbolRate", "-"), Intercept("[:SENSe]:GSM:ADVanced:SRATe:HIGH?")]
        public double _SENSe_GSM_ADVanced_SRATe_HIGHQuery(string fullText)
        {
            // Guarded read.
            try
            {
                // Returns the current high symbol rate.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    HighSymbolRate;
            }
            catch (Exception e)
            {
                // Logs the failure.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Double fallback.
                return ((double)GetUndefinedValue(typeof(double)));
            }
        }
        
        /// <summary>
        /// Set handler for HighSymbolRate. The double is assigned unchanged.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_HighSymbolRate", "-"), Intercept("[:SENSe]:GSM:ADVanced:SRATe:HIGH")]
        public void _SENSe_GSM_ADVanced_SRATe_HIGH(string fullText, string argText, double value)
        {
            // Setter exceptions are caught below.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    HighSymbolRate = value;
            }
            catch (Exception e)
            {
                // Logs the failed set.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Enum query for HighSymbolRatePulseShapeFilter, answered with the quoted member name.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_HighSymbolRatePulseShapeFilter", "-"), Intercept("[:SENSe]:GSM[:FORMat]:SRATe:HIGH:PULSe:FILTer?")]
        [return: ArgDetail("Agilent.SA.Vsa.GsmEdgeEvolution.HighSymbolRatePulseShapeFilter, Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces")]
        public string _SENSe_GSM_FORMat_SRATe_HIGH_PULSe_FILTerQuery(string fullText)
        {
            // Starts at the enum default and is replaced by the read below.
            Agilent.SA.Vsa.GsmEdgeEvolution.HighSymbolRatePulseShapeFilter value = default(Agilent.SA.Vsa.GsmEdgeEvolution.HighSymbolRatePulseShapeFilter);

            // The read and the string conversion share this try.
            try
            {
                // Reads the current filter choice from the GsmEdgeEvolution extension.
                value = ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    HighSymbolRatePulseShapeFilter;

                // Quotes the member name, or the bare number if the value has no defined member.
                return Quote(value.ToString());
            }
            catch (Exception e)
            {
                // Records the failure against fullText.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // Returns the unquoted literal error on failure.
                return ("error");
            }
        }
        
        /// <summary>
        /// Parses its argument exactly as the BurstType set handler does, but against
        /// HighSymbolRatePulseShapeFilter.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_HighSymbolRatePulseShapeFilter", "-"), Intercept("[:SENSe]:GSM[:FORMat]:SRATe:HIGH:PULSe:FILTer")]
        public void _SENSe_GSM_FORMat_SRATe_HIGH_PULSe_FILTer(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.GsmEdgeEvolution.HighSymbolRatePulseShapeFilter, Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces")] string value)
        {
            // Numeric form of the argument when it parses as an integer.
            int iargument = int.MinValue;
            // Assigned on every path that reaches the try below.
            Agilent.SA.Vsa.GsmEdgeEvolution.HighSymbolRatePulseShapeFilter arg_value;

            // Bare integers go through the numeric-code path first.
            if (int.TryParse(value, out iargument))
            {
                // A null name means no filter member has this number.
                string name = Enum.GetName(typeof(Agilent.SA.Vsa.GsmEdgeEvolution.HighSymbolRatePulseShapeFilter), iargument);
                if (name != null)
                {
                    // A defined number is logged as Deprecated and then still applied.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + iargument.ToString() + " = " + name, fullText);
                    arg_value = (Agilent.SA.Vsa.GsmEdgeEvolution.HighSymbolRatePulseShapeFilter)iargument;
                }
                else
                {
                    // An undefined number is rejected and nothing is assigned.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Any other text must be quoted.
                if (!IsQuoted(value))
                {
                    // Unquoted text is rejected as a syntax error.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // Matches the unquoted name case-insensitively.
                if (!(Enum.TryParse<Agilent.SA.Vsa.GsmEdgeEvolution.HighSymbolRatePulseShapeFilter>(StripQuotes(value), true, out arg_value)))
                {
                    // An unknown name is rejected with ObjectNotFound.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Applies the parsed filter to measurement 0.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    HighSymbolRatePulseShapeFilter = arg_value;
            }
            catch (Exception ex)
            {
                // Logs a setter failure.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Enum query for IQConstellationStyle under GSM:ADVanced:IQ:STYLe, answered with the
        /// quoted member name.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_IQConstellationStyle", "-"), Intercept("[:SENSe]:GSM:ADVanced:IQ:STYLe?")]
        [return: ArgDetail("Agilent.SA.Vsa.GsmEdgeEvolution.IQConstellationStyle, Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces")]
        public string _SENSe_GSM_ADVanced_IQ_STYLeQuery(string fullText)
        {
            // Starts at the enum default and is overwritten in the try.
            Agilent.SA.Vsa.GsmEdgeEvolution.IQConstellationStyle value = default(Agilent.SA.Vsa.GsmEdgeEvolution.IQConstellationStyle);

            // Read and conversion are guarded together.
            try
            {
                // Reads the current constellation style.
                value = ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    IQConstellationStyle;

                // Quotes the name, or the number for an undefined value.
                return Quote(value.ToString());
            }
            catch (Exception e)
            {
                // Logs the failure against fullText.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // Returns the unquoted literal error on failure.
                return ("error");
            }
        }
        
        /// <summary>
        /// Same argument handling as the other enum set handlers, against IQConstellationStyle.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_IQConstellationStyle", "-"), Intercept("[:SENSe]:GSM:ADVanced:IQ:STYLe")]
        public void _SENSe_GSM_ADVanced_IQ_STYLe(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.GsmEdgeEvolution.IQConstellationStyle, Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces")] string value)
        {
            // Integer form of the argument, if any.
            int iargument = int.MinValue;
            // Assigned on every path that reaches the try.
            Agilent.SA.Vsa.GsmEdgeEvolution.IQConstellationStyle arg_value;

            // The numeric-code path is taken for bare integers.
            if (int.TryParse(value, out iargument))
            {
                // A null name means the number is not a defined style.
                string name = Enum.GetName(typeof(Agilent.SA.Vsa.GsmEdgeEvolution.IQConstellationStyle), iargument);
                if (name != null)
                {
                    // A defined number is logged as Deprecated and still applied.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + iargument.ToString() + " = " + name, fullText);
                    arg_value = (Agilent.SA.Vsa.GsmEdgeEvolution.IQConstellationStyle)iargument;
                }
                else
                {
                    // An undefined number is rejected and nothing is assigned.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // A name must be quoted.
                if (!IsQuoted(value))
                {
                    // Unquoted text causes SyntaxError and an early return.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // Matches the name without regard to letter case.
                if (!(Enum.TryParse<Agilent.SA.Vsa.GsmEdgeEvolution.IQConstellationStyle>(StripQuotes(value), true, out arg_value)))
                {
                    // An unknown name is rejected.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Assigns the parsed style to the extension.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    IQConstellationStyle = arg_value;
            }
            catch (Exception ex)
            {
                // Logs a setter failure.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Boolean query for IsAqpskDetectionAutomatic. The bool is returned directly, and the
        /// caller decides how it is rendered.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_IsAqpskDetectionAutomatic", "-"), Intercept("[:SENSe]:GSM[:FORMat]:MODulation:AQPSk[:AUTO]?")]
        public bool _SENSe_GSM_FORMat_MODulation_AQPSk_AUTOQuery(string fullText)
        {
            // Guarded read.
            try
            {
                // Returns whether AQPSK detection is automatic.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    IsAqpskDetectionAutomatic;
            }
            catch (Exception e)
            {
                // Logs the failure.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The fallback is cast to bool, matching the typeof(bool) passed in.
                return ((bool)GetUndefinedValue(typeof(bool)));
            }
        }
        
        /// <summary>
        /// Set handler receiving an already-typed bool, assigned unchanged.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_IsAqpskDetectionAutomatic", "-"), Intercept("[:SENSe]:GSM[:FORMat]:MODulation:AQPSk[:AUTO]")]
        public void _SENSe_GSM_FORMat_MODulation_AQPSk_AUTO(string fullText, string argText, bool value)
        {
            // Setter exceptions are caught below.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    IsAqpskDetectionAutomatic = value;
            }
            catch (Exception e)
            {
                // Logs the failed set.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Boolean query for IsDroopCompensationEnabled. The optional [:ENABled] node lets the
        /// shorter command reach the same handler.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_IsDroopCompensationEnabled", "-"), Intercept("[:SENSe]:GSM:ADVanced:DROop[:ENABled]?")]
        public bool _SENSe_GSM_ADVanced_DROop_ENABledQuery(string fullText)
        {
            // Guarded read.
            try
            {
                // Returns the droop compensation flag.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    IsDroopCompensationEnabled;
            }
            catch (Exception e)
            {
                // Logs the failure.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Bool fallback.
                return ((bool)GetUndefinedValue(typeof(bool)));
            }
        }
        
        /// <summary>
        /// Sets the droop compensation flag as given.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_IsDroopCompensationEnabled", "-"), Intercept("[:SENSe]:GSM:ADVanced:DROop[:ENABled]")]
        public void _SENSe_GSM_ADVanced_DROop_ENABled(string fullText, string argText, bool value)
        {
            // Setter exceptions are caught below.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    IsDroopCompensationEnabled = value;
            }
            catch (Exception e)
            {
                // Logs the failed set.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Boolean query for IsExtendedFrequencyLockRange.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_IsExtendedFrequencyLockRange", "-"), Intercept("[:SENSe]:GSM:ADVanced:FREQ:LOCK:EXTended?")]
        public bool _SENSe_GSM_ADVanced_FREQ_LOCK_EXTendedQuery(string fullText)
        {
            // Guarded read.
            try
            {
                // Returns whether the extended lock range is on.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    IsExtendedFrequencyLockRange;
            }
            catch (Exception e)
            {
                // Logs the failure.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Bool fallback.
                return ((bool)GetUndefinedValue(typeof(bool)));
            }
        }
        
        /// <summary>
        /// Sets the extended lock range flag unchanged.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_IsExtendedFrequencyLockRange", "-"), Intercept("[:SENSe]:GSM:ADVanced:FREQ:LOCK:EXTended")]
        public void _SENSe_GSM_ADVanced_FREQ_LOCK_EXTended(string fullText, string argText, bool value)
        {
            // Setter exceptions are caught below.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    IsExtendedFrequencyLockRange = value;
            }
            catch (Exception e)
            {
                // Logs the failed set.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Boolean query for IsFrequencyMirrored. The optional [:FREQuency] node maps both command
        /// spellings here.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_IsFrequencyMirrored", "-"), Intercept("[:SENSe]:GSM:ADVanced:MIRRor[:FREQuency]?")]
        public bool _SENSe_GSM_ADVanced_MIRRor_FREQuencyQuery(string fullText)
        {
            // Guarded read.
            try
            {
                // Returns the mirroring flag.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    IsFrequencyMirrored;
            }
            catch (Exception e)
            {
                // Logs the failure.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Bool fallback.
                return ((bool)GetUndefinedValue(typeof(bool)));
            }
        }
        
        /// <summary>
        /// Sets the mirroring flag as given.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.set_IsFrequencyMirrored", "-"), Intercept("[:SENSe]:GSM:ADVanced:MIRRor[:FREQuency]")]
        public void _SENSe_GSM_ADVanced_MIRRor_FREQuency(string fullText, string argText, bool value)
        {
            // Setter exceptions are caught below.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    IsFrequencyMirrored = value;
            }
            catch (Exception e)
            {
                // Logs the failed set.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        /// <summary>
        /// Boolean query for IsModulationSchemeAutomatic under GSM[:FORMat]:MODulation:AUTO.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.GsmEdgeEvolution.Interfaces.MeasurementExtension.get_IsModulationSchemeAutomatic", "-"), Intercept("[:SENSe]:GSM[:FORMat]:MODulation:AUTO?")]
        public bool _SENSe_GSM_FORMat_MODulation_AUTOQuery(string fullText)
        {
            // Guarded read along the same chain.
            try
            {
                // Returns whether the modulation scheme is chosen automatically.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].
                    GetMeasurementExtension<Agilent.SA.Vsa.GsmEdgeEvolution.MeasurementExtension>().
                    IsModulationSchemeAutomatic;
            }
            catch (Exception e)
            {
                // Logs the failure with the command text.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Bool fallback, with the cast matching the type passed to GetUndefinedValue.
                return ((bool)GetUndefinedValue(typeof(bool)));
            }
        }
    }
}
