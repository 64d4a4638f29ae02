/*
 * Routes LTE-specific SCPI commands to properties of the LTE measurement extension on the first
 * measurement of the running VSA. Each query handler walks GetVsa().Measurements, takes element 0,
 * fetches the Agilent.SA.Vsa.Lte.MeasurementExtension and reads one property. Each set handler
 * makes the same walk and assigns to that property. Numeric values pass through unchanged. Enum
 * settings travel as strings: queries wrap the member name with Quote, and setters accept either a
 * quoted, case-insensitive name or a bare integer that maps to a defined member. Exceptions from
 * the measurement access are caught and recorded through InsertSystError with the full command
 * text, and queries then return a placeholder; the handlers keep no state of their own between
 * calls.
 */
namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : Agilent.Interceptor.Framework.InterceptorBehavior
    {


        /// <summary>
        /// Query for the LTE result length. The Intercept pattern follows SCPI notation: bracketed
        /// nodes such as [:SENSe] are optional and the upper-case letters mark the short form, so
        /// both :LTE:TIME:RLEN? and :SENSe:LTE:TIME:RLENgth? fit it. The trailing question mark
        /// marks this as the query form of the setter below, and RelatedCommand names the property
        /// getter this command reads.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_ResultLength", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:TIME:RLENgth?")]
        public int _SENSe_LTE_TIME_RLENgthQuery(string fullText)
        {
            // The whole chain sits inside one try because several links can fail: the cast of
            // Measurements to RemotableCollection<Measurement>, indexing element 0 when there may
            // be no measurement, or asking for an LTE extension the measurement may not have.
            try
            {
                // Only the first measurement is consulted, so with several measurements open, this
                // command never reads the later ones.
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().ResultLength;
            }
            catch (System.Exception ex)
            {
                // fullText is passed so the error entry is tied to the exact command the client
                // sent, and ex.Message is appended so the underlying cause shows in the error
                // queue.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // A query must still return an int, so the method asks GetUndefinedValue for the
                // placeholder used for an undefined int and unboxes it. The cast requires that
                // helper to hand back a boxed int for typeof(int).
                return (int)GetUndefinedValue(typeof(int));
            }
        }


        /// <summary>
        /// Set form of the command above. value arrives already typed as int, so no parsing happens
        /// here, and any range or sign rule is left to the ResultLength setter.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:TIME:RLENgth")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_ResultLength", "-")]
        public void _SENSe_LTE_TIME_RLENgth(string fullText, string argText, int value  )
        {
            // Only the property assignment is guarded. When it throws, the failure is recorded and
            // the method returns normally, so the client learns of it through the error queue
            // rather than through a reply.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().ResultLength = value;
            }
            catch (System.Exception ex)
            {
                // Set failures use the same UnhandledException code as query failures; only the
                // message prefix, get or set, tells them apart.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }



        /// <summary>
        /// Query for the TDD special subframe configuration. The return ArgDetail names the enum
        /// type, as an assembly-qualified type string, whose member names this string result
        /// carries.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_SpecialSubframeConfiguration", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE[:FORMat]:TDD:DWGPconfig?")]
        [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Lte.SpecialSubframeConfigurationType, Agilent.SA.Vsa.Lte.Interfaces")]
        public  string _SENSe_LTE_FORMat_TDD_DWGPconfigQuery(string fullText)
        {
            // Reading happens in one expression, so this handler keeps no reference to the
            // measurement or its extension between calls and looks both up again on every query.
            try
            {
                // ToString on the enum yields the member name, or the number if the stored value
                // matches no member. Quote then wraps the result so the reply is a quoted SCPI
                // string, which is the same form the matching setter requires for named input.
                return Quote(((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().SpecialSubframeConfiguration.ToString());
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                // The literal word error is returned in place of a quoted name, so a client
                // parsing the reply gets an unquoted word while the error queue holds the real
                // cause.
                return "error";
            }
        }

        /// <summary>
        /// Set form. value is the raw argument string, so this handler parses and validates it
        /// before touching the measurement, and every rejected input returns early without writing
        /// anything.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE[:FORMat]:TDD:DWGPconfig")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_SpecialSubframeConfiguration", "-")]
        public void _SENSe_LTE_FORMat_TDD_DWGPconfig(string fullText, string argText, [Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Lte.SpecialSubframeConfigurationType, Agilent.SA.Vsa.Lte.Interfaces")] string value)

        {
            int intValue = int.MinValue;

            // newType is assigned on every path that reaches the write below, and every other path
            // returns first. That satisfies the language's definite-assignment rule without an
            // initializer.
            Agilent.SA.Vsa.Lte.SpecialSubframeConfigurationType newType;
            // A bare integer is tried first, so an unquoted 2 takes this branch while a quoted "2"
            // does not. int.TryParse also accepts surrounding white space and a leading sign under
            // the current culture.
            if (int.TryParse(value, out intValue))
            {
                // The value couild be parsed as an int.  If the int is supported, then issue a warning that
                // we are using an int rather than a valid enum string.

                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.SpecialSubframeConfigurationType), intValue);
                // Enum.GetName returns null when no member has this numeric value, and that test
                // separates a usable legacy number from an unknown one. Example: if the enum
                // defines a member worth 3, input 3 gets a name and is accepted; input 99 with no
                // such member gets null and is refused.
                if (name != null)
                {
                    // Deprecated is recorded, yet execution continues and the value is still
                    // applied. The message shows which member the number mapped to, in the form 3
                    // = <member name>.
                    InsertSystError(ErrorCodes.Deprecated,
                        "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    // The cast is made only after GetName confirmed that a member with this value
                    // exists, so this branch never stores an undefined number.
                    newType = (Agilent.SA.Vsa.Lte.SpecialSubframeConfigurationType)intValue;
                }
                else
                {
                    // An integer with no matching member is rejected as ObjectNotFound, and the
                    // method returns without contacting the measurement.
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Named input must carry quotes. A member name typed bare is rejected here as a
                // syntax error before any name lookup is tried, even if it would otherwise have
                // matched.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                // The enum's static TryParse is the inherited Enum.TryParse. After StripQuotes
                // removes the enclosing quotes, the true argument makes the name match
                // case-insensitive, so differently cased spellings of a member name select the
                // same member.
                if (!Agilent.SA.Vsa.Lte.SpecialSubframeConfigurationType.TryParse(StripQuotes(value), true, out newType))
                {
                    // The message echoes the original quoted text, not the stripped one, so the
                    // client sees exactly what it sent.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // Parsing and validation finish before this try, so only failures of the measurement
            // access or of the property setter itself land in this catch.
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().SpecialSubframeConfiguration = newType;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Query for the SSCH scale factor, returned as a double with no formatting applied here.
        /// It uses the same first-measurement lookup and error handling as the result-length query.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:PROFile:SSCH:SCALefactor?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_SschScaleFactor", "-")]
        public double _SENSe_LTE_PROFile_SSCH_SCALefactorQuery(string fullText)
        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().SschScaleFactor;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                // For double results the placeholder comes from GetUndefinedValue(typeof(double))
                // and is unboxed as double. It must therefore be a boxed double rather than, for
                // example, a boxed int, because unboxing to a different type throws, and this line
                // sits outside the try.
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Set form for the SSCH scale factor. No bounds are checked here, and value goes straight
        /// to the extension's setter.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:PROFile:SSCH:SCALefactor")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_SschScaleFactor", "-")]
        public void _SENSe_LTE_PROFile_SSCH_SCALefactor(string fullText, string argText, double value)
        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().SschScaleFactor = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }



        /// <summary>
        /// Query for the symbol time adjustment, a double read from the first measurement's LTE
        /// extension.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:ADVanced:SYMBol:TIME:ADJust?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_SymbolTimeAdjustment", "-")]
        public double _SENSe_LTE_ADVanced_SYMBol_TIME_ADJustQuery(string fullText)
        { 
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().SymbolTimeAdjustment;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }


        /// <summary>
        /// Set form. It writes SymbolTimeAdjustment without consulting the mode setting handled
        /// below, so the two commands can arrive in either order and this handler never checks one
        /// against the other.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:ADVanced:SYMBol:TIME:ADJust")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_SymbolTimeAdjustment", "-")]
        public void _SENSe_LTE_ADVanced_SYMBol_TIME_ADJust(string fullText, string argText, double value )
        { 
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().SymbolTimeAdjustment = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }



        /// <summary>
        /// Query for the symbol time adjustment mode, returned as the quoted member name of
        /// SymbolTimeAdjustmentMode.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:ADVanced:SYMBol:TIME:ADJust:MODE?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_SymbolTimeAdjustmentMode", "-")]
        [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Lte.SymbolTimeAdjustmentMode, Agilent.SA.Vsa.Lte.Interfaces")]
        public  string _SENSe_LTE_ADVanced_SYMBol_TIME_ADJust_MODEQuery(string fullText)

        {
            try
            {
                return Quote(((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().SymbolTimeAdjustmentMode.ToString());
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Set form for the mode. It uses the same integer-or-quoted-name parsing as the special
        /// subframe setter, with SymbolTimeAdjustmentMode as the target enum.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:ADVanced:SYMBol:TIME:ADJust:MODE")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_SymbolTimeAdjustmentMode", "-")]
        public void _SENSe_LTE_ADVanced_SYMBol_TIME_ADJust_MODE(string fullText, string argText, [Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Lte.SymbolTimeAdjustmentMode, Agilent.SA.Vsa.Lte.Interfaces")] string value)

        {
            int intValue = int.MinValue;

            Agilent.SA.Vsa.Lte.SymbolTimeAdjustmentMode newType;
            // Trace: an unquoted 1 takes this branch. If SymbolTimeAdjustmentMode has a member
            // worth 1, a Deprecated entry is logged and that member is stored; otherwise
            // ObjectNotFound is logged and nothing is written.
            if (int.TryParse(value, out intValue))
            {
                // The value couild be parsed as an int.  If the int is supported, then issue a warning that
                // we are using an int rather than a valid enum string.

                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.SymbolTimeAdjustmentMode), intValue);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated,
                        "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    newType = (Agilent.SA.Vsa.Lte.SymbolTimeAdjustmentMode)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                // Because the quote check runs before the name lookup, a bare member name fails
                // here with SyntaxError rather than with ObjectNotFound.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }
                if (!Agilent.SA.Vsa.Lte.SymbolTimeAdjustmentMode.TryParse(StripQuotes(value), true, out newType))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().SymbolTimeAdjustmentMode = newType;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }



        /// <summary>
        /// Query for the antenna port used for the synchronization signal, answered as a quoted
        /// SynchronizationSignalAntennaPortType name.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_SynchronizationSignalAntennaPort", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE[:FORMat]:DLINk:ANTenna:SYNC:PORT?")]
        [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Lte.SynchronizationSignalAntennaPortType, Agilent.SA.Vsa.Lte.Interfaces")]
        public  string _SENSe_LTE_FORMat_DLINk_ANTenna_SYNC_PORTQuery(string fullText)

        {
            try
            {
                return Quote(((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().SynchronizationSignalAntennaPort.ToString());
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Set form for the synchronization signal antenna port. It follows the same sequence as
        /// the other enum setters: integer check, then quote check, then case-insensitive name
        /// lookup.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE[:FORMat]:DLINk:ANTenna:SYNC:PORT")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_SynchronizationSignalAntennaPort", "-")]
        public void _SENSe_LTE_FORMat_DLINk_ANTenna_SYNC_PORT(string fullText, string argText, [Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Lte.SynchronizationSignalAntennaPortType, Agilent.SA.Vsa.Lte.Interfaces")] string value)

        {
            int intValue = int.MinValue;

            Agilent.SA.Vsa.Lte.SynchronizationSignalAntennaPortType newType;
            if (int.TryParse(value, out intValue))
            {
                // The value couild be parsed as an int.  If the int is supported, then issue a warning that
                // we are using an int rather than a valid enum string.

                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.SynchronizationSignalAntennaPortType), intValue);
                // Any integer accepted here is one the enum names, so the Deprecated entry also
                // records which member the legacy number selected.
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated,
                        "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    newType = (Agilent.SA.Vsa.Lte.SynchronizationSignalAntennaPortType)intValue;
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
                if (!Agilent.SA.Vsa.Lte.SynchronizationSignalAntennaPortType.TryParse(StripQuotes(value), true, out newType))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().SynchronizationSignalAntennaPort = newType;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }

        /// <summary>
        /// Query for the synchronization type, reported as a quoted SynchronizationTypeSelection
        /// name.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE[:FORMat]:SYNCtype?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_SynchronizationType", "-")]
        [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Lte.SynchronizationTypeSelection, Agilent.SA.Vsa.Lte.Interfaces")]
        public  string _SENSe_LTE_FORMat_SYNCtypeQuery(string fullText)

        {
            try
            {
                return Quote(((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().SynchronizationType.ToString());
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Set form for the synchronization type. Rejected input of any kind leaves the extension
        /// unwritten, because every error path returns before the try.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE[:FORMat]:SYNCtype")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_SynchronizationType", "-")]
        public void _SENSe_LTE_FORMat_SYNCtype(string fullText, string argText, [Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Lte.SynchronizationTypeSelection, Agilent.SA.Vsa.Lte.Interfaces")] string value)

        {
            int intValue = int.MinValue;

            Agilent.SA.Vsa.Lte.SynchronizationTypeSelection newType;
            if (int.TryParse(value, out intValue))
            {
                // The value couild be parsed as an int.  If the int is supported, then issue a warning that
                // we are using an int rather than a valid enum string.

                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.SynchronizationTypeSelection), intValue);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated,
                        "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    newType = (Agilent.SA.Vsa.Lte.SynchronizationTypeSelection)intValue;
                }
                else
                {
                    // A negative number such as -1 is also parsed as an int. It is refused here
                    // unless the enum defines a member with that exact value.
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
                if (!Agilent.SA.Vsa.Lte.SynchronizationTypeSelection.TryParse(StripQuotes(value), true, out newType))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().SynchronizationType = newType;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }



        /// <summary>
        /// Query for the time scale factor, a double read from the first measurement's LTE
        /// extension.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_TimeScaleFactor", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:ADVanced:TIMescale?")]
        public double _SENSe_LTE_ADVanced_TIMescaleQuery(string fullText)


        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().TimeScaleFactor;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Set form for the time scale factor. The double is assigned unchanged, and zero or
        /// negative values reach the extension's setter like any other value.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:ADVanced:TIMescale")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_TimeScaleFactor", "-")]
        public void _SENSe_LTE_ADVanced_TIMescale(string fullText, string argText, double value)

        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().TimeScaleFactor = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }



        /// <summary>
        /// Query for the upper end of the TPC RNTI range, read as an int.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_TpcRntiRangeMaxValue", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:DECode:RNTI:TPC:MAXimum?")]
        public int _SENSe_LTE_DECode_RNTI_TPC_MAXimumQuery(string fullText)

        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().TpcRntiRangeMaxValue;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Set form for the range maximum. This handler does not compare the value with the range
        /// minimum, so the two bounds can be written in either order.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:DECode:RNTI:TPC:MAXimum")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_TpcRntiRangeMaxValue", "-")]
        public void _SENSe_LTE_DECode_RNTI_TPC_MAXimum(string fullText, string argText, int value)

        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().TpcRntiRangeMaxValue = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }



        /// <summary>
        /// Query for the lower end of the TPC RNTI range, read as an int.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_TpcRntiRangeMinValue", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:DECode:RNTI:TPC:MINimum?")]
        public int _SENSe_LTE_DECode_RNTI_TPC_MINimumQuery(string fullText)

        {
            try
            {
                return ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().TpcRntiRangeMinValue;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Set form for the range minimum. Like the maximum setter, it writes the value without
        /// checking it against the other bound.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_TpcRntiRangeMinValue", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:DECode:RNTI:TPC:MINimum")]
        public void _SENSe_LTE_DECode_RNTI_TPC_MINimum(string fullText, string argText, int value)

        {
            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().TpcRntiRangeMinValue = value;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
            }
        }



        /// <summary>
        /// Query for the reference transmit antenna port, returned as a quoted AntennaPortType
        /// name.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE[:FORMat]:DLINk:TXANtenna:REFerence:PORT?")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_TXAntenna", "-")]
        [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Lte.AntennaPortType, Agilent.SA.Vsa.Lte.Interfaces")]
        public  string _SENSe_LTE_FORMat_DLINk_TXANtenna_REFerence_PORTQuery(string fullText)

        {
            try
            {
                return Quote(((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().TXAntenna.ToString());
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Set form for the transmit antenna port. It uses AntennaPortType, which is a different
        /// enum from the synchronization antenna port type above, even though both select ports.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE[:FORMat]:DLINk:TXANtenna:REFerence:PORT")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_TXAntenna", "-")]
        public void _SENSe_LTE_FORMat_DLINk_TXANtenna_REFerence_PORT(string fullText, string argText, [Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Lte.AntennaPortType, Agilent.SA.Vsa.Lte.Interfaces")] string value)

        {
            int intValue = int.MinValue;

            // newType is declared before the branches because the two branches fill it by
            // different means: a cast in the integer branch and an out parameter in the name
            // branch.
            Agilent.SA.Vsa.Lte.AntennaPortType newType;
            if (int.TryParse(value, out intValue))
            {
                // The value couild be parsed as an int.  If the int is supported, then issue a warning that
                // we are using an int rather than a valid enum string.

                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.AntennaPortType), intValue);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated,
                        "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    newType = (Agilent.SA.Vsa.Lte.AntennaPortType)intValue;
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
                // The lookup is against AntennaPortType only, so a name from another enum is
                // accepted here only if AntennaPortType also defines that name.
                if (!Agilent.SA.Vsa.Lte.AntennaPortType.TryParse(StripQuotes(value), true, out newType))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().TXAntenna = newType;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }



        /// <summary>
        /// Query for the UERS weights display mode, returned as a quoted UersWeightsDisplayModeType
        /// name.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_UersWeightsDisplayMode", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:ADVanced:UERS:COMPensate:WEIGht:DISPlay?")]
        [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Lte.UersWeightsDisplayModeType, Agilent.SA.Vsa.Lte.Interfaces")]
        public  string _SENSe_LTE_ADVanced_UERS_COMPensate_WEIGht_DISPlayQuery(string fullText)

        {
            try
            {
                return Quote(((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().UersWeightsDisplayMode.ToString());
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Set form for the UERS weights display mode. Input follows the integer-or-quoted-name
        /// rules and is stored only after one of the parsing branches succeeds.
        /// </summary>
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE:ADVanced:UERS:COMPensate:WEIGht:DISPlay")]
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_UersWeightsDisplayMode", "-")]
        public void _SENSe_LTE_ADVanced_UERS_COMPensate_WEIGht_DISPlay(string fullText, string argText, [Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Lte.UersWeightsDisplayModeType, Agilent.SA.Vsa.Lte.Interfaces")] string value)

        {
            int intValue = int.MinValue;

            Agilent.SA.Vsa.Lte.UersWeightsDisplayModeType newType;
            if (int.TryParse(value, out intValue))
            {
                // The value couild be parsed as an int.  If the int is supported, then issue a warning that
                // we are using an int rather than a valid enum string.

                string name = System.Enum.GetName(typeof(Agilent.SA.Vsa.Lte.UersWeightsDisplayModeType), intValue);
                if (name != null)
                {
                    InsertSystError(ErrorCodes.Deprecated,
                        "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    newType = (Agilent.SA.Vsa.Lte.UersWeightsDisplayModeType)intValue;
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
                if (!Agilent.SA.Vsa.Lte.UersWeightsDisplayModeType.TryParse(StripQuotes(value), true, out newType))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                ((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().UersWeightsDisplayMode = newType;
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
            }
        }



        /// <summary>
        /// Query for the TDD uplink/downlink allocation, returned as a quoted
        /// UplinkDownlinkAllocationType name.
        /// </summary>
        [Agilent.Interceptor.Framework.RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_UplinkDownlinkAllocation", "-")]
        [Agilent.Interceptor.Framework.Intercept("[:SENSe]:LTE[:FORMat]:TDD:ULDLconfig?")]
        [return: Agilent.Interceptor.Framework.ArgDetail("Agilent.SA.Vsa.Lte.UplinkDownlinkAllocationType, Agilent.SA.Vsa.Lte.Interfaces")]
        public  string _SENSe_LTE_FORMat_TDD_ULDLconfigQuery(string fullText)

        {
            try
            {
                // On success the reply is a quoted member name, and on failure it is the unquoted
                // word error, so a client can tell the two apart by whether the reply is quoted.
                return Quote(((RemotableCollection<Measurement>)GetVsa().Measurements)[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().UplinkDownlinkAllocation.ToString());
            }
            catch (System.Exception ex)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
                return "error";
            }
        }
    }
}
