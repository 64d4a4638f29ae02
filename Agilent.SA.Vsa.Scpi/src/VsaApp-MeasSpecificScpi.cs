/*
 * Maps SCPI commands under the CUSTomofdm subtree onto properties of the Custom OFDM measurement
 * extension attached to the first measurement of the VSA. Each Intercept attribute binds a command
 * pattern to a handler, and each handler has a RelatedCommand attribute naming the extension
 * property it reads or writes. Query handlers return the property value, or a comma-separated
 * string for arrays. Set handlers assign the argument they receive. No handler throws: every
 * failure is reported through InsertSystError, and a query then returns null, an undefined value
 * or the text "error". Nothing is cached, so every command looks up the extension again.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa.CustomOfdm;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp
    {
		#region [:SENSe]:CUSTomofdm[:FORMat]:QAM:IDENtifiers
        /// <summary>
        /// Answers the QAM identifiers query in two steps, each in its own try. A failure to obtain
        /// the extension is reported as a wrong measurement mode. A failure while reading or
        /// formatting the array is reported separately. Both report against commandText and return
        /// null, and on success the array is joined into one comma-separated reply.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_QamIdentifiers", "-")]
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:QAM:IDENtifiers?")]
        [return: ArgDetail(ArgDetailFormat.Array, Repeated = true)]
        public string _SENSe_CUSTomofdm_FORMat_QAM_IDENtifiersQuery(string commandText, string fullText)
        {
            // The variable is declared outside the first try so that the second try can use it.
            // The first catch returns, so the second block runs only if the lookup did not throw.
            CustomOfdm.MeasurementExtension ofdm = null;
            try
            {
                // The lookup always uses the first entry of Measurements. Other measurements are
                // never consulted by any handler in this class.
                ofdm = GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>();
            }
            catch (Exception e)
            {
                // Any exception from the lookup is reported as a mode mismatch, whatever its
                // actual cause. The message gets the extension's abbreviation from
                // GetAbbreviationForMeasExtension, and the exception text is appended.
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + e.Message, commandText);
                return null;
            }

			try
            {
                // The property read and the formatting both sit inside this try. An exception from
                // either of them lands in the catch below.
                return FormatArrayAsCommaSeparatedString(ofdm.QamIdentifiers);
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set QamIdentifiers: " + e.Message, commandText);
                return null;
            }
            
        }

        /// <summary>
        /// Sets the QAM identifiers from an int array bound to the command's argument. The array is
        /// assigned as a whole, with no length, range or null check here. Any rule on its contents
        /// is enforced only by the extension's setter, and an exception from that setter is queued
        /// as an error.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_QamIdentifiers", "-")]
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:QAM:IDENtifiers")]
        public void _SENSe_CUSTomofdm_FORMat_QAM_IDENtifiers(string commandText, string fullText, int[] value)
        {
            CustomOfdm.MeasurementExtension ofdm = null;
            try
            {
                // This is the same lookup as in the query, and it is reported the same way when it
                // fails. The set is then skipped.
                ofdm = GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + e.Message, commandText);
                return;
            }

			try
            {
                // Assigned in one step. If the setter throws, the exception message is queued
                // against commandText and the handler ends.
                ofdm.QamIdentifiers = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set QamIdentifiers: " + e.Message, commandText);
                return;
            }
            
        }
		#endregion
		#region [:SENSe]:CUSTomofdm[:FORMat]:QAM:LEVels
        /// <summary>
        /// Answers the QAM levels query with the same two-step pattern as the identifiers query. An
        /// extension lookup failure and a read failure are reported with different messages, and
        /// both return null.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:QAM:LEVels?")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_QamLevels", "-")]
        [return: ArgDetail(ArgDetailFormat.Array, Repeated = true)]
        public string _SENSe_CUSTomofdm_FORMat_QAM_LEVelsQuery(string commandText, string fullText)
        {
            CustomOfdm.MeasurementExtension ofdm = null;
            try
            {
                ofdm = GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + e.Message, commandText);
                return null;
            }

			try
            {
                // The int array is formatted into one comma-separated reply string. An exception
                // during the read or the join is caught below.
                return FormatArrayAsCommaSeparatedString(ofdm.QamLevels);
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set QamLevels: " + e.Message, commandText);
                return null;
            }
            
        }

        /// <summary>
        /// Writes the QAM levels as a whole int array, with no checks before the property set.
        /// Errors from the lookup and from the setter are queued separately against commandText.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:QAM:LEVels")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_QamLevels", "-")]
        public void _SENSe_CUSTomofdm_FORMat_QAM_LEVels(string commandText, string fullText, int[] value)
        {
            CustomOfdm.MeasurementExtension ofdm = null;
            try
            {
                ofdm = GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + e.Message, commandText);
                return;
            }

			try
            {
                // Any validation of the level values happens only inside the extension's setter.
                ofdm.QamLevels = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set QamLevels: " + e.Message, commandText);
                return;
            }
            
        }
		#endregion
		#region [:SENSe]:CUSTomofdm[:FORMat]:RMAP
        /// <summary>
        /// Answers the resource map query by reading the extension's ResourceMap int array. The
        /// array is returned as a comma-separated string, or null after an error is queued.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_ResourceMap", "-")]
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:RMAP?")]
        [return: ArgDetail(ArgDetailFormat.Array, Repeated = true)]
        public string _SENSe_CUSTomofdm_FORMat_RMAPQuery(string commandText, string fullText)
        {
            CustomOfdm.MeasurementExtension ofdm = null;
            try
            {
                ofdm = GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + e.Message, commandText);
                return null;
            }

			try
            {
                // The reply contains all elements in array order, because
                // FormatArrayAsCommaSeparatedString receives the whole array.
                return FormatArrayAsCommaSeparatedString(ofdm.ResourceMap);
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set ResourceMap: " + e.Message, commandText);
                return null;
            }
            
        }

        /// <summary>
        /// Replaces the resource map with the received int array. As with the other array setters,
        /// the handler does no checks of its own, and a setter exception becomes a queued error.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:RMAP")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_ResourceMap", "-")]
        public void _SENSe_CUSTomofdm_FORMat_RMAP(string commandText, string fullText, int[] value)
        {
            CustomOfdm.MeasurementExtension ofdm = null;
            try
            {
                ofdm = GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + e.Message, commandText);
                return;
            }

			try
            {
                ofdm.ResourceMap = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set ResourceMap: " + e.Message, commandText);
                return;
            }
            
        }
		#endregion
		#region [:SENSe]:CUSTomofdm[:FORMat]:RMODulation
        /// <summary>
        /// Answers the resource modulation query using the same separate-lookup pattern. The
        /// ResourceModulation array is returned as a comma-separated string.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_ResourceModulation", "-")]
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:RMODulation?")]
        [return: ArgDetail(ArgDetailFormat.Array, Repeated = true)]
        public string _SENSe_CUSTomofdm_FORMat_RMODulationQuery(string commandText, string fullText)
        {
            CustomOfdm.MeasurementExtension ofdm = null;
            try
            {
                ofdm = GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + e.Message, commandText);
                return null;
            }

			try
            {
                return FormatArrayAsCommaSeparatedString(ofdm.ResourceModulation);
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set ResourceModulation: " + e.Message, commandText);
                return null;
            }
            
        }

        /// <summary>
        /// Assigns the full ResourceModulation int array. No element-by-element handling happens
        /// here.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_ResourceModulation", "-")]
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:RMODulation")]
        public void _SENSe_CUSTomofdm_FORMat_RMODulation(string commandText, string fullText, int[] value)
        {
            CustomOfdm.MeasurementExtension ofdm = null;
            try
            {
                ofdm = GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + e.Message, commandText);
                return;
            }

			try
            {
                ofdm.ResourceModulation = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set ResourceModulation: " + e.Message, commandText);
                return;
            }
            
        }
		#endregion
		#region [:SENSe]:CUSTomofdm[:FORMat]:RREPeat[:INDex]
        /// <summary>
        /// Returns the resource repeat index as an int. Unlike the array handlers, a single try
        /// covers both the extension lookup and the property read. A wrong measurement mode is
        /// therefore reported as "Failed to get property", against fullText.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:RREPeat[:INDex]?")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_ResourceRepeatIndex", "-")]
        public int _SENSe_CUSTomofdm_FORMat_RREPeat_INDexQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().ResourceRepeatIndex;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // An int cannot be null, so after an error the query returns whatever
                // GetUndefinedValue yields for typeof(int). The cast unboxes that result, so it
                // must be a boxed int. Any other runtime type would throw InvalidCastException
                // outside the try.
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Sets the resource repeat index. The value arrives already typed as int, and argText is
        /// not read in this handler. Lookup and assignment failures share one catch and one
        /// message.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_ResourceRepeatIndex", "-")]
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:RREPeat[:INDex]")]
        public void _SENSe_CUSTomofdm_FORMat_RREPeat_INDex(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().ResourceRepeatIndex = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
		#endregion
		#region [:SENSe]:CUSTomofdm:TIME:RLENgth
        /// <summary>
        /// Returns the result length as an int. It uses the single-try pattern, with
        /// GetUndefinedValue standing in for the reply after an error.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm:TIME:RLENgth?")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_ResultLength", "-")]
        public int _SENSe_CUSTomofdm_TIME_RLENgthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().ResultLength;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Assigns the result length. Range checking is left to the extension's setter, whose
        /// exception is queued against fullText.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_ResultLength", "-")]
        [Intercept("[:SENSe]:CUSTomofdm:TIME:RLENgth")]
        public void _SENSe_CUSTomofdm_TIME_RLENgth(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().ResultLength = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
		#endregion
		#region [:SENSe]:CUSTomofdm:TIME:RLENgth:SELection
        /// <summary>
        /// Answers the result length selection query with the enum's name in quotes, produced by
        /// Quote. On any failure it returns the literal string "error" instead of an undefined
        /// value.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_ResultLengthSelection", "-")]
        [Intercept("[:SENSe]:CUSTomofdm:TIME:RLENgth:SELection?")]
        [return: ArgDetail("Agilent.SA.Vsa.CustomOfdm.ResultLengthSelection, Agilent.SA.Vsa.CustomOfdm.Interfaces")]
        public string _SENSe_CUSTomofdm_TIME_RLENgth_SELectionQuery(string fullText)
        {
        	try
            {
                // For a defined enum value, ToString gives the member name. For a value with no
                // name it gives the digits, so the reply would be a quoted number.
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().ResultLengthSelection.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_ResultLengthSelection", "-")]
        [Intercept("[:SENSe]:CUSTomofdm:TIME:RLENgth:SELection")]
        public void _SENSe_CUSTomofdm_TIME_RLENgth_SELection(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.CustomOfdm.ResultLengthSelection, Agilent.SA.Vsa.CustomOfdm.Interfaces")] string value)
        {
            // The initial MinValue is only a placeholder. Int32.TryParse always overwrites
            // intValue before it is read.
            Int32 intValue = Int32.MinValue;
            CustomOfdm.ResultLengthSelection convertedValue;

            //Indirectly detect if value is numeric
            if (Int32.TryParse(value, out intValue))
            {
                // Enum.GetName returns null when no member of ResultLengthSelection has this
                // numeric value. For example, a number outside the defined values is rejected with
                // ObjectNotFound.
                string nameWithMatchingValue = Enum.GetName(typeof(CustomOfdm.ResultLengthSelection), intValue);
                if (nameWithMatchingValue == null)
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
                else
                {
                    // A Deprecated error is queued, but execution continues and the numeric value
                    // is still applied. A numeric argument therefore both records an error and
                    // changes the setting.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + nameWithMatchingValue, fullText);
                    convertedValue = (CustomOfdm.ResultLengthSelection)intValue;
                }
            }
            else if (!IsQuoted(value))
            {
                // A non-numeric argument without quotes is rejected as a syntax error, and nothing
                // is assigned.
                InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                return;
            }
            else if (!Enum.TryParse(StripQuotes(value), true, out convertedValue))
            {
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                return;
            }

        	// Only two paths reach this point: a defined numeric value or a successfully parsed
        	// name. Both leave convertedValue definitely assigned.
        	try
            {
                // The extension lookup is inside this try. A wrong measurement mode is therefore
                // reported as "Unable to set value" rather than as a mode mismatch.
                GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().ResultLengthSelection = convertedValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
		#endregion
		#region [:SENSe]:CUSTomofdm:TIME:SLENgth
        /// <summary>
        /// Returns the search length as a double. Lookup and read share one try, and after an error
        /// the reply is GetUndefinedValue(typeof(double)) unboxed to double.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm:TIME:SLENgth?")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_SearchLength", "-")]
        public double _SENSe_CUSTomofdm_TIME_SLENgthQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().SearchLength;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Assigns the search length as a double. Any exception from the lookup or the setter is
        /// queued against fullText.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm:TIME:SLENgth")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_SearchLength", "-")]
        public void _SENSe_CUSTomofdm_TIME_SLENgth(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().SearchLength = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
		#endregion
		#region [:SENSe]:CUSTomofdm:ADVanced:STIMe
        /// <summary>
        /// Returns the symbol time adjustment as a double. The error path and the undefined-value
        /// reply are the same as for the search length.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm:ADVanced:STIMe?")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_SymbolTimeAdjustment", "-")]
        public double _SENSe_CUSTomofdm_ADVanced_STIMeQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().SymbolTimeAdjustment;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Sets the symbol time adjustment. Limits, if any, are enforced only by the extension's
        /// setter.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_SymbolTimeAdjustment", "-")]
        [Intercept("[:SENSe]:CUSTomofdm:ADVanced:STIMe")]
        public void _SENSe_CUSTomofdm_ADVanced_STIMe(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().SymbolTimeAdjustment = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
		#endregion
		#region [:SENSe]:CUSTomofdm:ADVanced:SYNC:MODE
        /// <summary>
        /// Answers the synchronization mode query. The Intercept pattern makes the trailing MODE
        /// node optional, so the short and long forms reach this handler. The reply is the quoted
        /// enum name, or "error" after a failure.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm:ADVanced:SYNC[:MODE]?")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_SynchronizationMode", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.CustomOfdm.SynchronizationMode, Agilent.SA.Vsa.CustomOfdm.Interfaces")]
        public string _SENSe_CUSTomofdm_ADVanced_SYNC_MODEQuery(string fullText)
        {
        	try
            {
                return Quote(GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().SynchronizationMode.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Sets the synchronization mode from text. It follows the same rules as the result length
        /// selection setter: a numeric argument is accepted with a Deprecated error, and otherwise
        /// a quoted, case-insensitive member name is required.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm:ADVanced:SYNC[:MODE]")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_SynchronizationMode", "-")]
        public void _SENSe_CUSTomofdm_ADVanced_SYNC_MODE(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.CustomOfdm.SynchronizationMode, Agilent.SA.Vsa.CustomOfdm.Interfaces")] string value)
        {
            Int32 intValue = Int32.MinValue;
            CustomOfdm.SynchronizationMode convertedValue;

            //Indirectly detect if value is numeric
            if (Int32.TryParse(value, out intValue))
            {
                // A null name means the number matches no SynchronizationMode member, and the set
                // is abandoned.
                string nameWithMatchingValue = Enum.GetName(typeof(CustomOfdm.SynchronizationMode), intValue);
                if (nameWithMatchingValue == null)
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
                else
                {
                    // The error is queued, yet the cast value is still assigned further down.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + nameWithMatchingValue, fullText);
                    convertedValue = (CustomOfdm.SynchronizationMode)intValue;
                }
            }
            else if (!IsQuoted(value))
            {
                InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                return;
            }
            else if (!Enum.TryParse(StripQuotes(value), true, out convertedValue))
            {
                // This branch is reached only for a quoted argument whose stripped text is not a
                // SynchronizationMode name.
                InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                return;
            }

        	try
            {
                // The lookup and the assignment are inside one try and share the "Unable to set
                // value" message.
                GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().SynchronizationMode = convertedValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
		#endregion
		#region [:SENSe]:CUSTomofdm[:FORMat]:TX:ANTennas
        /// <summary>
        /// Returns the transmitter antenna count as an int. After an error the reply is the
        /// undefined int value.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_TransmitterAntennas", "-")]
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:TX:ANTennas?")]
        public int _SENSe_CUSTomofdm_FORMat_TX_ANTennasQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().TransmitterAntennas;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (int)GetUndefinedValue(typeof(int));
            }
        }

        /// <summary>
        /// Assigns the antenna count. The handler itself accepts any int, including zero or
        /// negative values, and leaves validation to the setter.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:TX:ANTennas")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_TransmitterAntennas", "-")]
        public void _SENSe_CUSTomofdm_FORMat_TX_ANTennas(string fullText, string argText, int value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().TransmitterAntennas = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
		#endregion
		#region [:SENSe]:CUSTomofdm[:FORMat]:TX:BETA
        /// <summary>
        /// Returns the transmitter window beta as a double, with the same single-try error handling
        /// as the other scalar queries.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_TransmitterWindowBeta", "-")]
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:TX:BETA?")]
        public double _SENSe_CUSTomofdm_FORMat_TX_BETAQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().TransmitterWindowBeta;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Assigns the window beta. A setter exception is queued and the handler returns normally.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_TransmitterWindowBeta", "-")]
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:TX:BETA")]
        public void _SENSe_CUSTomofdm_FORMat_TX_BETA(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().TransmitterWindowBeta = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
		#endregion
		#region [:SENSe]:CUSTomofdm[:FORMat]:UPILot:BOOSt:LEVels
        /// <summary>
        /// Returns UnknownPilotBoostLevel as a single double, although the command path ends in
        /// LEVels.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:UPILot:BOOSt:LEVels?")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_UnknownPilotBoostLevel", "-")]
        public double _SENSe_CUSTomofdm_FORMat_UPILot_BOOSt_LEVelsQuery(string fullText)
        {
            try
            {
                return GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().UnknownPilotBoostLevel;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (double)GetUndefinedValue(typeof(double));
            }
        }

        /// <summary>
        /// Writes one double to UnknownPilotBoostLevel, with no check before assignment.
        /// </summary>
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_UnknownPilotBoostLevel", "-")]
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:UPILot:BOOSt:LEVels")]
        public void _SENSe_CUSTomofdm_FORMat_UPILot_BOOSt_LEVels(string fullText, string argText, double value)
        {
            try
            {
                GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>().UnknownPilotBoostLevel = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
		#endregion
		#region [:SENSe]:CUSTomofdm[:FORMat]:USER:BOOSt:LEVels
        /// <summary>
        /// Answers the user boost levels query. Its return is declared with
        /// ArgDetailFormat.DenseArray, where the int array queries use ArgDetailFormat.Array. The
        /// float array is still joined by FormatArrayAsCommaSeparatedString, and null is returned
        /// after an error.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:USER:BOOSt:LEVels?")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_UserBoostLevels", "-")]
        [return: ArgDetail(ArgDetailFormat.DenseArray, Repeated = true)]
        public string _SENSe_CUSTomofdm_FORMat_USER_BOOSt_LEVelsQuery(string commandText, string fullText)
        {
            CustomOfdm.MeasurementExtension ofdm = null;
            try
            {
                ofdm = GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + e.Message, commandText);
                return null;
            }

			try
            {
                return FormatArrayAsCommaSeparatedString(ofdm.UserBoostLevels);
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set UserBoostLevels: " + e.Message, commandText);
                return null;
            }
            
        }

        /// <summary>
        /// Sets the user boost levels from a float array. It uses the two-step pattern: a failed
        /// lookup is reported as a wrong mode, and a setter exception is reported separately.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm[:FORMat]:USER:BOOSt:LEVels")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_UserBoostLevels", "-")]
        public void _SENSe_CUSTomofdm_FORMat_USER_BOOSt_LEVels(string commandText, string fullText, float[] value)
        {
            CustomOfdm.MeasurementExtension ofdm = null;
            try
            {
                ofdm = GetVsa().Measurements[0].GetMeasurementExtension<CustomOfdm.MeasurementExtension>();
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Measurement mode is not " + GetAbbreviationForMeasExtension(typeof(MeasurementExtension), false) + ". " + e.Message, commandText);
                return;
            }

			try
            {
                // The whole float array is assigned in one set, with no element checks in this
                // handler.
                ofdm.UserBoostLevels = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set UserBoostLevels: " + e.Message, commandText);
                return;
            }
            
        }
		#endregion
	}
}
