using Conversions.Connectors;

namespace Conversions.VirtualHerdReaders
{
    /// <summary>
    /// Base of the readers that fill the virtual herd from another program's database, one
    /// conversion area at a time.
    /// </summary>
    public abstract class ThirdPartyReader
    {
        protected ThirdPartyReader(string databaseName)
        {
            VirtualHerd = new Conversions.VirtualHerd.Herd();
        }

        /// <summary>
        /// Set by the derived reader once it has found its database; null when it found none.
        /// </summary>
        public BaseConnector Connector { get; protected set; }

        public Conversions.VirtualHerd.Herd VirtualHerd { get; set; }

        /// <summary>
        /// Reads every area in the order of ConversionArea and returns the herd that was filled.
        /// </summary>
        public Conversions.VirtualHerd.Herd Read()
        {
            var herd = VirtualHerd;
            GetRelations();
            GetAnimals();
            GetRepro();
            GetLactations();
            GetMilkRecordings();
            GetWeight();
            GetMovements();
            GetGroupChanges();
            GetBulkMilkCollections();
            GetMilkDeliveries();
            GetHealth();
            GetFeeding();
            GetOther();
            LoadComplete();
            return herd;
        }

        public bool TestConnection()
        {
            return OnTestConnection();
        }

        protected abstract void GetRelations();
        protected abstract void GetAnimals();
        protected abstract void GetRepro();
        protected abstract void GetLactations();
        protected abstract void GetMilkRecordings();
        protected abstract void GetWeight();
        protected abstract void GetMovements();
        protected abstract void GetGroupChanges();
        protected abstract void GetBulkMilkCollections();
        protected abstract void GetMilkDeliveries();
        protected abstract void GetHealth();
        public abstract void GetFeeding();
        protected abstract void GetOther();
        protected abstract void LoadComplete();
        protected abstract bool OnTestConnection();
    }
}
