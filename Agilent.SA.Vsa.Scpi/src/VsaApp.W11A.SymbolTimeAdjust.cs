using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Wlan80211Agjp;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		/// <summary>
		/// Sets the measurement's symbol time adjustment.
		/// </summary>
		/// <remarks>
		/// <b>SCPI:</b><para />
		/// <code>
		/// [:SENSe]:W11A:ADVanced:SYMBol:TIMeadj
		/// </code>
		/// <b>NOTE:</b> This interacts with the following VSA property(s):
		/// <list type="bullet">
		/// <item><term><see cref="Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_SymbolTimeAdjustment"/></term><description>Used to implement CHANGE(value) and other functions.</description></item>
		/// </list><para />
		/// </remarks>
		[RelatedCommand("Agilent.SA.Vsa.Wlan80211Agjp.Interfaces.MeasurementExtension.set_SymbolTimeAdjustment", "-")]
		[Intercept("[:SENSe]:W11A:ADVanced:SYMBol:TIMeadj")]
		public void _SENSe_W11A_ADVanced_SYMBol_TIMeadj(string fullText, string argText, double value)
		{
			// Any failure in reaching the measurement or setting the value is caught here, so the
			// command never throws back into the interpreter. The message goes to the error queue
			// instead.
			try
			{
			// Only the first measurement is addressed. The value is passed through unchanged, with
			// no range check in this method.
			GetVsa().Measurements[0].GetMeasurementExtension<Wlan80211Agjp.MeasurementExtension>().SymbolTimeAdjustment = value;
			}
			catch (Exception error)
			{
				// fullText is passed along so the queued error can be tied to the command that
				// caused it.
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + error.Message, fullText);
			}
		}
	}
}
