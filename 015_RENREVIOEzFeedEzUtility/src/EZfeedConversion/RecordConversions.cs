// Conversions between the feed database records (RENREVIO.EzFeed.EzRecs) and the mobile sync
// models (EZfeed.Common.Data_Models): each model property takes the record field of the same meaning.
using System;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Data_Models;
using EZfeed.Common.Enums;

namespace EZfeedConversion.RecordConversions
{
    public static class RecordConversions
    {
        /// <summary>
        /// Every ToModel overload returns its model typed as BaseDataModel, so callers must cast to
        /// RationModel to reach these members. RationId is requested as a plain Int32, while
        /// DisplayOrder is requested as Int32?.
        /// </summary>
        public static BaseDataModel ToModel(sRtn rec)
        {
            RationModel model = new RationModel();
            model.RationId = ConversionHelpers.To<Int32>(rec.rtnID);
            model.Name = ConversionHelpers.To<string>(rec.name);
            // The record's deletedFlag becomes the Status enum. How each stored value maps to an
            // enum member is decided by ConversionHelpers.To and the enum, not by this method.
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            model.DisplayOrder = ConversionHelpers.To<Int32?>(rec.dispOrder);
            return model;
        }

        /// <summary>
        /// A ration-ingredient line. The record's dispOrder feeds MixOrder, not a display order.
        /// deletedFlag maps to RationIngredientStatus rather than the Status enum used by most
        /// other records here. ToDB4(RationIngredientModel) writes these same seven fields back, so
        /// a change to either side should be mirrored in the other.
        /// </summary>
        public static BaseDataModel ToModel(sRtnIngr rec)
        {
            RationIngredientModel model = new RationIngredientModel();
            model.RationId = ConversionHelpers.To<Int32>(rec.rtnID);
            model.IngredientId = ConversionHelpers.To<Int32>(rec.ingrID);
            model.SubId = ConversionHelpers.To<Int32>(rec.subRtnIngrID);
            model.DryMatterPerHead = ConversionHelpers.To<Double>(rec.dmPerHd);
            model.MixOrder = ConversionHelpers.To<Int32>(rec.dispOrder);
            model.Status = ConversionHelpers.To<RationIngredientStatus>(rec.deletedFlag);
            model.Modified = ConversionHelpers.To<DateTime>(rec.dateTime);
            return model;
        }

        /// <summary>
        /// Copies the ingredient's id, three text fields, status and display order. Fields of sIngr
        /// not named here are not carried into the model.
        /// </summary>
        public static BaseDataModel ToModel(sIngr rec)
        {
            IngredientModel model = new IngredientModel();
            model.Id = ConversionHelpers.To<int>(rec.ingrID);
            model.Name = ConversionHelpers.To<string>(rec.name);
            model.ShortName = ConversionHelpers.To<string>(rec.shortName);
            model.Description = ConversionHelpers.To<string>(rec.description);
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            model.DisplayOrder = ConversionHelpers.To<int?>(rec.dispOrder);
            return model;
        }

        /// <summary>
        /// Copies ingredient, date and unit cost, with UnitCost requested as a nullable double.
        /// ToDB4(IngredientInventoryModel) writes the same three fields back.
        /// </summary>
        public static BaseDataModel ToModel(sIngrInv rec)
        {
            IngredientInventoryModel model = new IngredientInventoryModel();
            model.IngredientId = ConversionHelpers.To<int>(rec.ingrID);
            model.Date = ConversionHelpers.To<DateTime>(rec.date);
            model.UnitCost = ConversionHelpers.To<double?>(rec.unitCost);
            return model;
        }

        /// <summary>
        /// Copies only ingredient, timestamp, user and device. UserId and DeviceId are requested
        /// here as int?, but ToDB4(IngredientDryMatterModel) writes them back as int and short.
        /// </summary>
        public static BaseDataModel ToModel(sIngrDm rec)
        {
            IngredientDryMatterModel model = new IngredientDryMatterModel();
            model.IngredientId = ConversionHelpers.To<int>(rec.ingrID);
            model.DateTime = ConversionHelpers.To<DateTime>(rec.dateTime);
            model.UserId = ConversionHelpers.To<int?>(rec.userID);
            model.DeviceId = ConversionHelpers.To<int?>(rec.devicID);
            return model;
        }

        /// <summary>
        /// Id is requested as int?, unlike the plain ints used for the other master-record ids.
        /// ShortName is filled from the record field name2.
        /// </summary>
        public static BaseDataModel ToModel(sFdng rec)
        {
            FeedingModel model = new FeedingModel();
            model.Id = ConversionHelpers.To<int?>(rec.fdngID);
            model.Name = ConversionHelpers.To<string>(rec.name);
            model.ShortName = ConversionHelpers.To<string>(rec.name2);
            model.DisplayOrder = ConversionHelpers.To<int?>(rec.dispOrder);
            model.Status = ConversionHelpers.To<EZfeed.Common.Enums.Status>(rec.deletedFlag);
            return model;
        }

        /// <summary>
        /// Besides the name, status and order fields shared with the other master records, Capacity
        /// is copied as a nullable int.
        /// </summary>
        public static BaseDataModel ToModel(sPen rec)
        {
            PenModel model = new PenModel();
            model.Id = ConversionHelpers.To<Int32>(rec.penID);
            model.Name = ConversionHelpers.To<String>(rec.name);
            model.ShortName = ConversionHelpers.To<String>(rec.shortName);
            model.Description = ConversionHelpers.To<String>(rec.description);
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            model.DisplayOrder = ConversionHelpers.To<Int32?>(rec.dispOrder);
            model.Capacity = ConversionHelpers.To<Int32?>(rec.capacity);
            return model;
        }

        /// <summary>
        /// The record field count becomes PenCount, and date, user and device are copied with it.
        /// ToDB4(PenCountModel) is the reverse.
        /// </summary>
        public static BaseDataModel ToModel(sPenTgtCount rec)
        {
            PenCountModel model = new PenCountModel();
            model.PenId = ConversionHelpers.To<Int32>(rec.penID);
            model.DateTime = ConversionHelpers.To<DateTime>(rec.dateTime);
            model.PenCount = ConversionHelpers.To<Int32>(rec.count);
            model.UserId = ConversionHelpers.To<Int32?>(rec.userID);
            model.DeviceId = ConversionHelpers.To<Int32?>(rec.devicID);
            return model;
        }

