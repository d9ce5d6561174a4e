using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
  /// <summary>
  /// EzFeed database method calls
  /// </summary>
  public partial class EzDB : EZfeed.Common.Interfaces.IEZfeedSync
  {
    //******************** Ingredient Group Methods ***************
    #region Ingredient Group Methods

    #region Ingredient Group Item Methods
    /// <summary>
    /// Adding/updating ingredient group item record
    /// </summary>
    /// <param name="ingrGrpItem">ingredient group item record to update</param>
    ///  <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Adding/updating ingredient group item record")]
    public EZRC PutIngrGroupItem(ref sIngrGroupItem ingrGrpItem)
    {
      EZRC retVal = EZRC.Successful;
      CheckMachineDateChanged(true);
      try
      {
        if (_database != null && _database.Connected)
        {
          #region Database values
          int oldIngrGroupID;
          int oldIngrID;
          long oldDateTime;
          DB4RC dbRC;
          #endregion
          try
          {
            // set some values in the current record
            oldIngrGroupID = ingrGrpItem.ingrGroupID;
            oldIngrID = ingrGrpItem.ingrID;
            // oldDateTime holds the caller's date already negated (the stored form), so the
            // history walk below can compare it directly with stored keys.
            oldDateTime = ingrGrpItem.dateTime * -1;
            ingrGrpItem.userID = UserID;
            ingrGrpItem.devicID = DeviceID;
            // Records are stored with dateTime negated. The normal path and the database error
            // paths flip it back, so the caller sees its own date again.
            ingrGrpItem.dateTime *= -1;
            dbRC = _database.Add(ingrGrpItem);
            // The same group, ingredient and date already exists. The stored record is read first
            // and replaced only if that read succeeds.
            if (dbRC == DB4RC.ErrorKeyExists)
            {
              sIngrGroupItem currIngrGrpItem = (sIngrGroupItem)ingrGrpItem.Clone();
              dbRC = _database.Read(currIngrGrpItem, true);
              if (dbRC == DB4RC.Success)
              {
                dbRC = _database.Update(ingrGrpItem);
              }
            }

            // 0 is Success here. Any other code is logged with the caller's positive date and
            // reported as RequestNotSuccessful.
            if (dbRC != 0)
            {
              if (ingrGrpItem.dateTime < 0)
              {
                ingrGrpItem.dateTime *= -1;
              }
              DateTime updatedDate = new DateTime(ingrGrpItem.dateTime);
              Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, IngrGrpID: {1}, IngrID: {2}", updatedDate.ToString("G"), ingrGrpItem.ingrGroupID, ingrGrpItem.ingrID), dbRC, EZErrorLevel.cCritical);
              return EZRC.RequestNotSuccessful;
            }

            // create sync updates if they don't exist, update if they do
            retVal = CreateSyncUpdates(ingrGrpItem);
            if (retVal != EZRC.Successful)
            {
              Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }

            // Flipped back here so the comparisons with the ingredient and group dates below are
            // made in positive ticks.
            ingrGrpItem.dateTime *= -1;

            // findDate ends up as the earliest deletion, of the ingredient or of the group, dated
            // after this membership. 0 means neither was deleted later.
            long findDate = 0;
            // Only a live membership is closed off by a later deletion of its ingredient or group.
            if (ingrGrpItem.deletedFlag == 0)
            {
              // get the most recent ingredient record
              sIngr ingrRec = new sIngr();
              ingrRec.ingrID = ingrGrpItem.ingrID;
              retVal = GetIngredient(DateTime.Now, ref ingrRec, true);
              if (retVal == EZRC.Successful)
              {
                if (ingrRec.deletedFlag == 1 && ingrRec.dateTime > ingrGrpItem.dateTime)
                {
                  findDate = ingrRec.dateTime;
                }
              }
              else
              {
                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
              }

              // get the ingr group record
              sIngrGroup ingrGrpRec = new sIngrGroup();
              ingrGrpRec.ingrGroupID = ingrGrpItem.ingrGroupID;
              retVal = GetIngrGroup(DateTime.Now, ref ingrGrpRec, true);
              if (retVal == EZRC.Successful)
              {
                // The group's deletion is taken only when it is earlier than an ingredient
                // deletion already found. Example: membership on day 10, ingredient deleted day
                // 15, group deleted day 12: findDate becomes day 12.
                if (ingrGrpRec.deletedFlag == 1 && ingrGrpRec.dateTime > ingrGrpItem.dateTime && ((findDate == 0) || ((findDate > 0) && (ingrGrpRec.dateTime < findDate))))
                {
                  findDate = ingrGrpRec.dateTime;
                }
              }
              else
              {
                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
              }

              // Writes a deleted membership record at findDate so the membership history ends when
              // its ingredient or group was deleted. It is only Added: if a record already exists
              // at that date, nothing is written and no sync update is queued.
              if (findDate > 0)
              {
                // reset the ingredient in the ingredient group item history
                sIngrGroupItem tempIngrGroupItem = new sIngrGroupItem();
                tempIngrGroupItem.ingrGroupID = oldIngrGroupID;
                tempIngrGroupItem.ingrID = oldIngrID;
                tempIngrGroupItem.dateTime = findDate * -1;
                tempIngrGroupItem.userID = UserID;
                tempIngrGroupItem.devicID = DeviceID;
                tempIngrGroupItem.deletedFlag = 1;
                dbRC = _database.Add(tempIngrGroupItem);
                if (dbRC == DB4RC.Success)
                {
                  retVal = CreateSyncUpdates(tempIngrGroupItem);
                  if (retVal != EZRC.Successful)
                  {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                  }
                }
              }
            }

            sIngrGroupItem findIngrGrpItem = new sIngrGroupItem();
            findIngrGrpItem.ingrGroupID = oldIngrGroupID;
            findIngrGrpItem.ingrID = oldIngrID;
            // Starts from the last tick of today, so every membership record dated today or
            // earlier is in reach.
            findIngrGrpItem.dateTime = DateTime.Now.Date.AddDays(1).AddTicks(-1).Ticks * -1;
            dbRC = _database.Read(findIngrGrpItem);
            while (true)
            {
              dbRC = _database.Next(findIngrGrpItem);
              // Stops on leaving this group/ingredient pair or on reaching a record dated at or
              // before the one just written, so only later-dated records are visited.
              if (dbRC != DB4RC.Success || findIngrGrpItem.ingrGroupID != oldIngrGroupID
                  || findIngrGrpItem.ingrID != oldIngrID || oldDateTime <= findIngrGrpItem.dateTime)
              {
                break;
              }
              if (findIngrGrpItem.deletedFlag != ingrGrpItem.deletedFlag)
              {
                if (findDate >= 0)
                {
                  if (findDate == 0 || (findIngrGrpItem.dateTime * -1) < findDate)
                  {
                    dbRC = _database.Read(findIngrGrpItem, true);
                    if (dbRC == DB4RC.Success)
                    {
                      findIngrGrpItem.userID = UserID;
                      findIngrGrpItem.devicID = DeviceID;
                      findIngrGrpItem.deletedFlag = ingrGrpItem.deletedFlag;
                      dbRC = _database.Update(findIngrGrpItem);
                      if (dbRC != DB4RC.Success)
                      {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, dbRC, EZErrorLevel.cCritical);
                      }
                      else
                      {
                        retVal = CreateSyncUpdates(findIngrGrpItem);
                        if (retVal != EZRC.Successful)
                        {
                          Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }
                      }
                    }
                  }
                }
              }
            }
          }
          catch (DB4Exception ex)
          {
            if (ingrGrpItem.dateTime < 0)
            {
              ingrGrpItem.dateTime *= -1;
            }
            DateTime updatedDate = new DateTime(ingrGrpItem.dateTime);
            Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrGrpID: {1}, IngrID: {2}", updatedDate.ToString("G"), ingrGrpItem.ingrGroupID, ingrGrpItem.ingrID), ex, EZErrorLevel.bException);
            return EZRC.Failed;
          }
        }
        else
        {
          Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
          retVal = EZRC.Failed;
        }
      }
      catch (Exception ex)
      {
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }

    /// <summary>
    /// Retrieving ingredient group item records over a date range
    /// </summary>
    /// <param name="start">the start date of the data</param>
    /// <param name="end">the end date of the data</param>
    /// <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Retrieving all ingredient group item records over a date range")]
    public EZRC GetIngrGroupItemRecs_All(DateTime start, DateTime end, out Hashtable results)
    {
      // Results map group ID to a Hashtable of ingredient ID to an ArrayList of sIngrGroupItem
      // with positive dates, newest first.
      results = new Hashtable();
      EZRC retVal = EZRC.Successful;
      try
      {
        if (_database != null && _database.Connected)
        {
          #region Database values
          int lastIngrID = 0;
          int lastIngrGroupID = 0;
          DB4RC dbRC = DB4RC.OK;
          #endregion
          try
          {
            // dbRC starts at 0 (Success) so the outer seek runs at least once. The walk ends when
            // neither Read nor Next finds another record.
            while (dbRC == DB4RC.Success)
            {
              sIngrGroupItem findIngrGrpItem = new sIngrGroupItem();
              findIngrGrpItem.ingrID = lastIngrID;
              findIngrGrpItem.ingrGroupID = lastIngrGroupID;
              // Each pair is entered at end, so records dated after end are skipped.
              findIngrGrpItem.dateTime = end.Ticks * -1;
              dbRC = _database.Read(findIngrGrpItem);
              if (dbRC != DB4RC.Success)
              {
                dbRC = _database.Next(findIngrGrpItem);
              }
              while (dbRC == DB4RC.Success)
              {
                lastIngrID = findIngrGrpItem.ingrID;
                lastIngrGroupID = findIngrGrpItem.ingrGroupID;
                DateTime findDate = new DateTime(findIngrGrpItem.dateTime * -1);
                if (findIngrGrpItem.dateTime * -1 > end.Ticks)
                {
                  break;
                }
                // Per pair, records are collected from end back to the first one dated before
                // start, which is kept as the state in effect at start. A deletion at or before
                // start is left out. Example: start day 5, end day 20, records on days 25, 18, 10,
                // 3 and 1: days 18, 10 and 3 are collected; if day 3 is a deletion, only 18 and 10
                // are.
                if (findIngrGrpItem.dateTime * -1 <= start.Ticks && findIngrGrpItem.deletedFlag == 1)
                {
                  // Bumping the ingredient ID makes the next seek miss, so Next moves on to the
                  // following pair.
                  lastIngrID++;
                  break;
                }
                if (!results.ContainsKey(lastIngrGroupID))
                {
                  results.Add(lastIngrGroupID, new Hashtable());
                }
                Hashtable currIngrGrpItemList = (Hashtable)results[lastIngrGroupID];
                if (!currIngrGrpItemList.ContainsKey(lastIngrID))
                {
                  currIngrGrpItemList.Add(lastIngrID, new ArrayList());
                }
                ArrayList currIngrGrpItems = (ArrayList)currIngrGrpItemList[lastIngrID];
                sIngrGroupItem ingrGrpItem = (sIngrGroupItem)findIngrGrpItem.Clone();
                ingrGrpItem.dateTime *= -1;
                currIngrGrpItems.Add(ingrGrpItem);
                if (findIngrGrpItem.dateTime * -1 >= start.Ticks)
                {
                  dbRC = _database.Next(findIngrGrpItem);
                }
                else
                {
                  lastIngrID++;
                  break;
                }
              }
            }
          }
          catch (DB4Exception ex)
          {
            Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            retVal = EZRC.Failed;
          }
        }
        else
        {
          Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
          retVal = EZRC.Failed;
        }
      }
      catch (Exception ex)
      {
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }
    #endregion
    #endregion

    //******************** Ingredient Tolerance Methods ***************
    #region Ingredient Tolerance Methods

    #region Ingredient Tolerance Item Methods
    /// <summary>
    /// Retrieving ingredient tolerance item record
    /// </summary>
    /// <param name="dt">date and time of the ingredient that was delivered in order to materialize the history of the database change</param>
    /// <param name="ingrTolItem">ingredient tolerance item record to materialize/fill</param>
    /// <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Retrieving ingredient tolerance item record")]
    public EZRC GetIngrToleranceItem(DateTime dt, ref sIngrTolItem ingrTolItem)
    {
      EZRC retVal = EZRC.Successful;
      try
      {
        retVal = GetIngrToleranceItem(dt, ref ingrTolItem, false);
        if (retVal != EZRC.Successful)
        {
          Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
        }
      }
      catch (Exception ex)
      {
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }

    /// <summary>
    /// Retrieving ingredient tolerance item record
    /// </summary>
    /// <param name="dt">date and time of the ingredient that was delivered in order to materialize the history of the database change</param>
    /// <param name="ingrTolItem">ingredient tolerance item record to materialize/fill</param>
    /// <param name="returnDeletedRecords">whether to return final records regardless of whether they are marked as deleted or not</param>
    /// <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Retrieving ingredient tolerance item record")]
    public EZRC GetIngrToleranceItem(DateTime dt, ref sIngrTolItem ingrTolItem, bool returnDeletedRecords)
    {
      EZRC retVal = EZRC.Successful;
      try
      {
        bool bEndOfRecType;
        retVal = GetIngrToleranceItem(dt, ref ingrTolItem, returnDeletedRecords, out bEndOfRecType);
        if (retVal != EZRC.Successful)
        {
          Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
        }
      }
      catch (Exception ex)
      {
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }

    /// <summary>
    /// Retrieving ingredient tolerance item record, return indication of whether we ran to end of records
    /// </summary>
    /// <param name="dt">date and time of the ingredient that was delivered in order to materialize the history of the database change</param>
    /// <param name="ingrTolItem">ingredient tolerance item record to materialize/fill</param>
    /// <param name="returnDeletedRecords">whether to return final records regardless of whether they are marked as deleted or not</param>
    /// <param name="bEndOfRecType">indication of whether function ran out past the last record of this type as a result of this function call</param>
    /// <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Retrieving ingredient tolerance item record")]
    private EZRC GetIngrToleranceItem(DateTime dt, ref sIngrTolItem ingrTolItem, bool returnDeletedRecords, out bool bEndOfRecType)
    {
      EZRC retVal = EZRC.Successful;
      bEndOfRecType = false;
      try
      {
        if (_database != null && _database.Connected)
        {
          // ingrID keeps the requested tolID and tolID keeps the requested ingrID. The check after
          // Next compares each with the field it was copied from, so a found record must match
          // both.
          int ingrID = ingrTolItem.tolID;
          int tolID = ingrTolItem.ingrID;
          try
          {
            // Seeks the record in effect at dt. Dates are stored negated, so later dates sort
            // first within an ID. When the seek at -dt misses, Next lands on the next larger key,
            // which is the latest record dated before dt. Example: records at ticks 900 and 1100,
            // dt 1000: the seek at -1000 misses, and Next lands on -900 and returns the 900
            // record.
            ingrTolItem.dateTime = dt.Ticks * -1;
            DB4RC dbRC = _database.Read(ingrTolItem);
            if (dbRC == DB4RC.ErrorRecordNotFound)
            {
              dbRC = _database.Next(ingrTolItem);
              // The record is cleared if Next fails, moves to another tolerance or ingredient, or
              // lands on a deleted record when deletions are not wanted.
              if (dbRC != DB4RC.Success || ingrTolItem.tolID != ingrID || ingrTolItem.ingrID != tolID
                  || !((returnDeletedRecords) ? true : (ingrTolItem.deletedFlag == 0)))
              {
                ingrTolItem.Initialize();
                // Next succeeded but the record was rejected, so this is reported as not found
                // rather than as end of records.
                if (dbRC == 0)
                {
                  dbRC = DB4RC.ErrorRecordNotFound;
                }
                else
                {
                  bEndOfRecType = true;
                }
              }
              ingrTolItem.dateTime *= -1;
            }
            else if (dbRC == DB4RC.Success)
            {
              if (!returnDeletedRecords && ingrTolItem.deletedFlag != 0)
              {
                ingrTolItem.Initialize();
                dbRC = DB4RC.ErrorRecordNotFound;
              }
              ingrTolItem.dateTime *= -1;
            }

            // Any Read code other than Success or not-found also ends up here.
            if (dbRC != 0)
            {
              Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, IngrID: {1}, TolID: {2}", dt.ToString("G"), ingrTolItem.ingrID, ingrTolItem.tolID), dbRC, EZErrorLevel.cCritical);
              return EZRC.RequestNotSuccessful;
            }
          }
          catch (DB4Exception ex)
          {
            Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, TolID: {2}", dt.ToString("G"), ingrTolItem.ingrID, ingrTolItem.tolID), ex, EZErrorLevel.cCritical);
            bEndOfRecType = true;
            return EZRC.RequestNotSuccessful;
          }
        }
        else
        {
          Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
          retVal = EZRC.Failed;
        }
      }
      catch (Exception ex)
      {
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }

    /// <summary>
    /// Retrieving ingredient tolerance item records for a specific ingredient
    /// </summary>
    /// <param name="dt">date and time of the ingredient that was delivered in order to materialize the history of the database change</param>
    /// <param name="ingrID">the ID of the ingredient to get tolerance history for</param>
    /// <param name="results">list of tolerance records for the specific ingredient</param>
    /// <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Retrieving ingredient tolerance item records for a specific ingredient")]
    public EZRC GetIngrToleranceItems(DateTime dt, int ingrID, ref ArrayList results)
    {
      EZRC retVal = EZRC.Successful;
      try
      {
        retVal = GetIngrToleranceItems(dt, ingrID, ref results, false);
        if (retVal != EZRC.Successful)
        {
          Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
        }
      }
      catch (Exception ex)
      {
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }

    /// <summary>
    /// Retrieving ingredient tolerance item records for a specific ingredient
    /// </summary>
    /// <param name="dt">date and time of the ingredient that was delivered in order to materialize the history of the database change</param>
    /// <param name="ingrID">the ID of the ingredient to get tolerance history for</param>
    /// <param name="results">list of tolerance records for the specific ingredient</param>
    /// <param name="returnDeletedRecords">whether to return final records regardless of whether they are marked as deleted or not</param>
    /// <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Retrieving ingredient tolerance item records for a specific ingredient")]
    public EZRC GetIngrToleranceItems(DateTime dt, int ingrID, ref ArrayList results, bool returnDeletedRecords)
    {
      // Appends to results, which must already exist. For each tolerance ID, the record in effect
      // at dt is sought.
      EZRC retVal = EZRC.Successful;
      try
      {
        if (_database != null && _database.Connected)
        {
          #region Database values
          int tolID = 0;
          sIngrTolItem ingrTolItem = new sIngrTolItem();
          ingrTolItem.ingrID = ingrID;
          DB4RC dbRC = DB4RC.OK;
          #endregion
          try
          {
            // Keeps going after a miss, and stops once Next leaves this ingredient or fails.
            while ((dbRC == DB4RC.Success && ingrTolItem.ingrID == ingrID) || dbRC == DB4RC.ErrorRecordNotFound)
            {
              bool foundRecord = false;
              ingrTolItem.ingrID = ingrID;
              ingrTolItem.tolID = tolID;
              ingrTolItem.dateTime = dt.Ticks * -1;
              dbRC = _database.Read(ingrTolItem);
              if (dbRC == DB4RC.Success)
              {
                if (returnDeletedRecords || ingrTolItem.deletedFlag == 0)
                {
                  ingrTolItem.dateTime *= -1;
                  results.Add(ingrTolItem.Clone());
                }
                foundRecord = true;
                tolID = ingrTolItem.tolID + 1;
                continue;
              }
              dbRC = _database.Next(ingrTolItem);
              if (dbRC == DB4RC.Success)
              {
                DateTime findDate = new DateTime(ingrTolItem.dateTime * -1);
                if (ingrTolItem.ingrID != ingrID)
                {
                  break;
                }
                if (findDate <= dt)
                {
                  if (returnDeletedRecords || ingrTolItem.deletedFlag == 0)
                  {
                    ingrTolItem.dateTime *= -1;
                    results.Add(ingrTolItem.Clone());
                  }
                  foundRecord = true;
                }
              }

              // When something was found, the next pass moves to the following tolerance ID.
              // Otherwise Next has landed on the newest record of a later tolerance ID, so that ID
              // is sought at dt next instead of stepping up one by one.
              if (foundRecord)
              {
                tolID = ingrTolItem.tolID + 1;
              }
              else
              {
                tolID = ingrTolItem.tolID;
              }
            }
          }
          catch (DB4Exception ex)
          {
            Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            retVal = EZRC.Failed;
          }
        }
        else
        {
          Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
          retVal = EZRC.Failed;
        }
      }
      catch (Exception ex)
      {
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }

    /// <summary>
    /// Adding/updating ingredient tolerance item record
    /// </summary>
    /// <param name="ingrTolItem">ingredient tolerance item record to update</param>
    ///  <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Adding/updating ingredient tolerance item record")]
    public EZRC PutIngrToleranceItem(ref sIngrTolItem ingrTolItem)
    {
      EZRC retVal = EZRC.Successful;
      CheckMachineDateChanged(true);
      try
      {
        if (_database != null && _database.Connected)
        {
          // Taken before the sign flip so the logs show the caller's date.
          DateTime updatedDate = new DateTime(ingrTolItem.dateTime);
          try
          {
            ingrTolItem.userID = UserID;
            ingrTolItem.devicID = DeviceID;
            ingrTolItem.dateTime *= -1;
            // Add only: a tolerance with the same ingredient, tolerance ID and date is not
            // replaced. The duplicate is logged and RequestNotSuccessful is returned.
            DB4RC dbRC = _database.Add(ingrTolItem);
            if (dbRC != 0)
            {
              Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, IngrID: {1}, TolID: {2}", updatedDate.ToString("G"), ingrTolItem.ingrID, ingrTolItem.tolID), dbRC, EZErrorLevel.cCritical);
              ingrTolItem.dateTime *= -1;
              return EZRC.RequestNotSuccessful;
            }
            ingrTolItem.dateTime *= -1;
          }
          catch (DB4Exception ex)
          {
            Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, TolID: {2}", updatedDate.ToString("G"), ingrTolItem.ingrID, ingrTolItem.tolID), ex, EZErrorLevel.bException);
            ingrTolItem.dateTime = updatedDate.Ticks;
            return EZRC.Failed;
          }
        }
        else
        {
          Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
          retVal = EZRC.Failed;
        }
      }
      catch (Exception ex)
      {
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }
    #endregion
    #endregion

    //******************** Ration Methods ***************
    #region Ration/Premix Methods

    #region Ration/Premix Methods

    /// <summary>
    /// Retrieving next available database ID for ration record
    /// </summary>
    /// <param name="rtnID">next avialaible database ID</param>
    /// <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Retrieving next available database ID for ration record")]
    public EZRC GetNextAvailableRtnID(out int rtnID)
    {
      EZRC retVal = EZRC.Successful;
      rtnID = 0;
      try
      {
        if (_database != null && _database.Connected)
        {
          try
          {
            sRtn findRtn = new sRtn();
            // Seeking at Int32.MaxValue and stepping back lands on the highest rtnID in the table,
            // and the next ID is one more. On an empty table Prev fails and rtnID stays 0.
            findRtn.rtnID = Int32.MaxValue;
            DB4RC dbRC = _database.Read(findRtn);
            dbRC = _database.Prev(findRtn);
            if (dbRC == DB4RC.Success)
            {
              rtnID = ++findRtn.rtnID;
            }
          }
          catch (DB4Exception ex)
          {
            Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            return EZRC.Failed;
          }
        }
        else
        {
          Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
          retVal = EZRC.Failed;
        }
      }
      catch (Exception ex)
      {
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }

    /// <summary>
    /// Retrieving ration/premix record
    /// </summary>
    /// <param name="dt">date and time of the ingredient that was delivered in order to materialize the history of the database change</param>
    /// <param name="rt">ration type to retrieve</param>
    /// <param name="rtn">ration record to materialize/fill</param>
    /// <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Retrieving ration/premix record")]
    public EZRC GetRation(DateTime dt, RationType rt, ref sRtn rtn)
    {
      EZRC retVal = EZRC.Successful;
      try
      {
        retVal = GetRation(dt, rt, ref rtn, false);
        if (retVal != EZRC.Successful)
        {
          Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
        }
      }
      catch (Exception ex)
      {
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }
    
    /// <summary>
    /// Retrieving ration/premix record
    /// </summary>
    /// <param name="dt">date and time of the ingredient that was delivered in order to materialize the history of the database change</param>
    /// <param name="rt">ration type to retrieve</param>
    /// <param name="rtn">ration record to materialize/fill</param>
    /// <param name="returnDeletedRecords">whether to return final records regardless of whether they are marked as deleted or not</param>
    /// <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Retrieving ration/premix record")]
    public EZRC GetRation(DateTime dt, RationType rt, ref sRtn rtn, bool returnDeletedRecords)
    {
      EZRC retVal = EZRC.Successful;
      try
      {
        bool bEndOfRecType;
        retVal = GetRation(dt, rt, ref rtn, returnDeletedRecords, out bEndOfRecType);
        if (retVal != EZRC.Successful)
        {
          Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
        }
      }
      catch (Exception ex)
      {
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }
    
    /// <summary>
    /// Retrieving ration/premix record, return indication of whether we ran to end of records
    /// </summary>
    /// <param name="dt">date and time of the ingredient that was delivered in order to materialize the history of the database change</param>
    /// <param name="rt">ration type to retrieve</param>
    /// <param name="rtn">ration record to materialize/fill</param>
    /// <param name="returnDeletedRecords">whether to return final records regardless of whether they are marked as deleted or not</param>
    /// <param name="bEndOfRecType">indication of whether function ran out past the last record of this type as a result of this function call</param>
    /// <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Retrieving ration/premix record")]
    private EZRC GetRation(DateTime dt, RationType rt, ref sRtn rtn, bool returnDeletedRecords, out bool bEndOfRecType)
    {
      EZRC retVal = EZRC.Successful;
      bEndOfRecType = false;
      try
      {
        if (_database != null && _database.Connected)
        {
          int rtnID = rtn.rtnID;
          try
          {
            rtn.dateTime = dt.Ticks * -1;
            DB4RC dbRC = _database.Read(rtn);
            if (dbRC == DB4RC.Success)
            {
              if ((returnDeletedRecords ? true : (rtn.deletedFlag == 0)))
              {
                // type is stored as a byte and compared with the enum's numeric value.
                // RationType.All accepts any type.
                if ((rtn.type == Convert.ToByte(rt)) || (rt == RationType.All))
                {
                  rtn.dateTime *= -1;
                  goto EndGetRation;
                }
              }
              rtn.Initialize();
              dbRC = DB4RC.ErrorRecordNotFound;
              goto EndGetRation;
            }

            // On an exact miss, Next gives the latest record dated before dt, which is used only
            // if it still belongs to this rtnID.
            if (dbRC == DB4RC.ErrorRecordNotFound)
            {
              dbRC = _database.Next(rtn);
              if (dbRC == DB4RC.Success && rtn.rtnID == rtnID)
              {
                if ((rtn.type == Convert.ToByte(rt)) || (rt == RationType.All))
                {
                  if ((returnDeletedRecords ? true : (rtn.deletedFlag == 0)))
                  {
                    rtn.dateTime *= -1;
                    goto EndGetRation;
                  }
                }
              }
              rtn.Initialize();
              // dbRC 0 here means Next found a record that was rejected (another rtnID, another
              // type, or deleted), so it is reported as not found. Otherwise Next ran past the
              // last record, and bEndOfRecType tells GetRations to stop.
              if (dbRC == 0)
              {
                dbRC = DB4RC.ErrorRecordNotFound;
              }
              else
              {
                bEndOfRecType = true;
              }
            }
            else
            {
              bEndOfRecType = true;
            }
EndGetRation:
            if (dbRC != 0)
            {
              // GetRations sets SupressErrors, since misses on skipped IDs are expected there.
              if (!Errors.SupressErrors)
              {
                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, RtnID: {1}", dt.ToString("G"), rtnID), dbRC, EZErrorLevel.cCritical);
              }
              return EZRC.RequestNotSuccessful;
            }
          }
          catch (DB4Exception ex)
          {
            Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}", dt.ToString("G"), rtnID), ex, EZErrorLevel.cCritical);
            // A database exception also counts as end of records, so the GetRations loop stops
            // after one.
            bEndOfRecType = true;
            rtn.Initialize();
            return EZRC.RequestNotSuccessful;
          }
        }
        else
        {
          Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
          retVal = EZRC.Failed;
        }
      }
      catch (Exception ex)
      {
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        bEndOfRecType = true;
        return EZRC.Failed;
      }
      return retVal;
    }
    
    /// <summary>
    /// Retrieving ration/premix records
    /// </summary>
    /// <param name="dt">date and time of the ration that was produced in order to materialize the history of the ration</param>
    /// <param name="results">list of ration records</param>
    /// <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Retrieving ration/premix records")]
    public EZRC GetRations(DateTime dt, RationType rt, ArrayList results)
    {
      EZRC retVal = EZRC.Successful;
      try
      {
        retVal = GetRations(dt, rt, results, false);
        if (retVal != EZRC.Successful)
        {
          Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
        }
      }
      catch (Exception ex)
      {
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }
    
    /// <summary>
    /// Retrieving ration/premix records
    /// </summary>
    /// <param name="dt">date and time of the ration that was produced in order to materialize the history of the ration</param>
    /// <param name="rt">ration type to retrieve</param>
    /// <param name="returnDeletedRecords">whether to return final records regardless of whether they are marked as deleted or not</param>
    /// <param name="results">list of ration records</param>
    /// <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Retrieving ration/premix records")]
    public EZRC GetRations(DateTime dt, RationType rt, ArrayList results, bool returnDeletedRecords)
    {
      EZRC retVal = EZRC.Successful;
      // Set for the walk so per-ID misses are not logged, and reset before the normal return.
      Errors.SupressErrors = true;
      try
      {
        if (_database != null && _database.Connected)
        {
          int rtnID = 0;
          bool bEndOfRecType = false;
          // Walks rtnIDs from 0 one at a time until GetRation runs past the last record, so each
          // gap in the IDs costs one lookup. Example: IDs 0, 1 and 4 stored: IDs 2 and 3 miss and
          // are skipped, and the walk stops at 5 when Next finds nothing further.
          while (!bEndOfRecType)
          {
            sRtn rtn = new sRtn();
            rtn.rtnID = rtnID;
            retVal = GetRation(dt, rt, ref rtn, returnDeletedRecords, out bEndOfRecType);
            if (retVal == EZRC.Successful)
            {
              // results are appended to, not cleared.
              results.Add(rtn);
            }
            else
            {
              Errors.ClearLastStackTraceError();
            }
            rtnID++;
          }
          // Misses for single IDs do not fail the call.
          retVal = EZRC.Successful;
        }
        else
        {
          Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
          retVal = EZRC.Failed;
        }
      }
      catch (Exception ex)
      {
        Errors.SupressErrors = false;
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      Errors.SupressErrors = false;
      return retVal;
    }

    /// <summary>
    /// Adding/updating ration/premix record
    /// </summary>
    /// <param name="rtn">ration record to update</param>
    ///  <returns>EZRC.Successful if database call is successful, otherwise EZRC.Failed or EZRC.RequestNotSuccessful</returns>
    [EZMethodInfo("Adding/updating ration/premix record")]
    public EZRC PutRation(sRtn rtn)
    {
      EZRC retVal = EZRC.Successful;
      CheckMachineDateChanged(true);
      try
      {
        if (_database != null && _database.Connected)
        {
          // Taken before the sign flip so the log shows the caller's date.
          DateTime updatedDate = new DateTime(rtn.dateTime);
          try
          {
            rtn.userID = UserID;
            rtn.devicID = DeviceID;
            rtn.dateTime *= -1;
            DB4RC dbRC = _database.Add(rtn);
            // The same rtnID and date are already stored, so the existing record is replaced with
            // Update.
            if (dbRC == DB4RC.ErrorKeyExists)
            {
              sRtn currRtn = (sRtn)rtn.Clone();
              dbRC = _database.Read(currRtn, true);
              dbRC = _database.Update(rtn);
            }

            if (dbRC != 0)
            {
              if (rtn.dateTime < 0)
              {
                rtn.dateTime *= -1;
              }
              updatedDate = new DateTime(rtn.dateTime);
              Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, RtnID: {1}", updatedDate.ToString("G"), rtn.rtnID), dbRC, EZErrorLevel.cCritical);
              return EZRC.RequestNotSuccessful;
            }

            // create sync updates if they don't exist, update if they do
            retVal = CreateSyncUpdates(rtn);
            if (retVal != EZRC.Successful)
            {
              Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }

            rtn.dateTime *= -1;
          }
          catch (DB4Exception ex)
          {
            Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}", updatedDate.ToString("G"), rtn.rtnID), ex, EZErrorLevel.bException);
            rtn.dateTime = updatedDate.Ticks;
            return EZRC.Failed;
          }
        }
        else
        {
          Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
          retVal = EZRC.Failed;
        }
      }
      catch (Exception ex)
      {
        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }
    #endregion
    #endregion
  }
}
