using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Wlan80211BG;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		/// <summary>
		/// Enables the measurement's phase tracker preprocessor.
		/// </summary>
		/// <remarks>
		/// <b>SCPI:</b><para />
		/// <code>
		/// [:SENSe]:W11B:ADVanced:TRCK:PHASe
		/// </code>
		/// <b>NOTE:</b> This interacts with the following VSA property(s):
		/// <list type="bullet">
		/// <item><term><see cref="Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_IsTrackPhase"/></term><description>Used to implement CHANGE(value) and other functions.</description></item>
		/// </list><para />
		/// </remarks>
		[Intercept("[:SENSe]:W11B:ADVanced:TRCK:PHASe")]
		[RelatedCommand("Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.set_IsTrackPhase", "-")]
		public void _SENSe_W11B_ADVanced_TRCK_PHASe(string fullText, string argText, bool value)
		{
			// Failures are queued rather than thrown, so the phase tracker state stays as it was
			// when the set fails.
			try
			{
			// The bool switches phase tracking off as well as on, despite the summary naming only
			// enabling.
			GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211BG.MeasurementExtension>().IsTrackPhase = value;
			}
			catch (Exception error)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + error.Message, fullText);
			}
		}
	}
}