        /// <summary>
        /// Type is read as the LoadType enum, the same enum ToModel(sLoadAct) and
        /// ToDB4(LoadActualModel) use for their type field.
        /// </summary>
        public static BaseDataModel ToModel(sLoadTgt rec)
        {
            LoadModel model = new LoadModel();
            model.Id = ConversionHelpers.To<Int32>(rec.loadID);
            model.Name = ConversionHelpers.To<string>(rec.name);
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            model.DisplayOrder = ConversionHelpers.To<Int32?>(rec.dispOrder);
            model.Type = ConversionHelpers.To<LoadType>(rec.type);
            return model;
        }

        /// <summary>
        /// Per-ingredient loading actual. The record's loadID goes into LoadActualId; it is the
        /// same record field that ToModel(sLoadAct) puts into LoadId. Each start/end pair of time,
        /// gross and revs is requested as nullable, while MixerId, UserId and DeviceId are plain
        /// ints. Status and DeleteFlag come from two separate record fields, status and
        /// deletedFlag.
        /// </summary>
        public static BaseDataModel ToModel(sLdingAct rec)
        {
            LoadIngredientActualModel model = new LoadIngredientActualModel();
            model.LoadDateTime = ConversionHelpers.To<DateTime>(rec.date);
            model.LoadActualId = ConversionHelpers.To<int>(rec.loadID);
            model.IngredientId = ConversionHelpers.To<int>(rec.ingrID);
            model.SubId = ConversionHelpers.To<int>(rec.subRtnIngrID);
            // MixOrder is read as Int16 here, but ToDB4(LoadIngredientActualModel) writes it back
            // with To<byte>. A round trip therefore keeps only values that fit a byte; anything
            // else becomes whatever ConversionHelpers.To produces when narrowing.
            model.MixOrder = ConversionHelpers.To<Int16>(rec.sqlMixOrder);
            // The three amounts are float? on the model; the reverse method writes them into
            // double record fields.
            model.AmountTarget = ConversionHelpers.To<float?>(rec.actLoadedTgt);
            model.AmountAdjusted = ConversionHelpers.To<float?>(rec.actLoadedAdj);
            model.AmountActual = ConversionHelpers.To<float?>(rec.actLoadedAct);
            model.TimeStart = ConversionHelpers.To<DateTime?>(rec.startTime);
            model.TimeEnd = ConversionHelpers.To<DateTime?>(rec.endTime);
            model.GrossStart = ConversionHelpers.To<int?>(rec.startGross);
            model.GrossEnd = ConversionHelpers.To<int?>(rec.endGross);
            model.RevsStart = ConversionHelpers.To<int?>(rec.startRevs);
            model.RevsEnd = ConversionHelpers.To<int?>(rec.endRevs);
            model.MixerId = ConversionHelpers.To<int>(rec.mixerID);
            model.UserId = ConversionHelpers.To<int>(rec.userID);
            model.DeviceId = ConversionHelpers.To<int>(rec.devicID);
            // Status is a nullable LoadStatus here, while the load header in ToModel(sLoadAct)
            // uses a non-nullable LoadStatus.
            model.Status = ConversionHelpers.To<LoadStatus?>(rec.status);
            model.DeviationExempt = ConversionHelpers.To<bool>(rec.devExempt);
            model.DeleteFlag = ConversionHelpers.To<bool>(rec.deletedFlag);
            model.Comment = ConversionHelpers.To<string>(rec.comment);
            return model;
        }

        /// <summary>
        /// Copies the load, pen, feeding and sub-feeding ids plus a nullable display order; no
        /// status field is read.
        /// </summary>
        public static BaseDataModel ToModel(sUnldingTgt rec)
        {
            UnloadingTargetModel model = new UnloadingTargetModel();
            model.LoadId = ConversionHelpers.To<Int32>(rec.loadID);
            model.PenId = ConversionHelpers.To<Int32>(rec.penID);
            model.FeedingId = ConversionHelpers.To<Int32>(rec.fdngID);
            model.SubFeedingId = ConversionHelpers.To<Int32>(rec.subFdngID);
            model.DisplayOrder = ConversionHelpers.To<Int32?>(rec.dispOrder);
            return model;
        }

        /// <summary>
        /// deletedFlag becomes Status, autoAdvance and overridable become bools, and length becomes
        /// an int. The ingredient, ration-ingredient and pen overloads below copy the same four
        /// settings under a different owner id.
        /// </summary>
        public static BaseDataModel ToModel(sLoadSeTgt rec)
        {
            LoadScaleEffectModel model = new LoadScaleEffectModel();
            model.LoadId = ConversionHelpers.To<int>(rec.loadID);
            model.MixerId = ConversionHelpers.To<int>(rec.mixerID);
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            model.AutoAdvance = ConversionHelpers.To<bool>(rec.autoAdvance);
            model.Overridable = ConversionHelpers.To<bool>(rec.overridable);
            model.Length = ConversionHelpers.To<int>(rec.length);
            return model;
        }

        /// <summary>
        /// Produces the same model type as ToModel(sRtnIngrSeTgt) but leaves RationId unassigned,
        /// so it keeps IngredientScaleEffectModel's default. The two results differ only in whether
        /// RationId was filled.
        /// </summary>
        public static BaseDataModel ToModel(sIngrSeTgt rec)
        {
            IngredientScaleEffectModel model = new IngredientScaleEffectModel();
            model.IngredientId = ConversionHelpers.To<int>(rec.ingrID);
            model.MixerId = ConversionHelpers.To<int>(rec.mixerID);
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            model.AutoAdvance = ConversionHelpers.To<bool>(rec.autoAdvance);
            model.Overridable = ConversionHelpers.To<bool>(rec.overridable);
            model.Length = ConversionHelpers.To<int>(rec.length);
            return model;
        }

        /// <summary>
        /// The ration-specific variant: same fields as ToModel(sIngrSeTgt), plus rtnID copied into
        /// RationId.
        /// </summary>
        public static BaseDataModel ToModel(sRtnIngrSeTgt rec)
        {
            IngredientScaleEffectModel model = new IngredientScaleEffectModel();
            model.RationId = ConversionHelpers.To<int>(rec.rtnID);
            model.IngredientId = ConversionHelpers.To<int>(rec.ingrID);
            model.MixerId = ConversionHelpers.To<int>(rec.mixerID);
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            model.AutoAdvance = ConversionHelpers.To<bool>(rec.autoAdvance);
            model.Overridable = ConversionHelpers.To<bool>(rec.overridable);
            model.Length = ConversionHelpers.To<int>(rec.length);
            return model;
        }

        /// <summary>
        /// The same four scale-effect settings, with PenId as the owner id.
        /// </summary>
        public static BaseDataModel ToModel(sPenSeTgt rec)
        {
            PenScaleEffectModel model = new PenScaleEffectModel();
            model.PenId = ConversionHelpers.To<int>(rec.penID);
            model.MixerId = ConversionHelpers.To<int>(rec.mixerID);
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            model.AutoAdvance = ConversionHelpers.To<bool>(rec.autoAdvance);
            model.Overridable = ConversionHelpers.To<bool>(rec.overridable);
            model.Length = ConversionHelpers.To<int>(rec.length);
            return model;
        }

