/*
 * Maps SCPI commands for CDMA 1xEVDO demodulation settings, plus two CDMA2000 settings, onto the
 * properties and the Preset method of a measurement extension. Each handler is bound to a command
 * pattern by its Intercept attribute. Queries end in a question mark and return the property
 * value, and set commands receive the argument and assign it. Every handler reaches the extension
 * through GetVsa().Measurements[0], so every command acts on the first measurement only and needs
 * that measurement to exist with the matching extension loaded. Exceptions from that chain are
 * caught and queued with InsertSystError, tagged with the full command text.
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;

using Agilent.SA.Vsa.Cdma1xEvdo;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        #region CDMA 1xEVDO
        /// <summary>
        /// Square brackets mark optional nodes, so this query is reached with or without the SENSe
        /// prefix. It reads IsNormalized from the EVDO extension of the first measurement.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_IsNormalized", "-")]
        [Intercept("[:SENSe]:EVDO:ADVanced:NORMalize?")]
        public bool _SENSe_EVDO_ADVanced_NORMalizeQuery(string fullText)
        {
            try
            {
                // The whole chain sits inside the try block. A missing measurement, a missing
                // extension and a failing getter all end in the same UnhandledException entry.
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsNormalized;
            }
            catch (Exception e)
            {
                // The message carries the exception text, and fullText echoes the received
                // command, so the error queue shows which command failed and why.
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // A query still has to produce a reply, so GetUndefinedValue supplies a
                // placeholder for the return type and it is cast back to bool. Read such a reply
                // together with the error queue.
                return (bool)this.GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// The value parameter is typed bool, so the argument text is converted before this method
        /// runs. argText is not used here. A rejection by the setter is queued as an error instead
        /// of being thrown to the caller.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_IsNormalized", "-")]
        [Intercept("[:SENSe]:EVDO:ADVanced:NORMalize")]
        public void _SENSe_EVDO_ADVanced_NORMalize(string fullText, string argText,
            bool value)
        {
            try
            {
                // There is no check or conversion between the received value and the property, so
                // the extension's setter alone decides whether the value is accepted.
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsNormalized = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// This query reads the automatic preamble detection flag and follows the same pattern as
        /// the NORMalize query, including the undefined-value reply on failure.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_IsPreambleDetectionAutomatic", "-")]
        [Intercept("[:SENSe]:EVDO:ADVanced:PREamble:AUTO?")]
        public bool _SENSe_EVDO_ADVanced_PREamble_AUTOQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsPreambleDetectionAutomatic;            
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)this.GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// This handler sets automatic preamble detection from an already converted bool. Errors
        /// are reported in the same way as the other set handlers.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_IsPreambleDetectionAutomatic", "-")]
        [Intercept("[:SENSe]:EVDO:ADVanced:PREamble:AUTO")]
        public void _SENSe_EVDO_ADVanced_PREamble_AUTO(string fullText, string argText,
            bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsPreambleDetectionAutomatic = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Because [:EVM] is optional in the pattern, both PREamble:INCLude? and
        /// PREamble:INCLude:EVM? reach this query.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_IsPreambleIncludedInEvm", "-")]
        [Intercept("[:SENSe]:EVDO:ADVanced:PREamble:INCLude[:EVM]?")]
        public bool _SENSe_EVDO_ADVanced_PREamble_INCLude_EVMQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsPreambleIncludedInEvm;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)this.GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// This handler sets whether the preamble counts toward EVM. The optional EVM node means
        /// both spellings of the command arrive here.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_IsPreambleIncludedInEvm", "-")]
        [Intercept("[:SENSe]:EVDO:ADVanced:PREamble:INCLude[:EVM]")]
        public void _SENSe_EVDO_ADVanced_PREamble_INCLude_EVM(string fullText, string argText,
            bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsPreambleIncludedInEvm = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// This query reads the TDM composite combine flag, using the same read, catch and
        /// undefined-value pattern as the other bool queries.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_IsTdmCompositeCombined", "-")]
        [Intercept("[:SENSe]:EVDO:ADVanced:TDM:COMBine?")]
        public bool _SENSe_EVDO_ADVanced_TDM_COMBineQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsTdmCompositeCombined;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)this.GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// This handler sets the TDM composite combine flag. A failing setter leaves only an error
        /// entry, and nothing is returned to the caller.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_IsTdmCompositeCombined", "-")]
        [Intercept("[:SENSe]:EVDO:ADVanced:TDM:COMBine")]
        public void _SENSe_EVDO_ADVanced_TDM_COMBine(string fullText, string argText,
            bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsTdmCompositeCombined = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the long code mask as a literal string. Quote adds the quotes, so the reply has
        /// the same quoted form that the matching set command demands.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_LongCodeMask", "-")]
        [Intercept("[:SENSe]:EVDO[:FORMat]:LCMask?")]
        [return: ArgDetail(ArgDetailFormat.Literal)]
        public string _SENSe_EVDO_FORMat_LCMaskQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().LongCodeMask);
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The undefined value for string is returned without passing through Quote, unlike
                // a successful reply.
                return (string)this.GetUndefinedValue(typeof(string));
            }
        }

        /// <summary>
        /// Takes the mask as a literal argument. The quote check runs before the extension is
        /// touched, so an unquoted argument causes no change at all.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_LongCodeMask", "-")]
        [Intercept("[:SENSe]:EVDO[:FORMat]:LCMask")]
        public void _SENSe_EVDO_FORMat_LCMask(string fullText, string argText,
            [ArgDetail(ArgDetailFormat.Literal)] 
            string value)
        {
            try
            {
                // Example: "abc" sent with double quotes passes here, StripQuotes removes the
                // quotes, and abc is assigned. The same text without quotes stops at the
                // SyntaxError below.
                if (!IsQuoted(value))
                {
                    this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be surrounded in double quotes", fullText);
                    // Returning early skips the assignment. Without it, the raw unquoted text
                    // would go on to the setter.
                    return;
                }
                else
                {
                    value = StripQuotes(value);
                }
                // This handler does no format check on the mask beyond the quoting. Whatever the
                // setter throws is reported as an UnhandledException entry.
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().LongCodeMask = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// This query reads LongCodeMaskQ with the same quoting rule as LCMask? and returns it
        /// wrapped by Quote.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_LongCodeMaskQ", "-")]
        [Intercept("[:SENSe]:EVDO[:FORMat]:LCQMask?")]
        [return: ArgDetail(ArgDetailFormat.Literal)]
        public string _SENSe_EVDO_FORMat_LCQMaskQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().LongCodeMaskQ);
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (string)this.GetUndefinedValue(typeof(string));
            }
        }

        /// <summary>
        /// This handler sets LongCodeMaskQ. It refuses unquoted arguments with a SyntaxError and
        /// strips the quotes before assigning, exactly like the LCMask handler.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_LongCodeMaskQ", "-")]
        [Intercept("[:SENSe]:EVDO[:FORMat]:LCQMask")]
        public void _SENSe_EVDO_FORMat_LCQMask(string fullText, string argText,
            [ArgDetail(ArgDetailFormat.Literal)] string value)
        {
            try
            {
                if (!IsQuoted(value))
                {
                    this.InsertSystError(ErrorCodes.SyntaxError, "Argument must be surrounded in double quotes", fullText);
                    return;
                }
                else
                {
                    value = StripQuotes(value);
                }
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().LongCodeMaskQ = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// This query returns the measurement interval as a double. A failure returns the undefined
        /// value for double.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_MeasurementInterval", "-")]
        [Intercept("[:SENSe]:EVDO:TIME:INTerval?")]
        public double _SENSe_EVDO_TIME_INTervalQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().MeasurementInterval;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)this.GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// The handler passes the double straight through with no range check. Any limit comes from
        /// the setter, and its exception becomes an error entry.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_MeasurementInterval", "-")]
        [Intercept("[:SENSe]:EVDO:TIME:INTerval")]
        public void _SENSe_EVDO_TIME_INTerval(string fullText, string argText,
            double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().MeasurementInterval = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// This query reads the measurement offset and follows the same read and catch pattern as
        /// the interval query above.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_MeasurementOffset", "-")]
        [Intercept("[:SENSe]:EVDO:TIME:OFFSet?")]
        public double _SENSe_EVDO_TIME_OFFSetQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().MeasurementOffset;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)this.GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// This handler sets the measurement offset unchanged. Whether an offset fits with the
        /// current interval is not checked here.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_MeasurementOffset", "-")]
        [Intercept("[:SENSe]:EVDO:TIME:OFFSet")]
        public void _SENSe_EVDO_TIME_OFFSet(string fullText, string argText,
            double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().MeasurementOffset = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// This query returns the PN offset as an int. On failure, the undefined int value is
        /// returned after the error is queued.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_PNOffset", "-")]
        [Intercept("[:SENSe]:EVDO[:FORMat]:PNOFfset?")]
        public int _SENSe_EVDO_FORMat_PNOFfsetQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().PNOffset;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)this.GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// The int parameter means the argument is converted to an integer before this runs. The
        /// handler itself enforces no range.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_PNOffset", "-")]
        [Intercept("[:SENSe]:EVDO[:FORMat]:PNOFfset")]
        public void _SENSe_EVDO_FORMat_PNOFfset(string fullText, string argText,
            int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().PNOffset = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// This query reads the preamble length as an int, using the same catch-and-placeholder
        /// handling as the other queries.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_PreambleLength", "-")]
        [Intercept("[:SENSe]:EVDO:ADVanced:PREamble:LENGth?")]
        public int _SENSe_EVDO_ADVanced_PREamble_LENGthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().PreambleLength;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)this.GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// This handler sets the preamble length and does no check against the automatic preamble
        /// detection flag. The two settings are written independently.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_PreambleLength", "-")]
        [Intercept("[:SENSe]:EVDO:ADVanced:PREamble:LENGth")]
        public void _SENSe_EVDO_ADVanced_PREamble_LENGth(string fullText, string argText,
            int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().PreambleLength = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Presets the EVDO format for a direction. The argument arrives as raw text and is parsed
        /// here. A bare integer or a quoted member name is accepted, and Preset runs only after one
        /// of these paths produces a DirectionType.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.Preset", "-")]
        [Intercept("[:SENSe]:EVDO[:FORMat]:PRESet")]
        public void _SENSe_EVDO_FORMat_PRESet(string fullText, string argText, [ArgDetail(
            "Agilent.SA.Vsa.Cdma1xEvdo.DirectionType, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")]
      string direction)
        {
            int directionEnumValue = int.MinValue;
            DirectionType directionEnum;
            // This is the numeric path. int.TryParse succeeds for text such as 1 or -3, while a
            // quoted name always fails it because of the quote characters.
            if (int.TryParse(direction, out directionEnumValue))
            {
                //They're supplying the numerical value of the direction
                string name = Enum.GetName(typeof(DirectionType), directionEnumValue);
                // Enum.GetName returns null when no member of DirectionType has this value, so
                // null marks a number that is not a direction.
                if (name != null)//This means this value is defined in the enum
                {
                    // A Deprecated entry is queued, but the method does not return. The value is
                    // still applied below, so the preset takes effect and the warning stays in the
                    // queue. Example: if a member has value 1, sending 1 queues "... 1 = "
                    // followed by that member's name and then presets.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + directionEnumValue + " = " + name, fullText);
                }
                else
                {
                    // A number that matches no member stops here, before any preset is attempted.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }

                // The cast is reached only after GetName has found a member, so directionEnum
                // holds a defined value.
                directionEnum = (DirectionType)directionEnumValue;
            }
            else
            {
                // This is the name path. A bare word is refused with a SyntaxError that echoes the
                // argument.
                if (!IsQuoted(direction))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + direction, fullText);
                    return;
                }
                // Enum.TryParse with ignoreCase set to true matches the stripped name regardless
                // of letter case. On failure, the message shows the argument as received, still in
                // quotes.
                if (!Enum.TryParse(StripQuotes(direction), true, out directionEnum))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid direction: " + direction, fullText);
                    return;
                }
            }

            // Only the extension lookup and the Preset call are guarded. The parsing above returns
            // on its own errors, so this catch reports failures of the preset itself.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().Preset(directionEnum);
            }
            catch (Exception exc)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set direction: " + exc.Message, fullText);
            }
        }

        /// <summary>
        /// This query returns the result length as a double, using the same error handling as the
        /// other double queries.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_ResultLength", "-")]
        [Intercept("[:SENSe]:EVDO:TIME:RLENgth?")]
        public double _SENSe_EVDO_TIME_RLENgthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().ResultLength;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)this.GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// This handler sets the result length unchanged. Limits and any link to the measurement
        /// interval are left to the extension.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_ResultLength", "-")]
        [Intercept("[:SENSe]:EVDO:TIME:RLENgth")]
        public void _SENSe_EVDO_TIME_RLENgth(string fullText, string argText,
            double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().ResultLength = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the reverse active channel as a quoted enum name, the form the set handler
        /// accepts. If the read fails, the error is queued and the literal string error is returned
        /// instead of an undefined value.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_ReverseActiveChannel", "-")]
        [Intercept("[:SENSe]:EVDO:CHANnel:RACHannel?")]
        [return: ArgDetail("Agilent.SA.Vsa.Cdma1xEvdo.ReverseActiveChannelTypes, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")] 
        public string _SENSe_EVDO_CHANnel_RACHannelQuery(string fullText)
        {
            try
            {
                // Enum.ToString gives the member name, or the number as text when the value
                // matches no member. Quote wraps either result.
                return Quote((GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().ReverseActiveChannel).ToString());
            }
            catch (Exception exc)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + exc.Message, fullText);
            }
            return "error";
        }

        

        /// <summary>
        /// Parses the argument the same way as the preset handler. A defined integer is applied
        /// with a Deprecated warning. An undefined integer or an unknown name is refused with
        /// ObjectNotFound, and an unquoted name is refused with a SyntaxError.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_ReverseActiveChannel", "-")]
        [Intercept("[:SENSe]:EVDO:CHANnel:RACHannel")]
        public void _SENSe_EVDO_CHANnel_RACHannel(string fullText, string argText,[ArgDetail(
            "Agilent.SA.Vsa.Cdma1xEvdo.ReverseActiveChannelTypes, Agilent.SA.Vsa.Cdma1xEvdo.Interfaces")]
      string value)
        {
            int enumValue = int.MinValue;
            ReverseActiveChannelTypes enumValueVsa;
            if (int.TryParse(value, out enumValue))
            {
                //They're supplying the numerical value of the enum
                string name = Enum.GetName(typeof(ReverseActiveChannelTypes), enumValue);
                // A null name means the integer matches no ReverseActiveChannelTypes member.
                if (name != null)//This means this value is defined in the enum
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + enumValue + " = " + name, fullText);
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }

                enumValueVsa = (ReverseActiveChannelTypes)enumValue;
            }
            else
            {
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The name match ignores case, so differently capitalised spellings of a member
                // name all select the same channel type.
                if (!Enum.TryParse(StripQuotes(value), true, out enumValueVsa))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // The assignment is reached only when one of the parse paths has filled
                // enumValueVsa, because every path that leaves it unset has already returned.
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().ReverseActiveChannel = enumValueVsa;
            }
            catch (Exception exc)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exc.Message, fullText);
            }
        }

        /// <summary>
        /// This query reads the Walsh code length as an int from the EVDO extension of the first
        /// measurement.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_WalshCodeLength", "-")]
        [Intercept("[:SENSe]:EVDO:CHANnel:WCLength?")]
        public int _SENSe_EVDO_CHANnel_WCLengthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().WalshCodeLength;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)this.GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// This handler sets the Walsh code length without checking it against the Walsh code
        /// number. Any conflict between the two is left to the extension.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_WalshCodeLength", "-")]
        [Intercept("[:SENSe]:EVDO:CHANnel:WCLength")]
        public void _SENSe_EVDO_CHANnel_WCLength(string fullText, string argText,
            int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().WalshCodeLength = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// This query returns the Walsh code number and queues an error, returning the undefined
        /// int, if the read fails.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.get_WalshCodeNumber", "-")]
        [Intercept("[:SENSe]:EVDO:CHANnel:WCNumber?")]
        public int _SENSe_EVDO_CHANnel_WCNumberQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().WalshCodeNumber;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)this.GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// This handler sets the Walsh code number unchanged. Each set is written on its own, so a
        /// length and a number changed by separate commands are assigned one after the other.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma1xEvdo.Interfaces.MeasurementExtension.set_WalshCodeNumber", "-")]
        [Intercept("[:SENSe]:EVDO:CHANnel:WCNumber")]
        public void _SENSe_EVDO_CHANnel_WCNumber(string fullText, string argText,
            int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().WalshCodeNumber = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        
        #endregion

        #region CDMA 2000
        /// <summary>
        /// The CDMA2000 handlers name the type as Cdma2000.MeasurementExtension. The using for the
        /// Cdma1xEvdo namespace makes the bare name MeasurementExtension mean the EVDO type, so
        /// dropping the prefix would bind these handlers to the EVDO extension.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_ActiveChannelThreshold", "-")]
        [Intercept("[:SENSe]:C2K:ADVanced:THReshold?")]
        public double _SENSe_C2K_ADVanced_THResholdQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Cdma2000.MeasurementExtension>().ActiveChannelThreshold;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)this.GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// This handler sets the active channel threshold on the CDMA2000 extension as a double,
        /// with no range check in the handler.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_ActiveChannelThreshold", "-")]
        [Intercept("[:SENSe]:C2K:ADVanced:THReshold")]
        public void _SENSe_C2K_ADVanced_THReshold(string fullText, string argText,
            double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Cdma2000.MeasurementExtension>().ActiveChannelThreshold = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// This query reads the base Walsh code length from the CDMA2000 extension, so it depends
        /// on that extension being loaded rather than the EVDO one.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.get_BaseWalshCodeLength", "-")]
        [Intercept("[:SENSe]:C2K[:FORMat]:BASE:WCLength?")]
        public int _SENSe_C2K_FORMat_BASE_WCLengthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Cdma2000.MeasurementExtension>().BaseWalshCodeLength;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)this.GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// This handler sets the base Walsh code length on the CDMA2000 extension. A missing
        /// extension or a rejected value becomes an UnhandledException entry.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Cdma2000.Interfaces.MeasurementExtension.set_BaseWalshCodeLength", "-")]
        [Intercept("[:SENSe]:C2K[:FORMat]:BASE:WCLength")]
        public void _SENSe_C2K_FORMat_BASE_WCLength(string fullText, string argText,
            int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Cdma2000.MeasurementExtension>().BaseWalshCodeLength = value;
            }
            catch (Exception e)
            {
                this.InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        #endregion
    }
}
