// Stand-in for the analyzer application's LTE uplink user profiles: users with their cell and hopping settings, their PUSCH, PUCCH, SRS and PRACH channels and allocations.
namespace Agilent.SA.Vsa.Lte
{
    public enum ModulationFormatType { Qpsk, Qam16, Qam64 }
    public enum PucchFormatType { Format1, Format1a, Format1b, Format2, Format2a, Format2b }
    public enum OSIndexType { Index0, Index1, Index2 }
    public enum FrameNumberType { Frame0, Frame1, Frame2 }
    public enum PrachCyclicShiftSetType { Unrestricted, Restricted }
    public enum FrequencyHoppingType { None, Type1, Type2 }

    public partial class MeasurementExtension
    {
        public bool IsRBAutoDetect { get; set; }
        public UplinkUserCollection UplinkUsers { get; } = new UplinkUserCollection();
    }

    /// <summary>What users and allocations share: the name their collections find them by.</summary>
    public abstract partial class ProfileItem
    {
        public string Name { get; set; }
    }

    /// <summary>Users or allocations; a new one is named after its kind and position.</summary>
    public partial class UserCollection<T> : RemotableCollection<T> where T : ProfileItem, new()
    {
        /// <summary>The item with that name, or null.</summary>
        public T this[string name] { get { return Items.Find(item => item.Name == name); } }

        public T Create()
        {
            var item = new T { Name = typeof(T).Name + (Items.Count + 1) };
            Items.Add(item);
            return item;
        }

        public void Clear() { Items.Clear(); }
        public void Remove(T item) { Items.Remove(item); }
        public void RemoveAt(int index) { Items.RemoveAt(index); }
    }

    public partial class UplinkUserCollection : UserCollection<UplinkUser> { }

    public partial class AllocationCollection : UserCollection<Allocation> { }

    public partial class UplinkUser : ProfileItem
    {
        public bool Include { get; set; } = true;
        public int CellId { get; set; }
        public int Rnti { get; set; }
        public int SystemFrameNumber { get; set; }
        public bool IsGroupHoppingEnabled { get; set; }
        public bool IsSequenceHoppingEnabled { get; set; }
        public Pusch Pusch { get; } = new Pusch { Name = "PUSCH" };
        public Pucch Pucch { get; } = new Pucch { Name = "PUCCH" };
        public Srs Srs { get; } = new Srs { Name = "SRS" };
        public Prach Prach { get; } = new Prach { Name = "PRACH" };
    }

    public partial class AllocationBase : ProfileItem
    {
        public ModulationFormatType ModType { get; set; }
        public ModulationFormatType CW1ModType { get; set; }
        public double PowerBoost { get; set; }
        public double CW1PowerBoost { get; set; }
        public double DmrsPowerBoost { get; set; }
        public int RBStart { get; set; }
        public int RBEnd { get; set; } = 5;
        public int SlotStart { get; set; }
        public int SlotEnd { get; set; } = 19;
        public int DmrsGroup { get; set; }
        public int DmrsSeq { get; set; }
        public int DmrsCyclicShift { get; set; }
        public PucchFormatType Format { get; set; }
        public int CyclicShift { get; set; }
        public bool IsMirroringEnabled { get; set; }
        public OSIndexType OS { get; set; }
        public int NPucch1 { get; set; }
        public FrameNumberType FrameIndex { get; set; }
    }

    public partial class Allocation : AllocationBase { }

    public partial class Channel : AllocationBase
    {
        public bool Active { get; set; } = true;
        public bool Include { get; set; } = true;
        public bool IsAutoSyncEnabled { get; set; } = true;
        public int SyncSlot { get; set; }
        public bool IsRBStartCoupled { get; set; } = true;
        public bool IsRBEndCoupled { get; set; } = true;
        public bool IsModTypeCoupled { get; set; } = true;
        public bool IsPowerBoostCoupled { get; set; } = true;
        public bool IsDmrsPowerBoostCoupled { get; set; } = true;
    }

    public partial class Pusch : Channel
    {
        public AllocationCollection Allocations { get; } = new AllocationCollection();
        public bool IncludeDmrs { get; set; } = true;
        public FrequencyHoppingType FreqHopping { get; set; }
        public int FreqHopOffset { get; set; }
        public int FreqHopNSb { get; set; } = 1;
        public bool IsUseChannelParametersEnabled { get; set; }
        public int DeltaSS { get; set; }
        public int NDmrs1 { get; set; }
        public int NDmrs2 { get; set; }
        public bool IsDmrsGroupCoupled { get; set; } = true;
        public bool IsDmrsSeqCoupled { get; set; } = true;
        public bool IsDmrsCyclicShiftCoupled { get; set; } = true;
        public bool IsMirroringCoupled { get; set; } = true;
    }

    public partial class Pucch : Channel
    {
        public AllocationCollection Allocations { get; } = new AllocationCollection();
        public bool IncludeDmrs { get; set; } = true;
        public bool IsAutoDetectPucchParametersEnabled { get; set; } = true;
        public bool IsUseChannelParametersEnabled { get; set; }
        public int NRb2 { get; set; }
        public int Ncs1 { get; set; }
        public int NPucch2 { get; set; }
        public int DeltaShift { get; set; } = 1;
        public bool IsFormatCoupled { get; set; } = true;
        public bool IsCyclicShiftCoupled { get; set; } = true;
        public bool IsOSCoupled { get; set; } = true;
        public bool IsNPucch1Coupled { get; set; } = true;
        public bool IsDmrsGroupCoupled { get; set; } = true;
    }

    public partial class Srs : Channel
    {
        public int BW { get; set; }
        public int BWConfig { get; set; }
        public int HoppingBW { get; set; }
        public int SubcarrierOffset { get; set; }
        public int NRrc { get; set; }
        public int ConfigIndex { get; set; }
        public int SubframeConfig { get; set; }
        public bool IsMaxUpPtsEnabled { get; set; }
        public int NraS1 { get; set; }
        public int NraS6 { get; set; }
    }

    public partial class Prach : Channel
    {
        public int ConfigurationIndex { get; set; }
        public PrachCyclicShiftSetType CyclicShiftSet { get; set; }
        public int CyclicShiftV { get; set; }
        public int PreambleId { get; set; }
        public int LogicalRootSequenceIndex { get; set; }
        public int NcsConfiguration { get; set; }
        public int NraPrachRB { get; set; }
        public int SynchronizationResource { get; set; }
    }
}