        /// <summary>
        /// DisplayOrder is requested as a non-nullable Int32 here, unlike the int? display orders
        /// of most other master records.
        /// </summary>
        public static BaseDataModel ToModel(sLoadList rec)
        {
            LoadListModel model = new LoadListModel();
            model.Id = ConversionHelpers.To<Int32>(rec.loadListID);
            model.Name = ConversionHelpers.To<string>(rec.name);
            model.DisplayOrder = ConversionHelpers.To<Int32>(rec.dispOrder);
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            return model;
        }

        public static BaseDataModel ToModel(sLoadListItem rec)
        {
            LoadListItemModel model = new LoadListItemModel();
            model.LoadListId = ConversionHelpers.To<int>(rec.loadListID);
            model.ItemId = ConversionHelpers.To<int>(rec.itemID);
            // SubItemId is narrowed to Byte, while the list and item ids are ints.
            model.SubItemId = ConversionHelpers.To<Byte>(rec.subItemID);
            model.DisplayOrder = ConversionHelpers.To<int?>(rec.dispOrder);
            return model;
        }

        /// <summary>
        /// Copies a mixer's id, name and status plus two sizing values.
        /// </summary>
        public static BaseDataModel ToModel(sMixer rec)
        {
            MixerModel model = new MixerModel();
            model.Id = ConversionHelpers.To<Int32>(rec.mixerID);
            model.Name = ConversionHelpers.To<string>(rec.name);
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            // MaxLoadSize is taken from the record's defaultLoadSize field; ScoreM is requested as
            // a nullable byte.
            model.MaxLoadSize = ConversionHelpers.To<Int32?>(rec.defaultLoadSize);
            model.ScoreM = ConversionHelpers.To<byte?>(rec.scoreM);
            return model;
        }

        /// <summary>
        /// Id comes from the record's profileID; only id, name and status are copied.
        /// </summary>
        public static BaseDataModel ToModel(sUser rec)
        {
            UserModel model = new UserModel();
            model.Id = ConversionHelpers.To<Int32>(rec.profileID);
            model.Name = ConversionHelpers.To<string>(rec.name);
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            return model;
        }

        /// <summary>
        /// Settings carry no id field of their own here: Id is taken from weatherStationID.
        /// </summary>
        public static BaseDataModel ToModel(sSettings rec)
        {
            SettingsModel model = new SettingsModel();
            model.Id = ConversionHelpers.To<Int32>(rec.weatherStationID);
            // language is read as the EZfeedLanguage enum, and the TCP port as a nullable int.
            model.Language = ConversionHelpers.To<EZfeedLanguage>(rec.language);
            model.ExternalBatchingTcpPort = ConversionHelpers.To<Int32?>(rec.externalBatchingTcpPort);
            return model;
        }

        /// <summary>
        /// Load-level scale-effect actual with the same time, gross and revs pairs as the loading
        /// actuals. Here deletedFlag becomes the bool DeleteFlag, whereas the ingredient and pen
        /// variants turn it into Status.
        /// </summary>
        public static BaseDataModel ToModel(sLoadSeAct rec)
        {
            LoadScaleEffectActualModel model = new LoadScaleEffectActualModel();
            model.LoadDateTime = ConversionHelpers.To<DateTime>(rec.date);
            model.LoadActualId = ConversionHelpers.To<int>(rec.loadID);
            model.TimeStart = ConversionHelpers.To<DateTime?>(rec.startTime);
            model.TimeEnd = ConversionHelpers.To<DateTime?>(rec.endTime);
            model.GrossStart = ConversionHelpers.To<int?>(rec.startGross);
            model.GrossEnd = ConversionHelpers.To<int?>(rec.endGross);
            model.RevsStart = ConversionHelpers.To<int?>(rec.startRevs);
            model.RevsEnd = ConversionHelpers.To<int?>(rec.endRevs);
            model.MixerId = ConversionHelpers.To<int>(rec.mixerID);
            model.UserId = ConversionHelpers.To<int>(rec.userID);
            model.DeviceId = ConversionHelpers.To<int>(rec.devicID);
            model.DeleteFlag = ConversionHelpers.To<bool>(rec.deletedFlag);
            model.AutoAdvance = ConversionHelpers.To<bool>(rec.autoAdvance);
            model.Overridable = ConversionHelpers.To<bool>(rec.overridable);
            return model;
        }

        /// <summary>
        /// Ingredient scale-effect actual. deletedFlag becomes Status, and
        /// ToDB4(LoadIngredientScaleEffectActualModel) writes Status back into deletedFlag.
        /// </summary>
        public static BaseDataModel ToModel(sLdingSeAct rec)
        {
            LoadIngredientScaleEffectActualModel model = new LoadIngredientScaleEffectActualModel();
            model.LoadDateTime = ConversionHelpers.To<DateTime>(rec.date);
            model.LoadActualId = ConversionHelpers.To<int>(rec.loadID);
            model.IngredientId = ConversionHelpers.To<int>(rec.ingrID);
            model.SubId = ConversionHelpers.To<int>(rec.subRtnIngrID);
            model.Status = ConversionHelpers.To<EZfeed.Common.Enums.Status>(rec.deletedFlag);
            model.TimeStart = ConversionHelpers.To<DateTime?>(rec.startTime);
            model.TimeEnd = ConversionHelpers.To<DateTime?>(rec.endTime);
            model.GrossStart = ConversionHelpers.To<int?>(rec.startGross);
            model.GrossEnd = ConversionHelpers.To<int?>(rec.endGross);
            model.RevsStart = ConversionHelpers.To<int?>(rec.startRevs);
            model.RevsEnd = ConversionHelpers.To<int?>(rec.endRevs);
            model.MixerId = ConversionHelpers.To<int>(rec.mixerID);
            model.UserId = ConversionHelpers.To<int>(rec.userID);
            model.DeviceId = ConversionHelpers.To<int>(rec.devicID);
            model.AutoAdvance = ConversionHelpers.To<bool>(rec.autoAdvance);
            model.Overridable = ConversionHelpers.To<bool>(rec.overridable);
            return model;
        }

