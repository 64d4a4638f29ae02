using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Wlan80211BG;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		/// <summary>
		/// Returns the measurement's chip rate .
		/// </summary>
		/// <remarks>
		/// <b>SCPI:</b><para />
		/// <code>
		/// [:SENSe]:W11B:ADVanced:CRATe?
		/// </code>
		/// <b>NOTE:</b> This interacts with the following VSA property(s):
		/// <list type="bullet">
		/// <item><term><see cref="Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.get_ChipRate"/></term><description>Used to implement QUERY().</description></item>
		/// </list><para />
		/// </remarks>
		[Intercept("[:SENSe]:W11B:ADVanced:CRATe?")]
		[RelatedCommand("Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.get_ChipRate", "-")]
		public double _SENSe_W11B_ADVanced_CRATeQuery(string fullText)
		{
			try
			{
			 // Reads from the first measurement only. Any exception while reaching it or reading
			 // the value lands in the catch.
			 return GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211BG.MeasurementExtension>().ChipRate;
			}
			catch (Exception error)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + error.Message, fullText);
				// A query must still return a double, so after the error is queued the framework's
				// undefined value for double is returned.
				return (double)GetUndefinedValue(typeof(double));
			}
		}
	}
}
