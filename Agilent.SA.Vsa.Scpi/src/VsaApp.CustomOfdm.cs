/*
 * Maps custom OFDM SCPI commands onto properties of the measurement extension attached to the
 * first VSA measurement. On each handler, the Intercept attribute names the command it serves and
 * RelatedCommand names the extension getter or setter it wraps. Query forms end in '?' and return
 * the property, while set forms receive fullText, argText and a typed value. Every handler looks
 * up the extension again through GetVsa().Measurements[0] on each call, so no state is kept
 * between calls and the handlers may run in any order. Failures are caught and reported through
 * InsertSystError with fullText attached, and a failed query then returns GetUndefinedValue for
 * its return type.
 */
using Agilent.SA.Vsa;
using Agilent.Interceptor.Framework;
using System;
using Agilent.SA.Vsa.CustomOfdm;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// Sets the equalizer mode from raw argument text, because value arrives as a string rather
        /// than a typed enum. An integer is checked against the defined EqualizerMode values, and
        /// anything else must be quoted and must name a member. Every rejected input is reported
        /// and returns before the measurement is touched, so an invalid argument leaves the current
        /// mode as it was.
        /// </summary>
        [Intercept("[:SENSe]:CUSTomofdm:EQUalizer[:MODE]")]
        [RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_EqualizerMode", "-")]
        public void _SENSe_CUSTomofdm_EQUalizer_MODE(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.CustomOfdm.EqualizerMode, Agilent.SA.Vsa.CustomOfdm.Interfaces")] string value)
        {
            // Every path that reaches the try block assigns this, either through the cast in the
            // integer branch or through Enum.TryParse in the name branch; every other path returns
            // first.
            EqualizerMode mode;
            int intValue = Int32.MinValue;
            // Int32.TryParse with default settings accepts an optional sign and surrounding
            // whitespace, so text such as ' -1' takes this branch, while '1.0' or any quoted text
            // fails here and falls through to the name branch.
            if (Int32.TryParse(value, out intValue))
            {
                // Enum.GetName yields null when no member has this numeric value, which is how an
                // undefined number is told apart from a defined one; for example, if no member
                // equals 99, the text '99' gets null here.
                var name = Enum.GetName(typeof(EqualizerMode), intValue);
                if (name != null)
                {
                    // The deprecation is logged as an error entry, but execution carries on, so
                    // the numeric form still changes the mode; the message pairs the number with
                    // the member name it resolved to.
                    InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue + " = " + name, fullText);
                    // The cast happens only after GetName has confirmed that a member has this
                    // value, so mode never holds an undefined number at this point.
                    mode = (EqualizerMode)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    // Returning here skips the extension lookup, so an undefined number leaves the
                    // equalizer mode unchanged.
                    return;
                }
            }
            else
            {
                //Since our argState is never GraphName, we've got an int,bool,enum, or a string.  No string params, 
                //so we have an enum or invalid data

                //If we dont have quotes around an enum.....
                if (!IsQuoted(value))
                {
                    //Error
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    // The argument is rejected before any enum lookup, even when the unquoted word
                    // would match a member name, so the quotes are required syntax and not
                    // optional.
                    return;
                }
                //If we have a valid enum name, strip the quotes off
                else if (!Enum.TryParse(StripQuotes(value), true, out mode))
                {
                    // Enum.TryParse runs with ignoreCase set to true, so a quoted name matches a
                    // member in any letter case; text that names no member ends up here, and the
                    // message keeps the original quoted value.
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            // One try block covers both the extension lookup and the assignment, so a failure in
            // either one becomes an UnhandledException entry and is not passed on to the caller.
            try
            {
                // Only the first measurement is addressed; none of these handlers reads or changes
                // any other measurement.
                var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
                extn.EqualizerMode = mode;
            }
            catch (Exception e)
            {
                // e.Message is appended unchanged, so the reported text depends on which exception
                // the lookup or the setter raised.
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }

		/// <summary>
		/// Reads ExtendedFrequencyLockRangeWidth as an int; the value is fetched on every query, so
		/// it reflects any change made since the previous call.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_ExtendedFrequencyLockRangeWidth", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:EFLock:WIDTh?")]
		public int _SENSe_CUSTomofdm_ADVanced_EFLock_WIDThQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.ExtendedFrequencyLockRangeWidth;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				// The cast unboxes the object returned by GetUndefinedValue, so it must be a boxed
				// int; a boxed value of any other type would throw InvalidCastException here,
				// outside the try.
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Writes the width through with no range check in this method; if the extension's setter
		/// throws, the exception is logged below and the method returns normally.
		/// </summary>
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:EFLock:WIDTh")]
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_ExtendedFrequencyLockRangeWidth", "-")]
		public void _SENSe_CUSTomofdm_ADVanced_EFLock_WIDTh(string fullText, string argText, int value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.ExtendedFrequencyLockRangeWidth = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Returns FftLength from the first measurement's extension; on failure the caller gets
		/// GetUndefinedValue's int, not a cached length.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_FftLength", "-")]
		[Intercept("[:SENSe]:CUSTomofdm[:FORMat]:FFT:LENGth?")]
		public int _SENSe_CUSTomofdm_FORMat_FFT_LENGthQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.FftLength;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Passes the requested FFT length through unchanged, with no rounding or validation here;
		/// an exception from the setter becomes an UnhandledException entry.
		/// </summary>
		[Intercept("[:SENSe]:CUSTomofdm[:FORMat]:FFT:LENGth")]
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_FftLength", "-")]
		public void _SENSe_CUSTomofdm_FORMat_FFT_LENGth(string fullText, string argText, int value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.FftLength = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// This is the only double-valued query in the set; its fallback is unboxed as double, so
		/// GetUndefinedValue(typeof(double)) must return a boxed double for the error path to
		/// finish.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_GuardInterval", "-")]
		[Intercept("[:SENSe]:CUSTomofdm[:FORMat]:GUARd:INTerval?")]
		public double _SENSe_CUSTomofdm_FORMat_GUARd_INTervalQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.GuardInterval;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}

		/// <summary>
		/// Assigns GuardInterval exactly as given; this method does no unit conversion or range
		/// check of its own.
		/// </summary>
		[Intercept("[:SENSe]:CUSTomofdm[:FORMat]:GUARd:INTerval")]
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_GuardInterval", "-")]
		public void _SENSe_CUSTomofdm_FORMat_GUARd_INTerval(string fullText, string argText, double value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.GuardInterval = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Returns GuardLowerSubcarriers; the lookup and the read share one try, so a failure in
		/// either one yields the undefined int.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_GuardLowerSubcarriers", "-")]
		[Intercept("[:SENSe]:CUSTomofdm[:FORMat]:GUARd:LOWer?")]
		public int _SENSe_CUSTomofdm_FORMat_GUARd_LOWerQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.GuardLowerSubcarriers;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Sets GuardLowerSubcarriers from the typed int argument; argText is not read, only value
		/// and, on error, fullText.
		/// </summary>
		[Intercept("[:SENSe]:CUSTomofdm[:FORMat]:GUARd:LOWer")]
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_GuardLowerSubcarriers", "-")]
		public void _SENSe_CUSTomofdm_FORMat_GUARd_LOWer(string fullText, string argText, int value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.GuardLowerSubcarriers = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads GuardUpperSubcarriers with the same undefined-int fallback as the lower guard
		/// query.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_GuardUpperSubcarriers", "-")]
		[Intercept("[:SENSe]:CUSTomofdm[:FORMat]:GUARd:UPPer?")]
		public int _SENSe_CUSTomofdm_FORMat_GUARd_UPPerQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.GuardUpperSubcarriers;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Sets GuardUpperSubcarriers on its own; nothing in this method compares it with the lower
		/// count or with FftLength.
		/// </summary>
		[Intercept("[:SENSe]:CUSTomofdm[:FORMat]:GUARd:UPPer")]
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_GuardUpperSubcarriers", "-")]
		public void _SENSe_CUSTomofdm_FORMat_GUARd_UPPer(string fullText, string argText, int value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.GuardUpperSubcarriers = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Boolean queries cast the fallback from GetUndefinedValue(typeof(bool)), so it has to be
		/// a boxed bool or the error path throws outside the try.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsDataSubcarriersDisplayed", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:DISPlay:DATA[:SUBCarriers]?")]
		public bool _SENSe_CUSTomofdm_ADVanced_DISPlay_DATA_SUBCarriersQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.IsDataSubcarriersDisplayed;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// The flag arrives already typed as bool, so unlike the equalizer mode setter this method
		/// parses no text and only forwards value.
		/// </summary>
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:DISPlay:DATA[:SUBCarriers]")]
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsDataSubcarriersDisplayed", "-")]
		public void _SENSe_CUSTomofdm_ADVanced_DISPlay_DATA_SUBCarriers(string fullText, string argText, bool value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.IsDataSubcarriersDisplayed = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsDisplayColorByUser from an extension looked up again on each call, so a
		/// measurement replaced since the last call is picked up.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsDisplayColorByUser", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:DISPlay:COLorbyuser?")]
		public bool _SENSe_CUSTomofdm_ADVanced_DISPlay_COLorbyuserQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.IsDisplayColorByUser;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// A failed set is recorded through InsertSystError, but the method still returns normally,
		/// so the caller sees no exception.
		/// </summary>
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:DISPlay:COLorbyuser")]
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsDisplayColorByUser", "-")]
		public void _SENSe_CUSTomofdm_ADVanced_DISPlay_COLorbyuser(string fullText, string argText, bool value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.IsDisplayColorByUser = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Returns IsDisplayEvmInPercent exactly as the extension holds it; no conversion happens
		/// here.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsDisplayEvmInPercent", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:DISPlay:EVM:PERCent?")]
		public bool _SENSe_CUSTomofdm_ADVanced_DISPlay_EVM_PERCentQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.IsDisplayEvmInPercent;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Changes IsDisplayEvmInPercent, a display setting that this method stores without reading
		/// it back.
		/// </summary>
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:DISPlay:EVM:PERCent")]
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsDisplayEvmInPercent", "-")]
		public void _SENSe_CUSTomofdm_ADVanced_DISPlay_EVM_PERCent(string fullText, string argText, bool value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.IsDisplayEvmInPercent = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Queries IsDisplaySyncCorrelationInPercent; its attributes appear in a different order
		/// from the setter's, but both map to the same property.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsDisplaySyncCorrelationInPercent", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:DISPlay:SYNC:PERCent?")]
		public bool _SENSe_CUSTomofdm_ADVanced_DISPlay_SYNC_PERCentQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.IsDisplaySyncCorrelationInPercent;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Sets IsDisplaySyncCorrelationInPercent on the first measurement's extension only.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsDisplaySyncCorrelationInPercent", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:DISPlay:SYNC:PERCent")]
		public void _SENSe_CUSTomofdm_ADVanced_DISPlay_SYNC_PERCent(string fullText, string argText, bool value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.IsDisplaySyncCorrelationInPercent = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsEqualizerUseData, one of the three equalizer source flags along with PILot and
		/// PREamble.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsEqualizerUseData", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:EQUalizer:DATA?")]
		public bool _SENSe_CUSTomofdm_EQUalizer_DATAQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.IsEqualizerUseData;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Each of the DATA, PILot and PREamble flags is set by its own command, and nothing here
		/// ties them to one another or to the equalizer mode.
		/// </summary>
		[Intercept("[:SENSe]:CUSTomofdm:EQUalizer:DATA")]
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsEqualizerUseData", "-")]
		public void _SENSe_CUSTomofdm_EQUalizer_DATA(string fullText, string argText, bool value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.IsEqualizerUseData = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsEqualizerUsePilots through the same lookup and boolean fallback as the other
		/// queries.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsEqualizerUsePilots", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:EQUalizer:PILot?")]
		public bool _SENSe_CUSTomofdm_EQUalizer_PILotQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.IsEqualizerUsePilots;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Sets IsEqualizerUsePilots without changing the DATA or PREamble flags.
		/// </summary>
		[Intercept("[:SENSe]:CUSTomofdm:EQUalizer:PILot")]
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsEqualizerUsePilots", "-")]
		public void _SENSe_CUSTomofdm_EQUalizer_PILot(string fullText, string argText, bool value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.IsEqualizerUsePilots = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsEqualizerUsePreamble; on failure the value returned is the undefined bool, not
		/// false unless that is what GetUndefinedValue yields.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsEqualizerUsePreamble", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:EQUalizer:PREamble?")]
		public bool _SENSe_CUSTomofdm_EQUalizer_PREambleQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.IsEqualizerUsePreamble;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Sets IsEqualizerUsePreamble; any exception from the lookup or the setter is reported
		/// under UnhandledException.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsEqualizerUsePreamble", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:EQUalizer:PREamble")]
		public void _SENSe_CUSTomofdm_EQUalizer_PREamble(string fullText, string argText, bool value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.IsEqualizerUsePreamble = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsEvmNormalizeByReference for the ADVanced:EVM:NORMalize command.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsEvmNormalizeByReference", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:EVM:NORMalize?")]
		public bool _SENSe_CUSTomofdm_ADVanced_EVM_NORMalizeQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.IsEvmNormalizeByReference;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Sets IsEvmNormalizeByReference, which is a separate property from IsNormalized behind
		/// the ADVanced:NORMalized command.
		/// </summary>
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:EVM:NORMalize")]
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsEvmNormalizeByReference", "-")]
		public void _SENSe_CUSTomofdm_ADVanced_EVM_NORMalize(string fullText, string argText, bool value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.IsEvmNormalizeByReference = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsExtendedFrequencyLockRange; it shares the EFLock node with the WIDTh commands,
		/// but each command maps to its own property.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsExtendedFrequencyLockRange", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:EFLock:RANGe?")]
		public bool _SENSe_CUSTomofdm_ADVanced_EFLock_RANGeQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.IsExtendedFrequencyLockRange;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Sets IsExtendedFrequencyLockRange only; ExtendedFrequencyLockRangeWidth is left as it
		/// is.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsExtendedFrequencyLockRange", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:EFLock:RANGe")]
		public void _SENSe_CUSTomofdm_ADVanced_EFLock_RANGe(string fullText, string argText, bool value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.IsExtendedFrequencyLockRange = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsFrequencyMirrored, which sits under the optional FORMat node like the FFT and
		/// guard commands.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsFrequencyMirrored", "-")]
		[Intercept("[:SENSe]:CUSTomofdm[:FORMat]:MIRRor[:FREQuency]?")]
		public bool _SENSe_CUSTomofdm_FORMat_MIRRor_FREQuencyQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.IsFrequencyMirrored;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Sets IsFrequencyMirrored; because FORMat and FREQuency are optional nodes, the shorter
		/// command forms reach this same handler.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsFrequencyMirrored", "-")]
		[Intercept("[:SENSe]:CUSTomofdm[:FORMat]:MIRRor[:FREQuency]")]
		public void _SENSe_CUSTomofdm_FORMat_MIRRor_FREQuency(string fullText, string argText, bool value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.IsFrequencyMirrored = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsNormalized, which is separate from the EVM normalization flag.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsNormalized", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:NORMalized?")]
		public bool _SENSe_CUSTomofdm_ADVanced_NORMalizedQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.IsNormalized;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Sets IsNormalized without touching IsEvmNormalizeByReference.
		/// </summary>
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:NORMalized")]
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.set_IsNormalized", "-")]
		public void _SENSe_CUSTomofdm_ADVanced_NORMalized(string fullText, string argText, bool value)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				extn.IsNormalized = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads IsNullSubcarriersDisplayed; the optional SUBCarriers node lets the shorter
		/// DISPlay:NULL? form reach the same handler.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.CustomOfdm.Interfaces.MeasurementExtension.get_IsNullSubcarriersDisplayed", "-")]
		[Intercept("[:SENSe]:CUSTomofdm:ADVanced:DISPlay:NULL[:SUBCarriers]?")]
		public bool _SENSe_CUSTomofdm_ADVanced_DISPlay_NULL_SUBCarriersQuery(string fullText)
		{
			try
			{
				var extn = GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.CustomOfdm.MeasurementExtension>();
				return extn.IsNullSubcarriersDisplayed;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}
	}
}