        /// <summary>
        /// Pen scale-effect actual with the same shape as the ingredient variant. It is keyed by
        /// pen, feeding and sub-feeding instead of ingredient and sub id.
        /// </summary>
        public static BaseDataModel ToModel(sUnldingSeAct rec)
        {
            LoadPenScaleEffectActualModel model = new LoadPenScaleEffectActualModel();
            model.LoadDateTime = ConversionHelpers.To<DateTime>(rec.date);
            model.LoadActualId = ConversionHelpers.To<int>(rec.loadID);
            model.PenId = ConversionHelpers.To<int>(rec.penID);
            model.FeedingId = ConversionHelpers.To<int>(rec.fdngID);
            model.SubFeedingId = ConversionHelpers.To<int>(rec.subFdngID);
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            model.TimeStart = ConversionHelpers.To<DateTime?>(rec.startTime);
            model.TimeEnd = ConversionHelpers.To<DateTime?>(rec.endTime);
            model.GrossStart = ConversionHelpers.To<int?>(rec.startGross);
            model.GrossEnd = ConversionHelpers.To<int?>(rec.endGross);
            model.RevsStart = ConversionHelpers.To<int?>(rec.startRevs);
            model.RevsEnd = ConversionHelpers.To<int?>(rec.endRevs);
            model.MixerId = ConversionHelpers.To<int>(rec.mixerID);
            model.UserId = ConversionHelpers.To<int>(rec.userID);
            model.DeviceId = ConversionHelpers.To<int>(rec.devicID);
            model.Overridable = ConversionHelpers.To<bool>(rec.overridable);
            model.AutoAdvance = ConversionHelpers.To<bool>(rec.autoAdvance);
            return model;
        }

        /// <summary>
        /// Load header actual, the only converter here with a middle stage: the loading-end time,
        /// gross and revs sit between the start and end values. loadID goes to LoadId, not
        /// LoadActualId. feederID is stored as FeederIdDb4, and no user id is copied.
        /// </summary>
        public static BaseDataModel ToModel(sLoadAct rec)
        {
            LoadActualModel model = new LoadActualModel();
            model.LoadDateTime = ConversionHelpers.To<DateTime>(rec.date);
            model.LoadId = ConversionHelpers.To<int>(rec.loadID);
            model.Name = ConversionHelpers.To<string>(rec.name);
            model.Status = ConversionHelpers.To<LoadStatus>(rec.status);
            model.DeleteFlag = ConversionHelpers.To<bool>(rec.deletedFlag);
            model.TimeStart = ConversionHelpers.To<DateTime?>(rec.startTime);
            model.TimeEndLoading = ConversionHelpers.To<DateTime?>(rec.ldingEndTime);
            model.TimeEnd = ConversionHelpers.To<DateTime?>(rec.endTime);
            model.GrossStart = ConversionHelpers.To<int?>(rec.startGross);
            model.GrossEndLoading = ConversionHelpers.To<int?>(rec.ldingEndGross);
            model.GrossEnd = ConversionHelpers.To<int?>(rec.endGross);
            model.RevsStart = ConversionHelpers.To<int?>(rec.startRevs);
            model.RevsEndLoading = ConversionHelpers.To<int?>(rec.ldingEndRevs);
            model.RevsEnd = ConversionHelpers.To<int?>(rec.endRevs);
            model.Comment = ConversionHelpers.To<string>(rec.comment);
            model.DeviceId = ConversionHelpers.To<int>(rec.devicID);
            model.MixerId = ConversionHelpers.To<int>(rec.mixerID);
            model.Type = ConversionHelpers.To<LoadType>(rec.type);
            model.FeederIdDb4 = ConversionHelpers.To<int>(rec.feederID);
            return model;
        }

        /// <summary>
        /// Pen unloading actual. count becomes PenCount and sqlMixOrder becomes a nullable Int16
        /// MixOrder; status and deletedFlag are copied separately, as in ToModel(sLdingAct).
        /// </summary>
        public static BaseDataModel ToModel(sUnldingAct rec)
        {
            LoadPenActualModel model = new LoadPenActualModel();
            model.LoadDateTime = ConversionHelpers.To<DateTime>(rec.date);
            model.LoadActualId = ConversionHelpers.To<int>(rec.loadID);
            // PenId is requested as int? here, though ToDB4(LoadPenActualModel) writes it back
            // with To<int>.
            model.PenId = ConversionHelpers.To<int?>(rec.penID);
            model.FeedingId = ConversionHelpers.To<int>(rec.fdngID);
            model.SubFeedingId = ConversionHelpers.To<int>(rec.subFdngID);
            model.TimeStart = ConversionHelpers.To<DateTime?>(rec.startTime);
            model.TimeEnd = ConversionHelpers.To<DateTime?>(rec.endTime);
            model.GrossStart = ConversionHelpers.To<int?>(rec.startGross);
            model.GrossEnd = ConversionHelpers.To<int?>(rec.endGross);
            model.RevsStart = ConversionHelpers.To<int?>(rec.startRevs);
            model.RevsEnd = ConversionHelpers.To<int?>(rec.endRevs);
            model.MixerId = ConversionHelpers.To<int>(rec.mixerID);
            model.UserId = ConversionHelpers.To<int>(rec.userID);
            model.DeviceId = ConversionHelpers.To<int>(rec.devicID);
            model.PenCount = ConversionHelpers.To<int?>(rec.count);
            model.Status = ConversionHelpers.To<LoadStatus?>(rec.status);
            model.DeviationExempt = ConversionHelpers.To<bool>(rec.devExempt);
            model.DeleteFlag = ConversionHelpers.To<bool>(rec.deletedFlag);
            model.Comment = ConversionHelpers.To<string>(rec.comment);
            model.MixOrder = ConversionHelpers.To<Int16?>(rec.sqlMixOrder);
            return model;
        }

        /// <summary>
        /// Copies only name, type, display order and status; no id field of the record is read.
        /// type is read as the DeviceType enum.
        /// </summary>
        public static BaseDataModel ToModel(sDevice rec)
        {
            DeviceModel model = new DeviceModel();
            model.Name = ConversionHelpers.To<string>(rec.name);
            model.Type = ConversionHelpers.To<EZfeed.Common.Enums.DeviceType>(rec.type);
            model.DisplayOrder = ConversionHelpers.To<int>(rec.dispOrder);
            model.Status = ConversionHelpers.To<EZfeed.Common.Enums.Status>(rec.deletedFlag);
            return model;
        }

        /// <summary>
        /// Only the ration and mixer ids are copied from this record.
        /// </summary>
        public static BaseDataModel ToModel(sRtnMaxLdSize rec)
        {
            RationMaxLoadSizeModel model = new RationMaxLoadSizeModel();
            model.RationId = ConversionHelpers.To<int>(rec.rtnID);
            model.MixerId = ConversionHelpers.To<int>(rec.mixerID);
            return model;
        }

