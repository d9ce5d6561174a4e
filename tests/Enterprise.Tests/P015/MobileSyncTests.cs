using System;
using System.Collections.Generic;
using EZfeed.Common.Data_Models;
using EZfeed.Common.Enums;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("P015 feed database")] // EzDB's record caches are static: one database at a time
    public class MobileSyncTests : EzDBTestBase
    {
        [Fact]
        public void AddDevice_IsRefusedWithoutALicence()
        {
            int? id;
            Assert.False(Db.AddDevice("Phone 1", out id));
            Assert.Null(id);
            Assert.False(Db.VerifyDevice(0));
        }

        [Fact]
        public void ChangeForARegisteredDevice_IsQueuedAndItsUpdateSavesBack()
        {
            sDevice dev = new sDevice { deviceID = 5, name = "Phone 5", dateTime = Day.Ticks };
            Ok(Db.PutDevice(ref dev, true));
            Assert.True(Db.VerifyDevice(5));
            Assert.Equal("Phone 5", Assert.Single(Db.GetDevices()).Name);
            Assert.True(Db.AddSyncLogEntry(5, Day, "first sync", LogSeverity.Warning));

            sPenTgtCount count = new sPenTgtCount { penID = 3, dateTime = DateTime.Now.Ticks, count = 42 };
            Ok(Db.PutPenTgtCount(ref count));
            List<UpdateModel> updates = Db.GetUpdates(5);
            // The device's own record and the pen count are queued for it.
            Assert.Equal(2, updates.Count);
            UpdateModel update = updates.Find(u => u.DataRecordType == RecordType.PenCount);
            PenCountModel model = (PenCountModel)BaseDataModel.DeserializeUpdateData(update.Data);
            Assert.Equal(3, model.PenId);
            Assert.Equal(42, model.PenCount);

            // The same change coming back from the device (new count) is saved as a pen count record.
            model.PenCount = 40;
            model.DateTime = DateTime.Now.AddMinutes(1);
            Assert.Equal(1, Db.SaveUpdates(new BaseDataModel[] { model }));
            sPenTgtCount back = new sPenTgtCount { penID = 3 };
            Ok(Db.GetPenTgtCount(DateTime.Now.AddMinutes(2), ref back));
            Assert.Equal(40, back.count);
        }
    }
}
