using System;
using System.Linq;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Wlan80211Agjp;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		/// <summary>
		/// Specifies which reference signal to use for the determination of timing and frequency offset.
		/// </summary>
		/// <remarks>
		/// <b>SCPI:</b><para />
		/// <code>
		/// [:SENSe]:W11A:ADVanced:SYNC:REFerence[<Format:AgilentEnum, Type:Agilent.SA.Vsa.Wlan80211Agjp.SynchronizationReference, Assemblies:Agilent.SA.Vsa.Wlan80211Agjp.Interfaces>(2071774489)]
		/// </code>
		/// <c>Where [...(...)] are hash tags grouping the Enumeration type options and the last ( (...) ) is a GUID generated from the AgilentEnum type attribute (do not to remove the character after the <c><</c> mark, and replacing _ with -) </c><para />
		/// <b>NOTE:</b> This interacts with the following VSA property(s):
		/// <list type="bullet">
		/// <item><term><see cref="Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_SynchronizationReference"/></term><description>Used to implement CHANGE(value) and other functions.</description></item>
		/// </list><para />
		/// </remarks>
		[Intercept("[:SENSe]:W11A:ADVanced:SYNC:REFerence")]
		[RelatedCommand("Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_SynchronizationReference", "-")]
		public void _SENSe_W11A_ADVanced_SYNC_REFerence(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.Wlan80211Agjp.SynchronizationReference, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces")]string value)
		{
			// intValue is always overwritten by TryParse. The starting value is never read.
			int intValue = int.MinValue;
			SynchronizationReference enumValue;
			// A bare integer is tried first. Anything that does not parse as an int falls through
			// to the quoted-name path.
			if (int.TryParse(value, out intValue))
			{
				// GetName returns null when no member has this numeric value, which is how unknown
				// numbers are rejected before the cast.
				string strVal = Enum.GetName(typeof(SynchronizationReference), intValue);
				if (strVal != null)
				{
					// A known number is still applied, but a Deprecated entry is queued naming the
					// matching option, in the form "1 = " followed by that member's name.
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue.ToString() + " = " + strVal, fullText);
					enumValue = (SynchronizationReference)intValue;
				}
				else
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					return;
				}
			}
			else
			{
				// Names must arrive in quotes. An unquoted word is queued as a syntax error and
				// nothing is changed.
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// Name matching ignores case, so any capitalisation of an option name is accepted.
				if (!(Enum.TryParse<SynchronizationReference>(StripQuotes(value), true, out enumValue)))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}
			// The property is written only after one of the paths above has produced a value.
			// Every rejection returns early.
			try
			{

			GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211Agjp.MeasurementExtension>().SynchronizationReference = enumValue;
			}
			catch (Exception error)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + error.Message, fullText);
				return;
			}
		}
	}
}
