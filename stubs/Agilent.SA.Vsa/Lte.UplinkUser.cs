// Stand-in for the analyzer application's LTE uplink user settings: inclusion, cell, RNTI, frame number and hopping.
namespace Agilent.SA.Vsa.Lte
{
    public partial class UplinkUser
    {
        public bool Include { get; set; } = true;
        public int CellId { get; set; }
        public int Rnti { get; set; }
        public int SystemFrameNumber { get; set; }
        public bool IsGroupHoppingEnabled { get; set; }
        public bool IsSequenceHoppingEnabled { get; set; }
    }
}
