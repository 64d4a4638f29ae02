/*
 * Connects SCPI-style WCDMA command patterns to properties of the WCDMA measurement extension on
 * the first measurement returned by GetVsa(). A pattern ending in "?" marks a query handler that
 * returns the current value, and the matching pattern without "?" marks a handler that writes it;
 * most settings have both, while the MIMO frequency offset and preset commands only write. Integer
 * settings arrive already typed and pass straight through. Enum settings arrive as strings and go
 * through the same checks: a bare integer naming a member is accepted with a deprecation error,
 * otherwise a quoted, case-insensitive member name is required. Every handler catches any
 * exception from the measurement layer and reports it through InsertSystError with the full
 * command text instead of letting it escape.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.IO.Ports;
using System.Xml.Serialization;
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
        #region GENERATED PARTIAL METHODS
		#endregion

		#region GENERATED HANDLER METHODS
		#endregion

		#region CUSTOM HANDLERS

        /// <summary>
        /// Sets the MIMO frequency offset model from a string argument, parsed as the enum type
        /// named in ArgDetail. The extension is touched only after parsing succeeds, so each
        /// rejected argument returns with an error and the setter is never called.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:MIMO:FREQuency:OFFSet")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_MimoFrequencyOffsetModel", "-")]
        public void _SENSe_WCDMa_ADVanced_MIMO_FREQuency_OFFSet(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wcdma.MimoImpairmentModel, Agilent.SA.Vsa.Wcdma.Interfaces")] string value)
        {

            var numeric = int.MinValue;
            Agilent.SA.Vsa.Wcdma.MimoImpairmentModel enumValue;
            // Integers are tried first; int.TryParse allows an optional sign and surrounding white
            // space, so " 2" and "+2" both take this branch rather than the quoted-name branch.
            if (int.TryParse(value, out numeric))
            {
                // Enum.GetName returns null when no member has exactly this value. If a member is
                // defined as 1, "1" finds its name; "99" with no such member gives null and is
                // rejected below.
                var name = Enum.GetName(typeof(Agilent.SA.Vsa.Wcdma.MimoImpairmentModel), numeric);
                if (name != null)
                {
                    // A defined number is still honoured: the Deprecated error carries the number
                    // and its member name, and the cast value is then applied, so numeric scripts
                    // keep working but have the error reported.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numeric + " = " + name, fullText);
                    enumValue = (Agilent.SA.Vsa.Wcdma.MimoImpairmentModel)numeric;
                }
                else
                {
                    // An integer with no matching member ends the handler here without changing
                    // the measurement.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Any non-integer argument must be quoted. An unquoted word fails here with a
                // syntax error before any name lookup, even if it spells a valid member.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // StripQuotes removes the quotes before the lookup, and passing true makes the
                // match ignore case, so a quoted member name in any letter case selects the same
                // member.
                if (!Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Both parsing branches either assign enumValue or return, so this point is reached
            // only with a validated value.
            try
            {
                // The full chain is walked on every call with no cached extension, so the value
                // goes to whatever the first measurement currently is. Any exception from reaching
                // that measurement, looking up its extension or running the setter becomes an
                // UnhandledException error that includes ex.Message.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().MimoFrequencyOffsetModel = enumValue;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
                return;
            }

        }
        /// <summary>
        /// Returns the MIMO PCI exactly as the extension reports it. On any exception it records
        /// the failure and falls back to GetUndefinedValue(typeof(int)); the cast there unboxes, so
        /// that fallback has to be a boxed int for the query to complete.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:MIMO:PCI?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_MimoPci", "-")]
        public int _SENSe_WCDMa_ADVanced_MIMO_PCIQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().MimoPci;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes the MIMO PCI. The value arrives already typed as int, so no range or format check
        /// happens here, and any limit is only what the extension's setter enforces by throwing.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:MIMO:PCI")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_MimoPci", "-")]
        public void _SENSe_WCDMa_ADVanced_MIMO_PCI(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().MimoPci = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Reads the PICH code channel. On success the value is returned unchanged; on failure the
        /// getter's exception message is appended to the reported error and the undefined-int
        /// fallback is returned.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:PICH:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_PichCodeChannel", "-")]
        public int _SENSe_WCDMa_ADVanced_PICH_CHANnelQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().PichCodeChannel;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Sets the PICH code channel. This handler returns nothing, so a caller learns of a
        /// rejected value only through the error that the catch records.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:PICH:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_PichCodeChannel", "-")]
        public void _SENSe_WCDMa_ADVanced_PICH_CHANnel(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().PichCodeChannel = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Reads the PRACH preamble signature from the same extension that the set handler below
        /// writes, so a set followed by this query reads back whatever the extension stored.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:ULINk:PRACh:SIGnature?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_PrachPreambleSignature", "-")]
        public int _SENSe_WCDMa_FORMat_ULINk_PRACh_SIGnatureQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().PrachPreambleSignature;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes the PRACH preamble signature; the single try block is the whole body, so no early
        /// return is needed after the catch.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:ULINk:PRACh:SIGnature")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_PrachPreambleSignature", "-")]
        public void _SENSe_WCDMa_FORMat_ULINk_PRACh_SIGnature(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().PrachPreambleSignature = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Takes a direction name and passes it to the extension's Preset method instead of
        /// assigning a property; there is no query for it here. Parsing follows the same order as
        /// the MIMO offset handler, but the error texts refer to a direction.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:PRESet")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.Preset", "-")]
        public void _SENSe_WCDMa_FORMat_PRESet(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wcdma.Direction, Agilent.SA.Vsa.Wcdma.Interfaces")] string direction)
        {

            var numeric = int.MinValue;
            Agilent.SA.Vsa.Wcdma.Direction enumValue;
            // A numeric direction such as "0" is accepted only if some Direction member has that
            // value, and then only together with a Deprecated error.
            if (int.TryParse(direction, out numeric))
            {
                var name = Enum.GetName(typeof(Agilent.SA.Vsa.Wcdma.Direction), numeric);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numeric + " = " + name, fullText);
                    enumValue = (Agilent.SA.Vsa.Wcdma.Direction)numeric;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Unquoted text is rejected before any Direction lookup, so Preset is never
                // reached with an unquoted argument.
                if (!IsQuoted(direction))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + direction, fullText);
                    return;
                }
                // Case is ignored after the quotes are stripped; a quoted name that matches no
                // Direction member is reported as ObjectNotFound along with the original quoted
                // argument.
                if (!Enum.TryParse(StripQuotes(direction), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid direction: " + direction, fullText);
                    return;
                }
            }

            try
            {
                // Preset runs once per command with the validated direction; an exception it
                // throws is reported as "Unable to set direction" with its message.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().Preset(enumValue);
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set direction: " + ex.Message, fullText);
                return;
            }

        }
        /// <summary>
        /// Reads the result length from the first measurement's extension, or returns the
        /// undefined-int fallback after recording the error.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:TIME:RLENgth?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_ResultLength", "-")]
        public int _SENSe_WCDMa_TIME_RLENgthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().ResultLength;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes the result length as given. Negative or zero values are not filtered here and
        /// reach the extension unchanged.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:TIME:RLENgth")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_ResultLength", "-")]
        public void _SENSe_WCDMa_TIME_RLENgth(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().ResultLength = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Reads the SCCPCH code channel; failures are reported with "Failed to get property" and
        /// the exception message.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:SCCPch:CODE:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_SccpchCodeChannel", "-")]
        public int _SENSe_WCDMa_ADVanced_SCCPch_CODE_CHANnelQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SccpchCodeChannel;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Sets the SCCPCH code channel. This is independent of the SCCPCH spread code length
        /// handled below; each command writes only its own property.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:SCCPch:CODE:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_SccpchCodeChannel", "-")]
        public void _SENSe_WCDMa_ADVanced_SCCPch_CODE_CHANnel(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SccpchCodeChannel = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Reads the SCCPCH spread code length from the extension.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:SCCPch:CODE:LENGth?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_SccpchSpreadCodeLength", "-")]
        public int _SENSe_WCDMa_ADVanced_SCCPch_CODE_LENGthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SccpchSpreadCodeLength;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes the SCCPCH spread code length without checking that it fits the chosen code
        /// channel; any such check is left to the extension.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:SCCPch:CODE:LENGth")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_SccpchSpreadCodeLength", "-")]
        public void _SENSe_WCDMa_ADVanced_SCCPch_CODE_LENGth(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SccpchSpreadCodeLength = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Reads the numeric scramble code, which is separate from the scramble code mode and
        /// offset commands further down.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:SCRamble:CODE?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_ScrambleCode", "-")]
        public int _SENSe_WCDMa_FORMat_SCRamble_CODEQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().ScrambleCode;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes the scramble code as given; an exception from the setter is reported and not
        /// rethrown.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:SCRamble:CODE")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_ScrambleCode", "-")]
        public void _SENSe_WCDMa_FORMat_SCRamble_CODE(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().ScrambleCode = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Returns the scramble code mode as its enum text wrapped by Quote, so the reply is in
        /// quoted form as long as Quote produces what IsQuoted accepts in the set handler. ToString
        /// gives the member name for a defined value and the number otherwise. On failure the
        /// literal string "error" is returned rather than a fallback from GetUndefinedValue.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:SCRamble:MODE?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_ScrambleCodeMode", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Wcdma.ScrambleCodeMode, Agilent.SA.Vsa.Wcdma.Interfaces")]
        public string _SENSe_WCDMa_FORMat_SCRamble_MODEQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().ScrambleCodeMode.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }
        /// <summary>
        /// Sets the scramble code mode from a number or a quoted name, using the same sequence of
        /// checks as the MIMO offset handler.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:SCRamble:MODE")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_ScrambleCodeMode", "-")]
        public void _SENSe_WCDMa_FORMat_SCRamble_MODE(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wcdma.ScrambleCodeMode, Agilent.SA.Vsa.Wcdma.Interfaces")] string value)
        {

            var numeric = int.MinValue;
            Agilent.SA.Vsa.Wcdma.ScrambleCodeMode enumValue;
            // A value such as "1" counts as numeric here and is checked only against
            // ScrambleCodeMode members, never as a name.
            if (int.TryParse(value, out numeric))
            {
                var name = Enum.GetName(typeof(Agilent.SA.Vsa.Wcdma.ScrambleCodeMode), numeric);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numeric + " = " + name, fullText);
                    enumValue = (Agilent.SA.Vsa.Wcdma.ScrambleCodeMode)numeric;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // A quoted argument is required for names; without quotes the command ends with a
                // syntax error and the mode is left to the extension as it was.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Case-insensitive lookup, so a quoted name matches whatever its letter case; an
                // unknown name yields ObjectNotFound.
                if (!Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // Assigned only after validation; exceptions from the extension are reported as
                // "Unable to set value".
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().ScrambleCodeMode = enumValue;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
                return;
            }

        }
        /// <summary>
        /// Reads the scramble code offset as an int, with the undefined-int fallback on failure.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:SCRamble:OFFSet?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_ScrambleCodeOffset", "-")]
        public int _SENSe_WCDMa_FORMat_SCRamble_OFFSetQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().ScrambleCodeOffset;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes the scramble code offset. There is no bounds check, so the extension alone
        /// decides whether the value is accepted.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:SCRamble:OFFSet")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_ScrambleCodeOffset", "-")]
        public void _SENSe_WCDMa_FORMat_SCRamble_OFFSet(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().ScrambleCodeOffset = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Reads the despread code length used for channel despreading.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:CODE:LENGth?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_SpreadCodeLength", "-")]
        public int _SENSe_WCDMa_CHANnel_DESPread_CODE_LENGthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SpreadCodeLength;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes the despread code length as given; this is a different property from the SCCPCH
        /// and synchronization spread code lengths.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:CODE:LENGth")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_SpreadCodeLength", "-")]
        public void _SENSe_WCDMa_CHANnel_DESPread_CODE_LENGth(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SpreadCodeLength = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Reads the sub-measurement interval.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:TIME:SLOT:INTerval?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_SubMeasurementInterval", "-")]
        public int _SENSe_WCDMa_TIME_SLOT_INTervalQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SubMeasurementInterval;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes the sub-measurement interval; together with the offset handled below it is stored
        /// as a separate property, and neither handler changes the other.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:TIME:SLOT:INTerval")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_SubMeasurementInterval", "-")]
        public void _SENSe_WCDMa_TIME_SLOT_INTerval(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SubMeasurementInterval = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Reads the sub-measurement offset, returning the undefined-int fallback if the chain to
        /// the extension fails.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:TIME:SLOT:OFFSet?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_SubMeasurementOffset", "-")]
        public int _SENSe_WCDMa_TIME_SLOT_OFFSetQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SubMeasurementOffset;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes the sub-measurement offset without checking it against the interval; any
        /// consistency between the two is left to the extension.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:TIME:SLOT:OFFSet")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_SubMeasurementOffset", "-")]
        public void _SENSe_WCDMa_TIME_SLOT_OFFSet(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SubMeasurementOffset = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Reads the downlink synchronization code channel.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:DLINk:SYNC:CODE:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_SynchronizationCodeChannel", "-")]
        public int _SENSe_WCDMa_FORMat_DLINk_SYNC_CODE_CHANnelQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SynchronizationCodeChannel;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes the downlink synchronization code channel; failures are recorded with the full
        /// command text so they can be traced to this command.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:DLINk:SYNC:CODE:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_SynchronizationCodeChannel", "-")]
        public void _SENSe_WCDMa_FORMat_DLINk_SYNC_CODE_CHANnel(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SynchronizationCodeChannel = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Reads the downlink synchronization spread code length.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:DLINk:SYNC:CODE:LENGth?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_SynchronizationSpreadCodeLength", "-")]
        public int _SENSe_WCDMa_FORMat_DLINk_SYNC_CODE_LENGthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SynchronizationSpreadCodeLength;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes the synchronization spread code length as given, leaving validation to the
        /// extension.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:DLINk:SYNC:CODE:LENGth")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_SynchronizationSpreadCodeLength", "-")]
        public void _SENSe_WCDMa_FORMat_DLINk_SYNC_CODE_LENGth(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SynchronizationSpreadCodeLength = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
        /// <summary>
        /// Reads the synchronization start slot, returning the undefined-int fallback after
        /// recording any failure.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:SYNC:SLOT:STARt?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_SynchronizationStartSlot", "-")]
        public int _SENSe_WCDMa_FORMat_SYNC_SLOT_STARtQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SynchronizationStartSlot;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }
        /// <summary>
        /// Writes the synchronization start slot. As with every integer setter here, the value goes
        /// through unchanged and only an exception from the extension produces an error.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:SYNC:SLOT:STARt")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_SynchronizationStartSlot", "-")]
        public void _SENSe_WCDMa_FORMat_SYNC_SLOT_STARt(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().SynchronizationStartSlot = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }

        }
		#endregion

	}
}
