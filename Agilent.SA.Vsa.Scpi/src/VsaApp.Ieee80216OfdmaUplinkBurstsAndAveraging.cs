/*
 * Maps SCPI command strings onto properties and methods of the VSA measurement object model. Each
 * [Intercept] pattern routes one command, or its query form ending in "?", to one handler, which
 * reads or writes one property and reports any exception through InsertSystError instead of
 * letting it escape. The uplink burst-profile handlers (UIUC4 to UIUC9) always act on the
 * measurement extension of Measurements[0], the averaging handlers act on whatever GetSelectedMeas
 * returns, and the calibration handlers act on the analyzer selected by Measurements[0]. Enum
 * setters share one parse path: a quoted member name in any letter case is the accepted form,
 * while a bare integer that names a defined member is still applied but also queues a Deprecated
 * error. Enum queries return the member name passed through Quote, so a reply can be sent back
 * unchanged as the argument of the matching setter.
 */
using System;

using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;

using Agilent.SA.Vsa.DigitalDemod;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        #region VIRTUAL COMMANDS

        /// <summary>
        /// Reads UcdBurstProfileUiuc4, converts the enum to its member name with ToString and wraps
        /// it with Quote. On any exception it queues an UnhandledException entry carrying fullText
        /// and returns the bare text "error" in place of a quoted name.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:ULINk:UIUC4?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_UcdBurstProfileUiuc4", "-")]
        [return: ArgDetail(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType))]
        public string _SENSe_W16E_BURSt_ULINk_UIUC4Query(string fullText)
        {
            try { return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().UcdBurstProfileUiuc4.ToString()); }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText); return "error"; }
        }

        /// <summary>
        /// Parses the argument into a UcdMcsType and writes it to UcdBurstProfileUiuc4. Every
        /// rejected argument queues an error and returns before the measurement is touched, so a
        /// bad command never changes the current setting. Only a parsed value reaches the write in
        /// the final try block.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:ULINk:UIUC4")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_UcdBurstProfileUiuc4", "-")]
        public void _SENSe_W16E_BURSt_ULINk_UIUC4(string fullText, string argText, [ArgDetail(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType))] string value)
        {
            // This is assigned on both paths that reach the write. Every other path returns first,
            // which is what lets the compiler accept its use below.
            Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType e;
            // The MinValue seed is never read: TryParse always overwrites its out argument and
            // sets it to 0 when parsing fails.
            Int32 intVal = Int32.MinValue;
            // The integer form is tried first. Unquoted digits such as 2 take this branch, while
            // any quoted argument fails here because of its quote characters and falls through to
            // the name lookup.
            if (Int32.TryParse(value, out intVal))
            {
                string val = Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType), intVal);
                // GetName returns null when the integer matches no defined member, so this null
                // test is the only range check the numeric form gets. For example, if 2 is
                // defined, val holds its name and the value is applied; an undefined number such
                // as 99 goes to the else branch.
                if (val != null)
                {
                    // Queuing this Deprecated entry does not stop the command: the cast on the
                    // next line still runs and the value is written. The message pairs the number
                    // with the name it stands for.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + val, fullText);
                    e = (Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType)intVal;
                }
                else
                {
                    // An undefined number is rejected with ObjectNotFound and the property keeps
                    // its previous value.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // A non-numeric argument has to be quoted. A bare member name is refused here with
                // SyntaxError before any enum lookup takes place.
                if (!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
                // StripQuotes removes the delimiters and ignoreCase is true, so a quoted name
                // matches whatever its letter case. A name that matches no member queues
                // ObjectNotFound, with the original quoted text, and nothing is written.
                if (!(Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType>(StripQuotes(value), true, out e))) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
            }

            // Any exception raised while indexing Measurements[0], fetching the extension or
            // running the property setter is logged with the setter's message. The command is then
            // simply dropped.
            try { GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().UcdBurstProfileUiuc4 = e; }
            catch (Exception exc) { InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exc.Message, fullText); }
        }

        /// <summary>
        /// Same read, quoting and "error" fallback as the UIUC4 query, applied to
        /// UcdBurstProfileUiuc5.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:ULINk:UIUC5?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_UcdBurstProfileUiuc5", "-")]
        [return: ArgDetail(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType))]
        public string _SENSe_W16E_BURSt_ULINk_UIUC5Query(string fullText)
        {
            try { return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().UcdBurstProfileUiuc5.ToString()); }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText); return "error"; }
        }

        /// <summary>
        /// Follows the same integer-then-quoted-name parse as the UIUC4 setter. Only the target
        /// property differs, here UcdBurstProfileUiuc5.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:ULINk:UIUC5")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_UcdBurstProfileUiuc5", "-")]
        public void _SENSe_W16E_BURSt_ULINk_UIUC5(string fullText, string argText, [ArgDetail(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType))] string value)
        {
            Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType e;
            Int32 intVal = Int32.MinValue;
            if (Int32.TryParse(value, out intVal))
            {
                string val = Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType), intVal);
                if (val != null)
                {
                    // The numeric form is applied despite this entry, exactly as in the UIUC4
                    // setter.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + val, fullText);
                    e = (Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType)intVal;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
                if (!(Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType>(StripQuotes(value), true, out e))) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
            }

            // This is reached only after one of the two parse branches has assigned e.
            try { GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().UcdBurstProfileUiuc5 = e; }
            catch (Exception exc) { InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exc.Message, fullText); }
        }

        /// <summary>
        /// Same read, quoting and "error" fallback as the UIUC4 query, applied to
        /// UcdBurstProfileUiuc6.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:ULINk:UIUC6?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_UcdBurstProfileUiuc6", "-")]
        [return: ArgDetail(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType))]
        public string _SENSe_W16E_BURSt_ULINk_UIUC6Query(string fullText)
        {
            try { return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().UcdBurstProfileUiuc6.ToString()); }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText); return "error"; }
        }

        /// <summary>
        /// Follows the same parse and early-return sequence as the UIUC4 setter and writes
        /// UcdBurstProfileUiuc6 on Measurements[0].
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:ULINk:UIUC6")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_UcdBurstProfileUiuc6", "-")]
        public void _SENSe_W16E_BURSt_ULINk_UIUC6(string fullText, string argText, [ArgDetail(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType))] string value)
        {
            Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType e;
            Int32 intVal = Int32.MinValue;
            if (Int32.TryParse(value, out intVal))
            {
                string val = Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType), intVal);
                if (val != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + val, fullText);
                    e = (Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType)intVal;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
                if (!(Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType>(StripQuotes(value), true, out e))) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
            }

            // Failures here are logged with the exception's own message. The previous profile
            // stays in place unless the setter changed it before throwing.
            try { GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().UcdBurstProfileUiuc6 = e; }
            catch (Exception exc) { InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exc.Message, fullText); }
        }

        /// <summary>
        /// Same read, quoting and "error" fallback as the UIUC4 query, applied to
        /// UcdBurstProfileUiuc7.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:ULINk:UIUC7?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_UcdBurstProfileUiuc7", "-")]
        [return: ArgDetail(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType))]
        public string _SENSe_W16E_BURSt_ULINk_UIUC7Query(string fullText)
        {
            try { return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().UcdBurstProfileUiuc7.ToString()); }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText); return "error"; }
        }

        /// <summary>
        /// Follows the same parse and early-return sequence as the UIUC4 setter and writes
        /// UcdBurstProfileUiuc7.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:ULINk:UIUC7")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_UcdBurstProfileUiuc7", "-")]
        public void _SENSe_W16E_BURSt_ULINk_UIUC7(string fullText, string argText, [ArgDetail(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType))] string value)
        {
            Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType e;
            Int32 intVal = Int32.MinValue;
            if (Int32.TryParse(value, out intVal))
            {
                string val = Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType), intVal);
                if (val != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + val, fullText);
                    e = (Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType)intVal;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // The quote requirement applies only to arguments that did not parse as Int32.
                if (!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
                if (!(Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType>(StripQuotes(value), true, out e))) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
            }

            try { GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().UcdBurstProfileUiuc7 = e; }
            catch (Exception exc) { InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exc.Message, fullText); }
        }

        /// <summary>
        /// Same read, quoting and "error" fallback as the UIUC4 query, applied to
        /// UcdBurstProfileUiuc8.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:ULINk:UIUC8?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_UcdBurstProfileUiuc8", "-")]
        [return: ArgDetail(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType))]
        public string _SENSe_W16E_BURSt_ULINk_UIUC8Query(string fullText)
        {
            try { return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().UcdBurstProfileUiuc8.ToString()); }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText); return "error"; }
        }

        /// <summary>
        /// Follows the same parse and early-return sequence as the UIUC4 setter and writes
        /// UcdBurstProfileUiuc8.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:ULINk:UIUC8")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_UcdBurstProfileUiuc8", "-")]
        public void _SENSe_W16E_BURSt_ULINk_UIUC8(string fullText, string argText, [ArgDetail(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType))] string value)
        {
            Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType e;
            Int32 intVal = Int32.MinValue;
            if (Int32.TryParse(value, out intVal))
            {
                string val = Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType), intVal);
                if (val != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + val, fullText);
                    e = (Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType)intVal;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
                // The case-insensitive name match works as in the UIUC4 setter. An unknown name
                // leaves UcdBurstProfileUiuc8 unchanged.
                if (!(Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType>(StripQuotes(value), true, out e))) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
            }

            try { GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().UcdBurstProfileUiuc8 = e; }
            catch (Exception exc) { InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exc.Message, fullText); }
        }

        /// <summary>
        /// Same read, quoting and "error" fallback as the UIUC4 query, applied to
        /// UcdBurstProfileUiuc9.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:ULINk:UIUC9?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_UcdBurstProfileUiuc9", "-")]
        [return: ArgDetail(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType))]
        public string _SENSe_W16E_BURSt_ULINk_UIUC9Query(string fullText)
        {
            try { return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().UcdBurstProfileUiuc9.ToString()); }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText); return "error"; }
        }

        /// <summary>
        /// Follows the same parse and early-return sequence as the UIUC4 setter and writes
        /// UcdBurstProfileUiuc9. It is the last of the six copies, so any change to the parse rules
        /// has to be repeated in all of them.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:ULINk:UIUC9")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_UcdBurstProfileUiuc9", "-")]
        public void _SENSe_W16E_BURSt_ULINk_UIUC9(string fullText, string argText, [ArgDetail(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType))] string value)
        {
            Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType e;
            Int32 intVal = Int32.MinValue;
            if (Int32.TryParse(value, out intVal))
            {
                string val = Enum.GetName(typeof(Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType), intVal);
                if (val != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + val, fullText);
                    e = (Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType)intVal;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
                if (!(Enum.TryParse<Agilent.SA.Vsa.Ieee80216Ofdma.UcdMcsType>(StripQuotes(value), true, out e))) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
            }

            try { GetVsa().Measurements[0].GetMeasurementExtension<Ieee80216Ofdma.MeasurementExtension>().UcdBurstProfileUiuc9 = e; }
            catch (Exception exc) { InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exc.Message, fullText); }
        }

        #endregion

        /// <summary>
        /// Averaging handlers go through GetSelectedMeas rather than Measurements[0], so they
        /// follow whichever measurement that helper returns. The count is returned as a plain int,
        /// with no quoting.
        /// </summary>
        [Intercept("[:SENSe]:AVERage:COUNt?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Average.get_Count", "-")]
        public int _SENSe_AVERage_COUNtQuery(string fullText)
        {
            // On failure the reply is whatever GetUndefinedValue supplies for int, cast back to
            // int, and an UnhandledException entry is queued.
            try { return GetSelectedMeas().Average.Count; }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText); return (int)GetUndefinedValue(typeof(int)); }
        }

        /// <summary>
        /// The argument arrives already typed as int, converted before this method runs. No range
        /// check happens here, so any rejection of the value has to come from the Count setter as
        /// an exception.
        /// </summary>
        [Intercept("[:SENSe]:AVERage:COUNt")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Average.set_Count", "-")]
        public void _SENSe_AVERage_COUNt(string fullText, string argText, int value)
        {
            // An exception thrown by the setter is reported with the "Failed to set property"
            // prefix, and the count is left to whatever state the setter kept.
            try { GetSelectedMeas().Average.Count = value; }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText); }
        }

        /// <summary>
        /// Returns IsFast as a bool. On failure the reply falls back to GetUndefinedValue for bool.
        /// </summary>
        [Intercept("[:SENSe]:AVERage:FAST?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Average.get_IsFast", "-")]
        public bool _SENSe_AVERage_FASTQuery(string fullText)
        {
            try { return GetSelectedMeas().Average.IsFast; }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText); return (bool)GetUndefinedValue(typeof(bool)); }
        }

        /// <summary>
        /// Writes the already-converted bool straight through. Only an exception from the setter
        /// produces an error entry.
        /// </summary>
        [Intercept("[:SENSe]:AVERage:FAST")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Average.set_IsFast", "-")]
        public void _SENSe_AVERage_FAST(string fullText, string argText, bool value)
        {
            try { GetSelectedMeas().Average.IsFast = value; }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText); }
        }

        /// <summary>
        /// Returns IsRepeat, using the same bool fallback as the FAST query.
        /// </summary>
        [Intercept("[:SENSe]:AVERage:REPeat?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Average.get_IsRepeat", "-")]
        public bool _SENSe_AVERage_REPeatQuery(string fullText)
        {
            try { return GetSelectedMeas().Average.IsRepeat; }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText); return (bool)GetUndefinedValue(typeof(bool)); }
        }

        /// <summary>
        /// Writes IsRepeat on the selected measurement's Average object, reporting setter
        /// exceptions in the same way as the other property setters.
        /// </summary>
        [Intercept("[:SENSe]:AVERage:REPeat")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Average.set_IsRepeat", "-")]
        public void _SENSe_AVERage_REPeat(string fullText, string argText, bool value)
        {
            try { GetSelectedMeas().Average.IsRepeat = value; }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText); }
        }

        /// <summary>
        /// This query form ends in "COUNt?" under URATe, but it maps to the bool IsUpdateRateCount,
        /// not to an integer count.
        /// </summary>
        [Intercept("[:SENSe]:AVERage:URATe:COUNt?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Average.get_IsUpdateRateCount", "-")]
        public bool _SENSe_AVERage_URATe_COUNtQuery(string fullText)
        {
            try { return GetSelectedMeas().Average.IsUpdateRateCount; }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText); return (bool)GetUndefinedValue(typeof(bool)); }
        }

        /// <summary>
        /// Sets IsUpdateRateCount from a bool argument, separately from the integer URATe command
        /// below.
        /// </summary>
        [Intercept("[:SENSe]:AVERage:URATe:COUNt")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Average.set_IsUpdateRateCount", "-")]
        public void _SENSe_AVERage_URATe_COUNt(string fullText, string argText, bool value)
        {
            try { GetSelectedMeas().Average.IsUpdateRateCount = value; }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText); }
        }

        /// <summary>
        /// Returns the AverageStyle member name wrapped by Quote, with the same "error" fallback as
        /// the burst-profile queries.
        /// </summary>
        [Intercept("[:SENSe]:AVERage:STYLe?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Average.get_Style", "-")]
        [return: ArgDetail(typeof(AverageStyle))]
        public string _SENSe_AVERage_STYLeQuery(string fullText)
        {
            try { return Quote(GetSelectedMeas().Average.Style.ToString()); }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText); return "error"; }
        }

        /// <summary>
        /// Uses the same parse path as the burst-profile setters, but against AverageStyle. A
        /// quoted name in any case is applied, a defined bare integer is applied with a Deprecated
        /// entry, and anything else is rejected before the write.
        /// </summary>
        [Intercept("[:SENSe]:AVERage:STYLe")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Average.set_Style", "-")]
        public void _SENSe_AVERage_STYLe(string fullText, string argText, [ArgDetail(typeof(AverageStyle))] string value)
        {
            AverageStyle e;
            Int32 intVal = Int32.MinValue;
            if (Int32.TryParse(value, out intVal))
            {
                string val = Enum.GetName(typeof(AverageStyle), intVal);
                if (val != null)
                {
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intVal + " = " + val, fullText);
                    e = (AverageStyle)intVal;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value)) { InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText); return; }
                if (!(Enum.TryParse<AverageStyle>(StripQuotes(value), true, out e))) { InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText); return; }
            }

            // Targets GetSelectedMeas, unlike the burst-profile setters, which always use
            // Measurements[0].
            try { GetSelectedMeas().Average.Style = e; }
            catch (Exception exc) { InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + exc.Message, fullText); }
        }

        /// <summary>
        /// Returns UpdateRate as an int, falling back to GetUndefinedValue for int on failure.
        /// </summary>
        [Intercept("[:SENSe]:AVERage:URATe?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Average.get_UpdateRate", "-")]
        public int _SENSe_AVERage_URATeQuery(string fullText)
        {
            try { return GetSelectedMeas().Average.UpdateRate; }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText); return (int)GetUndefinedValue(typeof(int)); }
        }

        /// <summary>
        /// Passes the int to the UpdateRate setter unchecked. Validation, if any, surfaces only as
        /// a setter exception logged below.
        /// </summary>
        [Intercept("[:SENSe]:AVERage:URATe")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Average.set_UpdateRate", "-")]
        public void _SENSe_AVERage_URATe(string fullText, string argText, int value)
        {
            try { GetSelectedMeas().Average.UpdateRate = value; }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText); }
        }

        /// <summary>
        /// Takes no argument and returns nothing. Calibration goes to the SelectedAnalyzer of
        /// Measurements[0], not to GetSelectedMeas.
        /// </summary>
        [Intercept(":CALibration:ALL")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Calibration.Calibrate", "-")]
        public void _CALibration_ALL(string fullText)
        {
            // A failure is logged with the exception message alone, without the prefix the
            // property handlers add.
            try { GetVsa().Measurements[0].SelectedAnalyzer.Calibration.Calibrate(); }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, e.Message, fullText); }
        }

        /// <summary>
        /// Returns the calibration message wrapped by Quote. If reading it throws, the reply is
        /// GetUndefinedValue for string and is not quoted.
        /// </summary>
        [Intercept(":CALibration:MESSage?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Calibration.get_CalibrationMessage", "-")]
        [return: ArgDetail(ArgDetailFormat.String)]
        public string _CALibration_MESSageQuery(string fullText)
        {
            try { return Quote(GetVsa().Measurements[0].SelectedAnalyzer.Calibration.CalibrationMessage); }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText); return (string)GetUndefinedValue(typeof(string)); }
        }

        /// <summary>
        /// Reads IsAutoCalibrateEnabled from the same analyzer that the CALibration:ALL command
        /// calibrates.
        /// </summary>
        [Intercept(":CALibration:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Calibration.get_IsAutoCalibrateEnabled", "-")]
        public bool _CALibration_AUTOQuery(string fullText)
        {
            try { return GetVsa().Measurements[0].SelectedAnalyzer.Calibration.IsAutoCalibrateEnabled; }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText); return (bool)GetUndefinedValue(typeof(bool)); }
        }

        /// <summary>
        /// Switches automatic calibration on that analyzer. Setter exceptions are logged, and the
        /// command returns normally either way.
        /// </summary>
        [Intercept(":CALibration:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Calibration.set_IsAutoCalibrateEnabled", "-")]
        public void _CALibration_AUTO(string fullText, string argText, bool value)
        {
            try { GetVsa().Measurements[0].SelectedAnalyzer.Calibration.IsAutoCalibrateEnabled = value; }
            catch (Exception e) { InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText); }
        }

    }
}
