using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Wlan80211BG;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		/// <summary>
		/// Sets the measurement's chip rate.
		/// </summary>
		/// <remarks>
		/// <b>SCPI:</b><para />
		/// <code>
		/// [:SENSe]:W11B:ADVanced:CRATe
		/// </code>
		/// <b>NOTE:</b> This interacts with the following VSA property(s):
		/// <list type="bullet">
		/// <item><term><see cref="Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_ChipRate"/></term><description>Used to implement CHANGE(value) and other functions.</description></item>
		/// </list><para />
		/// </remarks>
		[Intercept("[:SENSe]:W11B:ADVanced:CRATe")]
		[RelatedCommand("Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_ChipRate", "-")]
		public void _SENSe_W11B_ADVanced_CRATe(string fullText, string argText, double value)
		{
			// Failures are queued rather than thrown, so a bad chip rate leaves the previous value
			// and an error entry.
			try
			{
			// The double is passed straight through. Any range limits are enforced by the property
			// itself, and its exception is reported below.
			GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211BG.MeasurementExtension>().ChipRate = value;
			}
			catch (Exception error)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + error.Message, fullText);
			}
		}
	}
}
