// Stand-in for the analyzer application's LTE profile items: named users and allocations in collections, and the uplink users' PUCCH allocations (the part of the issue-8 uplink stand-in that these files use).
namespace Agilent.SA.Vsa.Lte
{
    public enum ModulationFormatType { Qpsk, Qam16, Qam64 }
    public enum FrameNumberType { Frame0, Frame1, Frame2 }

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
        public Pucch Pucch { get; } = new Pucch();
    }

    public partial class AllocationBase : ProfileItem
    {
        public ModulationFormatType ModType { get; set; }
        public ModulationFormatType CW1ModType { get; set; }
        public double PowerBoost { get; set; }
        public double CW1PowerBoost { get; set; }
        public int RBStart { get; set; }
        public int RBEnd { get; set; } = 5;
        public int SlotStart { get; set; }
        public int SlotEnd { get; set; } = 19;
        public FrameNumberType FrameIndex { get; set; }
    }

    public partial class Allocation : AllocationBase { }

    public partial class Pucch
    {
        public AllocationCollection Allocations { get; } = new AllocationCollection();
    }
}
