/*
 * Copies the recent state of this database, record by record, into a newly opened second database,
 * into a list of pending update packets, or into both. It can also later change the release status
 * of stored update packets. GetUpdatesForNewDatabase walks each record family in a fixed order:
 * ingredients with their dry-matter, inventory and target children, then pens with their feeding
 * targets, pen groups, rations and ration ingredients, ration and load lists, feedings, load
 * targets, feeding scenarios, mixers, devices, users, activity records, start of day, external
 * systems, settings and a device-sync stamp. For each record it may write a clone to the new
 * database and may serialize it into an sUpdate; the two outputs are switched on independently.
 * SetUpdateStatus finds packet byte arrays grouped by transaction date in _updatesByTransaction.
 * It then either deletes them or re-reads them through _updateDB and rewrites their release flag
 * and version.
 */
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common;
using EZfeed.Common.Data_Models;
using EZfeed.Common.Enums;
using EZfeed.Common.Interfaces;
using EZfeedConversion.RecordConversions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB: IEZfeedSync
    {
        /// <summary>
        /// Reads from this instance using a date window that ends at now. It writes through newDB
        /// when a file path is given and collects packets when generateUpdateModels is true. The
        /// first tuple element is false only when an exception escapes, and the list is filled only
        /// on success with generateUpdateModels set. With no path and no models, the queries still
        /// run and the result is (true, empty list).
        /// </summary>
        public (bool httpSuccess, List<UpdateModel> result) GetUpdatesForNewDatabase(bool generateUpdateModels, string newDatabaseFile = null, int numberOfDaysHistory = 8)
        {
            // Starts empty and is replaced only by ConvertUpdates, so callers get an empty list
            // rather than null after a failure or when no models are requested.
            List<UpdateModel> result = new List<UpdateModel>();
            // Packets are appended in the order records are visited below, and ConvertUpdates
            // receives them in that order.
            List<sUpdate> updates = new List<sUpdate>();
            // Local function that captures updates and this instance's DeviceID. It serializes any
            // IDB4Record into a pending sUpdate, so every record type below, including Settings
            // and DeviceSettings, has to implement IDB4Record to be passed here.
            void CreateUpdateInMemory(IDB4Record rec)
            {
                short len = 0;
                // GetByteArray returns the serialized record and reports its length through the
                // out parameter; the short length is stored next to the bytes.
                byte[] data = rec.GetByteArray(out len);
                sUpdate update = new sUpdate();
                // The packet's deviceID is this database's DeviceID, not the record's devicID, so
                // every packet from one call carries the same device even though newDB.DeviceID
                // changes per record.
                update.deviceID = DeviceID;
                update.data = data;
                update.dataLength = len;
                // Each packet starts as Pending; SetUpdateStatus is what later moves stored
                // packets to another UpdateStatus.
                update.releaseFlag = (byte)UpdateStatus.Pending;
                updates.Add(update);
            }

            // Stays false unless the inner try reaches its end; both catch blocks set it back to
            // false.
            bool success = false;
            try
            {
                // rc is reassigned by nearly every call below. Each section tests only the result
                // of its own Get, and the next call overwrites the result of a Put, so a failed
                // Put neither stops the copy nor changes success.
                EZRC rc = EZRC.Successful;
                // A null, empty or whitespace-only path turns writing off; newDB is then null, and
                // every use of newDB below sits behind writeData.
                bool writeData = !(String.IsNullOrWhiteSpace(newDatabaseFile));
                // The new database is opened with CreateUpdates off for the whole copy and is
                // switched back on just before it is closed.
                EzDB newDB = writeData ? new EzDB(newDatabaseFile) { CreateUpdates = false } : null;
                try
                {
                    // now is captured once so every date window and as-of query below uses the
                    // same instant, apart from the start-of-day lookup.
                    DateTime now = DateTime.Now;
                    // Worked example: now is 14:30 on day 10 and numberOfDaysHistory is 8, so
                    // dtStart is 00:00 on day 2. The window is the eight whole days before today
                    // plus today up to now. Zero gives midnight today, and a negative value moves
                    // dtStart past now.
                    DateTime dtStart = now.Date.AddDays(-numberOfDaysHistory);

                    //InvRecs
                    Hashtable invRecs_Hash;
                    // This result is overwritten by the ingredient query before anything tests it,
                    // so the null check on invRecs_Hash further down is the only guard on the
                    // inventory table.
                    rc = GetIngrInvRecs_All(dtStart, now, out invRecs_Hash);

                    //Ingrs
                    Hashtable ingrRecs_Hash = new Hashtable();
                    ArrayList ingrIDs = new ArrayList();
                    // The table is keyed by ingredient ID, and each value is an ArrayList of that
                    // ingredient's sIngr records in the window.
                    rc = GetIngrRecs_All(dtStart, now, out ingrRecs_Hash);
                    if (rc == EZRC.Successful)
                    {
                        // Keys are copied into an ArrayList so the loop can index them. The same
                        // ArrayList variable is later reused as a general record list by the
                        // sections after pens.
                        ingrIDs = new ArrayList(ingrRecs_Hash.Keys);
                        for (int i = 0; i < ingrIDs.Count; i++)
                        {
                            int ingrID = (int)ingrIDs[i];
                            ArrayList ingrRecs = (ArrayList)ingrRecs_Hash[ingrID];
                            // Every sIngr in an ID's list is written to newDB, but this flag lets
                            // only the first one in the list become an update packet.
                            bool ingrCreated = false;
                            foreach (sIngr ingr in ingrRecs)
                            {
                                // Put takes the record by ref, so working on a clone keeps
                                // whatever Put does to its argument off the fetched list. The
                                // packet below is built from the same clone after Put, so it
                                // reflects the record as Put left it.
                                sIngr ingri = (sIngr)ingr.Clone();
                                if (writeData)
                                {
                                    // newDB's UserID and DeviceID are set from each record before
                                    // its Put, so each write is made under that record's own user
                                    // and device rather than those left by the previous record.
                                    newDB.UserID = ingri.userID;
                                    newDB.DeviceID = ingri.devicID;
                                    rc = newDB.PutIngredient(ref ingri);
                                }
                                if (generateUpdateModels && !ingrCreated)
                                {
                                    CreateUpdateInMemory(ingri);
                                    ingrCreated = true;
                                }
                            }

                            //IngrDM
                            ArrayList ingrDMrecs = new ArrayList();
                            // Dry matter uses a wider window. With the day-10 example, dmStart is
                            // 00:00 on day 1, and the end is 00:00 on day 11 minus one tick, which
                            // is the last tick of day 10. The window therefore starts a day before
                            // dtStart and covers all of today, not just up to now.
                            var dmStart = dtStart.Date.AddDays(-1);
                            var nowPlusOneDay = now.Date.AddDays(1);
                            rc = GetIngrDmRecs_All(dmStart, nowPlusOneDay.AddTicks(-1), ingrID, ref ingrDMrecs);
                            if (rc == EZRC.Successful)
                            {
                                // Dry-matter records are written without a clone, and every one of
                                // them becomes a packet, not only the first.
                                for (int j = 0; j < ingrDMrecs.Count; j++)
                                {
                                    sIngrDm ingrDmRec = (sIngrDm)ingrDMrecs[j];
                                    if (writeData)
                                    {
                                        newDB.UserID = ingrDmRec.userID;
                                        newDB.DeviceID = ingrDmRec.devicID;
                                        rc = newDB.PutIngredientDryMatter(ref ingrDmRec, false, false);
                                    }
                                    if (generateUpdateModels)
                                    {
                                        CreateUpdateInMemory(ingrDmRec);
                                    }
                                }
                            }

                            // Inventory was fetched once for all ingredients and is picked out
                            // here by ingredient ID. An ingredient with no inventory in the window
                            // has no key and skips this block.
                            if (invRecs_Hash != null && invRecs_Hash.ContainsKey(ingrID))//Write inventory records for this Ingr that are in date range
                            {
                                ArrayList invRecs = (ArrayList)invRecs_Hash[ingrID];
                                for (int j = 0; j < invRecs.Count; j++)
                                {
                                    sIngrInv invRec = (sIngrInv)invRecs[j];
                                    if (writeData)
                                    {
                                        newDB.UserID = invRec.userID;
                                        newDB.DeviceID = invRec.devicID;
                                        rc = newDB.PutIngredientInventory(ref invRec);
                                    }
                                    if (generateUpdateModels)
                                    {
                                        CreateUpdateInMemory(invRec);
                                    }
                                }
                            }

                            //IngrSeTgt
                            ArrayList ingrSeTargetSetRecs = new ArrayList();
                            // Ingredient SE targets are fetched as of now rather than for the date
                            // window.
                            rc = GetIngrSeTgts(now, ingrID, ref ingrSeTargetSetRecs);
                            if (rc == EZRC.Successful)
                            {
                                foreach (sIngrSeTgt ingrSeTgt in ingrSeTargetSetRecs)
                                {
                                    sIngrSeTgt ingrSeTgti = (sIngrSeTgt)ingrSeTgt.Clone();
                                    if (writeData)
                                    {
                                        newDB.UserID = ingrSeTgti.userID;
                                        newDB.DeviceID = ingrSeTgti.devicID;
                                        rc = newDB.PutIngrSeTgt(ref ingrSeTgti);
                                    }
                                    if (generateUpdateModels)
                                    {
                                        CreateUpdateInMemory(ingrSeTgti);
                                    }

                                }

                            }

                        }
                    }

                    //sPen
                    ingrIDs.Clear();
                    // The pen section reuses ingrIDs and ingrRecs_Hash. Here the keys are pen keys
                    // even though the loop variable is named ingrID.
                    ingrRecs_Hash.Clear();
                    rc = GetPenRecs_All(dtStart, now, out ingrRecs_Hash);
                    if (rc == EZRC.Successful)
                    {
                        ingrIDs = new ArrayList(ingrRecs_Hash.Keys);
                        for (int i = 0; i < ingrIDs.Count; i++)
                        {
                            int ingrID = (int)ingrIDs[i];
                            // As with ingredients, only the first sPen per key becomes a packet,
                            // while all of them are written.
                            bool penCreated = false;
                            ArrayList ingrRecs = (ArrayList)ingrRecs_Hash[ingrID];
                            foreach (sPen ingr in ingrRecs)
                            {
                                sPen ingri = (sPen)ingr.Clone();
                                if (writeData)
                                {
                                    newDB.UserID = ingri.userID;
                                    newDB.DeviceID = ingri.devicID;
                                    rc = newDB.PutPen(ref ingri);
                                }
                                if (generateUpdateModels && !penCreated)
                                {
                                    CreateUpdateInMemory(ingri);
                                    penCreated = true;
                                }

                            }

                            // This list is shared by four pen child queries of different record
                            // types. Clearing it before each query keeps a leftover record from
                            // reaching the next foreach, where a cast to the wrong type would
                            // throw and end the copy through the catch.
                            ArrayList rtnRecs = new ArrayList();
                            rc = GetPenFdngTgtRtnRecs_All2(dtStart, now, ingrID, ref rtnRecs);
                            if (rc == EZRC.Successful)
                            {
                                foreach (sPenFdngTgtRtn rtn in rtnRecs)
                                {
                                    sPenFdngTgtRtn rtni = (sPenFdngTgtRtn)rtn.Clone();
                                    if (writeData)
                                    {
                                        newDB.UserID = rtni.userID;
                                        newDB.DeviceID = rtni.devicID;
                                        rc = newDB.PutPenFdngTgtRtn(ref rtni);
                                    }
                                    if (generateUpdateModels)
                                    {
                                        CreateUpdateInMemory(rtni);
                                    }

                                }
                            }

                            rtnRecs.Clear();
                            rc = GetPenFdngTgtAmtRecs_All2(dtStart, now, ingrID, ref rtnRecs);
                            if (rc == EZRC.Successful)
                            {
                                foreach (sPenFdngTgtAmt amt in rtnRecs)
                                {
                                    sPenFdngTgtAmt amti = (sPenFdngTgtAmt)amt.Clone();
                                    if (writeData)
                                    {
                                        newDB.UserID = amti.userID;
                                        newDB.DeviceID = amti.devicID;
                                        rc = newDB.PutPenFdngTgtAmt(ref amti);
                                    }
                                    if (generateUpdateModels)
                                    {
                                        CreateUpdateInMemory(amti);
                                    }

                                }

                            }

                            rtnRecs.Clear();
                            rc = GetPenTgtCountRecs_All2(dtStart, now, ingrID, ref rtnRecs);
                            if (rc == EZRC.Successful)
                            {
                                foreach (sPenTgtCount count in rtnRecs)
                                {
                                    sPenTgtCount counti = (sPenTgtCount)count.Clone();
                                    if (writeData)
                                    {
                                        newDB.UserID = counti.userID;
                                        newDB.DeviceID = counti.devicID;
                                        rc = newDB.PutPenTgtCount(ref counti);
                                    }
                                    if (generateUpdateModels)
                                    {
                                        CreateUpdateInMemory(counti);
                                    }

                                }

                            }

                            rtnRecs.Clear();
                            // Pen SE targets are fetched as of now, like the other target-set
                            // queries.
                            rc = GetPenSeTgts(now, ingrID, ref rtnRecs);
                            if (rc == EZRC.Successful)
                            {
                                foreach (sPenSeTgt pensetgt in rtnRecs)
                                {
                                    sPenSeTgt pensetgti = (sPenSeTgt)pensetgt.Clone();
                                    if (writeData)
                                    {
                                        newDB.UserID = pensetgti.userID;
                                        newDB.DeviceID = pensetgt.devicID;
                                        rc = newDB.PutPenSeTgt(ref pensetgti);
                                    }
                                    if (generateUpdateModels)
                                    {
                                        CreateUpdateInMemory(pensetgti);
                                    }
                                }
                            }
                        }
                    }



                    //PenGroup/Item
                    ingrIDs.Clear();
                    // ingrIDs now holds sPenGroup records as of now. It is cleared first so
                    // records from an earlier section can't be mixed in if the call adds to the
                    // list.
                    rc = GetPenGroups(now, ref ingrIDs);

                    if (rc == EZRC.Successful)
                    {
                        foreach (sPenGroup penGroup in ingrIDs)
                        {

                            ArrayList penGroupItems = new ArrayList();
                            // Each group's items are written and packeted before the group itself,
                            // so in the update list a group's items precede it.
                            rc = GetPenGroupItems(penGroup.penGroupID, now, ref penGroupItems);
                            if (rc == EZRC.Successful)
                            {
                                foreach (sPenGroupItem penGroupItem in penGroupItems)
                                {
                                    sPenGroupItem penGroupItemi = (sPenGroupItem)penGroupItem.Clone();
                                    if (writeData)
                                    {
                                        newDB.UserID = penGroupItemi.userID;
                                        newDB.DeviceID = penGroupItemi.devicID;
                                        rc = newDB.PutPenGroupItem(ref penGroupItemi);

                                    }
                                    if (generateUpdateModels)
                                    {
                                        CreateUpdateInMemory(penGroupItemi);
                                    }
                                }
                            }

                            sPenGroup penGroupi = (sPenGroup)penGroup.Clone();
                            if (writeData)
                            {
                                newDB.UserID = penGroupi.userID;
                                newDB.DeviceID = penGroupi.devicID;
                                rc = newDB.PutPenGroup(ref penGroupi);
                            }
                            if (generateUpdateModels)
                            {
                                CreateUpdateInMemory(penGroupi);
                            }


                        }
                    }

                    //sRtn
                    Hashtable rtnRecs_Hash = new Hashtable();
                    // Only the values of rtnRecs_Hash are used; each value is the ArrayList of
                    // records for one ration, and the keys are ignored.
                    rc = GetRtnRecs_All(dtStart, now, out rtnRecs_Hash);
                    if (rc == EZRC.Successful)
                    {
                        List<ArrayList> rtnRecs_Lists = new List<ArrayList>(rtnRecs_Hash.Values.Cast<ArrayList>());
                        for (int i = 0; i < rtnRecs_Lists.Count; i++)
                        {
                            int rtnID = 0;
                            // deleted becomes true if any record in the ration's list has
                            // deletedFlag 1; created limits the packet to the first record, as for
                            // ingredients and pens.
                            bool deleted = false;
                            bool created = false;
                            ArrayList rtnRecs = rtnRecs_Lists[i];
                            foreach (sRtn rtn in rtnRecs)
                            {
                                // Overwritten on every pass, so after the loop rtnID holds the
                                // last record's rtnID, which is then used for the max-load-size
                                // lookup.
                                rtnID = rtn.rtnID;
                                if (rtn.deletedFlag == 1)
                                {
                                    deleted = true;
                                }
                                if (writeData)
                                {
                                    newDB.UserID = rtn.userID;
                                    newDB.DeviceID = rtn.devicID;
                                    rc = newDB.PutRation(rtn);
                                }
                                if (generateUpdateModels && !created)
                                {
                                    CreateUpdateInMemory(rtn);
                                    created = true;
                                }
                            }

                            // A ration with any deleted record skips its max-load sizes, although
                            // its own records are still written and packeted. Example: three
                            // records where the second has deletedFlag 1 means all three are
                            // written, the first is packeted, and no sRtnMaxLdSize is fetched.
                            if (!deleted)
                            {
                                ArrayList rtnMaxLdSizeRecs = new ArrayList();
                                rc = GetRtnMaxLdSizes(now, rtnID, ref rtnMaxLdSizeRecs);
                                if (rc == EZRC.Successful)
                                {
                                    foreach (sRtnMaxLdSize rtnMaxLdSize in rtnMaxLdSizeRecs)
                                    {
                                        sRtnMaxLdSize rtnMaxLdSizei = (sRtnMaxLdSize)rtnMaxLdSize.Clone();
                                        if (writeData)
                                        {
                                            newDB.UserID = rtnMaxLdSizei.userID;
                                            newDB.DeviceID = rtnMaxLdSizei.devicID;
                                            rc = newDB.PutRtnMaxLdSize(ref rtnMaxLdSizei);
                                        }
                                        if (generateUpdateModels)
                                        {
                                            CreateUpdateInMemory(rtnMaxLdSizei);
                                        }
                                    }

                                }
                            }

                        }
                    }

                    //RtnIngr
                    Hashtable rtnIngrRecs_Hash = new Hashtable();
                    // The result is nested three levels deep: outer values are Hashtables, their
                    // values are Hashtables, and those values are ArrayLists of sRtnIngr. Only
                    // values are read at each level, so each innermost list is handled on its own.
                    rc = GetRtnIngrRecs_All(dtStart, now, out rtnIngrRecs_Hash);
                    if (rc == EZRC.Successful)
                    {
                        List<Hashtable> rtnIngrRecs_Hashes = new List<Hashtable>(rtnIngrRecs_Hash.Values.Cast<Hashtable>());
                        for (int i = 0; i < rtnIngrRecs_Hashes.Count; i++)
                        {
                            Hashtable rtnID_Hash = rtnIngrRecs_Hashes[i];
                            List<Hashtable> ingrID_Hashes = new List<Hashtable>(rtnID_Hash.Values.Cast<Hashtable>());
                            for (int k = 0; k < ingrID_Hashes.Count; k++)
                            {
                                Hashtable ingrID_Hash = ingrID_Hashes[k];
                                List<ArrayList> ingrID_Lists = new List<ArrayList>(ingrID_Hash.Values.Cast<ArrayList>());
                                for (int j = 0; j < ingrID_Lists.Count; j++)
                                {
                                    ArrayList rtnIngrRecs = ingrID_Lists[j];
                                    // rtnID, ingrID and subRtnIngrID end up holding the last
                                    // record's values and select the SE targets to fetch. Unlike
                                    // sRtn, every sRtnIngr here becomes a packet.
                                    int rtnID = 0;
                                    int ingrID = 0;
                                    int subRtnIngrID = 0;
                                    bool deleted = false;
                                    foreach (sRtnIngr rtnIngr in rtnIngrRecs)
                                    {
                                        rtnID = rtnIngr.rtnID;
                                        ingrID = rtnIngr.ingrID;
                                        subRtnIngrID = rtnIngr.subRtnIngrID;
                                        if (rtnIngr.deletedFlag == 1)
                                        {
                                            deleted = true;
                                        }
                                        if (writeData)
                                        {
                                            newDB.UserID = rtnIngr.userID;
                                            newDB.DeviceID = rtnIngr.devicID;
                                            rc = newDB.PutRtnIngr(rtnIngr, false, false);
                                        }
                                        if (generateUpdateModels)
                                        {
                                            CreateUpdateInMemory(rtnIngr);
                                        }
                                    }

                                    // Same deletion rule as rations: one deleted record in the
                                    // list skips the SE-target lookup for that ration ingredient.
                                    if (!deleted)
                                    {
                                        ArrayList rtnIngrSeTargetSetRecs = new ArrayList();
                                        rc = GetRtnIngrSeTgts(now, rtnID, ingrID
                                            , subRtnIngrID, ref rtnIngrSeTargetSetRecs);
                                        if (rc == EZRC.Successful)
                                        {
                                            foreach (sRtnIngrSeTgt rtnIngrSeTgt in rtnIngrSeTargetSetRecs)
                                            {
                                                sRtnIngrSeTgt rtnIngrSeTgti = (sRtnIngrSeTgt)rtnIngrSeTgt.Clone();
                                                if (writeData)
                                                {
                                                    newDB.UserID = rtnIngrSeTgti.userID;
                                                    newDB.DeviceID = rtnIngrSeTgti.devicID;
                                                    rc = newDB.PutRtnIngrSeTgt(ref rtnIngrSeTgti);
                                                }
                                                if (generateUpdateModels)
                                                {
                                                    CreateUpdateInMemory(rtnIngrSeTgti);
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //RtnList
                    ingrIDs.Clear();
                    // Ration lists are fetched as of now; as with pen groups, each list's items
                    // are handled before the list record.
                    rc = GetRtnLists(now, ref ingrIDs);
                    if (rc == EZRC.Successful)
                    {
                        foreach (sRtnList rtnList in ingrIDs)
                        {
                            ArrayList rtnListItems = new ArrayList();
                            // This loop runs without testing rc, unlike the other child queries.
                            // The list is created empty just before, so a call that adds nothing
                            // produces no iterations.
                            rc = GetRtnListItems(now, rtnList.rtnListID, ref rtnListItems);
                            foreach (sRtnListItem rtnListItem in rtnListItems)
                            {
                                sRtnListItem rtnListItemi = (sRtnListItem)rtnListItem.Clone();
                                if (writeData)
                                {
                                    newDB.UserID = rtnListItemi.userID;
                                    newDB.DeviceID = rtnListItemi.devicID;
                                    rc = newDB.PutRtnListItem(ref rtnListItemi);
                                }
                                if (generateUpdateModels)
                                {
                                    CreateUpdateInMemory(rtnListItemi);
                                }

                            }

                            sRtnList rtnListi = (sRtnList)rtnList.Clone();
                            if (writeData)
                            {
                                newDB.UserID = rtnListi.userID;
                                newDB.DeviceID = rtnListi.devicID;
                                rc = newDB.PutRtnList(ref rtnListi);

                            }
                            if (generateUpdateModels)
                            {
                                CreateUpdateInMemory(rtnListi);
                            }
                        }

                    }

                    //HistFeedings
                    ingrIDs.Clear();
                    // Feedings are fetched as of now and have no child records to follow.
                    rc = GetFeedings(now, ref ingrIDs);
                    if (rc == EZRC.Successful)
                    {
                        foreach (sFdng feeding in ingrIDs)
                        {
                            sFdng feedingi = (sFdng)(feeding.Clone());
                            if (writeData)
                            {
                                newDB.UserID = feedingi.userID;
                                newDB.DeviceID = feedingi.devicID;
                                rc = newDB.PutFeeding(ref feedingi);
                            }
                            if (generateUpdateModels)
                            {
                                CreateUpdateInMemory(feedingi);
                            }


                        }

                    }

                    //LoadTgt
                    ingrIDs.Clear();
                    // For load targets the parent is written and packeted before its children, the
                    // reverse of the list-style sections.
                    rc = GetLoadTgts(now, ref ingrIDs);
                    if (rc == EZRC.Successful)
                    {
                        foreach (sLoadTgt loadTgt in ingrIDs)
                        {
                            sLoadTgt loadTgti = (sLoadTgt)loadTgt.Clone();
                            if (writeData)
                            {
                                newDB.UserID = loadTgti.userID;
                                newDB.DeviceID = loadTgti.devicID;
                                rc = newDB.PutLoadTgt(ref loadTgti);
                            }
                            if (generateUpdateModels)
                            {
                                CreateUpdateInMemory(loadTgti);
                            }


                            ArrayList unldingTargetRecs = new ArrayList();
                            // Children are looked up by the loadID of the fetched record, not of
                            // the clone that went through Put.
                            rc = GetUnldingTgts(now, loadTgt.loadID, ref unldingTargetRecs);
                            if (rc == EZRC.Successful)
                            {
                                // Unloading targets go to Put and to the packet list without a
                                // clone.
                                foreach (sUnldingTgt unldingTgt in unldingTargetRecs)
                                {
                                    if (writeData)
                                    {
                                        newDB.UserID = unldingTgt.userID;
                                        newDB.DeviceID = unldingTgt.devicID;
                                        rc = newDB.PutUnldingTgt(unldingTgt);
                                    }

                                    if (generateUpdateModels)
                                    {
                                        CreateUpdateInMemory(unldingTgt);
                                    }
                                }
                            }

                            ArrayList loadSeTargetSetRecs = new ArrayList();
                            rc = GetLoadSeTgts(now, loadTgt.loadID, ref loadSeTargetSetRecs);
                            if (rc == EZRC.Successful)
                            {
                                foreach (sLoadSeTgt loadSeTgt in loadSeTargetSetRecs)
                                {
                                    sLoadSeTgt loadSeTgti = (sLoadSeTgt)loadSeTgt.Clone();
                                    if (writeData)
                                    {
                                        newDB.UserID = loadSeTgti.userID;
                                        newDB.DeviceID = loadSeTgti.devicID;
                                        rc = newDB.PutLoadSeTgt(ref loadSeTgti);
                                    }
                                    if (generateUpdateModels)
                                    {
                                        CreateUpdateInMemory(loadSeTgti);
                                    }
                                }
                            }
                        }
                    }

                    //LoadList
                    ingrIDs.Clear();
                    // Load lists follow the same order as ration lists: items first, then the list
                    // record.
                    rc = GetLoadLists(now, ref ingrIDs);
                    if (rc == EZRC.Successful)
                    {
                        foreach (sLoadList loadList in ingrIDs)
                        {
                            ArrayList loadListItems = new ArrayList();
                            rc = GetLoadListItems(now, loadList.loadListID, ref loadListItems);
                            if (rc == EZRC.Successful)
                            {
                                foreach (sLoadListItem loadListItem in loadListItems)
                                {
                                    sLoadListItem loadListItemi = (sLoadListItem)loadListItem.Clone();
                                    if (writeData)
                                    {
                                        newDB.UserID = loadListItemi.userID;
                                        newDB.DeviceID = loadListItemi.devicID;
                                        rc = newDB.PutLoadListItem(ref loadListItemi);
                                    }
                                    if (generateUpdateModels)
                                    {
                                        CreateUpdateInMemory(loadListItemi);
                                    }


                                }

                            }

                            sLoadList loadListi = (sLoadList)loadList.Clone();
                            if (writeData)
                            {
                                newDB.UserID = loadListi.userID;
                                newDB.DeviceID = loadListi.devicID;
                                rc = newDB.PutLoadList(ref loadListi);
                            }
                            if (generateUpdateModels)
                            {
                                CreateUpdateInMemory(loadListi);
                            }

                        }

                    }

                    //FdngScen
                    ingrIDs.Clear();
                    // The list is passed without ref, so GetFdngScens can only fill this same
                    // ArrayList in place and can't replace it; the Clear above matters for that
                    // reason.
                    rc = GetFdngScens(now, ingrIDs);
                    if (rc == EZRC.Successful)
                    {
                        foreach (sFdngScen fdngScen in ingrIDs)
                        {
                            ArrayList fsPenFdngs = new ArrayList();
                            rc = GetFSPenFdngs(now, fdngScen.fdngScnrID, ref fsPenFdngs);
                            if (rc == EZRC.Successful)
                            {
                                // Scenario pen feedings are handled without a clone and before
                                // their scenario record.
                                foreach (sFSPenFdng fsPenFdng in fsPenFdngs)
                                {
                                    if (writeData)
                                    {
                                        newDB.UserID = fsPenFdng.userID;
                                        newDB.DeviceID = fsPenFdng.devicID;
                                        rc = newDB.PutFSPenFdng(fsPenFdng);
                                    }
                                    if (generateUpdateModels)
                                    {
                                        CreateUpdateInMemory(fsPenFdng);
                                    }
                                }
                            }


                            sFdngScen fdngSceni = (sFdngScen)(fdngScen.Clone());
                            if (writeData)
                            {
                                newDB.UserID = fdngSceni.userID;
                                newDB.DeviceID = fdngSceni.devicID;
                                rc = newDB.PutFdngScen(ref fdngSceni);
                            }
                            if (generateUpdateModels)
                            {
                                CreateUpdateInMemory(fdngSceni);
                            }
                        }

                    }

                    //Mixer
                    ingrIDs.Clear();
                    // Mixers are fetched as of now and copied one by one with no children.
                    rc = GetMixers(now, ref ingrIDs, true);
                    if (rc == EZRC.Successful)
                    {
                        foreach (sMixer mixer in ingrIDs)
                        {
                            sMixer mixeri = (sMixer)mixer.Clone();
                            if (writeData)
                            {
                                newDB.UserID = mixeri.userID;
                                newDB.DeviceID = mixeri.devicID;
                                rc = newDB.PutMixer(ref mixeri);
                            }
                            if (generateUpdateModels)
                            {
                                CreateUpdateInMemory(mixeri);
                            }
                        }
                    }

                    //Devices
                    ingrIDs.Clear();
                    // One query feeds both outputs, so when packets are requested newDB also
                    // receives only the current device set instead of the as-of-now query.
                    if (generateUpdateModels)
                    {
                        //Update should only contain current devices
                        rc = GetDeviceRecs_AllCurrent(out ingrIDs);
                    }
                    else
                    {
                        rc = GetDevices(now, ref ingrIDs, false);
                    }
                    if (rc == EZRC.Successful)
                    {
                        foreach (sDevice device in ingrIDs)
                        {
                            sDevice devicei = (sDevice)(device.Clone());
                            if (writeData)
                            {
                                newDB.UserID = devicei.userID;
                                newDB.DeviceID = devicei.devicID;
                                rc = newDB.PutDevice(ref devicei, false);
                            }
                            if (generateUpdateModels)
                            {
                                CreateUpdateInMemory(devicei);
                            }
                        }
                    }

                    //Users
                    ingrIDs.Clear();
                    // Users follow the same split as devices: the current set when packets are
                    // requested, otherwise the as-of-now query.
                    if (generateUpdateModels)
                    {
                        rc = GetUserRecs_AllCurrent(out ingrIDs);
                    }
                    else
                    {
                        rc = GetUsers(now, ref ingrIDs, true);
                    }
                    if (rc == EZRC.Successful)
                    {
                        foreach (sUser user in ingrIDs)
                        {
                            sUser useri = (sUser)(user.Clone());
                            if (writeData)
                            {
                                newDB.UserID = useri.userID;
                                newDB.DeviceID = useri.devicID;
                                rc = newDB.PutUser(ref useri);
                            }
                            if (generateUpdateModels)
                            {
                                CreateUpdateInMemory(useri);
                            }
                        }
                    }

                    //LoadAct
                    ingrIDs.Clear();
                    // The activity sections use the full dtStart-to-now window and an out list, so
                    // each call hands back its own list in place of ingrIDs.
                    rc = GetLoadActs(dtStart, now, out ingrIDs, false);
                    if (rc == EZRC.Successful)
                    {
                        foreach (sLoadAct loadac in ingrIDs)
                        {
                            sLoadAct loadaci = (sLoadAct)loadac.Clone();
                            if (writeData)
                            {
                                newDB.UserID = loadaci.userID;
                                newDB.DeviceID = loadaci.devicID;
                                rc = newDB.PutLoadAct(ref loadaci);
                            }
                            if (generateUpdateModels)
                            {
                                CreateUpdateInMemory(loadaci);
                            }
                        }
                    }

                    //LoadSeAct
                    ingrIDs.Clear();
                    rc = GetLoadSeActs(dtStart, now, out ingrIDs, false);
                    if (rc == EZRC.Successful)
                    {
                        foreach (sLoadSeAct loadSeAct in ingrIDs)
                        {
                            sLoadSeAct loadSeActi = (sLoadSeAct)loadSeAct.Clone();
                            if (writeData)
                            {
                                newDB.UserID = loadSeActi.userID;
                                newDB.DeviceID = loadSeActi.devicID;
                                rc = newDB.PutLoadSeAct(ref loadSeActi);
                            }
                            if (generateUpdateModels)
                            {
                                CreateUpdateInMemory(loadSeActi);
                            }

                        }
                    }

                    //LdingAct
                    ingrIDs.Clear();
                    // Loading and unloading activity records are written and packeted without a
                    // clone.
                    rc = GetLdingActs(dtStart, now, out ingrIDs, false);
                    if (rc == EZRC.Successful)
                    {
                        foreach (sLdingAct ldingAct in ingrIDs)
                        {
                            if (writeData)
                            {
                                newDB.UserID = ldingAct.userID;
                                newDB.DeviceID = ldingAct.devicID;
                                rc = newDB.PutLdingAct(ldingAct, false, false);
                            }
                            if (generateUpdateModels)
                            {
                                CreateUpdateInMemory(ldingAct);
                            }
                        }
                    }

                    //UnldingAct
                    ingrIDs.Clear();
                    rc = GetUnldingActs(dtStart, now, out ingrIDs, false);
                    if (rc == EZRC.Successful)
                    {
                        foreach (sUnldingAct unldingAct in ingrIDs)
                        {
                            if (writeData)
                            {
                                newDB.UserID = unldingAct.userID;
                                newDB.DeviceID = unldingAct.devicID;
                                rc = newDB.PutUnldingAct(unldingAct);
                            }
                            if (generateUpdateModels)
                            {
                                CreateUpdateInMemory(unldingAct);
                            }
                        }
                    }

                    sStartOfDay start;
                    // Uses a fresh DateTime.Now rather than now, so this lookup happens at a
                    // slightly later instant than the other as-of queries. At most one sStartOfDay
                    // record is copied.
                    rc = GetStartOfDay(DateTime.Now, out start);
                    if (rc == EZRC.Successful)
                    {
                        if (writeData)
                        {
                            newDB.UserID = start.userID;
                            newDB.DeviceID = start.devicID;
                            rc = newDB.PutStartOfDay(ref start);
                        }
                        if (generateUpdateModels)
                        {
                            CreateUpdateInMemory(start);
                        }
                    }

                    List<sExternalSystem> extSystems;
                    rc = GetExternalSystems(out extSystems);
                    if (rc == EZRC.Successful)
                    {
                        foreach (sExternalSystem system in extSystems)
                        {
                            if (writeData)
                            {
                                // No UserID or DeviceID assignment comes before this Put, so newDB
                                // keeps the values set by the most recent record that set them.
                                rc = newDB.PutExternalSystem(system);
                            }
                            if (generateUpdateModels)
                            {
                                CreateUpdateInMemory(system);
                            }
                        }
                    }

                    if (writeData)
                    {
                        // Settings are copied as a single property assignment rather than a Put,
                        // with newDB's user set to the settings' own user first.
                        newDB.UserID = Settings.userID;
                        newDB.Settings = Settings;
                    }


                    if (generateUpdateModels)
                    {
                        // Settings and DeviceSettings are packeted after all record families, so
                        // they come near the end of the update list.
                        CreateUpdateInMemory(Settings);
                    }

                    if (writeData)
                    {
                        newDB.DeviceSettings = DeviceSettings;
                    }

                    if (generateUpdateModels)
                    {
                        CreateUpdateInMemory(DeviceSettings);
                    }

                    // One timestamp fills dateTime, lastSyncDateTime and lastAttemptedSyncDateTime
                    // as ticks (100-nanosecond units), so all three are equal. The record belongs
                    // to this database's DeviceID.
                    var lastSyncDateTime = DateTime.Now;
                    var deviceSync = new sDeviceSync
                    {
                        deviceID = DeviceID,
                        dateTime = lastSyncDateTime.Ticks,
                        lastSyncDateTime = lastSyncDateTime.Ticks,
                        lastAttemptedSyncDateTime = lastSyncDateTime.Ticks
                    };
                    if (writeData)
                    {
                        // Gives the new database a sync stamp matching the moment it was built.
                        rc = newDB.PutDeviceSync(ref deviceSync);
                    }
                    if (generateUpdateModels)
                    {
                        CreateUpdateInMemory(deviceSync);
                    }

                    //prevent an update being created for deviceSync record
                    if (writeData)
                    {
                        // The same stamp is also stored in this source database, but only when a
                        // new database is being written. CreateUpdates on this instance is off
                        // just around that write and is set to true afterward, whatever it was
                        // before.
                        CreateUpdates = false;
                        rc = PutDeviceSync(ref deviceSync);
                        CreateUpdates = true;
                    }

                    // Reached only if no exception occurred above; failed Gets and Puts on their
                    // own don't prevent it.
                    success = true;
                }
                catch (Exception)
                {
                    // The exception is swallowed and execution falls through, so newDB is still
                    // closed below.
                    success = false;
                }


                if (writeData)
                {
                    // This runs both after success and after the inner catch. CreateUpdates is
                    // switched back on before Close, and if Close throws, the outer catch sets
                    // success to false.
                    newDB.CreateUpdates = true;
                    rc = newDB.Close();
                }
                if (success && generateUpdateModels)
                {
                    // Only a run that finished converts its packets; a partial packet list from a
                    // failed run is dropped, and result stays empty.
                    result = ConvertUpdates(DeviceId, updates);
                }

            }

            catch (Exception)
            {
                // Catches failures outside the inner block, such as opening the new database,
                // Close or ConvertUpdates; result keeps its last assigned value.
                success = false;
            }
            return (success, result);
        }

        /// <summary>
        /// Finds the packets stored under the date derived from transactionId and applies status to
        /// each of them. Deleted removes a packet; any other status re-reads it, sets releaseFlag,
        /// bumps version and writes it back. Returns how many steps ended with a Successful code,
        /// or 0 when nothing is found.
        /// </summary>
        public int SetUpdateStatus(long transactionId, int? numberOfUpdates,  UpdateStatus status)
        {
            int updatedRecords = 0;
            //transactions are NOT unique, but dates can be, hopefully
            var trndate = ConversionHelpers.ConvertToDateTime(transactionId);
            List<byte[]> updates = null;
            // A null dictionary or a missing key returns 0 without touching _updateDB.
            if (_updatesByTransaction != null && _updatesByTransaction.TryGetValue(trndate, out updates))
            {
                // rc starts at NGErr and isn't reset for each entry, so the count below is based
                // on whatever code the last operation left.
                DB4RC rc = DB4RC.NGErr;
                foreach (var update in updates)
                {
                    if (status == UpdateStatus.Deleted)
                    {
                        // Deleted removes the stored packet identified by its byte array directly,
                        // without reading it first.
                        rc = _updateDB.Delete(update);
                    }
                    else
                    {
                        sUpdate dbUpdate = new sUpdate();
                        // Convert.ToInt16 throws OverflowException for a byte array longer than
                        // 32767, which would leave the method by exception.
                        dbUpdate.SetByteArray(update, Convert.ToInt16(update.Length));
                        // Read is called on the record rebuilt from the bytes. Only when it
                        // returns Successful are the status and version changed, so an entry that
                        // isn't found in _updateDB is not written.
                        if (_updateDB.Read(dbUpdate, true) == DB4RC.Successful)
                        {
                            dbUpdate.releaseFlag = (byte)status;
                            // version is raised together with the new releaseFlag before Update
                            // stores the record back.
                            dbUpdate.version++;
                            rc = _updateDB.Update(dbUpdate);
                        }
                    }
                    if(rc == DB4RC.Successful)
                    {
                        // Counted for each entry whose rc is Successful after its step.
                        updatedRecords++;
                    }
                }
            }
            return updatedRecords;
        }
    }
}
