/*
 * Describes a milking device by id, number, name and parlor. DeviceCleanings is a public field
 * with no initializer, so it stays null until a caller assigns a collection.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Conversions.VirtualHerd
{
    public class MilkingDevice
    {
        public object Id { get; set; }

        public int? Number { get; set; }

        public string Name { get; set; }

        public int? Parlor { get; set; }

        public Collection<DeviceCleaning> DeviceCleanings;

        void DeviceCleanings_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
        }
    }
}
