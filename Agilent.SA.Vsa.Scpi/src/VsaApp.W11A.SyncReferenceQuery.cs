using System;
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
		/// [:SENSe]:W11A:ADVanced:SYNC:REFerence?
		/// </code>
		/// <b>NOTE:</b> This interacts with the following VSA property(s):
		/// <list type="bullet">
		/// <item><term><see cref="Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_SynchronizationReference"/></term><description>Used to implement QUERY().</description></item>
		/// </list><para />
		/// </remarks>
		[RelatedCommand("Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.get_SynchronizationReference", "-")]
		[Intercept("[:SENSe]:W11A:ADVanced:SYNC:REFerence?")]
		[return: ArgDetail("Agilent.SA.Vsa.Wlan80211Agjp.SynchronizationReference, Agilent.SA.Vsa.Wlan80211Agjp.Interfaces")]
		public string _SENSe_W11A_ADVanced_SYNC_REFerenceQuery(string fullText)
		{
		    try
                {
		// The enum name is returned in quotes, the same form the matching set command requires, so
		// a query result can be sent straight back as its argument.
		return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211Agjp.MeasurementExtension>().SynchronizationReference.ToString());
}
            catch (Exception error)
            {
                // On failure the message is queued and the literal string "error" is returned in
                // place of a quoted option name.
                InsertSystError( ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + error.Message, fullText );
                return "error" ;
            }
		}
	}
}