        /// <summary>
        /// lastAttemptedSyncDateTime becomes LastAttemptedSync and lastSyncDateTime becomes
        /// LastSuccessfulSync, both as nullable DateTime. deviceID is read as a plain Int32.
        /// </summary>
        public static BaseDataModel ToModel(sDeviceSync rec)
        {
            DeviceSyncModel model = new DeviceSyncModel();
            model.DeviceId = ConversionHelpers.To<Int32>(rec.deviceID);
            model.LastAttemptedSync = ConversionHelpers.To<DateTime?>(rec.lastAttemptedSyncDateTime);
            model.LastSuccessfulSync = ConversionHelpers.To<DateTime?>(rec.lastSyncDateTime);
            return model;
        }

        /// <summary>
        /// A single flag, allowTransferOnStopLoad, is copied as a bool.
        /// </summary>
        public static BaseDataModel ToModel(sDeviceSettings rec)
        {
            DeviceSettingsModel model = new DeviceSettingsModel();
            model.AllowTransferOnStopLoad = ConversionHelpers.To<bool>(rec.allowTransferOnStopLoad);
            return model;
        }

        /// <summary>
        /// Copies the start-of-day timestamp and its status.
        /// </summary>
        public static BaseDataModel ToModel(sStartOfDay rec)
        {
            StartOfDayModel model = new StartOfDayModel();
            model.DateTime = ConversionHelpers.To<DateTime>(rec.dateTime);
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            return model;
        }

        /// <summary>
        /// systemID becomes Id; name, description and status are copied alongside it.
        /// </summary>
        public static BaseDataModel ToModel(sExternalSystem rec)
        {
            ExternalBatchingSystemModel model = new ExternalBatchingSystemModel();
            model.Id = ConversionHelpers.To<Int32>(rec.systemID);
            model.Name = ConversionHelpers.To<String>(rec.name);
            model.Description = ConversionHelpers.To<String>(rec.description);
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            return model;
        }

        /// <summary>
        /// Continuous gross reading. LoadActualId is nullable here. IngrPenId, SubId1 and SubId2
        /// are copied as-is; IngrPenFlag and ActionInProgress become their enums.
        /// ToDB4(ContinuousGrossModel) is the reverse.
        /// </summary>
        public static BaseDataModel ToModel(sContResponse rec)
        {
            ContinuousGrossModel model = new ContinuousGrossModel();
            model.LoadActualId = ConversionHelpers.To<int?>(rec.loadID);
            model.DateTime = ConversionHelpers.To<DateTime>(rec.dateTime);
            model.Gross = ConversionHelpers.To<int>(rec.gross);
            model.MixerId = ConversionHelpers.To<int>(rec.mixerID);
            model.DeviceId = ConversionHelpers.To<int>(rec.deviceID);
            model.IngrPenId = ConversionHelpers.To<int>(rec.ingrPenID);
            model.SubId1 = ConversionHelpers.To<int>(rec.subID1);
            model.SubId2 = ConversionHelpers.To<int>(rec.subID2);
            model.IngrPenFlag = ConversionHelpers.To<ContinuousGross_IngrPenFlag>(rec.ingrPenFlag);
            model.ActionInProgress = ConversionHelpers.To<ContinuousGross_ActionInProgress>(rec.actionInProgress);
            model.DeleteFlag = ConversionHelpers.To<bool>(rec.deletedFlag);
            return model;
        }

        /// <summary>
        /// First of the ToDB4 overloads. Each allocates a fresh record and calls Initialize before
        /// assigning any field, so fields not assigned keep whatever Initialize leaves. Values are
        /// then converted to record types: DateTime to long, ids to int, device ids usually to
        /// short, enums and bools to byte. The result is returned as the IDB4Record interface.
        /// </summary>
        public static IDB4Record ToDB4(PenCountModel model)
        {
            sPenTgtCount rec = new sPenTgtCount();
            // Initialize runs before the copies below, so the five copied fields overwrite
            // whatever it set and every other field keeps its value.
            rec.Initialize();
            rec.penID = ConversionHelpers.To<int>(model.PenId);
            rec.dateTime = ConversionHelpers.To<long>(model.DateTime);
            rec.count = ConversionHelpers.To<int>(model.PenCount);
            rec.userID = ConversionHelpers.To<int>(model.UserId);
            // The record's devicID is a short, while ToModel(sPenTgtCount) reads it as a nullable
            // Int32.
            rec.devicID = ConversionHelpers.To<short>(model.DeviceId);
            return rec;
        }

        /// <summary>
        /// Reverse of ToModel(sIngrDm), writing the same four fields; nullable UserId and DeviceId
        /// go into int and short.
        /// </summary>
        public static IDB4Record ToDB4(IngredientDryMatterModel model)
        {
            sIngrDm rec = new sIngrDm();
            rec.Initialize();
            rec.ingrID = ConversionHelpers.To<int>(model.IngredientId);
            rec.dateTime = ConversionHelpers.To<long>(model.DateTime);
            rec.userID = ConversionHelpers.To<int>(model.UserId);
            rec.devicID = ConversionHelpers.To<short>(model.DeviceId);
            return rec;
        }

        /// <summary>
        /// Reverse of ToModel(sRtnIngr). The RationIngredientStatus value goes into the byte
        /// deletedFlag and Modified into the long dateTime.
        /// </summary>
        public static IDB4Record ToDB4(RationIngredientModel model)
        {
            sRtnIngr rec = new sRtnIngr();
            rec.Initialize();
            rec.rtnID = ConversionHelpers.To<int>(model.RationId);
            rec.ingrID = ConversionHelpers.To<int>(model.IngredientId);
            rec.subRtnIngrID = ConversionHelpers.To<int>(model.SubId);
            rec.dmPerHd = ConversionHelpers.To<double>(model.DryMatterPerHead);
            rec.dispOrder = ConversionHelpers.To<int>(model.MixOrder);
            rec.deletedFlag = ConversionHelpers.To<byte>(model.Status);
            rec.dateTime = ConversionHelpers.To<long>(model.Modified);
            return rec;
        }

