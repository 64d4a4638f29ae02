using System;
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
		/// [:SENSe]:W11B:ADVanced:DESCramble?
		/// </code>
		/// <b>NOTE:</b> This interacts with the following VSA property(s):
		/// <list type="bullet">
		/// <item><term><see cref="Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.get_DescrambleMode"/></term><description>Used to implement QUERY().</description></item>
		/// </list><para />
		/// </remarks>
		[RelatedCommand("Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.get_DescrambleMode", "-")]
		[Intercept("[:SENSe]:W11B:ADVanced:DESCramble?")]
		[return: ArgDetail("Agilent.SA.Vsa.Wlan80211BG.DescrambleMode, Agilent.SA.Vsa.Wlan80211BG.Interfaces")]
		public string _SENSe_W11B_ADVanced_DESCrambleQuery(string fullText)
		{
		    try
                {
		// The option name is returned in quotes, the same form the matching set command requires,
		// so the reply can be sent back unchanged.
		return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211BG.MeasurementExtension>().DescrambleMode.ToString());
}
            catch (Exception error)
            {
                // On failure the message is queued and the literal string "error" is returned
                // instead of a quoted option name.
                InsertSystError( ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + error.Message, fullText );
                return "error" ;
            }
		}
	}
}
