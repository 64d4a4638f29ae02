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
		/// Selects the descramble mode.
		/// </summary>
		/// <remarks>
		/// <b>SCPI:</b><para />
		/// <code>
		/// [:SENSe]:W11B:ADVanced:DESCramble[<Format:AgilentEnum, Type:Agilent.SA.Vsa.Wlan80211BG.DescrambleMode, Assemblies:Agilent.SA.Vsa.Wlan80211BG.Interfaces>(2071774489)]
		/// </code>
		/// <c>Where [...(...)] are hash tags grouping the Enumeration type options and the last ( (...) ) is a GUID generated from the AgilentEnum type attribute (do not to remove the character after the <c><</c> mark, and replacing _ with -) </c><para />
		/// <b>NOTE:</b> This interacts with the following VSA property(s):
		/// <list type="bullet">
		/// <item><term><see cref="Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_DescrambleMode"/></term><description>Used to implement CHANGE(value) and other functions.</description></item>
		/// </list><para />
		/// </remarks>
		[Intercept("[:SENSe]:W11B:ADVanced:DESCramble")]
		[RelatedCommand("Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_DescrambleMode", "-")]
		public void _SENSe_W11B_ADVanced_DESCramble(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211BG.DescrambleMode, Agilent.SA.Vsa.Wlan80211BG.Interfaces")]string value)
		{
			// intValue is always overwritten by TryParse. The starting value is never read.
			int intValue = int.MinValue;
			DescrambleMode enumValue;
			// Integers are checked before names. Input that is not an int must be a quoted option
			// name.
			if (int.TryParse(value, out intValue))
			{
				// GetName yields null for a number with no matching member, so unknown numbers are
				// rejected before the cast.
				string strVal = Enum.GetName(typeof(DescrambleMode), intValue);
				if (strVal != null)
				{
					// A defined number is still applied, but a Deprecated entry is queued showing
					// which option it maps to.
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue.ToString() + " = " + strVal, fullText);
					enumValue = (DescrambleMode)intValue;
				}
				else
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					return;
				}
			}
			else
			{
				// Unquoted names are a syntax error and leave the mode unchanged.
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// Matching ignores case, after the quotes are stripped.
				if (!(Enum.TryParse<DescrambleMode>(StripQuotes(value), true, out enumValue)))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}
			// Reached only with a parsed value. All rejections above return without touching the
			// measurement.
			try
			{

			GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211BG.MeasurementExtension>().DescrambleMode = enumValue;
			}
			catch (Exception error)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + error.Message, fullText);
				return;
			}
		}
	}
}
