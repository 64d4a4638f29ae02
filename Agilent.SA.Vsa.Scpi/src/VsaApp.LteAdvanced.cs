/*
 * Maps LTE Advanced SCPI command strings, declared in Intercept attributes, onto properties of the
 * LTE measurement extension on the first measurement of the VSA. Commands come in pairs: a query
 * that reads a property and a setter that writes it. Every handler looks the extension up again
 * through GetVsa().Measurements[0], so this part of VsaApp caches nothing between commands. Enum
 * setters take a quoted member name, or a bare integer that matches a declared member, which is
 * applied but also logged with a Deprecated system error. Problems are reported through
 * InsertSystError together with the full command text rather than thrown, and queries then return
 * a fallback value.
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;

namespace Agilent.SA.Vsa.Scpi
{
    [BehaviorOptions(BehaviorOptionsAttribute.SearchMode.Both)]
    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// SCPI Subsystem: [SENSe][:FORMat]:DLINk:PRS
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_DownlinkPilotPrs", "-")]
        [Intercept("[:SENSe]:LTE[:FORMat]:DLINk:PRS")]
        public void _SENSe_LTE_FORMat_DLINk_PRS(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.PilotPrsType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            // Int32.TryParse always overwrites this starting value, with 0 when parsing fails, so
            // Int32.MinValue is never seen by the checks below.
            int intValue = Int32.MinValue;
            // Only the integer branch or the quoted-name branch fills this in, and every path that
            // leaves it unset returns early, so the assignment at the end only ever sees a
            // validated value.
            Agilent.SA.Vsa.Lte.PilotPrsType enumParsed;
            // The integer test has to come before the quote test, because an unquoted number would
            // otherwise be rejected there with a syntax error instead of being mapped to a member.
            // Example: the bare text 1 parses here, while 1 wrapped in double quotes fails, since
            // quotes are not digits, and goes to the name branch.
            if(Int32.TryParse(value, out intValue))
            {
                //Numeric values are discouraged
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.PilotPrsType), intValue);
                // Enum.GetName returns null when no declared member of PilotPrsType has this
                // numeric value, so null means the integer is outside the enum. For example, 99
                // takes the else branch if no member is declared as 99.
                if(name != null)
                {
                    // The Deprecated error is recorded, but the command still goes ahead:
                    // execution falls through and the value is applied. A system error is
                    // therefore logged even though the setting changed.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    // The cast happens only after GetName has confirmed that the integer is a
                    // declared member, so an undeclared number never reaches the property along
                    // this path.
                    enumParsed = (Agilent.SA.Vsa.Lte.PilotPrsType)intValue;
                }
                else
                {
                    // Unlike the Deprecated case, this one ends the command: the method returns
                    // and DownlinkPilotPrs keeps its previous value.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Non-numeric arguments must still carry their surrounding quotes at this point,
                // which is why the quotes are tested here and removed only in the next step.
                if(!IsQuoted(value))
                {
                    // Returning here leaves the property untouched. The message repeats the raw
                    // argument exactly as received.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The true argument makes the name match ignore case, so any capitalisation of a
                // member name is accepted. The quotes are stripped first so that only the bare
                // name is compared against the enum's member names.
                if(!Enum.TryParse(StripQuotes(value), true, out enumParsed))
                {
                    // The message shows the argument with its quotes, as the client sent it, not
                    // the stripped text that failed to parse.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            // Only the step after validation is wrapped. Any exception raised while reaching the
            // VSA, its first measurement or the LTE extension, or while assigning the value,
            // becomes a system error instead of leaving the intercepted command.
            try
            {
                // This always targets the measurement at index 0. Because the extension is fetched
                // fresh on each call, the assignment goes to whatever extension that measurement
                // has at the moment the command runs.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DownlinkPilotPrs = enumParsed;
            }
            catch(Exception e)
            {
                // Only the exception's Message is passed on; its type and stack trace are dropped.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:PROFile:DLRS:SCALefactor?
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_DownlinkRsScaleFactor", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:DLRS:SCALefactor?")]
        public double _SENSe_LTE_PROFile_DLRS_SCALefactorQuery(string fullText)
        {
            // Query with no argument parsing: the raw double is returned as a number, unlike the
            // enum queries, which return a quoted string.
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DownlinkRsScaleFactor;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The query must still return a double after a failure, so it unboxes whatever
                // GetUndefinedValue supplies for typeof(double). This cast succeeds only if that
                // object is a boxed double, and this line sits in the catch block, outside the
                // try.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:PROFile:DLRS:SCALefactor
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_DownlinkRsScaleFactor", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:DLRS:SCALefactor")]
        public void _SENSe_LTE_PROFile_DLRS_SCALefactor(string fullText, string argText, double value)
        {
            try
            {
                // No range check is made in this layer: the double goes straight to
                // DownlinkRsScaleFactor, and if the setter rejects it, its exception is caught
                // below.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DownlinkRsScaleFactor = value;
            }
            catch(Exception e)
            {
                // On failure the previous scale factor stays in place, as far as this method is
                // concerned, and only a system error records that the write did not happen.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe][:FORMat]:DUPLex?
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_DuplexMode", "-")]
        [Intercept("[:SENSe]:LTE[:FORMat]:DUPLex?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.DuplexModeType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_FORMat_DUPLexQuery(string fullText)
        {
            try
            {
                // For a declared value, ToString gives the member name, and otherwise the number
                // as text. Quote wraps the result, so a name reply has the quoted form that the
                // matching DUPLex setter requires and can be sent back to it unchanged.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DuplexMode.ToString());
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // After the system error is recorded, the literal unquoted text error is returned
                // instead of a quoted member name.
                return "error";
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe][:FORMat]:DUPLex
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_DuplexMode", "-")]
        [Intercept("[:SENSe]:LTE[:FORMat]:DUPLex")]
        public void _SENSe_LTE_FORMat_DUPLex(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.DuplexModeType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intValue = Int32.MinValue;
            Agilent.SA.Vsa.Lte.DuplexModeType enumParsed;
            // The two-way parse here matches the PRS setter: a bare integer is checked against the
            // values declared in DuplexModeType, and anything else must be a quoted name.
            if(Int32.TryParse(value, out intValue))
            {
                //Numeric values are discouraged
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.DuplexModeType), intValue);
                if(name != null)
                {
                    // Example: a bare integer equal to a declared member's value records the
                    // Deprecated error, names that member in the message, and then still sets
                    // DuplexMode.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    enumParsed = (Agilent.SA.Vsa.Lte.DuplexModeType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    // Stops before the assignment, so an undeclared number leaves the duplex
                    // setting as it was.
                    return;
                }
            }
            else
            {
                // Any unquoted text that is not an integer, including a correct member name
                // written without quotes, stops here with a syntax error.
                if(!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Case-insensitive match against DuplexModeType member names, made after the
                // surrounding quotes are removed.
                if(!Enum.TryParse(StripQuotes(value), true, out enumParsed))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                // Reached only with a value that came either from a declared integer or from a
                // parsed name, so every rejected argument leaves DuplexMode untouched.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().DuplexMode = enumParsed;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EQUalizer:TRAining?
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_EqualizerTraining", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EQUalizer:TRAining?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.EqualizerTrainingType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_ADVanced_EQUalizer_TRAiningQuery(string fullText)
        {
            try
            {
                // Reads the equalizer training setting of measurement 0 and returns it as a quoted
                // member name, in the same form the TRAining setter accepts.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EqualizerTraining.ToString());
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // Returned after the system error is recorded. The return type is string, so this
                // query uses a fixed text rather than the GetUndefinedValue fallback used by the
                // numeric queries.
                return "error";
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EQUalizer:TRAining
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_EqualizerTraining", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EQUalizer:TRAining")]
        public void _SENSe_LTE_ADVanced_EQUalizer_TRAining(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.EqualizerTrainingType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intValue = Int32.MinValue;
            Agilent.SA.Vsa.Lte.EqualizerTrainingType enumParsed;
            // With its default style, Int32.TryParse also accepts leading or trailing white space
            // and a leading sign. Text such as -1 is therefore treated as a number and looked up,
            // not rejected as unquoted.
            if(Int32.TryParse(value, out intValue))
            {
                //Numeric values are discouraged
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.EqualizerTrainingType), intValue);
                if(name != null)
                {
                    // A declared integer is still applied after this Deprecated error, so
                    // EqualizerTraining does change.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    enumParsed = (Agilent.SA.Vsa.Lte.EqualizerTrainingType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    // An integer that matches no EqualizerTrainingType member ends the command
                    // with EqualizerTraining unchanged.
                    return;
                }
            }
            else
            {
                // From here on, the argument can only succeed as a quoted name.
                if(!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The name is matched against EqualizerTrainingType members, ignoring case, after
                // the quotes are removed.
                if(!Enum.TryParse(StripQuotes(value), true, out enumParsed))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                // Any exception from the lookup chain or from the setter is turned into an
                // UnhandledException system error below.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EqualizerTraining = enumParsed;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EQUalizer:TRAining:MODE?
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_EqualizerTrainingMode", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EQUalizer:TRAining:MODE?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.EqualizerTrainingModeType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_ADVanced_EQUalizer_TRAining_MODEQuery(string fullText)
        {
            try
            {
                // Returns the training mode as a quoted name, or as a quoted number if the stored
                // value matches no declared member.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EqualizerTrainingMode.ToString());
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // Fixed unquoted fallback text, returned after the failure has been logged.
                return "error";
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EQUalizer:TRAining:MODE
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_EqualizerTrainingMode", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EQUalizer:TRAining:MODE")]
        public void _SENSe_LTE_ADVanced_EQUalizer_TRAining_MODE(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.EqualizerTrainingModeType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intValue = Int32.MinValue;
            Agilent.SA.Vsa.Lte.EqualizerTrainingModeType enumParsed;
            // Same parsing rules as the other enum setters in this class, applied here to
            // EqualizerTrainingModeType.
            if(Int32.TryParse(value, out intValue))
            {
                //Numeric values are discouraged
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.EqualizerTrainingModeType), intValue);
                if(name != null)
                {
                    // Applied despite the Deprecated error: execution continues to the assignment
                    // below with the cast value.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    enumParsed = (Agilent.SA.Vsa.Lte.EqualizerTrainingModeType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    // An undeclared integer is rejected without touching EqualizerTrainingMode.
                    return;
                }
            }
            else
            {
                // Quoted input is mandatory for names, so this check must stay ahead of
                // StripQuotes and Enum.TryParse.
                if(!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Matching ignores case, so any capitalisation of a declared member name parses to
                // the same mode.
                if(!Enum.TryParse(StripQuotes(value), true, out enumParsed))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                // Written only after one of the two parse paths has produced enumParsed.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EqualizerTrainingMode = enumParsed;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EQUalizer:TRAining:AVERage:LENGth?
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_EqualizerTrainingMovingAverageLength", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EQUalizer:TRAining:AVERage:LENGth?")]
        public int _SENSe_LTE_ADVanced_EQUalizer_TRAining_AVERage_LENGthQuery(string fullText)
        {
            try
            {
                // The moving-average length is returned as an int, with no scaling or conversion.
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EqualizerTrainingMovingAverageLength;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The (int) cast requires GetUndefinedValue to return a boxed int for typeof(int);
                // any other boxed type would raise InvalidCastException here, inside the catch
                // block.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EQUalizer:TRAining:AVERage:LENGth
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_EqualizerTrainingMovingAverageLength", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EQUalizer:TRAining:AVERage:LENGth")]
        public void _SENSe_LTE_ADVanced_EQUalizer_TRAining_AVERage_LENGth(string fullText, string argText, int value)
        {
            try
            {
                // Zero or negative lengths are not filtered here. Whether they are accepted is up
                // to the EqualizerTrainingMovingAverageLength setter, and any exception it throws
                // is reported below.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EqualizerTrainingMovingAverageLength = value;
            }
            catch(Exception e)
            {
                // A failed write leaves only this system error; the method itself returns nothing
                // to signal failure.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EVM?
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_EvmMinimization", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EVM?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.EvmMinimizationType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_ADVanced_EVMQuery(string fullText)
        {
            try
            {
                // Returns the EVM minimization setting as a quoted member name taken from
                // ToString.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EvmMinimization.ToString());
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // Callers get the unquoted text error after the system error has been inserted.
                return "error";
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EVM
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_EvmMinimization", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EVM")]
        public void _SENSe_LTE_ADVanced_EVM(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.EvmMinimizationType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intValue = Int32.MinValue;
            Agilent.SA.Vsa.Lte.EvmMinimizationType enumParsed;
            // A bare integer is mapped through EvmMinimizationType's declared values; all other
            // text must be a quoted member name.
            if(Int32.TryParse(value, out intValue))
            {
                //Numeric values are discouraged
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.EvmMinimizationType), intValue);
                if(name != null)
                {
                    // Example: if the integer 0 names a declared member, this Deprecated error is
                    // logged with that name, and EvmMinimization is then set to that member.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    enumParsed = (Agilent.SA.Vsa.Lte.EvmMinimizationType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    // Returning here keeps the current EvmMinimization setting.
                    return;
                }
            }
            else
            {
                if(!IsQuoted(value))
                {
                    // Rejects unquoted names before any parsing is attempted.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The quotes are stripped and the name is matched while ignoring case.
                if(!Enum.TryParse(StripQuotes(value), true, out enumParsed))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }
            try
            {
                // Measurement 0's extension receives the parsed value. Exceptions from this chain
                // end in the UnhandledException report below.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EvmMinimization = enumParsed;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EVM:TRANsient:LAGGing:TIME?
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_EvmTransientLaggingTimeLength", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:TRANsient:LAGGing:TIME?")]
        public double _SENSe_LTE_ADVanced_EVM_TRANsient_LAGGing_TIMEQuery(string fullText)
        {
            try
            {
                // The lagging transient time is passed through exactly as the extension stores it;
                // no unit conversion happens in this layer.
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EvmTransientLaggingTimeLength;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // If reading fails, the query returns the undefined double from GetUndefinedValue
                // after logging the error.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EVM:TRANsient:LAGGing:TIME
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_EvmTransientLaggingTimeLength", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:TRANsient:LAGGing:TIME")]
        public void _SENSe_LTE_ADVanced_EVM_TRANsient_LAGGing_TIME(string fullText, string argText, double value)
        {
            try
            {
                // The double goes straight to EvmTransientLaggingTimeLength without any bounds
                // check here.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EvmTransientLaggingTimeLength = value;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EVM:TRANsient:LEADing:TIME?
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_EvmTransientLeadingTimeLength", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:TRANsient:LEADing:TIME?")]
        public double _SENSe_LTE_ADVanced_EVM_TRANsient_LEADing_TIMEQuery(string fullText)
        {
            try
            {
                // Reads the leading transient time, the counterpart of the lagging time handled
                // above, directly from measurement 0's extension.
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EvmTransientLeadingTimeLength;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The same undefined-double fallback as the other double queries, so a client
                // cannot tell a failed read from a real value by type alone.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EVM:TRANsient:LEADing:TIME
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_EvmTransientLeadingTimeLength", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:TRANsient:LEADing:TIME")]
        public void _SENSe_LTE_ADVanced_EVM_TRANsient_LEADing_TIME(string fullText, string argText, double value)
        {
            try
            {
                // Any range rule lives in the extension's setter; this method only reports a
                // rejection through the catch below.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EvmTransientLeadingTimeLength = value;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EVM:TRANsient:PCTLength?
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_EvmTransientPowerChangeTimeLength", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:TRANsient:PCTLength?")]
        public double _SENSe_LTE_ADVanced_EVM_TRANsient_PCTLengthQuery(string fullText)
        {
            try
            {
                // Returns the stored power-change time length unchanged.
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EvmTransientPowerChangeTimeLength;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EVM:TRANsient:PCTLength
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_EvmTransientPowerChangeTimeLength", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:TRANsient:PCTLength")]
        public void _SENSe_LTE_ADVanced_EVM_TRANsient_PCTLength(string fullText, string argText, double value)
        {
            try
            {
                // Writes the power-change time length. A failure here leaves only a system error
                // and no return value.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EvmTransientPowerChangeTimeLength = value;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EVM:TRANsient:TPRThreshold?
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_EvmTransientTimePowerRatioThreshold", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:TRANsient:TPRThreshold?")]
        public double _SENSe_LTE_ADVanced_EVM_TRANsient_TPRThresholdQuery(string fullText)
        {
            try
            {
                // Reads the time-power ratio threshold as a raw double.
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EvmTransientTimePowerRatioThreshold;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EVM:TRANsient:TPRThreshold
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_EvmTransientTimePowerRatioThreshold", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:TRANsient:TPRThreshold")]
        public void _SENSe_LTE_ADVanced_EVM_TRANsient_TPRThreshold(string fullText, string argText, double value)
        {
            try
            {
                // No validation happens before the threshold is written; rejections show up only
                // as the exception caught below.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EvmTransientTimePowerRatioThreshold = value;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EVM:WINDow:MODE?
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_EvmWindowLengthMode", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:WINDow:MODE?")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.WindowLengthModeType, Agilent.SA.Vsa.Lte.Interfaces")]
        public string _SENSe_LTE_ADVanced_EVM_WINDow_MODEQuery(string fullText)
        {
            try
            {
                // Returns EvmWindowLengthMode quoted, so that a name reply can be passed back to
                // the WINDow:MODE setter unchanged.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EvmWindowLengthMode.ToString());
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                // This unquoted fallback is returned only after the failure has been logged.
                return "error";
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EVM:WINDow:MODE
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_EvmWindowLengthMode", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:WINDow:MODE")]
        public void _SENSe_LTE_ADVanced_EVM_WINDow_MODE(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.WindowLengthModeType, Agilent.SA.Vsa.Lte.Interfaces")] string value)
        {
            int intValue = Int32.MinValue;
            Agilent.SA.Vsa.Lte.WindowLengthModeType enumParsed;
            // The window-mode setter follows the same integer-first, then quoted-name order as the
            // other enum setters.
            if(Int32.TryParse(value, out intValue))
            {
                //Numeric values are discouraged
                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.WindowLengthModeType), intValue);
                if(name != null)
                {
                    // A declared integer is logged as deprecated and then still applied to
                    // EvmWindowLengthMode.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    enumParsed = (Agilent.SA.Vsa.Lte.WindowLengthModeType)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    // Undeclared integers stop here without changing the window mode.
                    return;
                }
            }
            else
            {
                if(!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    // Unquoted, non-numeric input ends the command with a syntax error.
                    return;
                }
                if(!Enum.TryParse(StripQuotes(value), true, out enumParsed))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    // A quoted name that matches no WindowLengthModeType member, even ignoring
                    // case, is reported and not applied.
                    return;
                }
            }
            try
            {
                // Only validated values reach this assignment on measurement 0.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EvmWindowLengthMode = enumParsed;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EVM:WINDow:LENGth?
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_EvmWindowLengthSample", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:WINDow:LENGth?")]
        public int _SENSe_LTE_ADVanced_EVM_WINDow_LENGthQuery(string fullText)
        {
            try
            {
                // Reads the EVM window length in samples as a plain int.
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EvmWindowLengthSample;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // Unboxes the undefined int after logging; this cast throws if GetUndefinedValue
                // returns anything other than a boxed int.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:ADVanced:EVM:WINDow:LENGth
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_EvmWindowLengthSample", "-")]
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:WINDow:LENGth")]
        public void _SENSe_LTE_ADVanced_EVM_WINDow_LENGth(string fullText, string argText, int value)
        {
            try
            {
                // The sample count is written unchecked in this layer; the setter decides which
                // counts are valid.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().EvmWindowLengthSample = value;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:PROFile:EXPected:USER?
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_ExpectedNumberOfDLUsers", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:EXPected:USER?")]
        public int _SENSe_LTE_PROFile_EXPected_USERQuery(string fullText)
        {
            try
            {
                // Returns the expected number of downlink users stored on measurement 0's
                // extension.
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().ExpectedNumberOfDLUsers;
            }
            catch(Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // On a failed read, the query returns the undefined int from GetUndefinedValue
                // instead of a count.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// SCPI Subsystem: [SENSe]:PROFile:EXPected:USER
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_ExpectedNumberOfDLUsers", "-")]
        [Intercept("[:SENSe]:LTE:PROFile:EXPected:USER")]
        public void _SENSe_LTE_PROFile_EXPected_USER(string fullText, string argText, int value)
        {
            try
            {
                // No range check happens here, so zero or negative counts reach the
                // ExpectedNumberOfDLUsers setter as given.
                GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().ExpectedNumberOfDLUsers = value;
            }
            catch(Exception e)
            {
                // This is the only report of a failed write: the message carries the exception
                // text and the full command text.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
    }
}
