// Stand-in for the analyzer application's digital demodulation filters taken from data registers.
namespace Agilent.SA.Vsa.DigitalDemod
{
    public partial class MeasurementExtension
    {
        public DataRegister ReferenceFilterRegister { get; set; }
        public DataRegister MeasurementFilterRegister { get; set; }
    }
}
