using System;
using Agilent.SA.Vsa.Lte;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp
    {
        private MeasurementExtension GetLteMeasExt()
        {
            MeasurementExtension retVal = null;
            try
            {
                retVal = GetSelectedMeas().GetMeasurementExtension<MeasurementExtension>();
            }
            catch (Exception e)
            {
                throw new ApplicationException("Measurement mode is not LTE: " + e.Message);
            }

            return retVal;
        }
    }
}
