/*
 * Maps CDMA2000 SCPI commands onto properties of the Cdma2000 measurement extension. Each
 * Intercept attribute ties a command pattern to a handler: query handlers (pattern ending in ?)
 * read one property, and setter handlers write it. Every handler looks up the instrument afresh
 * through GetVsa(), takes Measurements[0] and asks it for its MeasurementExtension, so no state is
 * kept here and the extension must already be on measurement 0. Failures are logged through
 * InsertSystError with the full command text rather than thrown, and queries then return a
 * fallback. Enum setters take a quoted member name in any case, or a bare integer with a
 * Deprecated warning.
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp :
        InterceptorBehavior
    {
        /// <summary>
        /// The pattern uses SCPI notation: bracketed nodes such as [:SENSe] may be left out, and
        /// the capitalised letters of each keyword form its short form. The RelatedCommand
        /// attribute names the extension getter that this handler reads.
        /// </summary>
        [Intercept("[:SENSe]:C2K:CHANnel:MOD?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_ChannelModulation", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Cdma2000.ChannelModulation, Agilent.SA.Vsa.Cdma2000.Interfaces")]
        public string _SENSe_C2K_CHANnel_MODQuery(string fullText)
        {
            try
            {
                // Only the first measurement is consulted, and any others are ignored. The enum's
                // ToString gives the member name, and Quote wraps it so the reply has the same
                // quoted form the matching setter expects as input.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().ChannelModulation.ToString());
            }
            catch (Exception e)
            {
                // Catches anything thrown along the chain, whether from GetVsa, the index into
                // Measurements, the extension lookup or the property getter. The failure becomes
                // an entry in the error queue, tagged with the command text so the client can tell
                // which command failed.
                InsertSystError(ErrorCodes.UnhandledException,
                    "Unable to set ~ARGNAME~: " + e.Message,
                    fullText);
                // The fallback reply is the bare word error with no quotes, so a client can tell
                // it apart from a normal quoted enum name.
                return "error";
            }
        }

        /// <summary>
        /// Setter counterpart of the query above. The framework passes the raw argument as a string
        /// because the enum conversion is done here, and the ArgDetail attribute names the enum
        /// type that the string must resolve to.
        /// </summary>
        [Intercept("[:SENSe]:C2K:CHANnel:MOD")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_ChannelModulation", "-")]
        public void _SENSe_C2K_CHANnel_MOD(string fullText, string argText,
            [ArgDetail("Agilent.SA.Vsa.Cdma2000.ChannelModulation, Agilent.SA.Vsa.Cdma2000.Interfaces")] string value)
        {
            // The starting value is overwritten by int.TryParse either way, and intVal is only
            // read inside the numeric branch.
            int intVal = int.MinValue;
            Agilent.SA.Vsa.Cdma2000.ChannelModulation enumVal;
            // The numeric test comes before the quote test, so an unquoted digit string such as 1
            // takes the integer path and is not rejected as a syntax error.
            if (int.TryParse(value, out intVal))
            {
                // Enum.GetName returns the name of the member whose underlying value equals
                // intVal, or null if no member has that value.
                string enumString = System.Enum.GetName(typeof(Agilent.SA.Vsa.Cdma2000.ChannelModulation), intVal);
                if (enumString != null)
                {
                    // The Deprecated entry is only a warning: execution goes on and the value is
                    // still applied. The message pairs the number with the member name it stands
                    // for, so the client learns which quoted name to send instead.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal.ToString() + " = " + enumString, fullText);
                    // The cast is reached only after GetName has confirmed that the number matches
                    // a defined member, so an undefined numeric value never reaches the property.
                    enumVal = (Agilent.SA.Vsa.Cdma2000.ChannelModulation)intVal;
                }
                else
                {
                    // A number that no member is defined for is reported as ObjectNotFound.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    // Returning here leaves the instrument setting as it was.
                    return;
                }
            }
            else if (!IsQuoted(value))
            {
                // Any argument that is neither an integer nor quoted is rejected here, before name
                // matching is tried. For example, a bare member name without quotes fails at this
                // step.
                InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                return;
            }
            else if (!Enum.TryParse(StripQuotes(value), true, out enumVal))
            {
                // Enum.TryParse is called with ignoreCase set to true after the quotes are
                // stripped, so a quoted name matches in any mix of upper and lower case. A quoted
                // string that matches no member is reported with the original argument, quotes
                // included.
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                return;
            }

            // Every path that reaches this point has assigned enumVal, either by the cast or by
            // Enum.TryParse; all other paths have already returned.
            try
            {
                // The extension is looked up again here rather than reused from any earlier call.
                // An exception from the property setter, for instance one rejecting the value, is
                // caught below and logged.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().ChannelModulation = enumVal;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Unable to set value: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// The chip rate is passed through as a double, with no conversion in either direction.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:CRATe?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_ChipRate", "-")]
        public double _SENSe_C2K_FORMat_CRATeQuery(string fullText)
        {
            try
            {
                // Returns the property value unchanged, so its units are whatever the extension
                // uses.
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().ChipRate;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to get property: " + e.Message,
                    fullText);
                // GetUndefinedValue returns an object, and this cast unboxes it. The unboxing only
                // succeeds if the object is a boxed double; any other type would throw
                // InvalidCastException outside the catch.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// The framework supplies value already parsed as a double. No range check is done here, so
        /// the extension property alone decides whether the value is accepted, and a rejection
        /// arrives as an exception.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:CRATe")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_ChipRate", "-")]
        public void _SENSe_C2K_FORMat_CRATe(string fullText, string argText, double value)
        {
            try
            {
                // On failure the property is left to the extension, and this handler only logs the
                // error.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().ChipRate = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to set property: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// Integer get and set pair for the code domain layer Walsh code length, built the same way
        /// as the chip rate pair.
        /// </summary>
        [Intercept("[:SENSe]:C2K:CHANnel:CDL:WCLength?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_CodeDomainLayerWalshCodeLength", "-")]
        public int _SENSe_C2K_CHANnel_CDL_WCLengthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().CodeDomainLayerWalshCodeLength;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to get property: " + e.Message,
                    fullText);
                // As with the double query, the cast unboxes the object from GetUndefinedValue and
                // needs it to be a boxed int.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// The value arrives already parsed as an int and is passed on without any range check;
        /// limits, if any, are enforced by the extension property.
        /// </summary>
        [Intercept("[:SENSe]:C2K:CHANnel:CDL:WCLength")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_CodeDomainLayerWalshCodeLength", "-")]
        public void _SENSe_C2K_CHANnel_CDL_WCLength(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().CodeDomainLayerWalshCodeLength = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to set property: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// Query and setter for Direction follow the same enum pattern as the channel modulation
        /// pair, with the Direction type in place of ChannelModulation.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:DIRection?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_Direction", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Cdma2000.Direction, Agilent.SA.Vsa.Cdma2000.Interfaces")]
        public string _SENSe_C2K_FORMat_DIRectionQuery(string fullText)
        {
            try
            {
                // The reply is the quoted member name, which can be fed straight back to the
                // setter below.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().Direction.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Unable to set ~ARGNAME~: " + e.Message,
                    fullText);
                return "error";
            }
        }

        /// <summary>
        /// The accepted forms are a quoted name in any case, or an integer that matches a defined
        /// Direction member, which is accepted with a Deprecated warning.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:DIRection")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_Direction", "-")]
        public void _SENSe_C2K_FORMat_DIRection(string fullText, string argText,
            [ArgDetail("Agilent.SA.Vsa.Cdma2000.Direction, Agilent.SA.Vsa.Cdma2000.Interfaces")] string value)
        {
            int intVal = int.MinValue;
            Agilent.SA.Vsa.Cdma2000.Direction enumVal;
            // A numeric argument is checked first, ahead of the quote test.
            if (int.TryParse(value, out intVal))
            {
                string enumString = System.Enum.GetName(typeof(Agilent.SA.Vsa.Cdma2000.Direction), intVal);
                if (enumString != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal.ToString() + " = " + enumString, fullText);
                    // The cast only runs after GetName has found a member with this value.
                    enumVal = (Agilent.SA.Vsa.Cdma2000.Direction)intVal;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else if (!IsQuoted(value))
            {
                // A bare name that is not an integer fails here, before Enum.TryParse is reached.
                InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                return;
            }
            else if (!Enum.TryParse(StripQuotes(value), true, out enumVal))
            {
                // A quoted string that names no Direction member is reported as ObjectNotFound.
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                return;
            }

            try
            {
                // Reached only with a value that has passed validation. Errors from the property
                // setter are caught and logged.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().Direction = enumVal;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Unable to set value: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// IQBranch query and setter, again following the enum pattern used for ChannelModulation
        /// and Direction.
        /// </summary>
        [Intercept("[:SENSe]:C2K:CHANnel:IQBRanch?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_IQBranch", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Cdma2000.IQBranch, Agilent.SA.Vsa.Cdma2000.Interfaces")]
        public string _SENSe_C2K_CHANnel_IQBRanchQuery(string fullText)
        {
            try
            {
                // The quoted member name from ToString is the reply.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IQBranch.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Unable to set ~ARGNAME~: " + e.Message,
                    fullText);
                return "error";
            }
        }

        /// <summary>
        /// The argument arrives as a raw string, and the conversion to IQBranch is done in the body
        /// below.
        /// </summary>
        [Intercept("[:SENSe]:C2K:CHANnel:IQBRanch")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_IQBranch", "-")]
        public void _SENSe_C2K_CHANnel_IQBRanch(string fullText, string argText,
            [ArgDetail("Agilent.SA.Vsa.Cdma2000.IQBranch, Agilent.SA.Vsa.Cdma2000.Interfaces")] string value)
        {
            int intVal = int.MinValue;
            Agilent.SA.Vsa.Cdma2000.IQBranch enumVal;
            // An integer argument is only accepted if IQBranch defines a member with that value.
            if (int.TryParse(value, out intVal))
            {
                string enumString = System.Enum.GetName(typeof(Agilent.SA.Vsa.Cdma2000.IQBranch), intVal);
                if (enumString != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal.ToString() + " = " + enumString, fullText);
                    enumVal = (Agilent.SA.Vsa.Cdma2000.IQBranch)intVal;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else if (!IsQuoted(value))
            {
                // The argument must be quoted unless it is an integer.
                InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                return;
            }
            else if (!Enum.TryParse(StripQuotes(value), true, out enumVal))
            {
                // A quoted name that matches no IQBranch member is reported with the argument
                // exactly as received.
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                return;
            }

            try
            {
                // Assigns the parsed IQBranch value to the extension.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IQBranch = enumVal;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Unable to set value: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// Boolean get and set pair. The framework hands the setter an already converted bool, so
        /// the setter does no parsing of its own.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:EVDV[:ENABled]?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_Is1xEvdvEnabled", "-")]
        public bool _SENSe_C2K_FORMat_EVDV_ENABledQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().Is1xEvdvEnabled;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to get property: " + e.Message,
                    fullText);
                // The cast unboxes the object from GetUndefinedValue and needs it to be a boxed
                // bool.
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the flag straight through; failures are logged as UnhandledException.
        /// </summary>
        [Intercept("[:SENSe]:C2K[:FORMat]:EVDV[:ENABled]")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_Is1xEvdvEnabled", "-")]
        public void _SENSe_C2K_FORMat_EVDV_ENABled(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().Is1xEvdvEnabled = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to set property: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// Flag for automatic active channel threshold, using the same boolean pattern as the pair
        /// above.
        /// </summary>
        [Intercept("[:SENSe]:C2K:ADVanced:THReshold:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_IsActiveChannelThresholdAutomatic", "-")]
        public bool _SENSe_C2K_ADVanced_THReshold_AUTOQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsActiveChannelThresholdAutomatic;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to get property: " + e.Message,
                    fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// The flag is passed to the extension unchanged.
        /// </summary>
        [Intercept("[:SENSe]:C2K:ADVanced:THReshold:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_IsActiveChannelThresholdAutomatic", "-")]
        public void _SENSe_C2K_ADVanced_THReshold_AUTO(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsActiveChannelThresholdAutomatic = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to set property: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// Flag for automatic channel modulation, which sits alongside the explicit
        /// ChannelModulation setting handled at the top of this class.
        /// </summary>
        [Intercept("[:SENSe]:C2K:CHANnel:MOD:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_IsChannelModulationAutomatic", "-")]
        public bool _SENSe_C2K_CHANnel_MOD_AUTOQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsChannelModulationAutomatic;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to get property: " + e.Message,
                    fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Setting this flag does not touch ChannelModulation here; any interaction between the two
        /// is left to the extension.
        /// </summary>
        [Intercept("[:SENSe]:C2K:CHANnel:MOD:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_IsChannelModulationAutomatic", "-")]
        public void _SENSe_C2K_CHANnel_MOD_AUTO(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsChannelModulationAutomatic = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to set property: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// Frequency mirroring flag query; a failed read returns the undefined bool value.
        /// </summary>
        [Intercept("[:SENSe]:C2K:ADVanced:MIRRor:[FREQuency]?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_IsFrequencyMirrored", "-")]
        public bool _SENSe_C2K_ADVanced_MIRRor_FREQuencyQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsFrequencyMirrored;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to get property: " + e.Message,
                    fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the frequency mirroring flag.
        /// </summary>
        [Intercept("[:SENSe]:C2K:ADVanced:MIRRor:[FREQuency]")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_IsFrequencyMirrored", "-")]
        public void _SENSe_C2K_ADVanced_MIRRor_FREQuency(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsFrequencyMirrored = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to set property: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// Gated active channel detection flag, read directly from the extension.
        /// </summary>
        [Intercept("[:SENSe]:C2K:TIME:GATE:ACHannel[:DETection]?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_IsGatedActiveChannelDetection", "-")]
        public bool _SENSe_C2K_TIME_GATE_ACHannel_DETectionQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsGatedActiveChannelDetection;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to get property: " + e.Message,
                    fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the gated active channel detection flag.
        /// </summary>
        [Intercept("[:SENSe]:C2K:TIME:GATE:ACHannel[:DETection]")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_IsGatedActiveChannelDetection", "-")]
        public void _SENSe_C2K_TIME_GATE_ACHannel_DETection(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsGatedActiveChannelDetection = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to set property: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// Gated modulation detection flag, read directly from the extension.
        /// </summary>
        [Intercept("[:SENSe]:C2K:TIME:GATE:MOD[:DETection]?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_IsGatedModulationDetection", "-")]
        public bool _SENSe_C2K_TIME_GATE_MOD_DETectionQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsGatedModulationDetection;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to get property: " + e.Message,
                    fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the gated modulation detection flag.
        /// </summary>
        [Intercept("[:SENSe]:C2K:TIME:GATE:MOD[:DETection]")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_IsGatedModulationDetection", "-")]
        public void _SENSe_C2K_TIME_GATE_MOD_DETection(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsGatedModulationDetection = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to set property: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// Flag for whether IQ offset is included in EVM, read directly from the extension.
        /// </summary>
        [Intercept("[:SENSe]:C2K:ADVanced:IQ:OFFSet:INCLude[:EVM]?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_IsIQOffsetIncludedInEvm", "-")]
        public bool _SENSe_C2K_ADVanced_IQ_OFFSet_INCLude_EVMQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsIQOffsetIncludedInEvm;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to get property: " + e.Message,
                    fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the IQ offset in EVM flag.
        /// </summary>
        [Intercept("[:SENSe]:C2K:ADVanced:IQ:OFFSet:INCLude[:EVM]")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_IsIQOffsetIncludedInEvm", "-")]
        public void _SENSe_C2K_ADVanced_IQ_OFFSet_INCLude_EVM(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsIQOffsetIncludedInEvm = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to set property: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// Multicarrier filter enable flag, read directly from the extension.
        /// </summary>
        [Intercept("[:SENSe]:C2K:ADVanced:MCFilter?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_IsMulticarrierFilterEnabled", "-")]
        public bool _SENSe_C2K_ADVanced_MCFilterQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsMulticarrierFilterEnabled;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to get property: " + e.Message,
                    fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the multicarrier filter flag.
        /// </summary>
        [Intercept("[:SENSe]:C2K:ADVanced:MCFilter")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_IsMulticarrierFilterEnabled", "-")]
        public void _SENSe_C2K_ADVanced_MCFilter(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsMulticarrierFilterEnabled = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to set property: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// Normalize flag, read directly from the extension.
        /// </summary>
        [Intercept("[:SENSe]:C2K:ADVanced:NORMalize?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_IsNormalized", "-")]
        public bool _SENSe_C2K_ADVanced_NORMalizeQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsNormalized;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to get property: " + e.Message,
                    fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the normalize flag.
        /// </summary>
        [Intercept("[:SENSe]:C2K:ADVanced:NORMalize")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_IsNormalized", "-")]
        public void _SENSe_C2K_ADVanced_NORMalize(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsNormalized = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to set property: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// Flag enabling predefined code channels, read directly from the extension.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:ENABled?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_IsPredefinedCodeChannelsEnabled", "-")]
        public bool _SENSe_C2K_PCHannel_ENABledQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsPredefinedCodeChannelsEnabled;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to get property: " + e.Message,
                    fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the predefined code channels flag.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:ENABled")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_IsPredefinedCodeChannelsEnabled", "-")]
        public void _SENSe_C2K_PCHannel_ENABled(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsPredefinedCodeChannelsEnabled = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to set property: " + e.Message,
                    fullText);
            }
        }

        /// <summary>
        /// Flag enabling the predefined Walsh code mask, read directly from the extension.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:WCMask:ENABled?")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_IsPredefinedWalshCodeMaskEnabled", "-")]
        public bool _SENSe_C2K_PCHannel_WCMask_ENABledQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsPredefinedWalshCodeMaskEnabled;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to get property: " + e.Message,
                    fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the Walsh code mask flag; like every other setter here, it logs failures instead
        /// of rethrowing them.
        /// </summary>
        [Intercept("[:SENSe]:C2K:PCHannel:WCMask:ENABled")]
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_IsPredefinedWalshCodeMaskEnabled", "-")]
        public void _SENSe_C2K_PCHannel_WCMask_ENABled(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Cdma2000.MeasurementExtension>().IsPredefinedWalshCodeMaskEnabled = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                    "Failed to set property: " + e.Message,
                    fullText);
            }
        }
    }
}
