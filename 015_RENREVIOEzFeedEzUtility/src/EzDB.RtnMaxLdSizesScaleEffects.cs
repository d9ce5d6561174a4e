using System;
using System.Collections;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility
{
   public partial class EzDB : IEZfeedSync
   {
      #region Ration/premix max load size

      /// <summary>This method retrieves a ration/premix max load size record from the EzFeed database. </summary>
      [EZMethodInfo("Retrieving ration/premix max load size record")]
      private EZRC GetRtnMaxLdSize(DateTime dt, ref sRtnMaxLdSize rtnMaxLdSize, bool returnDeletedRecords, out bool bEndOfRecType)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 
         // Stays false when a record was found or a neighbour was read but did not match; set true
         // only when Next fails or a DB4Exception is thrown.
         bEndOfRecType = false;

         try
         {
            // check if EzFeed database is open and valid
            if (_database != null && _database.Connected)
            {
               //save current mixer
               int iMixer = rtnMaxLdSize.mixerID;
               // Read and Next overwrite the record's fields, so the requested IDs are kept here
               // to compare against what Next returns and for the error text.
               int iRationID = rtnMaxLdSize.rtnID;
               /*Converte from 'DateTime structure to 'Long' format and adds '-'. */
               try
               {
                  // Ticks are stored negated, so under the same IDs newer dates sort first in key
                  // order and the record after the filter position is the newest one dated on or
                  // before dt. Example: filter dt = 100 ticks gives key -100; records at 110 and
                  // 90 ticks hold keys -110 and -90, so Next lands on -90, the record at 90.
                  rtnMaxLdSize.dateTime = dt.Ticks * -1;

                  /*sets to record pointer on (filter) a Ration/premix max load size record on the EzFeed database 
                  having the specified date.
                  DB4.READ - sets a record pointer on a 'Record On' and returns its value;
                  'Record On' criteria - returns word key or Fixed Key fields equal to those of the closet database record;
                  for details see DB4CLR.DB4.Mode property and DB4CLR.Read method */
                  DB4RC db4rc = _database.Read(rtnMaxLdSize);

                  // a record at the filter date that is deleted and not wanted is not found
                  if (db4rc == DB4RC.Successful && !(returnDeletedRecords || rtnMaxLdSize.deletedFlag == 0))
                  {
                     db4rc = DB4RC.RecordOn;
                  }

                  // if a filter record isn't found, retrieve the record having closest date
                  else if (db4rc == DB4RC.RecordOn)
                  {
                     // sets the record pointer after the last record returned by the Read method.
                     db4rc = _database.Next(rtnMaxLdSize);

                     /* ignore records with different record type, device, ration/premix or mixer IDs. Return deleted records if specified. */
                     if (db4rc != DB4RC.Successful || rtnMaxLdSize.mixerID != iMixer || rtnMaxLdSize.rtnID != iRationID ||
                         !(returnDeletedRecords || rtnMaxLdSize.deletedFlag == 0))
                     {
                        // A record was read but belongs to another mixer or ration, or is deleted
                        // and not wanted. RecordOn is kept so the check below reports it as not
                        // found.
                        if (db4rc == DB4RC.Successful)
                        {
                           db4rc = DB4RC.RecordOn;
                        }
                        else
                        {
                           // Next itself failed, meaning no record follows the filter position;
                           // the flag lets a caller tell this apart from a mismatch.
                           bEndOfRecType = true;
                        }
                     }
                  }

                  /* if a Ration/premix max load size record could not be found on the EzFeed database, log error */
                  if (db4rc != DB4RC.Successful)
                  {
                     // SupressErrors gates only this not-found entry; the DB4Exception path below
                     // logs regardless.
                     if (!Errors.SupressErrors)
                     {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                   "Date: " + dt.ToString("G") + ", RtnID: " + iRationID + ", MixerID: " + iMixer, db4rc,
                                   EZErrorLevel.cCritical);
                     }
                     // RequestNotSuccessful means the lookup ran and found no matching record;
                     // Failed is kept for no connection or an unexpected exception.
                     return EZRC.RequestNotSuccessful;
                  }
               }
               catch (DB4Exception e)
               {
                  Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + iRationID + ", MixerID: " + iMixer, e, EZErrorLevel.cCritical);
                  bEndOfRecType = true;
                  return EZRC.RequestNotSuccessful;
               }
            }
            else
            {
               Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                          "Not connected to an open database.", EZErrorLevel.aFatal);
               ezrc = EZRC.Failed;
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>This method retrieves ration/premix max load size records for a specific ration/premix. </summary>
      [EZMethodInfo("Retrieving ration/premix max load size records for a specific ration/premix")]
      public EZRC GetRtnMaxLdSizes(DateTime dt, int rtnID, ref ArrayList results)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 

         try
         {
            // Deleted records are excluded. A failure is logged here as well as inside the inner
            // overload.
            ezrc = GetRtnMaxLdSizes(dt, rtnID, ref results, false);

            if (ezrc != EZRC.Successful)
            {
               Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>This method retrieves ration/premix max load size records for a specific ration/premix. </summary>
      [EZMethodInfo("Retrieving ration/premix max load size records for a specific ration/premix")]
      public EZRC GetRtnMaxLdSizes(DateTime dt, int rtnID, ref ArrayList results, bool returnDeletedRecords)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 

         try
         {
            // check if EzFeed database is open and valid
            if (_database != null && _database.Connected)
            {
               // A DB4Exception anywhere in the scan ends it; results gathered so far are
               // kept and Failed is returned.
               try
               {
                  // The scan starts at mixer ID 0 and each pass jumps to the mixer of the record
                  // it reached, so mixer IDs with no records are skipped rather than tried one by
                  // one.
                  int iMixer = 0;
                  sRtnMaxLdSize rtnMaxLdSize = new sRtnMaxLdSize();
                  DB4RC db4rc = DB4RC.Successful;
                  // The loop ends once Read returns anything other than Successful or RecordOn, or
                  // Next fails; results is appended to, never cleared, and an empty scan still
                  // returns Successful.
                  while (db4rc == DB4RC.Successful)
                  {
                     bool bResultAdded = false;
                     rtnMaxLdSize.rtnID = rtnID;
                     rtnMaxLdSize.mixerID = iMixer;
                     rtnMaxLdSize.dateTime = dt.Ticks * -1;

                     /*sets to record pointer on (filter) a ration/premix max load size record on the EzFeed database 
                    having the specified date.
                    DB4.READ - sets a record pointer on a 'Record On' and returns its value;
                    'Record On' criteria - returns word key or Fixed Key fields equal to those of the closet database record;
                    for details see DB4CLR.DB4.Mode property and DB4CLR.Read method */
                     db4rc = _database.Read(rtnMaxLdSize);

                     // if ration/premix max load size record found
                     if (db4rc == DB4RC.Successful)
                     {
                        /*add record to collection if it is not deleted or deleted records should be returned*/
                        if (returnDeletedRecords || rtnMaxLdSize.deletedFlag == 0)
                        {
                           // Converted back to positive ticks so each stored result carries a
                           // usable date rather than the negated key.
                           rtnMaxLdSize.dateTime *= -1;
                           results.Add(rtnMaxLdSize.Clone());
                        }
                        // Set even when a deleted record is skipped, so the mixer still advances;
                        // left false, the next pass would rebuild the same key and read the same
                        // record again.
                        bResultAdded = true;
                     }

                     // if an exact filter record isn't found, retrieve the closest record
                     else if (db4rc == DB4RC.RecordOn)
                     {
                        /* sets the record pointer after the last record returned by the Read method.
                       DB4.NEXT - sets the record pointer to the record after the one returned by the last read */
                        db4rc = _database.Next(rtnMaxLdSize);

                        /* ignore records with different record type, device, ration/premix or mixer IDs. */
                        if (db4rc != DB4RC.Successful || rtnMaxLdSize.rtnID != rtnID)
                        {
                           // Next past the last record or onto another ration ends the scan; the
                           // loop condition alone would not stop at a different rtnID because Next
                           // still returns Successful there.
                           break;
                        }

                        /*Converte from 'Long' format to 'DateTime structure.*/
                        DateTime dtCompare = new DateTime(rtnMaxLdSize.dateTime * -1);

                        /*add record to collection if it is not deleted or deleted records should be returned */
                        if (dtCompare <= dt)
                        {
                           if (returnDeletedRecords || rtnMaxLdSize.deletedFlag == 0)
                           {
                              rtnMaxLdSize.dateTime *= -1;
                              results.Add(rtnMaxLdSize.Clone());
                           }
                           // Counted as handled even when skipped as deleted, for the same reason:
                           // the mixer must advance or the same key is re-read.
                           bResultAdded = true;
                        }
                     }

                     // get next mixer to test
                     iMixer = rtnMaxLdSize.mixerID;
                     // If nothing was handled, the next pass re-reads at dt using the mixer of the
                     // record Next reached. Example: mixer 0 has no records, Next lands on mixer 2
                     // dated after dt, and the next pass reads rtnID, mixer 2 and dt, which finds
                     // mixer 2's record for that date.
                     if (bResultAdded)
                     {
                        iMixer++;
                     }
                  }
               }
               catch (DB4Exception e)
               {
                  Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                  ezrc = EZRC.Failed;
               }
            }
            else
            {
               Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
               ezrc = EZRC.Failed;
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>This method adds/updates a ration/premix max load size record. </summary>
      [EZMethodInfo("Adding/updating ration/premix max load size record")]
      public EZRC PutRtnMaxLdSize(ref sRtnMaxLdSize rtnMaxLdSize)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 

         CheckMachineDateChanged(true);

         try
         {
            // check if EzFeed database is open and valid
            if (_database != null && _database.Connected)
            {
               // Built before the negation below, because the DateTime constructor throws on
               // negative ticks.
               DateTime dt = new DateTime(rtnMaxLdSize.dateTime);
               try
               {
                  rtnMaxLdSize.userID = UserID;
                  rtnMaxLdSize.devicID = DeviceID;
                  // Stored negated so the key matches the order the readers use; restored after
                  // the sync step.
                  rtnMaxLdSize.dateTime *= -1;
                  /*The WRITE method adds or revises a record to the EzFeed database according to record key, except 
                 if record already exists. In this case the record is not updated or revised and WRITE method 
                 returns AlreadyExist.
                    DB4.WRITE - If the record already exists, replaces the record; if the record doesn't exist, 
                 adds a new record to the database;
                    DB4.ADD - adds a new record to the database, including record fragmentation when necessary;
                    for details see DB4CLR.DB4.Mode property and DB4CLR.Write method */
                  DB4RC db4rc = _database.Add(rtnMaxLdSize);

                  /*if ration/premix max load size record could not be added to the EzFeed database, log error */
                  if (db4rc != DB4RC.Successful)
                  {
                     Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                "Date: " + dt.ToString("G") + ", RtnID: " + rtnMaxLdSize.rtnID + ", MixerID: " +
                                rtnMaxLdSize.mixerID, db4rc, EZErrorLevel.cCritical);
                     rtnMaxLdSize.dateTime *= -1;
                     return EZRC.RequestNotSuccessful;
                  }

                  /*update the sync tables */
                  ezrc = CreateSyncUpdates(rtnMaxLdSize);

                  // A sync failure is logged and returned, but the record added above stays in the
                  // database.
                  if (ezrc != EZRC.Successful)
                  {
                     Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                  }

                  /* restore date incase record is passed in by reference and used again */
                  rtnMaxLdSize.dateTime *= -1;
               }
               catch (DB4Exception e)
               {
                  Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + rtnMaxLdSize.rtnID + ", MixerID: " +
                                rtnMaxLdSize.mixerID, e, EZErrorLevel.bException);
                  rtnMaxLdSize.dateTime = dt.Ticks;
                  return EZRC.Failed;
               }
            }
            else
            {
               Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                          "Not connected to an open database.", EZErrorLevel.aFatal);
               ezrc = EZRC.Failed;
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      #endregion

      #region Ration/premix scale effect

      /// <summary>This method retrieves a ration/premix scale effect record from the EzFeed database. </summary>
      [EZMethodInfo("Retrieving ration/premix scale effect record")]
      public EZRC GetRtnSeTgt(DateTime dt, ref sRtnSeTgt rtnSe)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 

         try
         {
            ezrc = GetRtnSeTgt(dt, ref rtnSe, false);

            if (ezrc != EZRC.Successful)
            {
               Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>This method retrieves a ration/premix scale effect record from the EzFeed database. </summary>
      [EZMethodInfo("Retrieving ration/premix scale effect record")]
      public EZRC GetRtnSeTgt(DateTime dt, ref sRtnSeTgt rtnSe, bool returnDeletedRecords)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 

         try
         {
            bool bEndOfRecType;
            // The end-of-records flag is dropped here; callers of this overload see only the
            // return code.
            ezrc = GetRtnSeTgt(dt, ref rtnSe, returnDeletedRecords, out bEndOfRecType);

            if (ezrc != EZRC.Successful)
            {
               Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>This method retrieves a ration/premix scale effect record from the EzFeed database. </summary>
      [EZMethodInfo("Retrieving ration/premix scale effect record")]
      private EZRC GetRtnSeTgt(DateTime dt, ref sRtnSeTgt rtnSe, bool returnDeletedRecords, out bool bEndOfRecType)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 
         bEndOfRecType = false;

         try
         {
            // check if EzFeed database is open and valid
            if (_database != null && _database.Connected)
            {
               // save current mixer and scale effect values
               int iMixer = rtnSe.mixerID;
               // Saved before Read and Next overwrite the fields; the scale effect ID is part of
               // the match as well as the mixer and ration.
               int iRationID = rtnSe.rtnID;
               int iScaleEffect = rtnSe.scaleEffectID;
               /*Converte from 'DateTime structure to 'Long' format and adds '-'. */
               try
               {
                  rtnSe.dateTime = dt.Ticks * -1;

                  /*sets to record pointer on (filter) a ration/premix scale effect record on the EzFeed database 
                  having the specified date.
                  DB4.READ - sets a record pointer on a 'Record On' and returns its value;
                  'Record On' criteria - returns word key or Fixed Key fields equal to those of the closet database record;
                  for details see DB4CLR.DB4.Mode property and DB4CLR.Read method */
                  DB4RC db4rc = _database.Read(rtnSe);

                  // if the ration/premix scale effect record exists for the filter date
                  if (db4rc == DB4RC.Successful)
                  {
                     if (returnDeletedRecords || rtnSe.deletedFlag == 0)
                        rtnSe.dateTime *= -1;
                     else
                        db4rc = DB4RC.RecordOn;
                  }

                  // if a filter record isn't found, retrieve the record having closest date
                  else if (db4rc == DB4RC.RecordOn)
                  {
                     // sets the record pointer after the last record returned by the Read method.
                     db4rc = _database.Next(rtnSe);

                     /* ignore records with different record type, device, ration/premix or mixer IDs. Return deleted records if specified. */
                     if (db4rc != DB4RC.Successful || rtnSe.mixerID != iMixer || rtnSe.rtnID != iRationID ||
                         rtnSe.scaleEffectID != iScaleEffect || !(returnDeletedRecords || rtnSe.deletedFlag == 0))
                     {
                        if (db4rc == DB4RC.Successful)
                        {
                           db4rc = DB4RC.RecordOn;
                        }
                        else
                        {
                           bEndOfRecType = true;
                        }
                     }
                     else
                     {
                        /* converte date from 'Long' format to 'DateTime structure */
                        rtnSe.dateTime *= -1;
                     }
                  }

                  /* if a ration/premix scale effect record could not be found on the EzFeed database, log error */
                  if (db4rc != DB4RC.Successful)
                  {
                     Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                "Date: " + dt.ToString("G") + ", RtnID: " + iRationID + ", ScaleEffectID: " +
                                rtnSe.scaleEffectID + ", MixerID: " + iMixer, db4rc, EZErrorLevel.cCritical);
                     return EZRC.RequestNotSuccessful;
                  }
               }
               catch (DB4Exception e)
               {
                  Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + iRationID + ", ScaleEffectID: " +
                                rtnSe.scaleEffectID + ", MixerID: " + iMixer, e, EZErrorLevel.cCritical);
                  bEndOfRecType = true;
                  return EZRC.RequestNotSuccessful;
               }
            }
            else
            {
               Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                          "Not connected to an open database.", EZErrorLevel.aFatal);
               ezrc = EZRC.Failed;
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>This method retrieves a ration/premix scale effect record. </summary>
      [EZMethodInfo("Retrieving ration/premix scale effect record")]
      public EZRC GetRtnSeTgt(DateTime dtCurrent, int rtnID, int mixerID, ScaleEffects type, ref sRtnSeTgt rtnSE)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 

         try
         {
            // Deleted records are excluded; if no target exists, rtnSE comes back holding defaults
            // along with the failure code.
            ezrc = GetRtnSeTgt(dtCurrent, rtnID, mixerID, type, ref rtnSE, false);

            if (ezrc != EZRC.Successful)
            {
               Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>This method retrieves a ration/premix scale effect record. </summary>
      [EZMethodInfo("Retrieving ration/premix scale effect record")]
      public EZRC GetRtnSeTgt(DateTime dtCurrent, int rtnID, int mixerID, ScaleEffects type, ref sRtnSeTgt rtnSE, bool returnDeletedRecords)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 

         try
         {
            bool bEndOfRecType;
            ezrc = GetRtnSeTgt(dtCurrent, rtnID, mixerID, type, ref rtnSE, returnDeletedRecords, out bEndOfRecType);

            if (ezrc != EZRC.Successful)
            {
               Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>This method retrieves a ration/premix scale effect record according to date passed in. </summary>
      [EZMethodInfo("Retrieving ration/premix scale effect record")]
      private EZRC GetRtnSeTgt(DateTime dtCurrent, int rtnID, int mixerID, ScaleEffects type, ref sRtnSeTgt rtnSE, bool returnDeletedRecords, out bool bEndOfRecType)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 
         bEndOfRecType = false;
         try
         {
            // check if EzFeed database is open and valid
            if (_database != null && _database.Connected)
            {
               try
               {
                  // The key is built from the parameters, overriding whatever IDs the caller's
                  // record held.
                  rtnSE.rtnID = rtnID;
                  rtnSE.mixerID = mixerID;
                  rtnSE.scaleEffectID = (int)type;
                  /*Converte from 'DateTime structure to 'Long' format and adds '-'. */
                  rtnSE.dateTime = dtCurrent.Ticks * -1;

                  /*sets to record pointer on (filter) a ration/premix scale effect record on the EzFeed database 
                  having the specified date, ration/premix and mixer IDs.
                  DB4.READ - sets a record pointer on a 'Record On' and returns its value;
                  'Record On' criteria - returns word key or Fixed Key fields equal to those of the closet database record;
                  for details see DB4CLR.DB4.Mode property and DB4CLR.Read method */
                  DB4RC db4rc = _database.Read(rtnSE);

                  // if the ration/premix scale effect record exists for the filter date
                  if (db4rc == DB4RC.Successful)
                  {
                     if (returnDeletedRecords || rtnSE.deletedFlag == 0)
                        rtnSE.dateTime *= -1;
                     else
                     {
                        rtnSE.Initialize();
                        db4rc = DB4RC.RecordOn;
                     }
                  }

                  // if a filter record isn't found, retrieve the record having closest date
                  else if (db4rc == DB4RC.RecordOn)
                  {
                     // sets the record pointer after the last record returned by the Read method.
                     db4rc = _database.Next(rtnSE);

                     /* ignore records with different record type, device, ration/premix or mixer IDs. Return deleted records if specified. */
                     if (db4rc == DB4RC.Successful 
                        && rtnSE.rtnID == rtnID 
                        && rtnSE.mixerID == mixerID 
                        && rtnSE.scaleEffectID == (int)type
                        && ((returnDeletedRecords) ||(rtnSE.deletedFlag == 0)))
                     {
                        /* converte date from 'Long' format to 'DateTime structure */
                        rtnSE.dateTime *= -1;
                     }
                     else         //invalid scale effect for the corresponding mixer - assign defaults
                     {
                        // A non-matching neighbour or a failed Next resets the caller's record to
                        // defaults, yet the method still returns RequestNotSuccessful; callers get
                        // default values together with a failure code.
                        rtnSE.Initialize();
                        if (db4rc == DB4RC.Successful)
                        {
                           // Recast so the shared check below treats a found but non-matching
                           // record as not found.
                           db4rc = DB4RC.RecordOn;
                        }
                        else
                        {
                           bEndOfRecType = true;
                        }
                     }
                  }

                  /* if a ration/premix scale effect record could not be found on the EzFeed database, log error */
                  if (db4rc != DB4RC.Successful)
                  {
                     Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                "Date: " + dtCurrent.ToString("G") + ", RtnID: " + rtnID + ", ScaleEffectID: " + (int)type + ", MixerID: " + mixerID, 
                                 db4rc, EZErrorLevel.cCritical);
                     return EZRC.RequestNotSuccessful;
                  }
               }
               catch (DB4Exception e)
               {
                  Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dtCurrent.ToString("G") + ", RtnID: " + rtnID + ", ScaleEffectID: " + (int)type + ", MixerID: " + mixerID, e, 
                                 EZErrorLevel.cCritical);
                  bEndOfRecType = true;
                  return EZRC.RequestNotSuccessful;
               }
            }
            else
            {
               Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                          "Not connected to an open database.", EZErrorLevel.aFatal);
               ezrc = EZRC.Failed;
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>This method retrieves ration/premix scale effect records for a specific ration/premix. </summary>
      [EZMethodInfo("Retrieving ration/premix scale effect records for a specific ration/premix")]
      public EZRC GetRtnSeTgts(DateTime dt, int rtnID, ref ArrayList results)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 

         try
         {
            ezrc = GetRtnSeTgts(dt, rtnID, ref results, false);
            if (ezrc != EZRC.Successful)
            {
               Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>This method retrieves ration/premix scale effect records for a specific ration/premix. </summary>
      [EZMethodInfo("Retrieving ration/premix scale effect records for a specific ration/premix")]
      public EZRC GetRtnSeTgts(DateTime dt, int rtnID, ref ArrayList results, bool returnDeletedRecords)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 

         try
         {
            // check if EzFeed database is open and valid
            if (_database != null && _database.Connected)
            {
               // A DB4Exception ends the scan, keeping the results gathered so far, and gives Failed.
               try
               {
                  int iMixer = 0;
                  int iScaleEffect = 0;
                  sRtnSeTgt rtnSE = new sRtnSeTgt();
                  DB4RC db4rc = DB4RC.Successful;
                  while (db4rc == DB4RC.Successful)
                  {
                     bool bResultAdded = false;
                     rtnSE.rtnID = rtnID;
                     rtnSE.mixerID = iMixer;
                     rtnSE.scaleEffectID = iScaleEffect;
                     rtnSE.dateTime = dt.Ticks * -1;

                     /*sets to record pointer on (filter) a ration/premix scale effect record on the EzFeed database 
                    having the specified date, ration/premix and mixer IDs.
                    if no record is found, sets pointer to the record after next higher in key sequence
                    if there are no records after the filter record, 'Last' error is returned.
                    DB4.READ - sets a record pointer on a 'Record On' and returns its value;
                    'Record On' criteria - returns word key or Fixed Key fields equal to those of the closet database record;
                    for details see DB4CLR.DB4.Mode property and DB4CLR.Read method */
                     db4rc = _database.Read(rtnSE);

                     // if ration/premix scale effect record found
                     if (db4rc == DB4RC.Successful)
                     {
                        if (returnDeletedRecords || rtnSE.deletedFlag == 0)
                        {
                           rtnSE.dateTime *= -1;
                           results.Add(rtnSE.Clone());
                        }
                        bResultAdded = true;
                     }

                     // if an exact filter record isn't found, retrieve the closest record
                     else if (db4rc == DB4RC.RecordOn)
                     {
                        /* sets the record pointer after the last record returned by the Read method.
                       DB4.NEXT - sets the record pointer to the record after the one returned by the last read */
                        db4rc = _database.Next(rtnSE);

                        /* ignore records with different record type, device, ration/premix or mixer IDs. */
                        if (db4rc != DB4RC.Successful || rtnSE.rtnID != rtnID)
                        {
                           // Next past the last record or onto another ration ends the scan.
                           break;
                        }

                        /*Converte from 'Long' format to 'DateTime structure.*/
                        DateTime dtCompare = new DateTime(rtnSE.dateTime * -1);

                        /*add record to collection if it is not deleted or deleted records should be returned */
                        if (dtCompare <= dt)
                        {
                           // A deleted record skipped here still counts as handled, so the mixer
                           // advances.
                           if (returnDeletedRecords || rtnSE.deletedFlag == 0)
                           {
                              rtnSE.dateTime *= -1;
                              results.Add(rtnSE.Clone());
                           }
                           bResultAdded = true;
                        }
                     }

                     // keep track of the current mixer and scale IDs for the next read filter, move to the next mixer if a result was added
                     iMixer = rtnSE.mixerID;
                     iScaleEffect = rtnSE.scaleEffectID;
                     if (bResultAdded)
                     {
                        iMixer++;
                     }
                  }
               }
               catch (DB4Exception e)
               {
                  Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                  ezrc = EZRC.Failed;
               }
            }
            else
            {
               Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
               ezrc = EZRC.Failed;
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>This method retrieves ration/premix scale effect records for specific rations/premixes. </summary>
      [EZMethodInfo("Retrieving ration/premix scale effect records for specific rations/premixes")]
      public EZRC GetRtnSeTgts(ArrayList rtns, DateTime dt, int mixerID, ScaleEffects type, ref ArrayList results)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 

         try
         {
            ezrc = GetRtnSeTgts(rtns, dt, mixerID, type, ref results, false);

            if (ezrc != EZRC.Successful)
            {
               Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>
      /// Looks up the scale effect target of the given type and mixer at dt for each entry in rtns.
      /// Exactly one result is added per entry, in the same order, so results line up by index with
      /// rtns.
      /// </summary>
      [EZMethodInfo("Retrieving ration/premix scale effect records for specific rations/premixes")]
      public EZRC GetRtnSeTgts(ArrayList rtns, DateTime dt, int mixerID, ScaleEffects type, ref ArrayList results, bool returnDeletedRecords)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 

         try
         {
            // check if EzFeed database is open and valid
            if (_database != null && _database.Connected)
            {
               // The foreach cast runs outside the per-item try, so an element that is not an
               // sRtnSeTgt throws into the outer catch and the method returns Failed with only
               // part of the results.
               foreach (sRtnSeTgt rtn in rtns)
               {
                  try
                  {
                     sRtnSeTgt rtnSE = new sRtnSeTgt();
                     rtnSE.rtnID = rtn.rtnID;
                     rtnSE.mixerID = mixerID;
                     rtnSE.scaleEffectID = (int)type;
                     // The public overload logs its own critical entry on failure, so one missing
                     // target leaves several log entries.
                     ezrc = GetRtnSeTgt(dt, ref rtnSE, returnDeletedRecords);

                     // assign default values if scale effect record not found
                     if (ezrc == EZRC.Successful)
                     {
                        results.Add(rtnSE);
                     }
                     else
                     {
                        rtnSE.Initialize();

                        // A failed lookup still adds a defaulted record so the index alignment
                        // with rtns holds.
                        results.Add(rtnSE);
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                     }
                  }
                  catch (Exception e)
                  {
                     try
                     {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                                   "Date: " + dt.ToString("G") + ", RtnID: " + rtn.rtnID + ", ScaleEffectID: " + (int)type +
                                   ", MixerID: " + mixerID, e, EZErrorLevel.bException);
                        // Both this path and the fallback below add a placeholder, so even a
                        // failure while building the log message keeps one result per entry.
                        results.Add(new sRtnSeTgt());
                     }
                     catch (Exception)
                     {
                        Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                        results.Add(new sRtnSeTgt());
                     }
                  }
               }
               // Per-entry failures are only logged; once connected, the method always reports
               // Successful.
               ezrc = EZRC.Successful;
            }
            else
            {
               Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
               ezrc = EZRC.Failed;
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>This method adds/updates a ration/premix scale effect record. </summary>
      [EZMethodInfo("Adding/updating ration/premix scale effect record")]
      public EZRC PutRtnSeTgt(ref sRtnSeTgt rtnSE)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 

         CheckMachineDateChanged(true);

         try
         {
            // check if EzFeed database is open and valid
            if (_database != null && _database.Connected)
            {
               try
               {
                  rtnSE.userID = UserID;
                  rtnSE.devicID = DeviceID;
                  // Negated to match the stored key order; each exit path below turns it back
                  // positive.
                  rtnSE.dateTime *= -1;
                  /*The WRITE method adds or revises a record to the EzFeed database according to record key, except 
                 if record already exists. In this case the record is not updated or revised and WRITE method 
                 returns AlreadyExist.
                    DB4.WRITE - If the record already exists, replaces the record; if the record doesn't exist, 
                 adds a new record to the database;
                    DB4.ADD - adds a new record to the database, including record fragmentation when necessary;
                    for details see DB4CLR.DB4.Mode property and DB4CLR.Write method */
                  DB4RC db4rc = _database.Add(rtnSE);

                  /*if ration/premix scale effect record could not be added to the EzFeed database, log error */
                  if (db4rc != DB4RC.Successful)
                  {
                     // The guard keeps the date positive for DateTime, which throws on negative
                     // ticks, and restores the caller's value without flipping it twice.
                     if (rtnSE.dateTime < 0)
                     {
                        rtnSE.dateTime *= -1;
                     }
                     DateTime dt = new DateTime(rtnSE.dateTime);
                     Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                "Date: " + dt.ToString("G") + ", RtnID: " + rtnSE.rtnID + ", ScaleEffectID: " +
                                rtnSE.scaleEffectID + ", MixerID: " + rtnSE.mixerID, db4rc, EZErrorLevel.cCritical);
                     return EZRC.RequestNotSuccessful;
                  }

                  /* restore date incase record is passed in by reference and used again */
                  rtnSE.dateTime *= -1;
               }
               catch (DB4Exception e)
               {
                  // Same guard as the failed-Add path: restore the caller's date and keep DateTime
                  // from seeing negative ticks.
                  if (rtnSE.dateTime < 0)
                  {
                     rtnSE.dateTime *= -1;
                  }
                  DateTime dt = new DateTime(rtnSE.dateTime);
                  Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + rtnSE.rtnID + ", ScaleEffectID: " +
                                rtnSE.scaleEffectID + ", MixerID: " + rtnSE.mixerID, e, EZErrorLevel.bException);
                  return EZRC.Failed;
               }
            }
            else
            {
               Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                          "Not connected to an open database.", EZErrorLevel.aFatal);
               ezrc = EZRC.Failed;
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      #endregion

      #region SubRtnIngrID

      /// <summary>
      /// This method retrieves the next available SubRtnIngr record for the specified ration/premix and ingredient IDs. 
      /// </summary>
      [EZMethodInfo("Retrieving next available database ID for ration/premix ingredient record")]
      public EZRC GetNextAvailableSubRtnIngrID(int rtnID, int ingrID, out int subRtnIngrID)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 
         // Stays 0 when no record exists, when not connected, and when a DB4Exception is thrown
         // below; only the return code tells these cases apart.
         subRtnIngrID = 0;
         try
         {
            // check if EzFeed database is open and valid
            if (_database != null && _database.Connected)
            {
               // A DB4Exception leaves the sub-ID at 0 and the return code Failed.
               try
               {
                  sRtnIngr rtnIngr = new sRtnIngr();
                  rtnIngr.rtnID = rtnID;
                  rtnIngr.ingrID = ingrID;
                  // Int32.MaxValue as the sub-ID puts the filter position past every real sub-ID
                  // of this ration and ingredient, so Prev steps back to the highest one in use.
                  // Example: sub-IDs 0, 1 and 4 exist, Prev lands on 4 and 5 is returned; gaps
                  // such as 2 and 3 are not reused.
                  rtnIngr.subRtnIngrID = Int32.MaxValue;

                  /*sets to record pointer on the record for the specified ration/premix and ingredient IDs having Int32.MaxValue as sub-ID*/
                  DB4RC db4rc = _database.Read(rtnIngr);

                  /*Sets the record pointer backward to the next lesser record under the same key(previous record under the same key)*/
                  db4rc = _database.Prev(rtnIngr);

                  /*if this record exists return its sub-ID plus 1*/
                  if (rtnIngr.rtnID == rtnID && rtnIngr.ingrID == ingrID && db4rc == DB4RC.Successful)
                  {
                     // Reached only when Prev stayed on the same ration and ingredient; if it
                     // landed on another pair's record or failed, the 0 set above is returned, so
                     // the first sub-ID of a new pair is 0.
                     subRtnIngrID = rtnIngr.subRtnIngrID + 1;
                  }
               }
               catch (DB4Exception e)
               {
                  Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                  ezrc = EZRC.Failed;
               }
            }
            else
            {
               Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
               ezrc = EZRC.Failed;
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      #endregion

      #region Ration/premix ingredient

      /// <summary>This method retrieves a ration/premix ingredient record from the EzFeed database. </summary>
      [EZMethodInfo("Retrieving ration/premix ingredient record")]
      public EZRC GetRtnIngr(DateTime dt, ref sRtnIngr rtnIngr)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 

         try
         {
            // Deleted records are excluded.
            ezrc = GetRtnIngr(dt, ref rtnIngr, false);
            if (ezrc != EZRC.Successful)
            {
               Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>This method retrieves a ration/premix ingredient record from the EzFeed database. </summary>
      [EZMethodInfo("Retrieving ration/premix ingredient record")]
      public EZRC GetRtnIngr(DateTime dt, ref sRtnIngr rtnIngr, bool returnDeletedRecords)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 

         try
         {
            bool bEndOfRecType;
            ezrc = GetRtnIngr(dt, ref rtnIngr, returnDeletedRecords, out bEndOfRecType);
            if (ezrc != EZRC.Successful)
            {
               Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }

      /// <summary>This method retrieves a ration/premix ingredient record from the EzFeed database. </summary>
      [EZMethodInfo("Retrieving ration/premix ingredient record")]
      private EZRC GetRtnIngr(DateTime dt, ref sRtnIngr rtnIngr, bool returnDeletedRecords, out bool bEndOfRecType)
      {
         // assume successful 
         var ezrc = EZRC.Successful; 
         bEndOfRecType = false;

         try
         {
            // check if EzFeed database is open and valid
            if (_database != null && _database.Connected)
            {
               // save key values for error logging purpuses
               int iRtnID = rtnIngr.rtnID;
               // Saved because Read and Next overwrite the record; all three IDs must match the
               // record Next reaches.
               int iIngrID = rtnIngr.ingrID;
               int iSubRtnIngrID = rtnIngr.subRtnIngrID;

               /*Converte from 'DateTime structure to 'Long' format and adds '-'. */
               try
               {
                  rtnIngr.dateTime = dt.Ticks * -1;

                  /*sets to record pointer on (filter) a ration/premix ingredient record on the EzFeed database 
                  having the specified date.
                  DB4.READ - sets a record pointer on a 'Record On' and returns its value;
                  'Record On' criteria - returns word key or Fixed Key fields equal to those of the closet database record;
                  for details see DB4CLR.DB4.Mode property and DB4CLR.Read method */
                  DB4RC db4rc = _database.Read(rtnIngr);

                  // if the ration/premix ingredient exists for the filter date
                  if (db4rc == DB4RC.Successful)
                  {
                     /*convert the date if the record is not deleted or deleted records should be returned*/
                     if (returnDeletedRecords || rtnIngr.deletedFlag == 0)
                     {
                        // An exact date match needs no Next; the date is turned back positive only
                        // when the record is one the caller may receive.
                        rtnIngr.dateTime *= -1;
                     }
                     else
                     {
                        db4rc = DB4RC.RecordOn;
                     }
                  }

                  // if a filter record isn't found, retrieve the record having closest date
                  else if (db4rc == DB4RC.RecordOn)
                  {
                     // sets the record pointer after the last record returned by the Read method.
                     db4rc = _database.Next(rtnIngr);

                     /* ignore records with different record type, device, ration/premix or ingredient IDs. Return deleted records if specified. */
                     if (db4rc == DB4RC.Successful && rtnIngr.rtnID == iRtnID && rtnIngr.ingrID == iIngrID && rtnIngr.subRtnIngrID == iSubRtnIngrID &&
                        (returnDeletedRecords || rtnIngr.deletedFlag == 0))
                     {
                        rtnIngr.dateTime *= -1;
                     }
                     else if (db4rc == DB4RC.Successful)
                     {
                        // A neighbour with a different ration, ingredient or sub-ID, or a deleted
                        // one not requested, is reported as not found through RecordOn.
                        db4rc = DB4RC.RecordOn;
                     }
                     else
                     {
                        // Next failed, so no record follows the filter position.
                        bEndOfRecType = true;
                     }
                  }

                  /* if a ration/premix ingredient could not be found on the EzFeed database, log error */
                  if (db4rc != DB4RC.Successful)
                  {
                     Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                "Date: " + dt.ToString("G") + ", RtnID: " + iRtnID + ", IngrID: " + iIngrID + ", SubRtnIngrID: " +
                                iSubRtnIngrID, db4rc, EZErrorLevel.cCritical);
                     return EZRC.RequestNotSuccessful;
                  }
               }
               catch (DB4Exception e)
               {
                  Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + iRtnID + ", IngrID: " + iIngrID + ", SubRtnIngrID: " +
                                iSubRtnIngrID, e, EZErrorLevel.cCritical);
                  bEndOfRecType = true;
                  return EZRC.RequestNotSuccessful;
               }
            }
            else
            {
               Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                          "Not connected to an open database.", EZErrorLevel.aFatal);
               ezrc = EZRC.Failed;
            }
         }
         catch (Exception e)
         {
            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
         }

         return ezrc;
      }
      #endregion
   }
}
