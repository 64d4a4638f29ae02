using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Wlan80211BG;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		/// <summary>
		/// Sets the measurement's equalizer filter length.
		/// </summary>
		/// <remarks>
		/// <b>SCPI:</b><para />
		/// <code>
		/// [:SENSe]:W11B:ADVanced:EQUalize:FILTer[:LENGth]
		/// </code>
		/// <b>NOTE:</b> This interacts with the following VSA property(s):
		/// <list type="bullet">
		/// <item><term><see cref="Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_EqualizerFilterLength"/></term><description>Used to implement CHANGE(value) and other functions.</description></item>
		/// </list><para />
		/// </remarks>
		[RelatedCommand("Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_EqualizerFilterLength", "-")]
		[Intercept("[:SENSe]:W11B:ADVanced:EQUalize:FILTer[:LENGth]")]
		public void _SENSe_W11B_ADVanced_EQUalize_FILTer_LENGth(string fullText, string argText, int value)
		{
			// Failures are queued rather than thrown, so a rejected length leaves the previous
			// value and an error entry.
			try
			{
			// The int is passed straight through. Zero, negative or oversized lengths are left for
			// the property to reject.
			GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211BG.MeasurementExtension>().EqualizerFilterLength = value;
			}
			catch (Exception error)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + error.Message, fullText);
			}
		}
	}
}