        /// <summary>
        /// Reverse of ToModel(sLoadAct): writes all nineteen fields that method reads, including
        /// the loading-end time, gross and revs.
        /// </summary>
        public static IDB4Record ToDB4(LoadActualModel model)
        {
            sLoadAct rec = new sLoadAct();
            rec.Initialize();
            rec.date = ConversionHelpers.To<long>(model.LoadDateTime);
            rec.loadID = ConversionHelpers.To<int>(model.LoadId);
            rec.name = ConversionHelpers.To<string>(model.Name);
            rec.status = ConversionHelpers.To<byte>(model.Status);
            rec.deletedFlag = ConversionHelpers.To<byte>(model.DeleteFlag);
            // The three time fields come from DateTime? values; what a null becomes in the long
            // field is decided by ConversionHelpers.To.
            rec.startTime = ConversionHelpers.To<long>(model.TimeStart);
            rec.ldingEndTime = ConversionHelpers.To<long>(model.TimeEndLoading);
            rec.endTime = ConversionHelpers.To<long>(model.TimeEnd);
            rec.startGross = ConversionHelpers.To<int>(model.GrossStart);
            rec.ldingEndGross = ConversionHelpers.To<int>(model.GrossEndLoading);
            rec.endGross = ConversionHelpers.To<int>(model.GrossEnd);
            rec.startRevs = ConversionHelpers.To<int>(model.RevsStart);
            rec.ldingEndRevs = ConversionHelpers.To<int>(model.RevsEndLoading);
            rec.endRevs = ConversionHelpers.To<int>(model.RevsEnd);
            rec.comment = ConversionHelpers.To<string>(model.Comment);
            rec.devicID = ConversionHelpers.To<short>(model.DeviceId);
            rec.mixerID = ConversionHelpers.To<int>(model.MixerId);
            rec.type = ConversionHelpers.To<byte>(model.Type);
            rec.feederID = ConversionHelpers.To<int>(model.FeederIdDb4);
            return rec;
        }

        /// <summary>
        /// Reverse of ToModel(sLdingAct): writes the same twenty-one fields that method reads.
        /// </summary>
        public static IDB4Record ToDB4(LoadIngredientActualModel model)
        {
            sLdingAct rec = new sLdingAct();
            rec.Initialize();
            rec.date = ConversionHelpers.To<long>(model.LoadDateTime);
            rec.loadID = ConversionHelpers.To<int>(model.LoadActualId);
            rec.ingrID = ConversionHelpers.To<int>(model.IngredientId);
            rec.subRtnIngrID = ConversionHelpers.To<int>(model.SubId);
            // The Int16 MixOrder is written into the record's sqlMixOrder with To<byte>.
            rec.sqlMixOrder = ConversionHelpers.To<byte>(model.MixOrder);
            // The float? amounts are widened into the record's double fields.
            rec.actLoadedTgt = ConversionHelpers.To<double>(model.AmountTarget);
            rec.actLoadedAdj = ConversionHelpers.To<double>(model.AmountAdjusted);
            rec.actLoadedAct = ConversionHelpers.To<double>(model.AmountActual);
            rec.startTime = ConversionHelpers.To<long>(model.TimeStart);
            rec.endTime = ConversionHelpers.To<long>(model.TimeEnd);
            rec.startGross = ConversionHelpers.To<int>(model.GrossStart);
            rec.endGross = ConversionHelpers.To<int>(model.GrossEnd);
            rec.startRevs = ConversionHelpers.To<int>(model.RevsStart);
            rec.endRevs = ConversionHelpers.To<int>(model.RevsEnd);
            rec.mixerID = ConversionHelpers.To<int>(model.MixerId);
            rec.userID = ConversionHelpers.To<int>(model.UserId);
            rec.devicID = ConversionHelpers.To<short>(model.DeviceId);
            rec.status = ConversionHelpers.To<byte>(model.Status);
            // The bools DeviationExempt and DeleteFlag are each stored as a byte.
            rec.devExempt = ConversionHelpers.To<byte>(model.DeviationExempt);
            rec.deletedFlag = ConversionHelpers.To<byte>(model.DeleteFlag);
            rec.comment = ConversionHelpers.To<string>(model.Comment);
            return rec;
        }

        /// <summary>
        /// Reverse of ToModel(sUnldingAct). The nullable PenId, PenCount and MixOrder are written
        /// with To&lt;int&gt;, To&lt;int&gt; and To&lt;byte&gt;.
        /// </summary>
        public static IDB4Record ToDB4(LoadPenActualModel model)
        {
            sUnldingAct rec = new sUnldingAct();
            rec.Initialize();
            rec.date = ConversionHelpers.To<long>(model.LoadDateTime);
            rec.loadID = ConversionHelpers.To<int>(model.LoadActualId);
            // A null PenId is handed to ConversionHelpers.To<int>, which decides what lands in
            // penID.
            rec.penID = ConversionHelpers.To<int>(model.PenId);
            rec.fdngID = ConversionHelpers.To<int>(model.FeedingId);
            rec.subFdngID = ConversionHelpers.To<int>(model.SubFeedingId);
            rec.startTime = ConversionHelpers.To<long>(model.TimeStart);
            rec.endTime = ConversionHelpers.To<long>(model.TimeEnd);
            rec.startGross = ConversionHelpers.To<int>(model.GrossStart);
            rec.endGross = ConversionHelpers.To<int>(model.GrossEnd);
            rec.startRevs = ConversionHelpers.To<int>(model.RevsStart);
            rec.endRevs = ConversionHelpers.To<int>(model.RevsEnd);
            rec.mixerID = ConversionHelpers.To<int>(model.MixerId);
            rec.userID = ConversionHelpers.To<int>(model.UserId);
            rec.devicID = ConversionHelpers.To<short>(model.DeviceId);
            rec.count = ConversionHelpers.To<int>(model.PenCount);
            rec.status = ConversionHelpers.To<byte>(model.Status);
            rec.devExempt = ConversionHelpers.To<byte>(model.DeviationExempt);
            rec.deletedFlag = ConversionHelpers.To<byte>(model.DeleteFlag);
            rec.comment = ConversionHelpers.To<string>(model.Comment);
            rec.sqlMixOrder = ConversionHelpers.To<byte>(model.MixOrder);
            return rec;
        }

        /// <summary>
        /// Reverse of ToModel(sLdingSeAct). Status is written back into deletedFlag, matching how
        /// that method reads it.
        /// </summary>
        public static IDB4Record ToDB4(LoadIngredientScaleEffectActualModel model)
        {
            sLdingSeAct rec = new sLdingSeAct();
            rec.Initialize();
            rec.date = ConversionHelpers.To<long>(model.LoadDateTime);
            rec.loadID = ConversionHelpers.To<int>(model.LoadActualId);
            rec.ingrID = ConversionHelpers.To<int>(model.IngredientId);
            rec.subRtnIngrID = ConversionHelpers.To<int>(model.SubId);
            rec.deletedFlag = ConversionHelpers.To<byte>(model.Status);
            rec.startTime = ConversionHelpers.To<long>(model.TimeStart);
            rec.endTime = ConversionHelpers.To<long>(model.TimeEnd);
            rec.startGross = ConversionHelpers.To<int>(model.GrossStart);
            rec.endGross = ConversionHelpers.To<int>(model.GrossEnd);
            rec.startRevs = ConversionHelpers.To<int>(model.RevsStart);
            rec.endRevs = ConversionHelpers.To<int>(model.RevsEnd);
            rec.mixerID = ConversionHelpers.To<int>(model.MixerId);
            rec.userID = ConversionHelpers.To<int>(model.UserId);
            rec.devicID = ConversionHelpers.To<short>(model.DeviceId);
            rec.autoAdvance = ConversionHelpers.To<byte>(model.AutoAdvance);
            rec.overridable = ConversionHelpers.To<byte>(model.Overridable);
            return rec;
        }

