/*
 * Saves incoming data models as DB4 records and turns stored update records back into models.
 * SaveUpdates maps each BaseDataModel to its DB4 record and writes it. ConvertUpdates reads raw
 * sUpdate payloads into models and wraps them as UpdateModel items. VerifyDevice looks up a
 * device, and AddDevice registers one only while the client license count allows. SaveUpdates
 * borrows the shared UserID and DeviceID properties: it sets them from each record before that
 * record's write and restores the caller's values at the end. Ingredient-related writes sit
 * between IngrUpdate_Initialize and IngrUpdate_FinishUpdate, and the finish step runs once after
 * the loop, only when a model needed it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RENREVIO.ClientProdValidate;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common;
using EZfeed.Common.Data_Models;
using EZfeed.Common.Enums;
using EZfeed.Common.Interfaces;
using EZfeedConversion.RecordConversions;


namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        /// <summary>
		/// Save records and return records saved.
		/// </summary>
        /// <param name="models">Data Models</param>
        /// <returns>Number of records saved</returns>
        public int SaveUpdates(IEnumerable<BaseDataModel> models)
        {
            // Counts models whose last DB call returned EZRC.Successful. A model skipped with
            // continue, or whose last call failed, is not counted, so the result can be less than
            // the number of models passed in.
            int sanity = 0;
            int currentUserID = UserID;  // Save these, so it doesn't persist after doing multiple updates
            short currentDeviceID = DeviceID;

            // Set only by the ingredient inventory, dry matter, ration ingredient and loading
            // actual cases. It decides whether the ingredient update started below is finished
            // after the loop.
            bool requiresIngrInvCalc = false;

            // Opened once before the loop and paired with IngrUpdate_FinishUpdate after it, so the
            // follow-up work runs once per call rather than once per record.
            IngrUpdate_Initialize();

            foreach (BaseDataModel model in models)
            {
                // Starts as a failure code; each case overwrites it with the result of its last DB
                // call, and only that result decides the count.
                EZRC ezrc = EZRC.RequestNotSuccessful;

                // The type pattern switch picks the conversion by the model's runtime type; the
                // first matching case wins, so case order matters if one model type derives from
                // another.
                switch (model)
                {
                    case PenCountModel pch:
                        // The converted record carries its own user and device; the next two lines
                        // load them into the shared properties before the write, and most cases
                        // below repeat this pattern.
                        sPenTgtCount penTgtCount = (sPenTgtCount)RecordConversions.ToDB4(pch);
                        UserID = penTgtCount.userID;
                        DeviceID = penTgtCount.devicID;
                        ezrc = PutPenTgtCount(ref penTgtCount);
                        break;
                    case PenFeedingModel pfh:
                        (sPenFdngTgtAmt penFdngTgtAmt, sPenFdngTgtRtn penFdngTgtRtn) = RecordConversions.ToDB4(pfh);
                        UserID = penFdngTgtAmt.userID;
                        DeviceID = penFdngTgtAmt.devicID;
                        ezrc = PutPenFdngTgtAmt(ref penFdngTgtAmt);
                        // If the amount write fails, continue skips the ration write and the count
                        // for this model.
                        if (ezrc != EZRC.Successful)
                            continue;

                        //DB4 doesn't check for duplicates in PenFdngTgtRtn
                        sPenFdngTgtRtn lastPenFdngTgtRtn = new sPenFdngTgtRtn(){penID = pfh.PenId, fdngID = pfh.FeedingId, subFdngID = pfh.SubFeedingId};
                        bool savePenFdngTgtRtn = true;
                        // Queries the ration record as of one tick before this feeding's time. For
                        // example, if that record has rtnID 4 and the new ration also has rtnID 4,
                        // savePenFdngTgtRtn becomes false and no ration row is written. ezrc then
                        // keeps the Successful result of the amount write, so the model still
                        // counts. If no earlier record is found, the ration is always written.
                        if (GetPenFdngTgtRtn(pfh.DateTime.AddTicks(-1), ref lastPenFdngTgtRtn) == EZRC.Successful)
                        {
                            savePenFdngTgtRtn = lastPenFdngTgtRtn.rtnID != penFdngTgtRtn.rtnID;
                        }
                        if (savePenFdngTgtRtn)
                            ezrc = PutPenFdngTgtRtn(ref penFdngTgtRtn);
                        break;
                    case IngredientInventoryModel iih: //Inventory
                        // when user inputs a cost for an ingredient, Web sends up UnitCost and IngredientModel.DateModified (when the change occurred)
                        if (!iih.UnitCost.HasValue) //we are only concerned about unit cost changes, not inventory changes
                            continue;

                        // Initialize sets defaults before GetIngredientInventory fills the record
                        // by ref. The Get result is overwritten by the Put result two steps later,
                        // so only the write decides whether this model counts.
                        sIngrInv sIngredientInventory = new sIngrInv();
                        sIngredientInventory.Initialize();
                        ezrc = GetIngredientInventory(iih.IngredientId, iih.Date, ref sIngredientInventory);

                        //We are going to send most recent Inventory to mobile, along with a updated value for Unitcost.  
                        //We send MOST Current so mobile won't reject this because their CSUM won't match if they have a more recent data.
                        //We are using the date that the unitcost was changed (iih.Date) to associate it with an actual inventory record.  
                        //Mobile will be able to tell the difference that inventory value won't change (compare iih.Date with IZDM record data for above mentioned inventory)
                        sIngredientInventory.unitCost = iih.UnitCost.Value;
                        // Only the unit cost and this flag are changed on the fetched record; the
                        // other inventory fields are written back as read.
                        sIngredientInventory.unitCostChanged = 1;
                        ezrc =  PutIngredientInventory(ref sIngredientInventory);
                        requiresIngrInvCalc = true; //update WeightedAverage when everything is done
                        break;
                    case IngredientDryMatterModel dmh:
                        // The dry matter, ration ingredient and loading actual writes below are
                        // the ones that also set requiresIngrInvCalc.
                        sIngrDm ingrDm = (sIngrDm)RecordConversions.ToDB4(dmh);
                        UserID = ingrDm.userID;
                        DeviceID = ingrDm.devicID;
                        ezrc = PutIngredientDryMatter(ref ingrDm, true, false);
                        requiresIngrInvCalc = true;
                        break;
                    case RationIngredientModel rih:
                        sRtnIngr rtnIngr = (sRtnIngr)RecordConversions.ToDB4(rih);
                        UserID = 0;
                        DeviceID = rtnIngr.devicID;    //DB4 doesn't use UserID or DeviceID
                        ezrc = PutRtnIngr(rtnIngr, true, false);
                        requiresIngrInvCalc = true;
                        break;
                    case LoadActualModel lah:
                        sLoadAct loadAct = (sLoadAct)RecordConversions.ToDB4(lah);
                        UserID = loadAct.userID;
                        DeviceID = loadAct.devicID;
                        ezrc = PutLoadAct(ref loadAct);
                        break;
                    case LoadIngredientActualModel liah:
                        sLdingAct ldingAct = (sLdingAct)RecordConversions.ToDB4(liah);
                        UserID = ldingAct.userID;
                        DeviceID = ldingAct.devicID;
                        ezrc = PutLdingAct(ldingAct, true, false);
                        requiresIngrInvCalc = true;
                        break;
                    case LoadPenActualModel lpah:
                        sUnldingAct unldingAct = (sUnldingAct)RecordConversions.ToDB4(lpah);
                        UserID = unldingAct.userID;
                        DeviceID = unldingAct.devicID;
                        ezrc = PutUnldingAct(unldingAct);
                        break;
                    case PenFeedingRationChangesModel prch:     //PenFdngTgtRtn
                        // This model is converted with PenFeedingRationChange.ToDB4 rather than
                        // RecordConversions. Only the ration record is written, with no
                        // earlier-ration comparison like the PenFeedingModel case has.
                        sPenFdngTgtRtn rtnChange = (sPenFdngTgtRtn)PenFeedingRationChange.ToDB4(prch);
                        UserID = rtnChange.userID;
                        DeviceID = rtnChange.devicID;
                        ezrc = PutPenFdngTgtRtn(ref rtnChange);
                        break;
                    case LoadIngredientScaleEffectActualModel lisea:
                        sLdingSeAct ldingSeAct = (sLdingSeAct)RecordConversions.ToDB4(lisea);
                        UserID = ldingSeAct.userID;
                        DeviceID = ldingSeAct.devicID;
                        ezrc = PutLdingSeAct(ref ldingSeAct);
                        break;
                    case LoadPenScaleEffectActualModel lpsea:
                        sUnldingSeAct unldingSeAct = (sUnldingSeAct)RecordConversions.ToDB4(lpsea);
                        UserID = unldingSeAct.userID;
                        DeviceID = unldingSeAct.devicID;
                        ezrc = PutUnldingSeAct(unldingSeAct);
                        break;
                    case LoadScaleEffectActualModel lsea:
                        sLoadSeAct loadSeAct = (sLoadSeAct)RecordConversions.ToDB4(lsea);
                        UserID = loadSeAct.userID;
                        DeviceID = loadSeAct.devicID;
                        ezrc = PutLoadSeAct(ref loadSeAct);
                        break;
                    case ContinuousGrossModel cgh:
                        sContResponse contResponse = (sContResponse)RecordConversions.ToDB4(cgh);
                        UserID = contResponse.userID;
                        // DeviceID is a short, so the record's deviceID is narrowed with
                        // Convert.ToInt16, which throws if the value is out of range for a short.
                        DeviceID = Convert.ToInt16(contResponse.deviceID);
                        ezrc = PutContResponse(ref contResponse, true, false);
                        break;
                    default:
                        // Any model type without a case ends the whole call with
                        // NotSupportedException; models after it are not saved and no count is
                        // returned.
                        throw new NotSupportedException($"Conversion from BaseDataModel type '{model.GetType().Name}' to DB4 record does not exist!");
                }
                if (ezrc == EZRC.Successful)
                    ++sanity;
            }

            // Runs once after every model is written; a batch with no ingredient-related model
            // skips it.
            if (requiresIngrInvCalc)
            {
                IngrUpdate_FinishUpdate();
            }

            //restore UserID and DeviceID
            UserID = currentUserID; 
            DeviceID = currentDeviceID;

            return sanity;
        }

        /// <summary>
        /// Reports Close as a bool: true only when it returns EZRC.Successful.
        /// </summary>
        public bool Cleanup()
        {
            return Close() == EZRC.Successful;
        }

        /// <summary>
        /// Builds a key-only sDevice and looks it up as of the current time. Any result other than
        /// Successful, including not found, gives false.
        /// </summary>
        public bool VerifyDevice(int deviceId)
        {
            sDevice sdevice = new sDevice() { deviceID = deviceId };
            return GetDevice(DateTime.Now, ref sdevice, false) == EZRC.Successful;
        }

        /// <summary>
        /// Registers a new device only when EZfeed is deployed and the current device count is
        /// below the client license count. deviceId is set only on success and stays null
        /// otherwise. For example, with 3 licenses and 2 devices, a device with the next free id is
        /// added; with 3 devices the call returns false.
        /// </summary>
        public bool AddDevice(string deviceName, out int? deviceId)
        {
            deviceId = null;
            bool result = false;
            // Stays 0 unless validation succeeds. A failed Open, a product that is not deployed,
            // or an exception swallowed by the catch below all lead to no device being added.
            int numLicenses = 0;
            try
            {
                ProdValidate pv = new ProdValidate();
                if (pv.Open())
                {
                    // First, verify EZfeed is deployed.
                    bool ezfeedDeployed = pv.IsProductValid(0, (int)ProdValidate.ModuleCodes.EZfeedD)
                                          || pv.IsProductValid(0, (int)ProdValidate.ModuleCodes.EZfeed);
                    if (ezfeedDeployed)
                    {
                        // Then determine the number of Client licenses.
                        if (!pv.GetNumber(0, (int)ProdValidate.ModuleCodes.EZfeedClient, out numLicenses))
                            numLicenses = 1;
                    }
                }
            }
            catch (Exception)
            {
            }
            if (numLicenses > 0)
            {
                ArrayList devices = new ArrayList();
                // Fills the ArrayList with the devices current as of now; if the lookup fails, no
                // device is added.
                EZRC retVal = GetDevices(DateTime.Now, ref devices, false);
                if (retVal == EZRC.Successful)
                {
                    int tmp = devices.Count;
                    // The number of registered devices must be strictly below the license count,
                    // so with 1 license and 1 device the call returns false.
                    if (tmp < numLicenses)
                    {
                        int nadid = 0;
                        // The store supplies the next free id, and the new device is named after
                        // it, for example "Device #5" for id 5.
                        if (GetNextAvailableDeviceID(out nadid) == EZRC.Successful)
                        {
                            // The new device gets the EzMobile type and the current time in ticks,
                            // the same tick form the dateTime fields use elsewhere.
                            sDevice sDevice = new sDevice() { deviceID = nadid, name = $"Device #{nadid}", type = (byte)SendReceiveType.EzMobile, dateTime = DateTime.Now.Ticks };
                            // Only a successful write sets result and deviceId.
                            if (PutDevice(ref sDevice, true) == EZRC.Successful)
                            {
                                result = true;
                                deviceId = nadid;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Turns raw update records into UpdateModel items addressed to destinationDeviceId, in
        /// input order. Each payload is loaded into the struct chosen by its type byte and
        /// converted to a model. The model is then wrapped with its modified time, store key,
        /// release status and action. Any record that throws is dropped by the empty catch, as is
        /// any record that produces no model.
        /// </summary>
        private List<UpdateModel> ConvertUpdates(int? destinationDeviceId, List<sUpdate> updates)
        {
            // Ids are numbered from 1 and advance only for kept records, so they stay consecutive.
            // For example, if the second of three records is dropped, the kept ones get Ids 1 and
            // 2.
            int count = 0;
            List<UpdateModel> data = new List<UpdateModel>();
            foreach (sUpdate record in updates)
            {
                try
                {
                    // Only the types that carry a deletedFlag (7, 17, 43, 65 and 68) can turn this
                    // into Delete through GetActionCode.
                    UpdateActionCode action = UpdateActionCode.CreateOrUpdate;  //insert or update - most updates are an upsert
                    long? modified = null;
                    BaseDataModel model = null;
                    // Convert.ToInt16 throws OverflowException for a payload longer than 32767
                    // bytes; the catch then drops that record.
                    short length = Convert.ToInt16(record.data.Length);
                    // Byte 7 of the payload selects the record type, so payloads of 7 bytes or
                    // fewer are never converted. Type codes not listed leave model null, and the
                    // record is dropped.
                    if (length > 7)
                    {
                        // Each case follows one pattern. SetByteArray loads the payload into the
                        // struct, the struct is converted to a model, and its own timestamp
                        // becomes modified.
                        switch (record.data[7])
                        {
                            case 1:
                                sRtn sRtn = new sRtn();
                                sRtn.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sRtn);
                                modified = sRtn.dateTime;
                                break;
                            case 2:
                                sRtnIngr sRtnIngr = new sRtnIngr();
                                sRtnIngr.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sRtnIngr);
                                modified = sRtnIngr.dateTime;
                                break;
                            case 3:
                                sIngr sIngr = new sIngr();
                                sIngr.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sIngr);
                                modified = sIngr.dateTime;
                                break;
                            case 4:
                                sIngrInv sIngrInv = new sIngrInv();
                                sIngrInv.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sIngrInv);
                                // Inventory records use their date field, not dateTime, as the
                                // modified time.
                                modified = sIngrInv.date;
                                break;
                            case 5:
                                sIngrDm sIngrDm = new sIngrDm();
                                sIngrDm.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sIngrDm);
                                modified = sIngrDm.dateTime;
                                break;
                            case 6:
                                sFdng sFdng = new sFdng();
                                sFdng.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sFdng);
                                modified = sFdng.dateTime;
                                break;
                            case 7:
                                sFSPenFdng sFSPenFdng = new sFSPenFdng();
                                sFSPenFdng.SetByteArray(record.data, length);
                                // Feeding scenario items, pen group items, pen groups and feeding
                                // scenarios convert through their own types' ToModel instead of
                                // RecordConversions.
                                model = FeedingScenarioItem.ToModel(sFSPenFdng);
                                modified = sFSPenFdng.dateTime;
                                action = GetActionCode(sFSPenFdng.deletedFlag);
                                break;
                            case 8:
                                sPen sPen = new sPen();
                                sPen.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sPen);
                                modified = sPen.dateTime;
                                break;
                            case 9:
                                sPenGroupItem sPenGroupItem = new sPenGroupItem();
                                sPenGroupItem.SetByteArray(record.data, length);
                                model = PenGroupItem.ToModel(sPenGroupItem);
                                modified = sPenGroupItem.dateTime;
                                break;
                            case 10:
                                sPenGroup sPenGroup = new sPenGroup();
                                sPenGroup.SetByteArray(record.data, length);
                                model = PenGroup.ToModel(sPenGroup);
                                modified = sPenGroup.dateTime;
                                break;
                            case 12:
                                sFdngScen sFdngScen = new sFdngScen();
                                sFdngScen.SetByteArray(record.data, length);
                                model = FeedingScenario.ToModel(sFdngScen);
                                modified = sFdngScen.dateTime;
                                break;
                            case 13:
                                sPenTgtCount sPenCount = new sPenTgtCount();
                                sPenCount.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sPenCount);
                                modified = sPenCount.dateTime;
                                break;
                            case 15:
                                sLoadTgt sLoadTgt = new sLoadTgt();
                                sLoadTgt.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sLoadTgt);
                                modified = sLoadTgt.dateTime;
                                break;
                            case 16:
                                sLdingAct sLdingAct = new sLdingAct();
                                sLdingAct.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sLdingAct);
                                modified = sLdingAct.dateTime;
                                break;
                            case 17:
                                sUnldingTgt sPenFdngTgt = new sUnldingTgt();
                                sPenFdngTgt.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sPenFdngTgt);
                                modified = sPenFdngTgt.dateTime;
                                action = GetActionCode(sPenFdngTgt.deletedFlag);
                                break;
                            case 30:
                                sLoadSeTgt sLoadSeTgt = new sLoadSeTgt();
                                sLoadSeTgt.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sLoadSeTgt);
                                modified = sLoadSeTgt.dateTime;
                                break;
                            case 31:
                                sIngrSeTgt sIngrSeTgt = new sIngrSeTgt();
                                sIngrSeTgt.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sIngrSeTgt);
                                modified = sIngrSeTgt.dateTime;
                                break;
                            case 32:
                                sRtnIngrSeTgt sRtnIngrSeTgt = new sRtnIngrSeTgt();
                                sRtnIngrSeTgt.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sRtnIngrSeTgt);
                                modified = sRtnIngrSeTgt.dateTime;
                                break;
                            case 33:
                                sPenSeTgt sPenSeTgt = new sPenSeTgt();
                                sPenSeTgt.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sPenSeTgt);
                                modified = sPenSeTgt.dateTime;
                                break;
                            case 42:
                                sLoadList sLoadList = new sLoadList();
                                sLoadList.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sLoadList);
                                modified = sLoadList.dateTime;
                                break;
                            case 43:
                                sLoadListItem sLoadListItem = new sLoadListItem();
                                sLoadListItem.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sLoadListItem);
                                modified = sLoadListItem.dateTime;
                                action = GetActionCode(sLoadListItem.deletedFlag);
                                break;
                            case 48:
                                sMixer sMixer = new sMixer();
                                sMixer.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sMixer);
                                modified = sMixer.dateTime;
                                break;
                            case 50:
                                sUser sUser = new sUser();
                                sUser.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sUser);
                                modified = sUser.dateTime;
                                break;
                            case 53:
                                sSettings sSettings = new sSettings();
                                sSettings.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sSettings);
                                modified = sSettings.dateTime;
                                break;
                            case 54:
                                sLoadSeAct sLoadSeAct = new sLoadSeAct();
                                sLoadSeAct.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sLoadSeAct);
                                modified = sLoadSeAct.dateTime;
                                break;
                            case 55:
                                sLdingSeAct sLdingSeAct = new sLdingSeAct();
                                sLdingSeAct.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sLdingSeAct);
                                modified = sLdingSeAct.dateTime;
                                break;
                            case 56:
                                sUnldingSeAct sUnldingSeAct = new sUnldingSeAct();
                                sUnldingSeAct.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sUnldingSeAct);
                                modified = sUnldingSeAct.dateTime;
                                break;
                            case 58:
                                sLoadAct sLoadAct = new sLoadAct();
                                sLoadAct.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sLoadAct);
                                modified = sLoadAct.dateTime;
                                break;
                            case 59:
                                sUnldingAct sUnldingAct = new sUnldingAct();
                                sUnldingAct.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sUnldingAct);
                                modified = sUnldingAct.dateTime;
                                break;
                            case 62:
                            {
                                sDevice sDevice = new sDevice();
                                sDevice.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sDevice);
                                modified = sDevice.dateTime;
                                break;
                            }
                            case 63:
                            {
                                // A type-63 payload holds only the target amount. The ration for
                                // the same pen, feeding and sub-feeding is fetched as of the
                                // amount's time, and both become one model.
                                sPenFdngTgtAmt sPenFdngTgtAmt = new sPenFdngTgtAmt();
                                sPenFdngTgtAmt.SetByteArray(record.data, length);
                                sPenFdngTgtRtn sPenFdngTgtRtn = new sPenFdngTgtRtn();
                                sPenFdngTgtRtn.penID = sPenFdngTgtAmt.penID;
                                sPenFdngTgtRtn.fdngID = sPenFdngTgtAmt.fdngID;
                                sPenFdngTgtRtn.subFdngID = sPenFdngTgtAmt.subFdngID;
                                // The dateTime fields hold ticks, so they are turned into a
                                // DateTime for the lookup.
                                DateTime dateTime = ConversionHelpers.ConvertToDateTime(sPenFdngTgtAmt.dateTime);
                                // If no ration is found, model stays null and the record is
                                // dropped.
                                if (GetPenFdngTgtRtn(dateTime, ref sPenFdngTgtRtn) == EZRC.Successful)
                                {
                                    model = RecordConversions.ToModel(sPenFdngTgtAmt, sPenFdngTgtRtn);
                                    modified = sPenFdngTgtAmt.dateTime;
                                }
                                break;
                            }
                            case 64:
                            {
                                // This mirrors case 63: the payload holds the ration, and the
                                // amount is fetched as of the ration's time.
                                sPenFdngTgtRtn sPenFdngTgtRtn = new sPenFdngTgtRtn();
                                sPenFdngTgtRtn.SetByteArray(record.data, length);
                                sPenFdngTgtAmt sPenFdngTgtAmt = new sPenFdngTgtAmt();
                                sPenFdngTgtAmt.penID = sPenFdngTgtRtn.penID;
                                sPenFdngTgtAmt.fdngID = sPenFdngTgtRtn.fdngID;
                                sPenFdngTgtAmt.subFdngID = sPenFdngTgtRtn.subFdngID;
                                DateTime dateTime = ConversionHelpers.ConvertToDateTime(sPenFdngTgtRtn.dateTime);
                                // A model is built only when an amount is found and its ticks
                                // differ from the ration's. For example, if the amount and the
                                // ration are both stamped at tick T, nothing is produced from this
                                // record.
                                if (GetPenFdngTgtAmt(dateTime, ref sPenFdngTgtAmt) == EZRC.Successful &&
                                    sPenFdngTgtAmt.dateTime != dateTime.Ticks)
                                {
                                    model = RecordConversions.ToModel(sPenFdngTgtAmt, sPenFdngTgtRtn);
                                    modified = sPenFdngTgtRtn.dateTime;
                                }
                                break;
                            }
                            case 65:
                                sRtnMaxLdSize sRtnMaxLdSize = new sRtnMaxLdSize();
                                sRtnMaxLdSize.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sRtnMaxLdSize);
                                modified = sRtnMaxLdSize.dateTime;
                                action = GetActionCode(sRtnMaxLdSize.deletedFlag);
                                break;
                            case 68:
                                sDeviceSync sDevSync = new sDeviceSync();
                                sDevSync.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sDevSync);
                                modified = sDevSync.dateTime;
                                action = GetActionCode(sDevSync.deletedFlag);
                                break;
                            case 72:
                            {
                                sDeviceSettings sDeviceSettings = new sDeviceSettings();
                                sDeviceSettings.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sDeviceSettings);
                                modified = sDeviceSettings.dateTime;
                                break;
                            }
                            case 80:
                            {
                                sStartOfDay sStartOfDay = new sStartOfDay();
                                sStartOfDay.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sStartOfDay);
                                modified = sStartOfDay.dateTime;
                                break;
                            }
                            case 100:
                            {
                                sExternalSystem sExternalSystem = new sExternalSystem();
                                sExternalSystem.SetByteArray(record.data, length);
                                model = RecordConversions.ToModel(sExternalSystem);
                                // External system records carry no modification time, so modified
                                // stays null.
                                modified = null;
                                break;
                            }
                        }
                    }

                    // model is null for an unlisted type code, a payload of 7 bytes or fewer, or a
                    // failed partner lookup in cases 63 and 64.
                    if (model != null)
                    {
                        // Status casts releaseFlag straight to UpdateStatus, so the stored byte
                        // values must match the enum's. UpdateKeyDB4 keeps the store key from
                        // RetrieveKey.
                        UpdateModel item = new UpdateModel
                        {
                            Id = ++count,
                            DeviceId = destinationDeviceId,
                            Modified = ConversionHelpers.ConvertToDateTime(modified),
                            Data = model.SerializeUpdate(),
                            UpdateKeyDB4 = record.RetrieveKey(),
                            Status = (UpdateStatus)record.releaseFlag,
                            ActionCode = action
                        };
                        data.Add(item);
                    }
                }
                catch (Exception)
                {
                }
            }
            return data;
        }
        /// <summary>
        /// Any nonzero deletedFlag means Delete, and zero means CreateOrUpdate. For example, a flag
        /// of 1 gives Delete.
        /// </summary>
        private UpdateActionCode GetActionCode(byte deletedFlag) => (deletedFlag != 0) ? UpdateActionCode.Delete : UpdateActionCode.CreateOrUpdate;
    }
}
