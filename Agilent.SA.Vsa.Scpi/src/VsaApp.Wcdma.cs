/*
 * Connects text commands for WCDMA demodulation settings to properties of the measurement
 * extension on the first measurement of the VSA. Each public method carries an Intercept pattern
 * and a RelatedCommand naming the property it reads or writes. Every handler takes the same path:
 * GetVsa(), then Measurements[0], then GetMeasurementExtension<MeasurementExtension>(), and then
 * one property get or set. Failures are not thrown back to the caller; they are recorded with
 * InsertSystError against fullText. Enum setters first parse the argument text into the enum and
 * stop early on bad input, so a rejected argument never reaches the instrument.
 */
using System;

using Agilent.Interceptor.Framework;

using Agilent.SA.Vsa.Wcdma;
namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        #region Wcdma

        /// <summary>
        /// Sets DespreadTraceSelection from the command's argument text, which can come in two
        /// forms. A bare integer that equals a defined enum value is still applied, but first a
        /// Deprecated error is logged that gives the matching member name. Any other text must be
        /// quoted and must name a member, in any letter case. For example, a quoted member name in
        /// lower case passes IsQuoted and StripQuotes, and then Enum.TryParse matches it because
        /// ignoreCase is true.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:DLINk:TRACe[:SELection]")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_DespreadTraceSelection", "-")]
        public void _SENSe_WCDMa_CHANnel_DESPread_DLINk_TRACe_SELection(string fullText, string argText,
            [ArgDetail("Agilent.SA.Vsa.Wcdma.DespreadTraceSelection, Agilent.SA.Vsa.Wcdma.Interfaces")] string value)
        {
            // The int.MinValue start value is always overwritten by the TryParse out parameter;
            // only the numeric branch reads intValue.
            int intValue = int.MinValue;
            DespreadTraceSelection enumValue;
            // Integer parsing comes first, so an unquoted number never reaches the quote check
            // below and is never reported as a syntax error.
            if (int.TryParse(value, out intValue))
            {
                // Enum.GetName returns null when no member has this numeric value, so the null
                // check tells defined numbers apart from undefined ones.
                string enumName = Enum.GetName(typeof(DespreadTraceSelection), intValue);
                if (enumName != null)
                {
                    // This error is only a warning in effect: execution goes on, the cast below
                    // runs, and the setting is applied.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumName, fullText);
                    enumValue = (DespreadTraceSelection)intValue;
                }
                else
                {
                    // An integer with no matching member stops the handler before any instrument
                    // access, so the current setting stays as it was.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Text that is not an integer has to carry its quotes; an unquoted name is
                // reported as a syntax error and nothing is changed.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The third argument, true, makes the name match case-insensitive; StripQuotes
                // removes the quotes first so that only the bare name is parsed.
                if (!Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Any exception from looking up the VSA, from indexing Measurements, from the
            // extension lookup or from the setter ends up here. It is turned into an
            // UnhandledException error, and the method then returns normally.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DespreadTraceSelection = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Returns the current Direction as its enum name inside quotes, which is the same quoted
        /// form the matching setter accepts, so a query result can be sent back unchanged. On
        /// failure the error is logged and the plain string "error" is returned instead of a quoted
        /// name.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:DIRection?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_Direction", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Wcdma.Direction, Agilent.SA.Vsa.Wcdma.Interfaces")]
        public string _SENSe_WCDMa_FORMat_DIRectionQuery( string fullText)
        {
            try
            {
                // ToString on the enum gives the member name; Quote wraps it so the reply can be
                // told apart from a numeric answer.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().Direction.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets Direction using the same two-way parse as the despread trace setter: a defined
        /// integer is applied with a Deprecated warning, an undefined integer is rejected, and a
        /// quoted name is matched case-insensitively.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:DIRection")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_Direction", "-")]
        public void _SENSe_WCDMa_FORMat_DIRection(string fullText, string argText,
            [ArgDetail("Agilent.SA.Vsa.Wcdma.Direction, Agilent.SA.Vsa.Wcdma.Interfaces")] string value)
        {
            int intValue = int.MinValue;
            Direction enumValue;
            if (int.TryParse(value, out intValue))
            {
                // If this returns null, the number matches no Direction member and the handler
                // stops without changing anything.
                string enumName = Enum.GetName(typeof(Direction), intValue);
                if (enumName != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumName, fullText);
                    // The cast is only reached after GetName has found a member for intValue, so
                    // the value assigned is always a defined Direction.
                    enumValue = (Direction)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Non-numeric arguments need their quotes; without them the command is refused as
                // a syntax error.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                if (!Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Parsing is finished before this try block, so only failures from the instrument side
            // are reported as UnhandledException here.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().Direction = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads DownlinkChannelModulation and replies with its member name in quotes; on any
        /// exception it logs the error and returns the literal "error".
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:DLINk:MOD?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_DownlinkChannelModulation", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Wcdma.DownlinkChannelModulation, Agilent.SA.Vsa.Wcdma.Interfaces")]
        public string _SENSe_WCDMa_CHANnel_DESPread_DLINk_MODQuery( string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DownlinkChannelModulation.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets DownlinkChannelModulation using the shared enum parse pattern. The MOD:AUTO command
        /// further down switches IsDownlinkChannelModulationAutomatic on its own; this handler does
        /// not change it.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:DLINk:MOD")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_DownlinkChannelModulation", "-")]
        public void _SENSe_WCDMa_CHANnel_DESPread_DLINk_MOD(string fullText, string argText,
            [ArgDetail("Agilent.SA.Vsa.Wcdma.DownlinkChannelModulation, Agilent.SA.Vsa.Wcdma.Interfaces")] string value)
        {
            int intValue = int.MinValue;
            DownlinkChannelModulation enumValue;
            if (int.TryParse(value, out intValue))
            {
                // A numeric argument is accepted only when it equals a defined member value.
                string enumName = Enum.GetName(typeof(DownlinkChannelModulation), intValue);
                if (enumName != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumName, fullText);
                    enumValue = (DownlinkChannelModulation)intValue;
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
                // Case-insensitive match on the name with its quotes removed; a name that is not a
                // member is reported as ObjectNotFound.
                if (!Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DownlinkChannelModulation = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads DownlinkSynchronizationMode and returns its name in quotes, or "error" after
        /// logging when the lookup or the getter throws.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:DLINk:SYNC:MODE?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_DownlinkSynchronizationMode", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Wcdma.DownlinkSynchronizationMode, Agilent.SA.Vsa.Wcdma.Interfaces")]
        public string _SENSe_WCDMa_FORMat_DLINk_SYNC_MODEQuery( string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DownlinkSynchronizationMode.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets DownlinkSynchronizationMode with the same validation steps as the other enum
        /// setters; each rejection path returns before the VSA is touched.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:DLINk:SYNC:MODE")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_DownlinkSynchronizationMode", "-")]
        public void _SENSe_WCDMa_FORMat_DLINk_SYNC_MODE(string fullText, string argText,
            [ArgDetail("Agilent.SA.Vsa.Wcdma.DownlinkSynchronizationMode, Agilent.SA.Vsa.Wcdma.Interfaces")] string value)
        {
            int intValue = int.MinValue;
            DownlinkSynchronizationMode enumValue;
            if (int.TryParse(value, out intValue))
            {
                // Enum.GetName on the mode type decides whether a bare integer is accepted (with a
                // Deprecated warning) or rejected.
                string enumName = Enum.GetName(typeof(DownlinkSynchronizationMode), intValue);
                if (enumName != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumName, fullText);
                    enumValue = (DownlinkSynchronizationMode)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Quoted text is required for names; numbers have already been handled by the
                // branch above.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                if (!Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DownlinkSynchronizationMode = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Returns DpcchSlotFormat as a plain integer, not quoted, since the property is an int
        /// rather than an enum. If an exception is thrown, the error is logged and whatever
        /// GetUndefinedValue supplies for int is returned.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:ULINk:DPCCh:SLOT[:FORMat]?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_DpcchSlotFormat", "-")]
        public int _SENSe_WCDMa_FORMat_ULINk_DPCCh_SLOT_FORMatQuery( string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DpcchSlotFormat;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The object that GetUndefinedValue returns is unboxed to int here, so that helper
                // has to return a boxed int for typeof(int).
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// The value arrives already typed as int and is passed straight to the property with no
        /// range check in this handler. If the setter throws for a value it refuses, the exception
        /// is logged as a failed set.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:ULINk:DPCCh:SLOT[:FORMat]")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_DpcchSlotFormat", "-")]
        public void _SENSe_WCDMa_FORMat_ULINk_DPCCh_SLOT_FORMat(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DpcchSlotFormat = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Returns FilterAlpha as a double; on failure the error is logged and the undefined value
        /// for double is returned.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:ALPHa?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_FilterAlpha", "-")]
        public double _SENSe_WCDMa_FORMat_ALPHaQuery( string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().FilterAlpha;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The cast needs GetUndefinedValue(typeof(double)) to return a boxed double; a
                // boxed value of any other type would throw here, outside the try block.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Writes FilterAlpha with the double exactly as it was received; no bounds are applied
        /// here, so any limit comes from the property setter and shows up only as a logged
        /// exception.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:ALPHa")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_FilterAlpha", "-")]
        public void _SENSe_WCDMa_FORMat_ALPHa(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().FilterAlpha = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads IQBranch and replies with its quoted member name, or "error" after logging a
        /// failure.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:ULINk:IQBRanch?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IQBranch", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Wcdma.IQBranch, Agilent.SA.Vsa.Wcdma.Interfaces")]
        public string _SENSe_WCDMa_CHANnel_DESPread_ULINk_IQBRanchQuery( string fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IQBranch.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets IQBranch through the shared enum parse pattern: a defined integer is applied with a
        /// warning, an undefined integer is refused, and a quoted name is matched
        /// case-insensitively.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:ULINk:IQBRanch")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IQBranch", "-")]
        public void _SENSe_WCDMa_CHANnel_DESPread_ULINk_IQBRanch(string fullText, string argText,
            [ArgDetail("Agilent.SA.Vsa.Wcdma.IQBranch, Agilent.SA.Vsa.Wcdma.Interfaces")] string value)
        {
            int intValue = int.MinValue;
            IQBranch enumValue;
            if (int.TryParse(value, out intValue))
            {
                // A null result means the integer is not an IQBranch value, and the handler then
                // stops with ObjectNotFound.
                string enumName = Enum.GetName(typeof(IQBranch), intValue);
                if (enumName != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + enumName, fullText);
                    enumValue = (IQBranch)intValue;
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
                if (!Enum.TryParse(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IQBranch = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reports whether the active channel threshold is chosen automatically; if the read fails,
        /// the undefined value for bool is returned after the error is logged.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:ACHannel[:THReshold]:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsActiveChannelThresholdAutomatic", "-")]
        public bool _SENSe_WCDMa_ADVanced_ACHannel_THReshold_AUTOQuery( string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsActiveChannelThresholdAutomatic;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the automatic-threshold flag; the typed bool value is assigned directly, and any
        /// exception is logged instead of being passed on.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:ACHannel[:THReshold]:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsActiveChannelThresholdAutomatic", "-")]
        public void _SENSe_WCDMa_ADVanced_ACHannel_THReshold_AUTO(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsActiveChannelThresholdAutomatic = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the AICH enable flag from the first measurement's extension; if the read fails,
        /// the undefined value for bool is returned after the error is logged.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:AICH[:ENABled]?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsAichCodeChannelEnabled", "-")]
        public bool _SENSe_WCDMa_ADVanced_AICH_ENABledQuery( string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsAichCodeChannelEnabled;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Turns the AICH code channel on or off with the given bool; failures are only logged.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:AICH[:ENABled]")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsAichCodeChannelEnabled", "-")]
        public void _SENSe_WCDMa_ADVanced_AICH_ENABled(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsAichCodeChannelEnabled = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reports whether the root raised cosine measurement filter is bypassed; if the read
        /// fails, the undefined value for bool is returned after the error is logged.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:RRCFilter:BYPass?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsBypassRootRaisedCosineMeasurementFilter", "-")]
        public bool _SENSe_WCDMa_ADVanced_RRCFilter_BYPassQuery( string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsBypassRootRaisedCosineMeasurementFilter;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets the RRC filter bypass flag directly from the typed bool argument.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:RRCFilter:BYPass")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsBypassRootRaisedCosineMeasurementFilter", "-")]
        public void _SENSe_WCDMa_ADVanced_RRCFilter_BYPass(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsBypassRootRaisedCosineMeasurementFilter = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads IsDownlinkChannelModulationAutomatic, the automatic flag that sits beside the
        /// fixed modulation set through the MOD command.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:DLINk:MOD:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsDownlinkChannelModulationAutomatic", "-")]
        public bool _SENSe_WCDMa_CHANnel_DESPread_DLINk_MOD_AUTOQuery( string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsDownlinkChannelModulationAutomatic;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Writes the downlink modulation automatic flag; it is a separate property from
        /// DownlinkChannelModulation, and this handler does not touch that one.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:DLINk:MOD:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsDownlinkChannelModulationAutomatic", "-")]
        public void _SENSe_WCDMa_CHANnel_DESPread_DLINk_MOD_AUTO(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsDownlinkChannelModulationAutomatic = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reports whether the uplink DPCCH slot format is automatic, which is separate from the
        /// integer slot format read by the SLOT query above.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:ULINk:DPCCh:SLOT[:FORMat]:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsDpcchSlotFormatAutomatic", "-")]
        public bool _SENSe_WCDMa_FORMat_ULINk_DPCCh_SLOT_FORMat_AUTOQuery( string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsDpcchSlotFormatAutomatic;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets the automatic DPCCH slot format flag; the integer DpcchSlotFormat property is not
        /// written by this handler.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:ULINk:DPCCh:SLOT[:FORMat]:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsDpcchSlotFormatAutomatic", "-")]
        public void _SENSe_WCDMa_FORMat_ULINk_DPCCh_SLOT_FORMat_AUTO(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsDpcchSlotFormatAutomatic = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads the DTX burst detection flag; if the read fails, the undefined value for bool is
        /// returned after the error is logged.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:DTXBurst?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsDtxBurstDetection", "-")]
        public bool _SENSe_WCDMa_ADVanced_DTXBurstQuery( string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsDtxBurstDetection;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Enables or disables DTX burst detection with the typed bool; exceptions are turned into
        /// UnhandledException errors.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:DTXBurst")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsDtxBurstDetection", "-")]
        public void _SENSe_WCDMa_ADVanced_DTXBurst(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsDtxBurstDetection = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reports whether the frequency is mirrored; like every query here it reads from
        /// Measurements[0] only.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:MIRRor[:FREQuency]?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsFrequencyMirrored", "-")]
        public bool _SENSe_WCDMa_ADVanced_MIRRor_FREQuencyQuery( string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsFrequencyMirrored;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }

        /// <summary>
        /// Sets the frequency mirror flag on the first measurement's extension; other measurements
        /// in the collection are not changed.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa:ADVanced:MIRRor[:FREQuency]")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsFrequencyMirrored", "-")]
        public void _SENSe_WCDMa_ADVanced_MIRRor_FREQuency(string fullText, string argText, bool value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsFrequencyMirrored = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Reads IsHspaEnabled from the first measurement's extension. If that throws, the error is
        /// logged against fullText and the undefined bool value is returned in place of a real
        /// reading.
        /// </summary>
        [Intercept("[:SENSe]:WCDMa[:FORMat]:HSPA?")]
        [RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsHspaEnabled", "-")]
        public bool _SENSe_WCDMa_FORMat_HSPAQuery( string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().IsHspaEnabled;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (bool)GetUndefinedValue(typeof(bool));
            }
        }
        #endregion
    }
}
