using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Wlan80211BG;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		/// <summary>
		/// Restores all public properties of the measurement to their documented default values.
		/// </summary>
		/// <remarks>
		/// <b>SCPI:</b><para />
		/// <code>
		/// [:SENSe]:W11B:PRESet
		/// </code>
		/// <b>NOTE:</b> This interacts with the following VSA command(s):
		/// <list type="bullet">
		/// <item><term><see cref="Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.Preset()"/></term><description>Used to implement this GPIB command.</description></item>
		/// </list><para />
		/// </remarks>
		[Intercept("[:SENSe]:W11B:PRESet")]
		[RelatedCommand("Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.Preset", "-")]
		public void _SENSe_W11B_PRESet(string fullText)
		{
			// Failures are queued rather than thrown. How many properties were already restored
			// before a failure depends on Preset itself.
			try
			{
			GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211BG.MeasurementExtension>().Preset();
			}
			catch (Exception error)
			{
				// Unlike the set and query commands, only the raw exception message is queued
				// here, with no prefix.
				InsertSystError(ErrorCodes.UnhandledException, error.Message, fullText);
			}
		}
	}
}
