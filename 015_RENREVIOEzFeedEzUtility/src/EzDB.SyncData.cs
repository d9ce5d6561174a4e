using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Data_Models;
using EZfeed.Common.Interfaces;
using EZfeedConversion.RecordConversions;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// The IEZfeedSync members that act on the whole feed database: bulk insert, delete, schema
    /// check and the device list.
    /// </summary>
    public partial class EzDB : IEZfeedSync
    {
        /// <summary>
        /// Saves every model; true only when all of them were saved.
        /// </summary>
        public bool BulkInsert(List<BaseDataModel> dataModels)
        {
            return SaveUpdates(dataModels) == dataModels.Count;
        }

        /// <summary>
        /// Deletes the feed database records of the models that map to a record; true only when
        /// every model was deleted.
        /// </summary>
        public bool Delete(IEnumerable<BaseDataModel> dataModels)
        {
            bool result = true;
            foreach (BaseDataModel model in dataModels)
            {
                IDB4Record rec = ToRecord(model);
                if (rec == null || _database.Delete(rec) != DB4RC.Success)
                    result = false;
            }
            return result;
        }

        private static IDB4Record ToRecord(BaseDataModel model)
        {
            switch (model)
            {
                case PenCountModel m: return RecordConversions.ToDB4(m);
                case IngredientDryMatterModel m: return RecordConversions.ToDB4(m);
                case IngredientInventoryModel m: return RecordConversions.ToDB4(m);
                case RationIngredientModel m: return RecordConversions.ToDB4(m);
                case LoadActualModel m: return RecordConversions.ToDB4(m);
                case LoadIngredientActualModel m: return RecordConversions.ToDB4(m);
                case LoadPenActualModel m: return RecordConversions.ToDB4(m);
                case LoadIngredientScaleEffectActualModel m: return RecordConversions.ToDB4(m);
                case LoadPenScaleEffectActualModel m: return RecordConversions.ToDB4(m);
                case LoadScaleEffectActualModel m: return RecordConversions.ToDB4(m);
                case ContinuousGrossModel m: return RecordConversions.ToDB4(m);
                case PenFeedingRationChangesModel m: return PenFeedingRationChange.ToDB4(m);
                default: return null;
            }
        }

        /// <summary>
        /// Deletes every record of the feed database.
        /// </summary>
        [EZMethodInfo("Deleting all records of the feed database")]
        public bool DeleteAllData()
        {
            try
            {
                byte[] low = new byte[DBData.KEY_LTH];
                byte[] high = new byte[DBData.KEY_LTH];
                for (int i = 0; i < high.Length; i++)
                    high[i] = 0xFF;
                int nDeleted;
                DB4RC rc = _database.RangeDelete(low, high, out nDeleted);
                return rc == DB4RC.Success || rc == DB4RC.NotFound || rc == DB4RC.EndOfFile;
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return false;
            }
        }

        /// <summary>
        /// The record layouts are fixed by the record classes: the schema holds when the feed
        /// database and the update store are open.
        /// </summary>
        public bool VerifySchema()
        {
            return _database != null && _database.Connected && _updateDB != null && _updateDB.Connected;
        }

        /// <summary>
        /// The devices registered now (deleted ones left out).
        /// </summary>
        public List<DeviceModel> GetDevices()
        {
            List<DeviceModel> devices = new List<DeviceModel>();
            ArrayList results = new ArrayList();
            if (GetDevices(DateTime.Now, ref results, false) == EZRC.Successful)
            {
                foreach (sDevice device in results)
                    devices.Add((DeviceModel)RecordConversions.ToModel(device));
            }
            return devices;
        }
    }
}