        /// <summary>
        /// Reverse of ToModel(sUnldingSeAct). overridable and autoAdvance are independent fields,
        /// so the order in which they are assigned does not matter.
        /// </summary>
        public static IDB4Record ToDB4(LoadPenScaleEffectActualModel model)
        {
            sUnldingSeAct rec = new sUnldingSeAct();
            rec.Initialize();
            rec.date = ConversionHelpers.To<long>(model.LoadDateTime);
            rec.loadID = ConversionHelpers.To<int>(model.LoadActualId);
            rec.penID = ConversionHelpers.To<int>(model.PenId);
            rec.fdngID = ConversionHelpers.To<int>(model.FeedingId);
            rec.subFdngID = ConversionHelpers.To<int>(model.SubFeedingId);
            rec.deletedFlag = ConversionHelpers.To<byte>(model.Status);
            rec.startTime = ConversionHelpers.To<long>(model.TimeStart);
            rec.endTime = ConversionHelpers.To<long>(model.TimeEnd);
            rec.startGross = ConversionHelpers.To<int>(model.GrossStart);
            rec.endGross = ConversionHelpers.To<int>(model.GrossEnd);
            rec.startRevs = ConversionHelpers.To<int>(model.RevsStart);
            rec.endRevs = ConversionHelpers.To<int>(model.RevsEnd);
            rec.mixerID = ConversionHelpers.To<int>(model.MixerId);
            rec.userID = ConversionHelpers.To<int>(model.UserId);
            rec.devicID = ConversionHelpers.To<short>(model.DeviceId);
            rec.overridable = ConversionHelpers.To<byte>(model.Overridable);
            rec.autoAdvance = ConversionHelpers.To<byte>(model.AutoAdvance);
            return rec;
        }

        /// <summary>
        /// Reverse of ToModel(sLoadSeAct). The bool DeleteFlag is written into deletedFlag as a
        /// byte.
        /// </summary>
        public static IDB4Record ToDB4(LoadScaleEffectActualModel model)
        {
            sLoadSeAct rec = new sLoadSeAct();
            rec.Initialize();
            rec.date = ConversionHelpers.To<long>(model.LoadDateTime);
            rec.loadID = ConversionHelpers.To<int>(model.LoadActualId);
            rec.startTime = ConversionHelpers.To<long>(model.TimeStart);
            rec.endTime = ConversionHelpers.To<long>(model.TimeEnd);
            rec.startGross = ConversionHelpers.To<int>(model.GrossStart);
            rec.endGross = ConversionHelpers.To<int>(model.GrossEnd);
            rec.startRevs = ConversionHelpers.To<int>(model.RevsStart);
            rec.endRevs = ConversionHelpers.To<int>(model.RevsEnd);
            rec.mixerID = ConversionHelpers.To<int>(model.MixerId);
            rec.userID = ConversionHelpers.To<int>(model.UserId);
            rec.devicID = ConversionHelpers.To<short>(model.DeviceId);
            rec.deletedFlag = ConversionHelpers.To<byte>(model.DeleteFlag);
            rec.autoAdvance = ConversionHelpers.To<byte>(model.AutoAdvance);
            rec.overridable = ConversionHelpers.To<byte>(model.Overridable);
            return rec;
        }

        /// <summary>
        /// Reverse of ToModel(sContResponse). deviceID is written as an int here, unlike the short
        /// devicID of the other records, and the two enums become bytes.
        /// </summary>
        public static IDB4Record ToDB4(ContinuousGrossModel model)
        {
            sContResponse rec = new sContResponse();
            rec.Initialize();
            // A nullable LoadActualId goes into the int loadID through ConversionHelpers.To.
            rec.loadID = ConversionHelpers.To<int>(model.LoadActualId);
            rec.dateTime = ConversionHelpers.To<long>(model.DateTime);
            rec.gross = ConversionHelpers.To<int>(model.Gross);
            rec.mixerID = ConversionHelpers.To<int>(model.MixerId);
            rec.deviceID = ConversionHelpers.To<int>(model.DeviceId);
            rec.ingrPenID = ConversionHelpers.To<int>(model.IngrPenId);
            rec.subID1 = ConversionHelpers.To<int>(model.SubId1);
            rec.subID2 = ConversionHelpers.To<int>(model.SubId2);
            rec.ingrPenFlag = ConversionHelpers.To<byte>(model.IngrPenFlag);
            rec.actionInProgress = ConversionHelpers.To<byte>(model.ActionInProgress);
            rec.deletedFlag = ConversionHelpers.To<byte>(model.DeleteFlag);
            return rec;
        }

        /// <summary>
        /// Reverse of ToModel(sIngrInv); the nullable UnitCost is written into a double.
        /// </summary>
        public static IDB4Record ToDB4(IngredientInventoryModel model)
        {
            sIngrInv rec = new sIngrInv();
            rec.Initialize();
            rec.ingrID = ConversionHelpers.To<int>(model.IngredientId);
            rec.date = ConversionHelpers.To<long>(model.Date);
            rec.unitCost = ConversionHelpers.To<double>(model.UnitCost);
            return rec;
        }

        /// <summary>
        /// Builds one PenFeedingModel from two records. amt supplies date, pen, feeding,
        /// sub-feeding, status, dry matter per head, user and device; rtn supplies only rtnID. The
        /// keys of the two records are not compared, so the caller must pass a matching pair; a
        /// mismatched rtn attaches another feeding's ration without any error.
        /// </summary>
        public static BaseDataModel ToModel(sPenFdngTgtAmt amt, sPenFdngTgtRtn rtn)
        {
            PenFeedingModel model = new PenFeedingModel();
            model.DateTime = ConversionHelpers.To<DateTime>(amt.dateTime);
            model.PenId = ConversionHelpers.To<Int32>(amt.penID);
            model.FeedingId = ConversionHelpers.To<Int32>(amt.fdngID);
            model.SubFeedingId = ConversionHelpers.To<Int32>(amt.subFdngID);
            model.Status = ConversionHelpers.To<Status>(amt.deletedFlag);
            model.DryMatterPerHead = ConversionHelpers.To<Double>(amt.dmPerHd);
            model.UserId = ConversionHelpers.To<Int32?>(amt.userID);
            model.DeviceId = ConversionHelpers.To<Int32?>(amt.devicID);
            model.RationId = ConversionHelpers.To<Int32>(rtn.rtnID);
            return model;
        }

