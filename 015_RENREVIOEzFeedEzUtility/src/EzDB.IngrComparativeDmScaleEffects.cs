/*
 * Reads and writes dated ingredient dry-matter comparison records, and looks up ingredient scale
 * effect targets, all against `_database`. Every record stores its `dateTime` as negated ticks:
 * writers negate before storing, and readers negate back before handing records out. A lookup
 * seeks on a key built from the ingredient (and mixer or effect) plus the negated time of
 * interest, then walks forward with `Next`, so each ingredient's records come newest first. Public
 * overloads fill in default arguments and delegate to a fuller overload. Each level reports
 * failure as an `EZRC` code and adds an entry to `Errors`, so one failure can log several entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common;
using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility {
   public partial class EzDB : IEZfeedSync {
      #region Methods
      #region Ingredient Dry Matter_Comparative
      /// <summary>
      /// Convenience overload that leaves deleted records out; it adds its own critical error on
      /// top of anything the inner overload logs.
      /// </summary>
      [EZMethodInfo("Retrieving ingredient dry matter records")]
      public EZRC GetIngredientDryMatter_Comparatives( ArrayList ingrs, DateTime dt, ref ArrayList results ) {
         EZRC rc = EZRC.Successful;
         try {
            rc = this.GetIngredientDryMatter_Comparatives( ingrs, dt, ref  results, false );
            if (rc != EZRC.Successful) {
               Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
            }
         }
         catch (Exception exc) {
            Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
            return EZRC.Failed;
         }
         return rc;
      }

      /// <summary>
      /// Builds one `sIngrDm_Comparative` per ingredient in `ingrs`, looked up at `dt`, and appends
      /// it to `results`; ingredients are handled independently, so one failing ingredient does not
      /// stop the rest.
      /// </summary>
      [EZMethodInfo("Retrieving ingredient dry matter records")]
      public EZRC GetIngredientDryMatter_Comparatives( ArrayList ingrs, DateTime dt, ref ArrayList results, bool returnDeletedRecords ) {
         EZRC rc = EZRC.Successful;
         try {
            if (_database != null && _database.Connected) {
               // Each element of `ingrs` is cast to `sIngr`; an element of another type throws
               // here, and the outer catch then returns `Failed` after whatever was already
               // appended.
               foreach (sIngr ingr in ingrs) {
                  try {
                     sIngrDm_Comparative dm = new sIngrDm_Comparative();
                     rc = this.GetIngredientDryMatter_Comparative( ingr.ingrID, dt, dm, returnDeletedRecords );
                     if (rc == EZRC.Successful) {
                        results.Add( dm );
                     }
                     else {
                        // A failed lookup still appends an initialized record, so entries keep
                        // their position relative to `ingrs`; only an exception for an ingredient
                        // leaves it without an entry.
                        dm.Initialize();
                        results.Add( dm );
                        Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
                     }
                  }
                  catch (Exception exc) {
                     // If building the contextual message itself throws, the fallback below still
                     // logs the original exception, just without the date and ingredient text.
                     try {
                        Errors.Add( MethodInfo.GetCurrentMethod(), string.Format( "Date: {0}, IngrID: {1}", dt.ToString( "G" ), ingr.ingrID ), exc, EZErrorLevel.bException );
                     }
                     catch (Exception) {
                        Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
                     }
                  }
               }
               // Per-ingredient problems show up only in `Errors` and as initialized entries; the
               // batch as a whole reports success whenever the database is connected.
               rc = EZRC.Successful;
            }
            else {
               Errors.Add( MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
               rc = EZRC.Failed;
            }
         }
         catch (Exception exc) {
            Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
            return EZRC.Failed;
         }
         return rc;
      }

      #region Put

      /// <summary>
      /// Adds a comparative dry-matter record, or overwrites the stored one with the same key, then
      /// optionally runs the ingredient pre-update and finish-update steps. On every return path
      /// shown, `ingrDm.dateTime` is handed back with positive ticks.
      /// </summary>
      [EZMethodInfo("Adding/updating ingredient dry matter_Comparative record")]
      public EZRC PutIngredientDryMatter_Comparative( sIngrDm_Comparative ingrDm, bool doPreIngrUpdate, bool doFinishIngrUpdate ) {
         EZRC rc = EZRC.Successful;
         this.CheckMachineDateChanged(true);

         try {
            // Captures the positive time before the record is negated; it is used for error text,
            // the ingredient lookup and the restore in the `DB4Exception` handler.
            DateTime dTime = new DateTime( ingrDm.dateTime );

            if (_database != null && _database.Connected) {
               try {
                  // Preload user and device ID's
                  ingrDm.userID = UserID;
                  ingrDm.devicID = DeviceID;

                  // Stored keys use negated ticks, for example 638000000000000000 becomes
                  // -638000000000000000, so newer records sort ahead of older ones for the same
                  // ingredient.
                  ingrDm.dateTime *= -1;
                  // `dm` is the copy sent to `Add` and reused by `Read`, so a read of the existing
                  // row overwrites the copy and not the caller's new values in `ingrDm`.
                  sIngrDm_Comparative dm = (sIngrDm_Comparative)ingrDm.Clone();
                  DB4RC dbRC;

                  // If within a transaction and ingredient not yet updated to new database, add a system note and exit
                  if (this._bTransInProgress) {
                     sIngr ingr;

                     // While a transaction is in progress, the ingredient must exist at the
                     // record's date; otherwise the value is kept only as a system note.
                     rc = GetIngredient( dTime, ingrDm.ingrID, out ingr );
                     if (rc != EZRC.Successful) {
                        string note = string.Format( "Ingredient dry matter_Comparative record imported on an ingredient that didn't exist.  Dry Matter value: {0}", ingrDm.comparativeDm.ToString());
                        rc = AddSystemNote( dTime, ingrDm, note );
                        // Restores the caller's positive ticks; this path reports `Successful`
                        // even though no dry-matter record was written.
                        ingrDm.dateTime *= -1;
                        Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.eInsignificant );
                        return EZRC.Successful;
                     }
                  }

                  // `notUnique` means a record with this key already exists; the code reads that
                  // row into `dm` and then writes the caller's values over it with `Update`.
                  dbRC = _database.Add( dm );
                  if (dbRC == DB4RC.notUnique) {
                     dbRC = _database.Read( dm, true );
                     if (dbRC == DB4RC.Success) {
                        dbRC = _database.Update( ingrDm );
                     }
                  }

                  // Any result other than `Success`, whether from `Add`, `Read` or `Update`, ends
                  // here with `RequestNotSuccessful` after the sign is restored.
                  if (dbRC != DB4RC.Success) {
                     Errors.Add( MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format( "Date: {0}, IngrID: {1}", dTime.ToString( "G" ), ingrDm.ingrID ), dbRC, EZErrorLevel.cCritical );
                     ingrDm.dateTime *= -1;
                     return EZRC.RequestNotSuccessful;
                  }
                  else {
                     // Undo the negation so the caller gets its record back with positive ticks,
                     // and the pre-update sees real dates.
                     ingrDm.dateTime *= -1;
                     // `IngrUpdate_PreUpdate` sees the record with positive ticks, because the
                     // sign has already been restored above.
                     if (doPreIngrUpdate) {
                        rc = IngrUpdate_PreUpdate( ingrDm );
                        if (rc != EZRC.Successful) {
                           Errors.Add( MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format( "Date: {0}, IngrID: {1}", dTime.ToString( "G" ), ingrDm.ingrID ), EZErrorLevel.cCritical );
                           return EZRC.RequestNotSuccessful;
                        }
                     }

                     if (doFinishIngrUpdate) {
                        // The finish step takes no record, so callers putting several records can
                        // pass `false` until the last one to run it once.
                        rc = IngrUpdate_FinishUpdate();
                        if (rc != EZRC.Successful) {
                           Errors.Add( MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format( "Date: {0}, IngrID: {1}", dTime.ToString( "G" ), ingrDm.ingrID ), EZErrorLevel.cCritical );
                           return EZRC.RequestNotSuccessful;
                        }
                     }
                  }
               }
               catch (DB4Exception exc) {
                  // Assigns from `dTime` instead of negating again, because the handler cannot
                  // tell whether the sign was already restored when the exception was thrown.
                  ingrDm.dateTime = dTime.Ticks;
                  Errors.Add( MethodInfo.GetCurrentMethod(), string.Format( "Date: {0}, IngrID: {1}", dTime.ToString( "G" ), ingrDm.ingrID ), exc, EZErrorLevel.bException );
                  return EZRC.Failed;
               }
            }
            else {
               Errors.Add( MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
               rc = EZRC.Failed;
            }
         }
         catch (Exception exc) {
            Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
            return EZRC.Failed;
         }
         return rc;
      }
      #endregion Put

      #region Get
      /// <summary>
      /// Uses the keys of `ingrDms` as ingredient IDs and replaces each value with that
      /// ingredient's records between `start` and `end`.
      /// </summary>
      [EZMethodInfo("Retrieving all ingredient dry matter_Comparative records over a date range")]
      public EZRC GetIngrDm_ComparativeRecs_All2( DateTime start, DateTime end, ref Hashtable ingrDms ) {
         EZRC rc = EZRC.Successful;
         try {
            if (_database != null && _database.Connected) {
               // Cycle through each and every ingredient
               ArrayList ingrIDs = new ArrayList( ingrDms.Keys );
               // The keys were copied into `ingrIDs` first, because assigning `ingrDms[ingrID]`
               // while enumerating the `Hashtable`'s own `Keys` would invalidate the enumerator.
               for (int ii = 0; ii < ingrIDs.Count; ii++) {
                  int ingrID = (int)ingrIDs[ii];
                  try {
                     ArrayList records = new ArrayList();
                     rc = GetIngrDm_ComparativeRecs_All( start, end, ingrID, ref records );
                     if (rc != EZRC.Successful) {
                        // A failed lookup stores an empty list for that ingredient and not a
                        // partial one.
                        records.Clear();
                        Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
                     }
                     ingrDms[ingrID] = records;
                  }
                  catch (Exception exc) {
                     try {
                        Errors.Add( MethodInfo.GetCurrentMethod(), string.Format( "IngrID: {0}", ingrID ), exc, EZErrorLevel.bException );
                     }
                     catch (Exception) {
                        Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
                     }
                  }
               }
               // As in the batch dry-matter lookup, per-ingredient failures appear only in
               // `Errors`; the overall result is `Successful`.
               rc = EZRC.Successful;
            }
            else {
               Errors.Add( MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
               rc = EZRC.Failed;
            }
         }
         catch (Exception exc) {
            Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
            return EZRC.Failed;
         }
         return rc;
      }

      /// <summary>
      /// Appends one ingredient's records, newest first, from `end` back to the record in effect at
      /// `start`, with positive ticks.
      /// </summary>
      [EZMethodInfo("Retrieving all ingredient dry matter_Comparative records over a date range for a specific ingredient")]
      public EZRC GetIngrDm_ComparativeRecs_All( DateTime start, DateTime end, int ingrID, ref ArrayList ingrDmRecs ) {
         EZRC rc = EZRC.Successful;
         try {
            if (_database != null && _database.Connected) {
               try {
                  sIngrDm_Comparative dm = new sIngrDm_Comparative();
                  dm.ingrID = ingrID;
                  // Seeks at the negated `end`; an exact hit is taken directly, and otherwise the
                  // walk below starts from wherever `Read` left the cursor.
                  dm.dateTime = (end.Ticks) * -1;
                  DB4RC dbRC = _database.Read( dm );
                  if (dbRC == DB4RC.Success) {
                     dm.dateTime *= -1;
                     ingrDmRecs.Add( dm.Clone() );
                  }

                  // The `while` test runs after the record is added, so the first record older
                  // than `start` is still included. For example, with records at days 9, 5 and 2,
                  // and `start` day 4, all three are returned. The walk also stops at the first
                  // record of another ingredient.
                  do {
                     dbRC = _database.Next( dm );
                     if (dbRC != DB4RC.Success || ingrID != dm.ingrID) {
                        break;
                     }

                     dm.dateTime *= -1;
                     ingrDmRecs.Add( dm.Clone() );
                  }
                  while (dm.dateTime >= start.Ticks);
               }
               catch (DB4Exception e) {
                  Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
                  rc = EZRC.Failed;
               }
            }
            else {
               Errors.Add( MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
               rc = EZRC.Failed;
            }
         }  
         catch (Exception exc) {
            Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
            return EZRC.Failed;
         }
         return rc;
      }

      /// <summary>
      /// Positions `rec` at the key for ingredient 0 and the current time, then advances once.
      /// </summary>
      [EZMethodInfo("Retrieving all ingredient dry matter_Comparative records over a date range for a specific ingredient")]
      public EZRC GetIngrDm_ComparativeRecs_First( ref sIngrDm_Comparative rec ) {
         EZRC rc = EZRC.Successful;
         try {
            if (_database != null && _database.Connected) {
               try {
                  rec.ingrID = 0;
                  rec.dateTime = DateTime.Now.Ticks * -1;
                  // The return codes of `Read` and `Next` are not checked, so `rec` holds whatever
                  // the cursor loaded, with its `dateTime` still negated.
                  _database.Read( rec );
                  _database.Next( rec );
               }  
               catch (DB4Exception) {
                  // On a database exception the caller's reference is set to null, while the
                  // method still returns `Successful`.
                  rec = null;
               }
            }
            else {
               Errors.Add( MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
               rc = EZRC.Failed;
            }
         }
         catch (Exception exc) {
            Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
            return EZRC.Failed;
         }
         return rc;
      }


      /// <summary>
      /// Walks every ingredient and groups its records from `end` back to the one in effect at
      /// `start` into `results`, keyed by ingredient ID, with positive ticks.
      /// </summary>
      [EZMethodInfo("Retrieving all ingredient dry matter records over a date range")]
      public EZRC GetIngrDm_ComparativeRecs_All( DateTime start, DateTime end, out Hashtable results ) {
         results = new Hashtable();
         EZRC rc = EZRC.Successful;

         try {
            if (_database != null && _database.Connected) {
               try {
                  // `lastIngrID` drives the seek for each pass of the outer loop; incrementing it
                  // moves the next seek on to the following ingredient.
                  int lastIngrID = 0;
                  DB4RC dbRC = DB4RC.Success;

                  while (dbRC == DB4RC.Success) {
                     sIngrDm_Comparative dm = new sIngrDm_Comparative();
                     dm.ingrID = lastIngrID;
                     dm.dateTime = (end.Ticks) * -1;
                     dbRC = _database.Read( dm );

                     // When there is no exact hit at the seek key, it advances to the next record
                     // in key order, which may belong to a later ingredient.
                     if (dbRC != DB4RC.Success) {
                        dbRC = _database.Next( dm );
                     }
                     while (dbRC == DB4RC.Success) {
                        // A record newer than `end` belongs to a newly reached ingredient;
                        // breaking here lets the next outer pass seek that ingredient again at the
                        // negated `end`.
                        lastIngrID = dm.ingrID;
                        if (dm.dateTime * -1 > end.Ticks) {
                           break;
                        }

                        // if record ranges over last viewed time and is deleted, increment currPos.ingrID
                        if (dm.dateTime * -1 <= start.Ticks && dm.deletedFlag == 1) {
                           // The record in effect at `start` is deleted, so nothing further is
                           // taken for this ingredient. Newer records already added for it stay in
                           // the list.
                           lastIngrID++;
                           break;
                        }

                        // The first record of an ingredient creates its list, so ingredients with
                        // no qualifying records get no key.
                        if (!results.ContainsKey( lastIngrID )) {
                           results.Add( lastIngrID, new ArrayList() );
                        }

                        ArrayList list = (ArrayList)results[lastIngrID];
                        sIngrDm_Comparative clone = (sIngrDm_Comparative)( dm.Clone() );
                        // Only the copy is flipped to positive ticks; `dm` keeps its stored key so
                        // `Next` continues from the right place.
                        clone.dateTime *= -1;
                        list.Add( clone );

                        // Records at or after `start` continue the walk. The first one before
                        // `start` is the one in effect at `start`; after adding it, the loop moves
                        // to the next ingredient. Example: records at days 9, 5 and 2, `start` day
                        // 4, `end` day 10 gives 9, 5, 2.
                        if (dm.dateTime * -1 >= start.Ticks) {
                           dbRC = _database.Next( dm );
                        }
                        else {
                           lastIngrID++;
                           break;
                        }
                     }
                  }
               }
               catch (DB4Exception e) {
                  Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
                  rc = EZRC.Failed;
               }
            }
            else {
               Errors.Add( MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
               rc = EZRC.Failed;
            }
         }
         catch (Exception exc) {
            Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
            return EZRC.Failed;
         }
         return rc;
      }

      /// <summary>
      /// Returns, for each ingredient, its records from the first one reached down to the one in
      /// effect at `start`, in a single pass with no per-ingredient seek. Deleted flags are not
      /// checked.
      /// </summary>
      [EZMethodInfo("Retrieving active ingredient dm_Comparative records over a date range")]
      public EZRC GetIngrDM_ComparativeRecs_Active( DateTime start, out List<sIngrDm_Comparative> results ) {
         results = new List<sIngrDm_Comparative>();
         EZRC rc = EZRC.Successful;

         try {
            if (_database != null && _database.Connected) {
               try {
                  int lastIngrID = 0;
                  bool bSkip = false;
                  sIngrDm_Comparative rec = new sIngrDm_Comparative();
                  // Only the very first seek uses the current time; for later ingredients the walk
                  // takes records in key order, so there is no upper time bound.
                  rec.dateTime = DateTime.Now.Ticks * -1;
                  rec.ingrID = 0;
                  DB4RC dbRC = _database.Read( rec );
                  if (dbRC != DB4RC.Success) {
                     dbRC = _database.Next( rec );
                  }
                  while (dbRC == DB4RC.Success) {
                     // Records of the ingredient currently being collected are added until the one
                     // older than `start` has been added; after that `bSkip` suppresses the rest.
                     if (rec.ingrID == lastIngrID) {
                        if (!bSkip) {
                           sIngrDm_Comparative dm = (sIngrDm_Comparative)( rec.Clone() );
                           dm.dateTime *= -1;
                           results.Add( dm );
                           lastIngrID = rec.ingrID;
                           // if last result in this range, skip any more records for this ingredient
                           if (rec.dateTime * -1 < start.Ticks) bSkip = true;
                        }
                     }
                     else {
                        // A new ingredient resets the skip flag and always contributes its first
                        // record. Example: records at days 9, 5 and 2 with `start` day 4 yield all
                        // three, and any older ones are skipped.
                        bSkip = false;
                        sIngrDm_Comparative dm = (sIngrDm_Comparative)( rec.Clone() );
                        dm.dateTime *= -1;
                        results.Add( dm );
                        lastIngrID = rec.ingrID;
                        // if last result in this range, skip any more records for this ingredient
                        if (rec.dateTime * -1 < start.Ticks) bSkip = true;
                     }

                     // The loop ends at the first `Next` that does not return `Success`.
                     dbRC = _database.Next( rec );
                  }
               }
               catch (DB4Exception e) {
                  Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
                  rc = EZRC.Failed;
               }
            }
            else {
               Errors.Add( MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal );
               rc = EZRC.Failed;
            }
         }
         catch (Exception exc) {
            Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
            return EZRC.Failed;
         }
         return rc;
      }

      #endregion Get

      #endregion Ingredient Dry Matter_Comparative

      /// <summary>
      /// Returns `true` when some mixer's mineral-target record in effect at `dt`, for this
      /// ingredient either directly or within a run, belongs to an external system of type
      /// `Micro2`. In every other case, including exceptions, it returns null.
      /// </summary>
      [EZMethodInfo("Determining if ingredient is handled by the Micro Type 2 system.")]
      public bool? IsIngrMicroType2( int ingrId, DateTime dt ) {

         bool? retVal = null;
         var externalSystemTypeIds = new Dictionary<int, ExternalSystemType>();
         var externalSystems = new List<sExternalSystem>();
         // Maps external system IDs to their types; if `GetExternalSystems` fails, the map stays
         // empty and no record can qualify as `Micro2`.
         if(GetExternalSystems(out externalSystems) == EZRC.Successful) {
            foreach(var system in externalSystems)
               externalSystemTypeIds.Add(system.systemID, (ExternalSystemType)system.typeID);
         }

         try {
            #region Active Scale Effect Targets

            // Collects this ingredient's scale effect targets whose `scaleEffectID` is the mineral
            // target, starting from a key with only `ingrID` set.
            var results = new List<sIngrSeTgt>();
            var ingrRec = new sIngrSeTgt();
            ingrRec.ingrID = ingrId;
            var dbrc = _database.Read(ingrRec);
            if(dbrc == DB4RC.Success && ingrRec.scaleEffectID == (int)ScaleEffects.mineralTarget) {
               results.Add((sIngrSeTgt)ingrRec.Clone());
            }
            try {
               // The walk ends when `Next` fails or the ingredient changes; a `DB4Exception`
               // simply ends the collection with what was gathered.
               dbrc = _database.Next(ingrRec);
               while(dbrc == DB4RC.Success && ingrRec.ingrID == ingrId) {
                  if(ingrRec.scaleEffectID == (int)ScaleEffects.mineralTarget) {
                     results.Add((sIngrSeTgt)ingrRec.Clone());
                  }
                  dbrc = _database.Next(ingrRec);
               }
            }
            catch(DB4Exception) {
            }

            // Ordering by the stored negated `dateTime` ascending visits each mixer's records
            // newest first. Example: for a mixer with Micro2 at day 8 and another system at day 3,
            // `dt` day 9 returns `true`, while `dt` day 5 skips day 8 and then breaks on day 3.
            foreach(var results4mixer in results.GroupBy(x => x.mixerID)) {
               foreach(var rec in results4mixer.OrderBy(x => x.dateTime)) {
                  // Negating again recovers the positive ticks for comparison with `dt`.
                  var recDate = new DateTime(rec.dateTime * -1);
                  ExternalSystemType externalSystemType;
                  // A non-`Micro2` record in effect at `dt` means that mixer's active target
                  // belongs to another system, so the mixer is abandoned; newer records are passed
                  // over.
                  if(externalSystemTypeIds.TryGetValue(rec.externalSystemId, out externalSystemType) && externalSystemType == ExternalSystemType.Micro2) {

                     // A deleted Micro2 record that is in effect at dt means this mixer has no
                     // active target. A Micro2 record newer than dt is skipped.
                     if(recDate <= dt && rec.deletedFlag == 1) {
                        break;
                     }
                     else if(recDate <= dt) {
                        return true;
                     }
                  }
                  else {
                     // if last result in this range, 
                     if(recDate <= dt) break;
                  }
               }
            }

            #endregion Active Scale Effect Targets

            #region Run Scale Effect Targets

            // Repeats the same test for run-level targets; `rtnID` is set to 0 so the seek starts
            // at the lowest run for this ingredient.
            var resultsRun = new List<sRtnIngrSeTgt>();
            var rtnIngrRec = new sRtnIngrSeTgt();
            rtnIngrRec.rtnID = 0;
            rtnIngrRec.ingrID = ingrId;
            dbrc = _database.Read(rtnIngrRec);
            if(dbrc == DB4RC.Success && rtnIngrRec.scaleEffectID == (int)ScaleEffects.mineralTarget) {
               resultsRun.Add((sRtnIngrSeTgt)rtnIngrRec.Clone());
            }
            try {
               dbrc = _database.Next(rtnIngrRec);
               while(dbrc == DB4RC.Success && rtnIngrRec.ingrID == ingrId) {
                  if(rtnIngrRec.scaleEffectID == (int)ScaleEffects.mineralTarget) {
                     resultsRun.Add((sRtnIngrSeTgt)rtnIngrRec.Clone());
                  }
                  dbrc = _database.Next(rtnIngrRec);
               }
            }
            catch(DB4Exception) {
            }

            // Run records are grouped by `subRtnIngrID` and then by mixer, and each group is
            // evaluated newest first with the same rules as above.
            foreach(var resultsRun4subRun in resultsRun.GroupBy(x => x.subRtnIngrID)) {
               foreach(var results4mixer in resultsRun4subRun.GroupBy(x => x.mixerID)) {
                  foreach(var rec in results4mixer.OrderBy(x => x.dateTime)) {
                     var recDate = new DateTime(rec.dateTime * -1);
                     ExternalSystemType externalSystemType;
                     if(externalSystemTypeIds.TryGetValue(rec.externalSystemId, out externalSystemType) && externalSystemType == ExternalSystemType.Micro2) {

                        if(recDate <= dt && rec.deletedFlag == 1) {
                           break;
                        }
                        else if(recDate <= dt) {
                           return true;
                        }
                     }
                     else {
                        // if last result in this range, 
                        if(recDate <= dt) break;
                     }
                  }
               }
            }

            #endregion Run Scale Effect Targets
         }
         catch(Exception exc) {
            Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
         }

         // `retVal` is never assigned, so reaching this line always yields null.
         return retVal;
      }

      #region Ingredient Scale Effect Targets

      #region GET Methods

      /// <summary>
      /// Entry point for the scale-effect-target lookup by ingredient ID; it excludes deleted
      /// records and discards the end-of-type flag.
      /// </summary>
      [EZMethodInfo("Retrieving ingredient scale effect record")]
      public EZRC GetIngrSeTgt( DateTime dtCurrent, int ingrID, int mixerID, ScaleEffects type, ref sIngrSeTgt ingrSE ) {
         EZRC rc = EZRC.Successful;
         try {
            rc = GetIngrSeTgt( dtCurrent, ingrID, mixerID, type, ref ingrSE, false );
            if (rc != EZRC.Successful) {
               Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
            }
         }
         catch (Exception exc) {
            Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
            return EZRC.Failed;
         }
         return rc;
      }

      /// <summary>
      /// Delegates to the private overload and discards `bEndOfRecType`; each wrapper in the chain
      /// adds its own critical error when the lookup fails.
      /// </summary>
      [EZMethodInfo("Retrieving ingredient scale effect record")]
      public EZRC GetIngrSeTgt( DateTime dtCurrent, int ingrID, int mixerID, ScaleEffects type, ref sIngrSeTgt ingrSE, bool returnDeletedRecords ) {
         EZRC rc = EZRC.Successful;
         try {
            bool bEndOfRecType;
            rc = GetIngrSeTgt( dtCurrent, ingrID, mixerID, type, ref ingrSE, returnDeletedRecords, out bEndOfRecType );
            if (rc != EZRC.Successful) {
               Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
            }
         }
         catch (Exception exc) {
            Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
            return EZRC.Failed;
         }
         return rc;
      }

      /// <summary>
      /// Fills `ingrSE` with the target in effect at `dtCurrent` for one ingredient, mixer and
      /// effect, with positive ticks. If there is none, or it is deleted and deleted records were
      /// not requested, `ingrSE` is initialized and `RequestNotSuccessful` is returned.
      /// </summary>
      [EZMethodInfo("Retrieving ingredient scale effect record")]
      private EZRC GetIngrSeTgt(DateTime dtCurrent, int ingrID, int mixerID, ScaleEffects type, ref sIngrSeTgt ingrSE, bool returnDeletedRecords, out bool bEndOfRecType) {
         EZRC rc = EZRC.Successful;
         // `bEndOfRecType` is set when the walk ran off the available records, or when a database
         // exception occurred.
         bEndOfRecType = false;
         try {
            if(_database != null && _database.Connected) {
               try {
                  ingrSE.ingrID = ingrID;
                  ingrSE.mixerID = mixerID;
                  ingrSE.scaleEffectID = (int)type;
                  // Example: with targets at days 2 and 6 for ingredient 12 on mixer 3 and
                  // `dtCurrent` day 4, the seek at the negated day 4 misses, and `Next` lands on
                  // the day 2 record, the one in effect.
                  ingrSE.dateTime = dtCurrent.Ticks * -1;
                  DB4RC dbRC = _database.Read(ingrSE);
                  // Any other `Read` result skips matching entirely and is reported as a failure
                  // below with that code.
                  if(dbRC == DB4RC.notFound || dbRC == DB4RC.Success) {
                     if(dbRC == DB4RC.notFound) dbRC = _database.Next(ingrSE);
                     // The record is used only if it matches the same ingredient, mixer and
                     // effect. Otherwise ingrSE is reset and the lookup reports notFound. An exact
                     // match from Read goes through the same checks.
                     if(dbRC == DB4RC.Success && ingrSE.ingrID == ingrID && ingrSE.mixerID == mixerID && ingrSE.scaleEffectID == (int)type) {
                        // Deleted records are returned only when requested; the sign is flipped
                        // only on the record actually returned.
                        if(returnDeletedRecords || ingrSE.deletedFlag == 0) {
                           ingrSE.dateTime *= -1;
                        }
                        else {
                           // A deleted match is treated as not found.
                           ingrSE.Initialize();
                           if(dbRC == DB4RC.Success) {
                              dbRC = DB4RC.notFound;
                           }
                           else {
                              bEndOfRecType = true;
                           }
                        }
                     }
                     else {
                        // A record of a different ingredient, mixer or effect means no target
                        // exists at or before `dtCurrent`. If `Next` itself failed, the flag marks
                        // the end of the records.
                        ingrSE.Initialize();
                        if(dbRC == DB4RC.Success) {
                           dbRC = DB4RC.notFound;
                        }
                        else {
                           bEndOfRecType = true;
                        }
                     }
                  }
                  // Every result except `Success`, including a not-found converted above, is
                  // logged with its key values and returned as `RequestNotSuccessful`.
                  if(dbRC != DB4RC.Success) {
                     // `Convert.ToByte` throws `OverflowException` for an effect value outside
                     // 0–255; the outer catch then returns `Failed`.
                     Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                         string.Format("Date: {0}, IngrID: {1}, MixerID: {2}, ScaleEffectID: {3}", dtCurrent.ToString(), ingrID, mixerID,
                            Convert.ToByte(Convert.ToInt32(type))), dbRC, EZErrorLevel.cCritical);
                     return EZRC.RequestNotSuccessful;
                  }
               }
               catch(DB4Exception exc) {
                  Errors.Add(MethodInfo.GetCurrentMethod(),
                      string.Format("Date: {0}, IngrID: {1}, MixerID: {2}, ScaleEffectID: {3}", dtCurrent.ToString(), ingrID, mixerID,
                         Convert.ToByte(Convert.ToInt32(type))), exc, EZErrorLevel.cCritical);
                  // Exceptions during the lookup also set the end flag, so callers iterating on it
                  // stop.
                  bEndOfRecType = true;
                  return EZRC.RequestNotSuccessful;
               }
            }
            else {
               Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                  "Not connected to an open database.", EZErrorLevel.aFatal);
               rc = EZRC.Failed;
            }
         }
         catch(Exception exc) {
            Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
            return EZRC.Failed;
         }
         return rc;
      }

      /// <summary>
      /// Same lookup keyed by an `sIngr`, excluding deleted records.
      /// </summary>
      [EZMethodInfo("Retrieving ingredient scale effect record")]
      public EZRC GetIngrSeTgt( DateTime dt, sIngr ingr, int mixerID, ScaleEffects type, ref sIngrSeTgt ingrSE ) {
         EZRC rc = EZRC.Successful;
         try {
            rc = GetIngrSeTgt( dt, ingr, mixerID, type, ref ingrSE, false );
            if (rc != EZRC.Successful) {
               Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
            }
         }
         catch (Exception exc) {
            Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
            return EZRC.Failed;
         }
         return rc;
      }

      /// <summary>
      /// Takes only `ingrID` from `ingr` and delegates to the ID-based overload.
      /// </summary>
      [EZMethodInfo("Retrieving ingredient scale effect record")]
      public EZRC GetIngrSeTgt( DateTime dt, sIngr ingr, int mixerID, ScaleEffects type, ref sIngrSeTgt ingrSE, bool returnDeletedRecords ) {
         EZRC rc = EZRC.Successful;
         try {
            rc = GetIngrSeTgt( dt, ingr.ingrID, mixerID, type, ref ingrSE, returnDeletedRecords );
            if (rc != EZRC.Successful) {
               Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
            }
         }
         catch (Exception exc) {
            Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
            return EZRC.Failed;
         }
         return rc;
      }

      /// <summary>
      /// Batch lookup for a list of ingredients on one mixer; it excludes deleted records and
      /// delegates to the overload that takes `returnDeletedRecords`.
      /// </summary>
      [EZMethodInfo("Retrieving ingredient scale effect records")]
      public EZRC GetIngrSeTgts( DateTime dt, ArrayList ingrs, int mixerID, ScaleEffects type, ref ArrayList results ) {
         EZRC rc = EZRC.Successful;
         try {
            rc = GetIngrSeTgts( dt, ingrs, mixerID, type, ref results, false );
            if (rc != EZRC.Successful) {
               Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
            }
         }
         catch (Exception exc) {
            Errors.Add( MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException );
            return EZRC.Failed;
         }
         return rc;
      }

      #endregion GET Methods

      #endregion Ingredient Scale Effect Targets

      #endregion Methods
   }
}
