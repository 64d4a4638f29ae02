// Stand-in for the analyzer application's 802.16 OFDMA measurement extension: uplink burst profiles and the frame map's zones.
using System;
using System.Linq;

namespace Agilent.SA.Vsa.Ieee80216Ofdma
{
    public partial class MeasurementExtension
    {
        public UcdMcsType UcdBurstProfileUiuc4 { get; set; }
        public UcdMcsType UcdBurstProfileUiuc5 { get; set; }
        public UcdMcsType UcdBurstProfileUiuc6 { get; set; }
        public UcdMcsType UcdBurstProfileUiuc7 { get; set; }
        public UcdMcsType UcdBurstProfileUiuc8 { get; set; }
        public UcdMcsType UcdBurstProfileUiuc9 { get; set; }
        public Map Map { get; } = new Map();
    }

    public partial class Map
    {
        public ItemCollection<MapFrame> Frames { get; } = new ItemCollection<MapFrame>(new[] { new MapFrame() });
    }

    public partial class MapFrame
    {
        public MapSubframe DownlinkSubframe { get; } = new MapSubframe();
        public MapSubframe UplinkSubframe { get; } = new MapSubframe();
    }

    public partial class MapSubframe
    {
        public ZoneCollection Zones { get; } = new ZoneCollection();
    }

    public partial class ZoneCollection : RemotableCollection<Zone>
    {
        internal ZoneCollection()
        {
            Items.Add(new Zone("Zone1"));
            Items.Add(new Zone("Zone2"));
        }

        /// <summary>The zone of that name; an unknown name throws.</summary>
        public Zone this[string name]
        {
            get
            {
                Zone zone = Items.FirstOrDefault(z => z.Name == name);
                if (zone == null)
                    throw new ArgumentException("No zone named " + name);
                return zone;
            }
        }
    }

    public partial class Zone
    {
        internal Zone(string name) { Name = name; }
        public string Name { get; private set; }
        public bool IsActive { get; set; }
    }
}
