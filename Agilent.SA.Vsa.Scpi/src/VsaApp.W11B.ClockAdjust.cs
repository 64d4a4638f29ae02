using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Wlan80211BG;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		/// <summary>
		/// Sets the measurement's clock adjust offset.
		/// </summary>
		/// <remarks>
		/// <b>SCPI:</b><para />
		/// <code>
		/// [:SENSe]:W11B:ADVanced:CLOCk[:ADJust]
		/// </code>
		/// <b>NOTE:</b> This interacts with the following VSA property(s):
		/// <list type="bullet">
		/// <item><term><see cref="Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_ClockAdjustment"/></term><description>Used to implement CHANGE(value) and other functions.</description></item>
		/// </list><para />
		/// </remarks>
		[Intercept("[:SENSe]:W11B:ADVanced:CLOCk[:ADJust]")]
		[RelatedCommand("Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_ClockAdjustment", "-")]
		public void _SENSe_W11B_ADVanced_CLOCk_ADJust(string fullText, string argText, double value)
		{
			// Failures are queued rather than thrown, so a rejected adjustment leaves the previous
			// value and an error entry.
			try
			{
			// The double is passed straight through. Any limits are enforced by the property, and
			// its exception is reported below.
			GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211BG.MeasurementExtension>().ClockAdjustment = value;
			}
			catch (Exception error)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + error.Message, fullText);
			}
		}
	}
}
