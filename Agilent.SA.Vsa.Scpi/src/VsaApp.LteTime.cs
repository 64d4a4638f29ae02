/*
 * Maps LTE-related SCPI commands onto properties of the LTE measurement extension attached to the
 * VSA's first measurement, with one handler per command form. Each Intercept attribute binds a
 * command pattern to a method: the pattern ending in '?' is the query and returns the current
 * value, and the plain pattern is the setter that receives the argument. Every handler follows the
 * same chain (GetVsa, the Measurements collection cast to RemotableCollection, element zero, then
 * GetMeasurementExtension), so all of them read and write one shared extension object. Failures
 * are caught and queued through InsertSystError with the full command text, and queries then
 * return a fallback value. Enumerated settings are exchanged as quoted member names; bare integers
 * are still accepted but flagged.
 */
#region Using Directives
using System;

using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Lte;

#endregion

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        #region Custom Methods

        /// <summary>
        /// This is the query half of the two-frame pair. The pattern ends in '?', and
        /// RelatedCommand names the extension getter this handler reads. Bracketed nodes in the
        /// pattern are optional, so the command works with or without the SENSe prefix.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:TWOFrame?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsTwoFrameAnalysisEnabled", "-")]
        public bool _SENSe_LTE_PROFile_TWOFrameQuery(string fullText)
        {
            // The whole chain from GetVsa down to the property read sits inside the try. An empty
            // Measurements collection (index 0 out of range), a failed cast or an extension lookup
            // that throws therefore all end in the catch below, along with a failing getter.
            try
            {
               // Only Measurements[0] is consulted. When several measurements exist, the others
               // cannot be reached through this command.
               return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsTwoFrameAnalysisEnabled;
            }
            catch (System.Exception ex)
            {
               // The exception text is appended to the message, and fullText is passed along so
               // the queued error can be tied to the command that raised it.
               InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
               // A query must still produce a bool for the response, so a placeholder from
               // GetUndefinedValue is returned after the error is queued. The unboxing cast must
               // match the type handed in; a mismatch would throw from inside the catch block
               // itself.
               return (bool)GetUndefinedValue(typeof(bool)); //return default value
            }
        }

        /// <summary>
        /// This is the setter half. fullText is the whole command, argText is the raw argument, and
        /// value arrives already typed as bool when this method is called.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:TWOFrame")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsTwoFrameAnalysisEnabled", "-")]
        public void _SENSe_LTE_PROFile_TWOFrame(string fullText, string argText, bool value)
        {
            // No range or consistency check happens here. Anything the extension setter rejects
            // surfaces as an exception and is reported through the catch.
            try
            {
               (((RemotableCollection<Measurement>)GetVsa().Measurements)[0]).GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsTwoFrameAnalysisEnabled = value;
            }
            catch (System.Exception ex)
            {
               // The set handler returns nothing, so this queued error is the only sign to the
               // client that the write failed.
               InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads IsUersChannelResponseCompensationEnabled through the same first-measurement chain
        /// as the two-frame query.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:UERS:COMPensate?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsUersChannelResponseCompensationEnabled", "-")]
        public bool _SENSe_LTE_ADVanced_UERS_COMPensateQuery(string fullText)
        {
            // A failure to resolve the measurement or its LTE extension lands here too, not only a
            // failing property getter.
            try
            {
               return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsUersChannelResponseCompensationEnabled;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
               // On failure the client receives the undefined bool placeholder, so only the error
               // queue tells it apart from a real reading.
               return (bool)GetUndefinedValue(typeof(bool)); //return default value
            }
        }

        /// <summary>
        /// Writes the UERS compensation flag. Because value is typed bool, the text form of the
        /// argument is only visible here as argText, which this body does not use.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:UERS:COMPensate")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsUersChannelResponseCompensationEnabled", "-")]
        public void _SENSe_LTE_ADVanced_UERS_COMPensate(string fullText, string argText, bool value)
        {
            try
            {
               (((RemotableCollection<Measurement>)GetVsa().Measurements)[0]).GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsUersChannelResponseCompensationEnabled = value;
            }
            catch (System.Exception ex)
            {
               // The message says "set" so a client can tell a failed write from a failed read of
               // the same property.
               InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Although WEIGht:RI sits under COMPensate in the command tree, this handler reads a
        /// separate extension property, IsUersWeightsInRealImaginaryEnabled.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:UERS:COMPensate:WEIGht:RI?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsUersWeightsInRealImaginaryEnabled", "-")]
        public bool _SENSe_LTE_ADVanced_UERS_COMPensate_WEIGht_RIQuery(string fullText)
        {
            try
            {
               // The value is returned as the getter produced it; the framework formats the bool
               // for the response.
               return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsUersWeightsInRealImaginaryEnabled;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
               return (bool)GetUndefinedValue(typeof(bool)); //return default value
            }
        }

        /// <summary>
        /// Writes only IsUersWeightsInRealImaginaryEnabled and leaves the compensation flag set by
        /// the parent command untouched.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:UERS:COMPensate:WEIGht:RI")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsUersWeightsInRealImaginaryEnabled", "-")]
        public void _SENSe_LTE_ADVanced_UERS_COMPensate_WEIGht_RI(string fullText, string argText, bool value)
        {
            try
            {
               (((RemotableCollection<Measurement>)GetVsa().Measurements)[0]).GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsUersWeightsInRealImaginaryEnabled = value;
            }
            catch (System.Exception ex)
            {
               // The property stays at whatever the extension holds after the failed assignment;
               // this handler makes no attempt to restore or retry.
               InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// The ULINk:POWer:AUTO query reads IsULPowerLevelAutoDetected using the same pattern as
        /// the other boolean queries.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:POWer:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsULPowerLevelAutoDetected", "-")]
        public bool _SENSe_LTE_PROFile_ULINk_POWer_AUTOQuery(string fullText)
        {
            try
            {
               return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsULPowerLevelAutoDetected;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
               // The placeholder type must stay bool to match the method's return type.
               return (bool)GetUndefinedValue(typeof(bool)); //return default value
            }
        }

        /// <summary>
        /// Writes the uplink power auto-detect flag. The value is forwarded as given, and the
        /// extension decides whether it applies.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:ULINk:POWer:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsULPowerLevelAutoDetected", "-")]
        public void _SENSe_LTE_PROFile_ULINk_POWer_AUTO(string fullText, string argText, bool value)
        {
            try
            {
               (((RemotableCollection<Measurement>)GetVsa().Measurements)[0]).GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsULPowerLevelAutoDetected = value;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// The RESult:POWer:RELative query reads IsUseRelativePowerLevelsEnabled.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:RESult:POWer:RELative?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsUseRelativePowerLevelsEnabled", "-")]
        public bool _SENSe_LTE_ADVanced_RESult_POWer_RELativeQuery(string fullText)
        {
            try
            {
               return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsUseRelativePowerLevelsEnabled;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
               return (bool)GetUndefinedValue(typeof(bool)); //return default value
            }
        }

        /// <summary>
        /// Writes IsUseRelativePowerLevelsEnabled; errors are handled the same way as in the other
        /// boolean setters.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:RESult:POWer:RELative")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsUseRelativePowerLevelsEnabled", "-")]
        public void _SENSe_LTE_ADVanced_RESult_POWer_RELative(string fullText, string argText, bool value)
        {
            try
            {
               (((RemotableCollection<Measurement>)GetVsa().Measurements)[0]).GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsUseRelativePowerLevelsEnabled = value;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// This is an enum query. The return ArgDetail names the enum type and its assembly, and
        /// the reply is the member name in quotes, not its number.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DIRection?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_LinkDirection", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.LinkDirectionType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_FORMat_DIRectionQuery(string fullText)
        {
            try
            {
               // The property is cast to LinkDirectionType before ToString, so the reply is the
               // member name; a value with no named member would print as digits. Quote wraps the
               // text to match the quoted form the setter expects.
               return Quote(((Agilent.SA.Vsa.Lte.LinkDirectionType)((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().LinkDirection).ToString());
            }
            catch (System.Exception ex)
            {
               // The message, including the literal ~ARGNAME~ token, is passed to InsertSystError
               // exactly as written.
               InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
               // String queries do not call GetUndefinedValue. The literal "error" is returned
               // instead, and unlike normal replies it does not pass through Quote.
               return "error";
            }
        }

        /// <summary>
        /// The setter receives the raw string because the enum is parsed here. There are three
        /// outcomes: a bare integer that names a member, a quoted member name, or rejection with
        /// nothing written.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DIRection")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_LinkDirection", "-")]
        public void _SENSe_LTE_FORMat_DIRection(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.LinkDirectionType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            // The initial int.MinValue never survives, because TryParse assigns its out parameter
            // in every case.
            int intVal = int.MinValue;
            // enumVal is assigned on every path that reaches the try below; each path that fails
            // validation returns before that point.
            Agilent.SA.Vsa.Lte.LinkDirectionType enumVal;
            // int.TryParse accepts digits with an optional sign and surrounding whitespace. An
            // argument like 1 takes this branch, but a quoted "1" fails here and goes to the name
            // branch.
            if (int.TryParse(value, out intVal))
            {
               // GetName returns the member name for a defined value and null otherwise. For
               // example, if the enum's members are numbered 0 and 1, an argument of 1 yields the
               // second name and 7 yields null.
               string s = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.LinkDirectionType), intVal);
               if (s != null)
               {
                  // A defined integer is still applied. The Deprecated error is queued and
                  // execution falls through to the write, so the client sees an error entry even
                  // though the value was set.
                  InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + s, fullText);
                  enumVal = (Agilent.SA.Vsa.Lte.LinkDirectionType)intVal;
               }
               else
               {
                  // An undefined integer stops here before the measurement is touched, so the
                  // current setting stays as it was.
                  InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                  return;
               }
            }
            else
            {
               // Names must arrive quoted. IsQuoted is checked before StripQuotes, so an unquoted
               // word is reported as a syntax error rather than as an unknown value.
               if (!IsQuoted(value))
               {
                  InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                  return;
               }

               // TryParse runs with ignoreCase true, so any capitalization of a member name maps
               // to the same member.
               if (!System.Enum.TryParse(StripQuotes(value), true, out enumVal))
               {
                  // The message echoes value as received, quotes included.
                  InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                  return;
               }
            }
            // Validation is finished at this point. Only the write itself can still fail, and its
            // exception is queued as UnhandledException.
            try
            {
               (((RemotableCollection<Measurement>)GetVsa().Measurements)[0]).GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().LinkDirection = enumVal;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// This integer query returns the measurement interval in slots, as read, with no unit
        /// conversion.
        /// </summary>
        [Intercept("[:SENSe]:LTE:TIME:INTerval:SLOT?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_MeasureIntervalSlots", "-")]
        public int _SENSe_LTE_TIME_INTerval_SLOTQuery(string fullText)
        {
            try
            {
               return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().MeasureIntervalSlots;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
               // GetUndefinedValue is asked for typeof(int) and unboxed as int. Changing one
               // without the other breaks the cast.
               return (int)GetUndefinedValue(typeof(int)); //return default value
            }
        }

        /// <summary>
        /// No bounds are enforced here. A zero, negative or very large count is passed straight to
        /// the extension, which decides whether to throw.
        /// </summary>
        [Intercept("[:SENSe]:LTE:TIME:INTerval:SLOT")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_MeasureIntervalSlots", "-")]
        public void _SENSe_LTE_TIME_INTerval_SLOT(string fullText, string argText, int value)
        {
            try
            {
               (((RemotableCollection<Measurement>)GetVsa().Measurements)[0]).GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().MeasureIntervalSlots = value;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the interval in symbols. This is a separate property from the slot interval above.
        /// </summary>
        [Intercept("[:SENSe]:LTE:TIME:INTerval:SYMBol?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_MeasureIntervalSymbols", "-")]
        public int _SENSe_LTE_TIME_INTerval_SYMBolQuery(string fullText)
        {
            try
            {
               return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().MeasureIntervalSymbols;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
               return (int)GetUndefinedValue(typeof(int)); //return default value
            }
        }

        /// <summary>
        /// Writes only MeasureIntervalSymbols; this handler does not change MeasureIntervalSlots.
        /// </summary>
        [Intercept("[:SENSe]:LTE:TIME:INTerval:SYMBol")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_MeasureIntervalSymbols", "-")]
        public void _SENSe_LTE_TIME_INTerval_SYMBol(string fullText, string argText, int value)
        {
            try
            {
               (((RemotableCollection<Measurement>)GetVsa().Measurements)[0]).GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().MeasureIntervalSymbols = value;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the measurement offset in slots from the same extension instance as the interval
        /// commands.
        /// </summary>
        [Intercept("[:SENSe]:LTE:TIME:OFFSet:SLOT?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_MeasureOffsetSlots", "-")]
        public int _SENSe_LTE_TIME_OFFSet_SLOTQuery(string fullText)
        {
            try
            {
               return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().MeasureOffsetSlots;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
               return (int)GetUndefinedValue(typeof(int)); //return default value
            }
        }

        /// <summary>
        /// Writes MeasureOffsetSlots unchecked. Any rejection surfaces through the catch as a
        /// queued error.
        /// </summary>
        [Intercept("[:SENSe]:LTE:TIME:OFFSet:SLOT")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_MeasureOffsetSlots", "-")]
        public void _SENSe_LTE_TIME_OFFSet_SLOT(string fullText, string argText, int value)
        {
            try
            {
               (((RemotableCollection<Measurement>)GetVsa().Measurements)[0]).GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().MeasureOffsetSlots = value;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the offset in symbols, returning the int placeholder on failure as the other
        /// integer queries do.
        /// </summary>
        [Intercept("[:SENSe]:LTE:TIME:OFFSet:SYMBol?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_MeasureOffsetSymbols", "-")]
        public int _SENSe_LTE_TIME_OFFSet_SYMBolQuery(string fullText)
        {
            try
            {
               return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().MeasureOffsetSymbols;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
               return (int)GetUndefinedValue(typeof(int)); //return default value
            }
        }

        /// <summary>
        /// Writes only MeasureOffsetSymbols; the slot offset keeps its value.
        /// </summary>
        [Intercept("[:SENSe]:LTE:TIME:OFFSet:SYMBol")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_MeasureOffsetSymbols", "-")]
        public void _SENSe_LTE_TIME_OFFSet_SYMBol(string fullText, string argText, int value)
        {
            try
            {
               (((RemotableCollection<Measurement>)GetVsa().Measurements)[0]).GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().MeasureOffsetSymbols = value;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// The optional DECoding node means both the form ending in MIMO? and the one ending in
        /// MIMO:DECoding? reach this handler.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:MIMO[:DECoding]?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_MimoDecoding", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.MimoDecodingType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_FORMat_DLINk_MIMO_DECodingQuery(string fullText)
        {
            try
            {
               // The MimoDecoding value is cast to MimoDecodingType before ToString, so the reply
               // is the quoted member name.
               return Quote(((Agilent.SA.Vsa.Lte.MimoDecodingType)((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().MimoDecoding).ToString());
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
               // As with the other enum queries, the unquoted literal "error" is returned instead
               // of a member name.
               return "error";
            }
        }

        /// <summary>
        /// Parses the argument the same three ways as the link-direction setter, here bound to
        /// MimoDecodingType.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:MIMO[:DECoding]")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_MimoDecoding", "-")]
        public void _SENSe_LTE_FORMat_DLINk_MIMO_DECoding(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.MimoDecodingType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intVal = int.MinValue;
            Agilent.SA.Vsa.Lte.MimoDecodingType enumVal;
            // An integer argument is looked up with GetName for MimoDecodingType; only a defined
            // value gets past the null check.
            if (int.TryParse(value, out intVal))
            {
               string s = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.MimoDecodingType), intVal);
               if (s != null)
               {
                  InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + s, fullText);
                  // The Deprecated error is queued, yet the integer is cast and written below.
                  enumVal = (Agilent.SA.Vsa.Lte.MimoDecodingType)intVal;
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

               // A quoted name is matched case-insensitively after StripQuotes removes the quotes.
               if (!System.Enum.TryParse(StripQuotes(value), true, out enumVal))
               {
                  InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                  return;
               }
            }
            try
            {
               (((RemotableCollection<Measurement>)GetVsa().Measurements)[0]).GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().MimoDecoding = enumVal;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads NumberOfTXAntennas and replies with the NumberOfTXAntennasType member name, not a
        /// count as a number.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:TXANtenna?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_NumberOfTXAntennas", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.NumberOfTXAntennasType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_FORMat_DLINk_TXANtennaQuery(string fullText)
        {
            try
            {
               // The cast to NumberOfTXAntennasType makes ToString produce the enum member name.
               return Quote(((Agilent.SA.Vsa.Lte.NumberOfTXAntennasType)((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().NumberOfTXAntennas).ToString());
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
               return "error";
            }
        }

        /// <summary>
        /// Parses into NumberOfTXAntennasType the same way as the other enum setters; the raw
        /// string is not converted before this method runs.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:TXANtenna")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_NumberOfTXAntennas", "-")]
        public void _SENSe_LTE_FORMat_DLINk_TXANtenna(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.NumberOfTXAntennasType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intVal = int.MinValue;
            Agilent.SA.Vsa.Lte.NumberOfTXAntennasType enumVal;
            // Because an integer argument is looked up by enum value, the number sent is the
            // enum's underlying value, which is not necessarily an antenna count.
            if (int.TryParse(value, out intVal))
            {
               string s = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.NumberOfTXAntennasType), intVal);
               if (s != null)
               {
                  InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + s, fullText);
                  // The value is applied even though the Deprecated error is queued.
                  enumVal = (Agilent.SA.Vsa.Lte.NumberOfTXAntennasType)intVal;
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

               if (!System.Enum.TryParse(StripQuotes(value), true, out enumVal))
               {
                  InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                  return;
               }
            }
            try
            {
               (((RemotableCollection<Measurement>)GetVsa().Measurements)[0]).GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().NumberOfTXAntennas = enumVal;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads PbchBitVectorSelect and returns its member name in quotes.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:PBCH?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PbchBitVectorSelect", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.PbchBitVectorSelectType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_DECode_PBCHQuery(string fullText)
        {
            try
            {
               return Quote(((Agilent.SA.Vsa.Lte.PbchBitVectorSelectType)((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PbchBitVectorSelect).ToString());
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
               return "error";
            }
        }

        /// <summary>
        /// Parses into PbchBitVectorSelectType before touching the measurement, so any invalid
        /// argument leaves the setting unchanged.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:PBCH")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PbchBitVectorSelect", "-")]
        public void _SENSe_LTE_DECode_PBCH(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.PbchBitVectorSelectType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intVal = int.MinValue;
            Agilent.SA.Vsa.Lte.PbchBitVectorSelectType enumVal;
            // An integer argument goes through the enum-value lookup; a quoted name skips straight
            // to IsQuoted.
            if (int.TryParse(value, out intVal))
            {
               string s = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.PbchBitVectorSelectType), intVal);
               if (s != null)
               {
                  InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + s, fullText);
                  enumVal = (Agilent.SA.Vsa.Lte.PbchBitVectorSelectType)intVal;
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

               // A name that matches no member, in any capitalization, is reported as
               // ObjectNotFound and nothing is written.
               if (!System.Enum.TryParse(StripQuotes(value), true, out enumVal))
               {
                  InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                  return;
               }
            }
            try
            {
               (((RemotableCollection<Measurement>)GetVsa().Measurements)[0]).GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PbchBitVectorSelect = enumVal;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// This double query reads the PBCH scale factor and falls back to a double placeholder on
        /// failure.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PBCH:SCALefactor?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PbchScaleFactor", "-")]
        public double _SENSe_LTE_PROFile_PBCH_SCALefactorQuery(string fullText)
        {
            try
            {
               return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PbchScaleFactor;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
               // The placeholder is requested as typeof(double) so the unboxing cast matches.
               return (double)GetUndefinedValue(typeof(double)); //return default value
            }
        }

        /// <summary>
        /// The value arrives already typed as double. No range check is made here, so a zero or
        /// negative factor goes straight to the extension.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PBCH:SCALefactor")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_PbchScaleFactor", "-")]
        public void _SENSe_LTE_PROFile_PBCH_SCALefactor(string fullText, string argText, double value)
        {
            try
            {
               (((RemotableCollection<Measurement>)GetVsa().Measurements)[0]).GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PbchScaleFactor = value;
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the PCFICH bit vector selection and gives the same quoted-name reply as the other
        /// enum queries.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:PCFich?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_PcfichBitVectorSelect", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.PcfichBitVectorSelectType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_DECode_PCFichQuery(string fullText)
        {
            try
            {
               // The property is cast to PcfichBitVectorSelectType and then converted with
               // ToString, so the reply names the member and is wrapped by Quote.
               return Quote(((Agilent.SA.Vsa.Lte.PcfichBitVectorSelectType)((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().PcfichBitVectorSelect).ToString());
            }
            catch (System.Exception ex)
            {
               InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
               // On failure the unquoted "error" is returned after the error is queued with the
               // full command text.
               return "error";
            }
        }
        #endregion
    }
}