        /// <summary>
        /// Splits one model into an amount record and a ration record, returned as the value tuple
        /// (amt, rtn). The shared keys (date, pen, feeding, sub-feeding), status, user and device
        /// go into both records, so the pair always has matching keys. For example, PenId 7,
        /// FeedingId 2 and RationId 5 give amt.penID 7 and rtn.penID 7, both fdngID 2, and
        /// rtn.rtnID 5.
        /// </summary>
        public static (sPenFdngTgtAmt, sPenFdngTgtRtn) ToDB4(PenFeedingModel model)
        {
            sPenFdngTgtAmt amt = new sPenFdngTgtAmt();
            // Both records are initialized before any field is set, so fields not written below
            // keep their Initialize values.
            amt.Initialize();
            sPenFdngTgtRtn rtn = new sPenFdngTgtRtn();
            rtn.Initialize();
            amt.dateTime = ConversionHelpers.To<long>(model.DateTime);
            amt.penID = ConversionHelpers.To<int>(model.PenId);
            amt.fdngID = ConversionHelpers.To<int>(model.FeedingId);
            amt.subFdngID = ConversionHelpers.To<int>(model.SubFeedingId);
            // The same Status is written into both records' deletedFlag, so the amount and ration
            // records are marked deleted together.
            amt.deletedFlag = ConversionHelpers.To<byte>(model.Status);
            // Dry matter per head exists only on the amount record; the ration record carries
            // rtnID instead.
            amt.dmPerHd = ConversionHelpers.To<double>(model.DryMatterPerHead);
            amt.userID = ConversionHelpers.To<int>(model.UserId);
            amt.devicID = ConversionHelpers.To<short>(model.DeviceId);
            rtn.dateTime = ConversionHelpers.To<long>(model.DateTime);
            rtn.penID = ConversionHelpers.To<int>(model.PenId);
            rtn.fdngID = ConversionHelpers.To<int>(model.FeedingId);
            rtn.subFdngID = ConversionHelpers.To<int>(model.SubFeedingId);
            rtn.rtnID = ConversionHelpers.To<int>(model.RationId);
            rtn.deletedFlag = ConversionHelpers.To<byte>(model.Status);
            rtn.userID = ConversionHelpers.To<int>(model.UserId);
            rtn.devicID = ConversionHelpers.To<short>(model.DeviceId);
            return (amt, rtn);
        }
    }

    /// <summary>
    /// Static holder for a single converter, from the sFSPenFdng record to
    /// FeedingScenarioItemModel.
    /// </summary>
    public static class FeedingScenarioItem
    {
        /// <summary>
        /// Copies pen, feeding, sub-feeding and ration ids plus status. Unlike the two-record
        /// PenFeeding conversion, the ration id here comes from the same record as the keys.
        /// </summary>
        public static BaseDataModel ToModel(sFSPenFdng rec)
        {
            FeedingScenarioItemModel model = new FeedingScenarioItemModel();
            model.PenId = ConversionHelpers.To<int>(rec.penID);
            model.FeedingId = ConversionHelpers.To<int>(rec.fdngID);
            model.SubFeedingId = ConversionHelpers.To<int>(rec.subFdngID);
            model.RationId = ConversionHelpers.To<int>(rec.rtnID);
            model.Status = ConversionHelpers.To<EZfeed.Common.Enums.Status>(rec.deletedFlag);
            return model;
        }
    }

    /// <summary>
    /// Static holder for the pen-group membership converter.
    /// </summary>
    public static class PenGroupItem
    {
        /// <summary>
        /// Only the group id and the pen id are copied.
        /// </summary>
        public static BaseDataModel ToModel(sPenGroupItem rec)
        {
            PenGroupItemModel model = new PenGroupItemModel();
            model.PenGroupId = ConversionHelpers.To<int>(rec.penGroupID);
            model.PenId = ConversionHelpers.To<int>(rec.penID);
            return model;
        }
    }

    /// <summary>
    /// Static holder for the pen-group converter.
    /// </summary>
    public static class PenGroup
    {
        /// <summary>
        /// type is read as the PenGroupType enum; id, name and status are copied alongside it.
        /// </summary>
        public static BaseDataModel ToModel(sPenGroup rec)
        {
            PenGroupModel model = new PenGroupModel();
            model.Id = ConversionHelpers.To<int>(rec.penGroupID);
            model.Name = ConversionHelpers.To<string>(rec.name);
            model.Type = ConversionHelpers.To<PenGroupType>(rec.type);
            model.Status = ConversionHelpers.To<Status>(rec.deletedFlag);
            return model;
        }
    }

    /// <summary>
    /// Static holder for the feeding-scenario converter.
    /// </summary>
    public static class FeedingScenario
    {
        /// <summary>
        /// fdngScnrID becomes Id, with name, description and status copied alongside.
        /// </summary>
        public static BaseDataModel ToModel(sFdngScen rec)
        {
            FeedingScenarioModel model = new FeedingScenarioModel();
            model.Id = ConversionHelpers.To<int>(rec.fdngScnrID);
            model.Name = ConversionHelpers.To<string>(rec.name);
            model.Description = ConversionHelpers.To<string>(rec.description);
            model.Status = ConversionHelpers.To<EZfeed.Common.Enums.Status>(rec.deletedFlag);
            return model;
        }
    }

    /// <summary>
    /// Static holder for a one-way conversion from a ration change to a target-ration record; no
    /// ToModel counterpart is present.
    /// </summary>
    public static class PenFeedingRationChange
    {
        /// <summary>
        /// Writes the ration record alone, taking rtnID from CurrentRationId; no amount record is
        /// produced. Unlike ToDB4(PenFeedingModel), deletedFlag is not assigned, so it keeps the
        /// value Initialize leaves.
        /// </summary>
        public static IDB4Record ToDB4(PenFeedingRationChangesModel model)
        {
            sPenFdngTgtRtn rec = new sPenFdngTgtRtn();
            rec.Initialize();
            rec.dateTime = ConversionHelpers.To<long>(model.DateTime);
            rec.penID = ConversionHelpers.To<int>(model.PenId);
            rec.fdngID = ConversionHelpers.To<int>(model.FeedingId);
            rec.subFdngID = ConversionHelpers.To<int>(model.SubFeedingId);
            rec.rtnID = ConversionHelpers.To<int>(model.CurrentRationId);
            rec.userID = ConversionHelpers.To<int>(model.UserId);
            // The device id is narrowed to short here, as in every other target-ration record
            // written in this file.
            rec.devicID = ConversionHelpers.To<short>(model.DeviceId);
            return rec;
        }
    }
}
