using System;
using System.Linq;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Wlan80211BG;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		/// <summary>
		/// Determines whether the measurement decodes either one or all modulation modes in the data portion of the burst.
		/// </summary>
		/// <remarks>
		/// <b>SCPI:</b><para />
		/// <code>
		/// [:SENSe]:W11B[:FORMat]:MODulation:SELection[<Format:AgilentEnum, Type:Agilent.SA.Vsa.Wlan80211BG.DataModulationSelection, Assemblies:Agilent.SA.Vsa.Wlan80211BG.Interfaces>(300580075)]
		/// </code>
		/// <c>Where [...(...)] are hash tags grouping the Enumeration type options and the last ( (...) ) is a GUID generated from the AgilentEnum type attribute (do not to remove the character after the <c><</c> mark, and replacing _ with -) </c><para />
		/// <b>NOTE:</b> This interacts with the following VSA property(s):
		/// <list type="bullet">
		/// <item><term><see cref="Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_DataModulationSelection"/></term><description>Used to implement CHANGE(value) and other functions.</description></item>
		/// </list><para />
		/// </remarks>
		[RelatedCommand("Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_DataModulationSelection", "-")]
		[Intercept("[:SENSe]:W11B[:FORMat]:MODulation:SELection")]
		public void _SENSe_W11B_FORMat_MODulation_SELection(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211BG.DataModulationSelection, Agilent.SA.Vsa.Wlan80211BG.Interfaces")]string value)
		{
			// intValue is always overwritten by TryParse. The starting value is never read.
			int intValue = int.MinValue;
			DataModulationSelection enumValue;
			// A bare integer is tried first. Anything else must be a quoted option name.
			if (int.TryParse(value, out intValue))
			{
				// GetName returns null when no member has this number, which rejects unknown
				// values before the cast.
				string strVal = Enum.GetName(typeof(DataModulationSelection), intValue);
				if (strVal != null)
				{
					// A defined number is still applied, but a Deprecated entry is queued naming
					// the option it maps to, so callers can move to names.
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue.ToString() + " = " + strVal, fullText);
					enumValue = (DataModulationSelection)intValue;
				}
				else
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					return;
				}
			}
			else
			{
				// Unquoted names are a syntax error and leave the selection unchanged.
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// Matching ignores case, after the quotes are stripped.
				if (!(Enum.TryParse<DataModulationSelection>(StripQuotes(value), true, out enumValue)))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}
			// Reached only with a parsed value. Every rejection above returns without changing the
			// measurement.
			try
			{

			GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211BG.MeasurementExtension>().DataModulationSelection = enumValue;
			}
			catch (Exception error)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + error.Message, fullText);
				return;
			}
		}
	}
}
