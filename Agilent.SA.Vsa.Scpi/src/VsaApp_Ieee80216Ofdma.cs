/*
 * Translates SCPI remote commands into reads and writes of the downlink burst profile settings,
 * one per DIUC, on the measurement extension of the first VSA measurement. Handlers come in setter
 * and query forms. The Intercept attribute registers each handler with the command text it
 * answers, and a trailing question mark marks the query form. Setters turn the argument text into
 * a DcdMcsType value and then assign the property; on a syntax or lookup problem they report
 * through InsertSystError and return without touching the instrument. Queries read the property,
 * convert it to its enum text and quote it, and every call into the measurement is wrapped so
 * failures become system errors rather than exceptions.
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
//Interfaces for extended analysis
using Agilent.SA.Vsa.Ieee80216Ofdma;




namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp
    {

        /// <summary>
        /// Handles the DIUC1 set command. Under the SCPI convention the bracketed SENSe node is
        /// optional, so the command matches with or without it. The argument is accepted either as
        /// a quoted enum name, matched case-insensitively, or as a bare integer, which still works
        /// but raises a deprecation error.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC1")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DcdBurstProfileDiuc1", "-")]
        public void _SENSe_W16E_BURSt_DLINk_DIUC1(String fullText, String argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")] String value)
        {
            //Parse the incoming parameter into a C# native data type
          
            //Add type cast if value is an integer
            int numericValue = Int32.MinValue;
            // Every path that reaches the try block below assigns this value, either by the cast
            // in the integer branch or by Enum.TryParse in the quoted branch. Every other path
            // returns first.
            DcdMcsType enumValue;
            // A bare integer such as 3 takes this branch. Int32.TryParse uses the default integer
            // style, so surrounding whitespace and a leading sign are also accepted. A quoted
            // argument never parses as an integer because of its quote characters, so it falls to
            // the else branch.
            if (Int32.TryParse(value, out numericValue))
            {
                // GetName returns the member name whose value equals the integer, or null when no
                // member has that value. The null result is how an unknown number is caught before
                // the cast.
                String enumName = Enum.GetName(typeof(DcdMcsType), numericValue);
                if (enumName != null)
                {
                    //Deprecated -
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericValue + " = " + enumName, fullText);
                    // The deprecation error is recorded but does not stop the command, and the
                    // cast value still flows on to the assignment below. For example, if 3 names a
                    // member, sending 3 both logs the deprecation with that name and applies the
                    // setting.
                    enumValue = (DcdMcsType)numericValue;
                }
                else
                {
                    // An integer that matches no member ends here. The return leaves the current
                    // profile setting unchanged.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                //Enumeration or method type must be inside quotes
                if (IsQuoted(value) == false)
                {
                    // An unquoted non-numeric argument, such as a bare word, is rejected here
                    // before any enum lookup is attempted, so names must arrive with their quotes.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Once the quotes are removed, the name is matched ignoring case, so any casing of
                // a member name works. Enum.TryParse also accepts a numeric string, so a quoted
                // number parses straight to that value without the GetName lookup the bare-integer
                // branch performs.
                if (Enum.TryParse(StripQuotes(value), true, out enumValue) == false)
                {
                    // Reached for a quoted string that matches no member name. The message echoes
                    // the original argument, quotes included.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }


            //Call the application, wrap in a try/catch statement in case the this operation is not valid.
            try
            {
                // Always targets the first measurement in the collection. Any exception from the
                // lookup chain or from the property setter itself, for example when the
                // measurement list is empty, is caught below instead of escaping the handler.
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc1 =  enumValue  ;
            }
            catch (Exception ex)
            {
                // The exception text is appended so the remote user sees why the assignment
                // failed. The handler then returns normally.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }


        }

        /// <summary>
        /// Query form of the DIUC10 setting. The ArgDetail on the return value names DcdMcsType as
        /// the type the quoted reply stands for.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC10?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DcdBurstProfileDiuc10", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
        public String _SENSe_W16E_BURSt_DLINk_DIUC10Query(String fullText)
        {
            try
            {
                // ToString on the enum gives the member name, and Quote wraps it in quotes. That
                // is the same quoted form the setter requires, so a reply can be sent back
                // unchanged as a setter argument.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc10.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // On failure the error is first queued through InsertSystError, then the literal
                // text error is returned as the reply. The caller therefore always gets a response
                // rather than an exception.
                return "error";
            }
        }

        /// <summary>
        /// Set command for DIUC10, following the same parse-then-assign sequence as the DIUC1
        /// handler. Integers are looked up by value with a deprecation warning, and other arguments
        /// must be quoted names.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC10")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DcdBurstProfileDiuc10", "-")]
        public void _SENSe_W16E_BURSt_DLINk_DIUC10(String fullText, String argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")] String value)
        {
            //Parse the incoming parameter into a C# native data type
          
            //Add type cast if value is an integer
            int numericValue = Int32.MinValue;
            DcdMcsType enumValue;
            if (Int32.TryParse(value, out numericValue))
            {
                String enumName = Enum.GetName(typeof(DcdMcsType), numericValue);
                if (enumName != null)
                {
                    //Deprecated -
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericValue + " = " + enumName, fullText);
                    // The cast is safe to feed to the property here because GetName has just
                    // confirmed that a member with this value exists.
                    enumValue = (DcdMcsType)numericValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                //Enumeration or method type must be inside quotes
                if (IsQuoted(value) == false)
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // Example: an argument given as a quoted member name in any casing passes
                // IsQuoted, loses its quotes, and is matched to the member ignoring case.
                if (Enum.TryParse(StripQuotes(value), true, out enumValue) == false)
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }


            //Call the application, wrap in a try/catch statement in case the this operation is not valid.
            try
            {
                // Only the DIUC10 property is written, and the other DIUC profiles on the same
                // extension keep their values.
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc10 =  enumValue  ;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }


        }

        /// <summary>
        /// DIUC11 query. It reads the same measurement extension object the setter writes, so a set
        /// followed by this query reports the newly applied member.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC11?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DcdBurstProfileDiuc11", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
        public String _SENSe_W16E_BURSt_DLINk_DIUC11Query(String fullText)
        {
            try
            {
                // If the property holds a value with no member name, ToString yields the number
                // instead, and the reply is that number in quotes.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc11.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // Same fallback as the other queries: the text error is returned and an entry is
                // placed in the system error queue.
                return "error";
            }
        }

        /// <summary>
        /// DIUC11 set handler. Its validation matches DIUC1 and it differs only in the property
        /// assigned.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC11")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DcdBurstProfileDiuc11", "-")]
        public void _SENSe_W16E_BURSt_DLINk_DIUC11(String fullText, String argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")] String value)
        {
            //Parse the incoming parameter into a C# native data type
          
            //Add type cast if value is an integer
            int numericValue = Int32.MinValue;
            DcdMcsType enumValue;
            if (Int32.TryParse(value, out numericValue))
            {
                String enumName = Enum.GetName(typeof(DcdMcsType), numericValue);
                if (enumName != null)
                {
                    //Deprecated -
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericValue + " = " + enumName, fullText);
                    // The cast happens only after GetName has confirmed the value is defined, so
                    // an unnamed integer cannot reach the property through this branch.
                    enumValue = (DcdMcsType)numericValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                //Enumeration or method type must be inside quotes
                if (IsQuoted(value) == false)
                {
                    // Trace: an argument abc without quotes fails IsQuoted, logs a syntax error
                    // and returns here.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                if (Enum.TryParse(StripQuotes(value), true, out enumValue) == false)
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }


            //Call the application, wrap in a try/catch statement in case the this operation is not valid.
            try
            {
                // The assignment runs only after parsing has fully succeeded, because each earlier
                // failure returns before this block.
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc11 =  enumValue  ;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }


        }

        /// <summary>
        /// DIUC12 query handler, routed here from the command text ending in a question mark.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC12?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DcdBurstProfileDiuc12", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
        public String _SENSe_W16E_BURSt_DLINk_DIUC12Query(String fullText)
        {
            try
            {
                // The measurement and its extension are looked up again on every query rather than
                // held in a field, so the reply reflects the first measurement at the time of the
                // call.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc12.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// DIUC12 set handler, with the same integer, quoted-name and assignment steps as the
        /// handlers above.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC12")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DcdBurstProfileDiuc12", "-")]
        public void _SENSe_W16E_BURSt_DLINk_DIUC12(String fullText, String argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")] String value)
        {
            //Parse the incoming parameter into a C# native data type
          
            //Add type cast if value is an integer
            int numericValue = Int32.MinValue;
            DcdMcsType enumValue;
            if (Int32.TryParse(value, out numericValue))
            {
                String enumName = Enum.GetName(typeof(DcdMcsType), numericValue);
                if (enumName != null)
                {
                    //Deprecated -
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericValue + " = " + enumName, fullText);
                    // Trace: a bare 2 whose value names a member logs a deprecation that quotes
                    // both the number and the name, then continues with that member.
                    enumValue = (DcdMcsType)numericValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                //Enumeration or method type must be inside quotes
                if (IsQuoted(value) == false)
                {
                    // Missing quotes are treated as a syntax error rather than a lookup error, so
                    // the two kinds of failure report different error codes.
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                if (Enum.TryParse(StripQuotes(value), true, out enumValue) == false)
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }


            //Call the application, wrap in a try/catch statement in case the this operation is not valid.
            try
            {
                // An exception raised here by the measurement is reported as an
                // unhandled-exception error, and the property keeps whatever value it held before.
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc12 =  enumValue  ;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }


        }

        /// <summary>
        /// DIUC2 query handler. Its reply is a quoted member name, or error when the lookup fails.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC2?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DcdBurstProfileDiuc2", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
        public String _SENSe_W16E_BURSt_DLINk_DIUC2Query(String fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc2.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// DIUC2 set handler, which writes DcdBurstProfileDiuc2 after the usual argument
        /// validation.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC2")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DcdBurstProfileDiuc2", "-")]
        public void _SENSe_W16E_BURSt_DLINk_DIUC2(String fullText, String argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")] String value)
        {
            //Parse the incoming parameter into a C# native data type
          
            //Add type cast if value is an integer
            int numericValue = Int32.MinValue;
            DcdMcsType enumValue;
            if (Int32.TryParse(value, out numericValue))
            {
                String enumName = Enum.GetName(typeof(DcdMcsType), numericValue);
                if (enumName != null)
                {
                    //Deprecated -
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericValue + " = " + enumName, fullText);
                    enumValue = (DcdMcsType)numericValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                //Enumeration or method type must be inside quotes
                if (IsQuoted(value) == false)
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                if (Enum.TryParse(StripQuotes(value), true, out enumValue) == false)
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }


            //Call the application, wrap in a try/catch statement in case the this operation is not valid.
            try
            {
                // Measurements[0] is read at call time, so the setting goes to whichever
                // measurement is first when the command arrives.
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc2 =  enumValue  ;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }


        }

        /// <summary>
        /// DIUC3 query handler. Like the others, it needs no argument beyond the command text,
        /// which is used only to tag any error.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC3?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DcdBurstProfileDiuc3", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
        public String _SENSe_W16E_BURSt_DLINk_DIUC3Query(String fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc3.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// DIUC3 set handler. The fullText parameter carries the whole command and is passed to
        /// every InsertSystError call, so each error points back to the command that caused it.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC3")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DcdBurstProfileDiuc3", "-")]
        public void _SENSe_W16E_BURSt_DLINk_DIUC3(String fullText, String argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")] String value)
        {
            //Parse the incoming parameter into a C# native data type
          
            //Add type cast if value is an integer
            int numericValue = Int32.MinValue;
            DcdMcsType enumValue;
            if (Int32.TryParse(value, out numericValue))
            {
                String enumName = Enum.GetName(typeof(DcdMcsType), numericValue);
                if (enumName != null)
                {
                    //Deprecated -
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericValue + " = " + enumName, fullText);
                    enumValue = (DcdMcsType)numericValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                //Enumeration or method type must be inside quotes
                if (IsQuoted(value) == false)
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // An argument such as a quoted name with a typo fails here and produces the
                // invalid value error, not a syntax error.
                if (Enum.TryParse(StripQuotes(value), true, out enumValue) == false)
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }


            //Call the application, wrap in a try/catch statement in case the this operation is not valid.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc3 =  enumValue  ;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }


        }

        /// <summary>
        /// DIUC4 query handler. An exception inside the chain, such as a missing measurement,
        /// produces the error reply rather than a quoted name.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC4?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DcdBurstProfileDiuc4", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
        public String _SENSe_W16E_BURSt_DLINk_DIUC4Query(String fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc4.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// DIUC4 set handler, using the same two-branch argument parsing as the rest of this class.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC4")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DcdBurstProfileDiuc4", "-")]
        public void _SENSe_W16E_BURSt_DLINk_DIUC4(String fullText, String argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")] String value)
        {
            //Parse the incoming parameter into a C# native data type
          
            //Add type cast if value is an integer
            int numericValue = Int32.MinValue;
            DcdMcsType enumValue;
            if (Int32.TryParse(value, out numericValue))
            {
                String enumName = Enum.GetName(typeof(DcdMcsType), numericValue);
                if (enumName != null)
                {
                    //Deprecated -
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericValue + " = " + enumName, fullText);
                    // A deprecated integer still succeeds, so a remote program sees both a queued
                    // error and the changed setting.
                    enumValue = (DcdMcsType)numericValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                //Enumeration or method type must be inside quotes
                if (IsQuoted(value) == false)
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                if (Enum.TryParse(StripQuotes(value), true, out enumValue) == false)
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }


            //Call the application, wrap in a try/catch statement in case the this operation is not valid.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc4 =  enumValue  ;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }


        }

        /// <summary>
        /// DIUC5 query handler.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC5?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DcdBurstProfileDiuc5", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
        public String _SENSe_W16E_BURSt_DLINk_DIUC5Query(String fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc5.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// DIUC5 set handler. The numeric branch and the quoted branch both end in the same single
        /// assignment below.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC5")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DcdBurstProfileDiuc5", "-")]
        public void _SENSe_W16E_BURSt_DLINk_DIUC5(String fullText, String argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")] String value)
        {
            //Parse the incoming parameter into a C# native data type
          
            //Add type cast if value is an integer
            int numericValue = Int32.MinValue;
            DcdMcsType enumValue;
            if (Int32.TryParse(value, out numericValue))
            {
                String enumName = Enum.GetName(typeof(DcdMcsType), numericValue);
                if (enumName != null)
                {
                    //Deprecated -
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericValue + " = " + enumName, fullText);
                    enumValue = (DcdMcsType)numericValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                //Enumeration or method type must be inside quotes
                if (IsQuoted(value) == false)
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The generic type of Enum.TryParse is inferred from the out variable, so the name
                // is resolved against DcdMcsType members.
                if (Enum.TryParse(StripQuotes(value), true, out enumValue) == false)
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }


            //Call the application, wrap in a try/catch statement in case the this operation is not valid.
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc5 =  enumValue  ;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }


        }

        /// <summary>
        /// DIUC6 query handler, returning the quoted enum text of DcdBurstProfileDiuc6.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC6?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DcdBurstProfileDiuc6", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
        public String _SENSe_W16E_BURSt_DLINk_DIUC6Query(String fullText)
        {
            try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc6.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// DIUC6 set handler. Three early returns cover an unknown integer, a missing quote and an
        /// unknown name, and each leaves the instrument untouched.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC6")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.set_DcdBurstProfileDiuc6", "-")]
        public void _SENSe_W16E_BURSt_DLINk_DIUC6(String fullText, String argText, [ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")] String value)
        {
            //Parse the incoming parameter into a C# native data type
          
            //Add type cast if value is an integer
            int numericValue = Int32.MinValue;
            DcdMcsType enumValue;
            if (Int32.TryParse(value, out numericValue))
            {
                String enumName = Enum.GetName(typeof(DcdMcsType), numericValue);
                if (enumName != null)
                {
                    //Deprecated -
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + numericValue + " = " + enumName, fullText);
                    enumValue = (DcdMcsType)numericValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                //Enumeration or method type must be inside quotes
                if (IsQuoted(value) == false)
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                if (Enum.TryParse(StripQuotes(value), true, out enumValue) == false)
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }


            //Call the application, wrap in a try/catch statement in case the this operation is not valid.
            try
            {
                // Assigns the parsed member to the DIUC6 profile, and failures are caught just
                // below.
                GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc6 =  enumValue  ;
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }


        }

        /// <summary>
        /// DIUC7 query handler. It follows the same read, convert and quote sequence as the earlier
        /// queries.
        /// </summary>
        [Intercept("[:SENSe]:W16E:BURSt:DLINk:DIUC7?")]
        [RelatedCommand("Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces.MeasurementExtension.get_DcdBurstProfileDiuc7", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Ieee80216Ofdma.DcdMcsType, Agilent.SA.Vsa.Ieee80216Ofdma.Interfaces")]
        public String _SENSe_W16E_BURSt_DLINk_DIUC7Query(String fullText)
        {
            try
            {
                // For example, a member named N comes back as N wrapped in quotes, ready to be
                // passed to the matching set command.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<MeasurementExtension>().DcdBurstProfileDiuc7.ToString());
            }
            catch (Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }
    }
}
