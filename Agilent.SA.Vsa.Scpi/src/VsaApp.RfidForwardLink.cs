/*
 * Maps RFID forward-link SCPI commands onto properties of the RFID measurement extension that
 * belongs to the VSA's first measurement. Each method is bound to one command pattern by its
 * Intercept attribute, and its RelatedCommand attribute names the property accessor it drives.
 * Queries end in '?' and return the property, while setters take an argument that arrives already
 * typed and assign it. Every handler walks the same chain, GetVsa() then Measurements[0] then
 * GetMeasurementExtension<MeasurementExtension>(), afresh on each call, so this part of the class
 * holds no state of its own. Failures are not thrown back to the caller but recorded with
 * InsertSystError against the full command text, and the enum setters check their text argument
 * before touching the measurement.
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa.Rfid;

namespace Agilent.SA.Vsa.Scpi
{
    using Agilent.SA.Vsa.Rfid;

    /// <summary>
    /// Defines the interceptors for the specified Vsa application
    /// </summary>
    public partial class VsaApp : InterceptorBehavior
    {
        #region Rfid
        /// <summary>
        /// Setter for CWSettlingThreshold. The double is assigned unchanged, with no range check in
        /// this method, and any exception from reaching the extension or from the property setter
        /// itself becomes an UnhandledException system error instead of propagating to the SCPI
        /// caller.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_CWSettlingThreshold", "-")]
        [Intercept("[:SENSe]:RFID:ADVanced:THReshold:CW:SETTling")]
        public void _SENSe_RFID_ADVanced_THReshold_CW_SETTling(string fullText, string argText,
                double value)
        {
            // The whole navigation chain sits inside the try, so a failure at any step, not just
            // at the assignment, ends in the same system error.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        CWSettlingThreshold = value;
            }
            catch (Exception ex)
            {
                // fullText is passed so the error entry can be tied to the command that caused it.
                // The method then returns normally, so the failure shows only through the inserted
                // system error.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " +
                        ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reads CWUpperThreshold directly from the extension on every call and returns it as the
        /// query response. Nothing is cached here, so two queries can differ if another command
        /// changed the setting in between.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_CWUpperThreshold",
                "-")]
        [Intercept("[:SENSe]:RFID:ADVanced:THReshold:CW:UPPer?")]
        public double _SENSe_RFID_ADVanced_THReshold_CW_UPPerQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        CWUpperThreshold;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " +
                        ex.Message, fullText);
                // A query must still return a double after a failure, so the placeholder that
                // GetUndefinedValue gives for double is unboxed and returned once the error is
                // logged. The caller should check the system error rather than trust this number.
                return (double) GetUndefinedValue(typeof (double));
            }
        }

        /// <summary>
        /// Counterpart of the upper-threshold query. It writes the caller's double as given and
        /// reports any exception as a "Failed to set property" system error.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_CWUpperThreshold",
                "-")]
        [Intercept("[:SENSe]:RFID:ADVanced:THReshold:CW:UPPer")]
        public void _SENSe_RFID_ADVanced_THReshold_CW_UPPer(string fullText, string argText,
                double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        CWUpperThreshold = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " +
                        ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the current DirectionType as its member name, taken from ToString and handed to
        /// Quote before it is returned. The return-value ArgDetail names DirectionType and the
        /// assembly that declares it.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_Direction", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:DIRection?")]
        [return: ArgDetail("Agilent.SA.Vsa.Rfid.DirectionType, Agilent.SA.Vsa.Rfid.Interfaces")]
        public string _SENSe_RFID_FORMat_DIRectionQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        Direction.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                        "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // A string reply is still needed after a failure, so this fixed literal is
                // returned in place of a member name once the failure has been logged.
                return "error"; // Garbage Value.
            }
        }

        /// <summary>
        /// Accepts the direction as a quoted member name matched case-insensitively, or as a bare
        /// integer that must equal a defined DirectionType value. Any rejected argument logs a
        /// system error and returns without touching the measurement, so only a value that got
        /// through parsing reaches the try block.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_Direction", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:DIRection")]
        public void _SENSe_RFID_FORMat_DIRection(string fullText, string argText,
                [ArgDetail("Agilent.SA.Vsa.Rfid.DirectionType, Agilent.SA.Vsa.Rfid.Interfaces")] string value)
        {
            int intVal = Int32.MinValue;
            DirectionType enumVal;
            // The integer path is tried first. Int32.TryParse with default styles accepts an
            // optional sign and surrounding white space, so '2' takes this branch, while a quoted
            // argument fails it because of the quote characters and falls to the else.
            if (Int32.TryParse(value, out intVal))
            {
                // Enum.GetName returns null when no member has this numeric value, and that is how
                // undefined integers are caught. For example, if no member equals 7, the argument
                // '7' stops here with ObjectNotFound.
                string strName = Enum.GetName(typeof(DirectionType), intVal);
                if (strName == null)
                {
                    InsertSystError(ErrorCodes.ObjectNotFound,
                            "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
                // A defined integer is accepted, but a Deprecated system error naming the matching
                // member is still logged. Execution continues after that entry, so the value is
                // applied anyway.
                InsertSystError(ErrorCodes.Deprecated,
                        "Using ints for enum types is not supported.  " + intVal + " = " + strName,
                        fullText);
                // The cast follows the GetName check, so only a declared member value reaches the
                // property setter.
                enumVal = (DirectionType) intVal;
            }
            else
            {
                // Text that is not an integer must arrive quoted. A bare identifier is refused
                // with SyntaxError even when it spells a valid member.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " +
                            value, fullText);
                    return;
                }
                string strVal = StripQuotes(value);
                // Enum.TryParse with ignoreCase true matches member names in any letter case. An
                // unknown name logs ObjectNotFound, and the message shows the argument as
                // received, quotes included.
                if (!Enum.TryParse(strVal, true, out enumVal))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Reached only with a parsed enumVal. Exceptions from navigation or from the Direction
            // setter are logged rather than rethrown.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        Direction = enumVal;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                        "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns FilterAlphaBT as read from the extension. On any failure the logged error is
        /// followed by the undefined double placeholder.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_FilterAlphaBT",
                "-")]
        [Intercept("[:SENSe]:RFID:FILTer:ABT?")]
        public double _SENSe_RFID_FILTer_ABTQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        FilterAlphaBT;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " +
                        ex.Message, fullText);
                return (double) GetUndefinedValue(typeof (double));
            }
        }

        /// <summary>
        /// Writes FilterAlphaBT with the caller's double. No range check is done in this method,
        /// and whatever the extension's setter throws is reported as an UnhandledException system
        /// error.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_FilterAlphaBT",
                "-")]
        [Intercept("[:SENSe]:RFID:FILTer:ABT")]
        public void _SENSe_RFID_FILTer_ABT(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        FilterAlphaBT = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " +
                        ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns ForwardBitRate, read afresh from the first measurement's extension. A failure
        /// yields a system error plus the undefined double placeholder.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_ForwardBitRate",
                "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:FWD:BITRate?")]
        public double _SENSe_RFID_FORMat_FWD_BITRateQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        ForwardBitRate;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " +
                        ex.Message, fullText);
                return (double) GetUndefinedValue(typeof (double));
            }
        }

        /// <summary>
        /// Assigns ForwardBitRate directly. This method leaves IsBitRateAutomatic untouched, so it
        /// does not change that flag itself.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_ForwardBitRate",
                "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:FWD:BITRate")]
        public void _SENSe_RFID_FORMat_FWD_BITRate(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        ForwardBitRate = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " +
                        ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reports ForwardFormat as its ModulationFormat member name, taken from ToString and
        /// passed through Quote, and it uses the same fixed "error" reply when reading fails.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_ForwardFormat",
                "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:FWD:FORMat?")]
        [return: ArgDetail("Agilent.SA.Vsa.Rfid.ModulationFormat, Agilent.SA.Vsa.Rfid.Interfaces")]
        public string _SENSe_RFID_FORMat_FWD_FORMatQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        ForwardFormat.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                        "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // Placeholder string returned only after the failure has been written as a system
                // error.
                return "error"; // Garbage Value.
            }
        }

        /// <summary>
        /// Takes the same steps as the direction setter, here for ModulationFormat: a bare integer
        /// must name a declared member and draws a Deprecated entry, and otherwise a quoted,
        /// case-insensitive member name is required. Every rejection returns before the extension
        /// is reached.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_ForwardFormat",
                "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:FWD:FORMat")]
        public void _SENSe_RFID_FORMat_FWD_FORMat(string fullText, string argText,
                [ArgDetail("Agilent.SA.Vsa.Rfid.ModulationFormat, Agilent.SA.Vsa.Rfid.Interfaces")] string value)
        {
            int intVal = Int32.MinValue;
            ModulationFormat enumVal;
            // A numeric argument is checked against ModulationFormat with GetName. An undefined
            // number ends with ObjectNotFound and no change.
            if (Int32.TryParse(value, out intVal))
            {
                string strName = Enum.GetName(typeof(ModulationFormat), intVal);
                if (strName == null)
                {
                    InsertSystError(ErrorCodes.ObjectNotFound,
                            "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
                // The Deprecated entry is only informational here, because the defined integer is
                // still cast and applied below.
                InsertSystError(ErrorCodes.Deprecated,
                        "Using ints for enum types is not supported.  " + intVal + " = " + strName,
                        fullText);
                enumVal = (ModulationFormat) intVal;
            }
            else
            {
                // An unquoted, non-numeric argument fails with SyntaxError before any name lookup
                // is attempted.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " +
                            value, fullText);
                    return;
                }
                string strVal = StripQuotes(value);
                // The name lookup ignores case after StripQuotes, so any casing of a declared
                // member name is accepted.
                if (!Enum.TryParse(strVal, true, out enumVal))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Only a value that passed one of the two parse paths gets here, and a setter
            // exception is logged, not rethrown.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        ForwardFormat = enumVal;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                        "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns ForwardLineCoding as a quoted LineCodeType member name. The ArgDetail on the
        /// return value ties the reply to that enum.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_ForwardLineCoding", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:FWD:CODing?")]
        [return: ArgDetail("Agilent.SA.Vsa.Rfid.LineCodeType, Agilent.SA.Vsa.Rfid.Interfaces")]
        public string _SENSe_RFID_FORMat_FWD_CODingQuery(string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        ForwardLineCoding.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                        "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // Fixed reply used after a logged failure, so the query always produces a string.
                return "error"; // Garbage Value.
            }
        }

        /// <summary>
        /// LineCodeType setter with the same two accepted forms as the other enum setters: a
        /// defined integer, which is applied but logged as Deprecated, or a quoted name matched
        /// without regard to case.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_ForwardLineCoding", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:FWD:CODing")]
        public void _SENSe_RFID_FORMat_FWD_CODing(string fullText, string argText,
                [ArgDetail("Agilent.SA.Vsa.Rfid.LineCodeType, Agilent.SA.Vsa.Rfid.Interfaces")] string value)
        {
            int intVal = Int32.MinValue;
            LineCodeType enumVal;
            // Int32.TryParse decides the branch. A quoted value such as "\"abc\"" fails it and
            // goes to the name path.
            if (Int32.TryParse(value, out intVal))
            {
                string strName = Enum.GetName(typeof(LineCodeType), intVal);
                // GetName returning null means the number matches no LineCodeType member, so the
                // command is refused with ObjectNotFound.
                if (strName == null)
                {
                    InsertSystError(ErrorCodes.ObjectNotFound,
                            "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
                // The Deprecated entry records which member the integer stood for, and the
                // assignment still follows.
                InsertSystError(ErrorCodes.Deprecated,
                        "Using ints for enum types is not supported.  " + intVal + " = " + strName,
                        fullText);
                enumVal = (LineCodeType) intVal;
            }
            else
            {
                // Names must be quoted. For example, an unquoted abc is refused here, while "abc"
                // in quotes moves on to the lookup.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " +
                            value, fullText);
                    return;
                }
                string strVal = StripQuotes(value);
                // A case-insensitive parse failure logs the raw argument, quotes included, and
                // leaves ForwardLineCoding unchanged.
                if (!Enum.TryParse(strVal, true, out enumVal))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Assignment happens only after successful parsing. Exceptions from the chain or the
            // setter become UnhandledException errors.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        ForwardLineCoding = enumVal;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException,
                        "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns ForwardSymbolRate from the extension, or the undefined double placeholder after
        /// logging a failure.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_ForwardSymbolRate", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:FWD:SRATe?")]
        public double _SENSe_RFID_FORMat_FWD_SRATeQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        ForwardSymbolRate;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " +
                        ex.Message, fullText);
                return (double) GetUndefinedValue(typeof (double));
            }
        }

        /// <summary>
        /// Returns ForwardTari as a double read directly from the extension on each query.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_ForwardTari", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:FWD:TARI?")]
        public double _SENSe_RFID_FORMat_FWD_TARIQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        ForwardTari;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " +
                        ex.Message, fullText);
                // The placeholder keeps the return type fixed at double even when the read threw.
                return (double) GetUndefinedValue(typeof (double));
            }
        }

        /// <summary>
        /// Writes ForwardTari unchanged. Validation, if any, belongs to the extension's setter, and
        /// an exception from it is turned into a system error.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_ForwardTari", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:FWD:TARI")]
        public void _SENSe_RFID_FORMat_FWD_TARI(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        ForwardTari = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " +
                        ex.Message, fullText);
            }
        }

        /// <summary>
        /// Reports whether the bit rate is automatic. The bool comes straight from
        /// IsBitRateAutomatic.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_IsBitRateAutomatic", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:BITRate:AUTO?")]
        public bool _SENSe_RFID_FORMat_BITRate_AUTOQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsBitRateAutomatic;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " +
                        ex.Message, fullText);
                // On failure the undefined bool placeholder is unboxed and returned after the
                // error is logged, so a false reply alone does not prove the flag is off.
                return (bool) GetUndefinedValue(typeof (bool));
            }
        }

        /// <summary>
        /// The bool arrives already typed, so no text parsing happens here, and it is assigned to
        /// IsBitRateAutomatic.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_IsBitRateAutomatic", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:BITRate:AUTO")]
        public void _SENSe_RFID_FORMat_BITRate_AUTO(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsBitRateAutomatic = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " +
                        ex.Message, fullText);
            }
        }

        /// <summary>
        /// Query for IsBurstSearchEnabled, answered from the live extension state.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_IsBurstSearchEnabled",
                "-")]
        [Intercept("[:SENSe]:RFID:TIME:BURSt?")]
        public bool _SENSe_RFID_TIME_BURStQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsBurstSearchEnabled;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " +
                        ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof (bool));
            }
        }

        /// <summary>
        /// Turns burst search on or off by assigning the typed bool. A failure logs a system error
        /// and returns.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_IsBurstSearchEnabled", "-")]
        [Intercept("[:SENSe]:RFID:TIME:BURSt")]
        public void _SENSe_RFID_TIME_BURSt(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsBurstSearchEnabled = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " +
                        ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns IsDirectionAutomatic, or the undefined bool placeholder when reading fails.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_IsDirectionAutomatic", "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:DIRection:AUTO?")]
        public bool _SENSe_RFID_FORMat_DIRection_AUTOQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsDirectionAutomatic;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " +
                        ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof (bool));
            }
        }

        /// <summary>
        /// Sets IsDirectionAutomatic. This method does not write Direction, which only the
        /// DIRection setter assigns.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_IsDirectionAutomatic",
                "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:DIRection:AUTO")]
        public void _SENSe_RFID_FORMat_DIRection_AUTO(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsDirectionAutomatic = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " +
                        ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns IsDisplayOffAmplitudeInPercent from the extension, with the usual logged error
        /// and placeholder on failure.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_IsDisplayOffAmplitudeInPercent",
                "-")]
        [Intercept("[:SENSe]:RFID:ADVanced:DISPlay:OFFamplitude:PERCent?")]
        public bool _SENSe_RFID_ADVanced_DISPlay_OFFamplitude_PERCentQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsDisplayOffAmplitudeInPercent;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " +
                        ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof (bool));
            }
        }

        /// <summary>
        /// Assigns the typed bool to IsDisplayOffAmplitudeInPercent inside the same try/catch
        /// pattern.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_IsDisplayOffAmplitudeInPercent",
                "-")]
        [Intercept("[:SENSe]:RFID:ADVanced:DISPlay:OFFamplitude:PERCent")]
        public void _SENSe_RFID_ADVanced_DISPlay_OFFamplitude_PERCent(string fullText, string argText,
                bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsDisplayOffAmplitudeInPercent = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " +
                        ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns IsForwardLineCodingInverted. This flag is a separate property from
        /// ForwardLineCoding.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_IsForwardLineCodingInverted",
                "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:FWD:CODing:INVert?")]
        public bool _SENSe_RFID_FORMat_FWD_CODing_INVertQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsForwardLineCodingInverted;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " +
                        ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof (bool));
            }
        }

        /// <summary>
        /// Sets IsForwardLineCodingInverted directly, without reading or changing
        /// ForwardLineCoding.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_IsForwardLineCodingInverted",
                "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:FWD:CODing:INVert")]
        public void _SENSe_RFID_FORMat_FWD_CODing_INVert(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsForwardLineCodingInverted = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " +
                        ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns IsFrequencyMirrored. The bracketed FREQuency node in the pattern marks it as
        /// optional in the command text.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_IsFrequencyMirrored",
                "-")]
        [Intercept("[:SENSe]:RFID:ADVanced:MIRRor[:FREQuency]?")]
        public bool _SENSe_RFID_ADVanced_MIRRor_FREQuencyQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsFrequencyMirrored;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " +
                        ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof (bool));
            }
        }

        /// <summary>
        /// Writes IsFrequencyMirrored. Failures are reported through InsertSystError with the full
        /// command text.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_IsFrequencyMirrored", "-")]
        [Intercept("[:SENSe]:RFID:ADVanced:MIRRor[:FREQuency]")]
        public void _SENSe_RFID_ADVanced_MIRRor_FREQuency(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsFrequencyMirrored = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " +
                        ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns IsNormalized as read from the extension, or the placeholder bool after a logged
        /// failure.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_IsNormalized", "-")]
        [Intercept("[:SENSe]:RFID:ADVanced:NORMalize?")]
        public bool _SENSe_RFID_ADVanced_NORMalizeQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsNormalized;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " +
                        ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof (bool));
            }
        }

        /// <summary>
        /// Assigns IsNormalized from the typed bool argument.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_IsNormalized", "-")]
        [Intercept("[:SENSe]:RFID:ADVanced:NORMalize")]
        public void _SENSe_RFID_ADVanced_NORMalize(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsNormalized = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " +
                        ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns IsReturnLineCodingInverted. It is the return-link counterpart of the forward
        /// inversion flag and is a separate property.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_IsReturnLineCodingInverted",
                "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:RET:CODing:INVert?")]
        public bool _SENSe_RFID_FORMat_RET_CODing_INVertQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsReturnLineCodingInverted;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " +
                        ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof (bool));
            }
        }

        /// <summary>
        /// Sets IsReturnLineCodingInverted, with any exception logged as an UnhandledException
        /// system error.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.set_IsReturnLineCodingInverted",
                "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:RET:CODing:INVert")]
        public void _SENSe_RFID_FORMat_RET_CODing_INVert(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsReturnLineCodingInverted = value;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " +
                        ex.Message, fullText);
            }
        }

        /// <summary>
        /// Returns IsReturnLinkPassive from the first measurement's extension. Like the other bool
        /// queries, it falls back to the undefined bool placeholder after logging a failure.
        /// </summary>
        [RelatedCommand(
                "Agilent.SA.Vsa.Rfid.Interfaces.MeasurementExtension.get_IsReturnLinkPassive",
                "-")]
        [Intercept("[:SENSe]:RFID[:FORMat]:RET:PASSive?")]
        public bool _SENSe_RFID_FORMat_RET_PASSiveQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().
                        IsReturnLinkPassive;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " +
                        ex.Message, fullText);
                return (bool) GetUndefinedValue(typeof (bool));
            }
        }
        #endregion // Rfid
    }
}
