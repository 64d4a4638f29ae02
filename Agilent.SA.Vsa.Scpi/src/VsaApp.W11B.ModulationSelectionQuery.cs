using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Wlan80211BG;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		/// <summary>
		/// Determines whether the measurement decodes either one or all modulation modes in the data portion of the burst.
		/// </summary>
		/// <remarks>
		/// <b>SCPI:</b><para />
		/// <code>
		/// [:SENSe]:W11B[:FORMat]:MODulation:SELection?
		/// </code>
		/// <b>NOTE:</b> This interacts with the following VSA property(s):
		/// <list type="bullet">
		/// <item><term><see cref="Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.get_DataModulationSelection"/></term><description>Used to implement QUERY().</description></item>
		/// </list><para />
		/// </remarks>
		[RelatedCommand("Agilent.SA.Vsa.Wlan80211BG.Interfaces.MeasurementExtension.get_DataModulationSelection", "-")]
		[Intercept("[:SENSe]:W11B[:FORMat]:MODulation:SELection?")]
		[return: ArgDetail("Agilent.SA.Vsa.Wlan80211BG.DataModulationSelection, Agilent.SA.Vsa.Wlan80211BG.Interfaces")]
		public string _SENSe_W11B_FORMat_MODulation_SELectionQuery(string fullText)
		{
		    try
                {
		// The option name is returned in quotes, matching the quoted form the set command
		// requires, so the reply can be sent straight back.
		return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211BG.MeasurementExtension>().DataModulationSelection.ToString());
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
