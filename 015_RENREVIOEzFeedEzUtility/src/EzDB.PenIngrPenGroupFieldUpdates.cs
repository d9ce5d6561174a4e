/*
 * Sets one stored field to a new value across a run of dated records for a single pen, ingredient
 * or pen group, reading and rewriting them one at a time through _database. Every public method
 * follows the same walk: check the connection, seed a search record with the ID minus one and a
 * dateTime of -1, call Read to position, then call Next until a read fails, the ID changes, or
 * dateTime rises above the negated ticks of dtStart. Each record reached is written back with
 * Update, but the pen group methods skip the write when the field already holds the value. A
 * single failed write is logged to Errors and the walk goes on; a DB4Exception or any other
 * exception is logged and reported as Failed; a missing connection is logged without touching any
 * record. The methods share only _database and Errors, and a caller must have an open connection
 * before calling any of them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Interfaces;
using System.Reflection;
using System.Security.Policy;
using System.ComponentModel.Design;


namespace RENREVIO.EzFeed.EzUtility
{
	public partial class EzDB : IEZfeedSync
	{
        #region Public Update Methods Pen info.

        #region [EZMethodInfo("Updating pen distanceToParlor in pen records to current date")]

        // Updates the distanceToParlor in all the pen records that are on or after dtStart.
        // storeing the new value.
        [EZMethodInfo("Updating pen distanceToParlor in pen records to current date")]
        public EZRC UpdatePenDistanceToParlor(DateTime dtStart, int iPenID, int distanceToParlor)
        {
            // Stays Successful unless the database is not connected or an exception is thrown.
            // A failed Update inside the loop is logged but does not change
            // it.
            EZRC ezrc = EZRC.Successful;
            // Anything not handled by the inner DB4Exception handler, including non-DB4 exceptions
            // raised by Read, Next or Update, lands in the outer catch, which logs it and returns
            // Failed directly.
            try
            {
                // The null test comes first so Connected is never read on a null _database; if
                // either test fails, all record access is skipped and the else branch runs.
                if (_database != null && _database.Connected)
                {
                    // A DB4Exception ends the walk at that point, is logged and the method returns
                    // Failed. Records already written keep the new value.
                    try
                    {
                        // Get all the sPen records for a penID
                        sPen recFind = new sPen();

                        // Uses a -1 as the index start dtStartwith
                        recFind.penID = iPenID - 1;
                        // Together with penID set one below the requested ID, a dateTime of -1
                        // forms the key Read positions on. Records are accepted only after Next
                        // returns one whose penID equals iPenID. For iPenID 7 the start key is
                        // penID 6, dateTime -1.
                        recFind.dateTime = -1;
                        // Nothing tests this return code: the first Next overwrites it. A Read
                        // that finds no exact match therefore does not stop the method, and only
                        // the Next results decide whether any record is touched.
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            // Next loads the following record into recFind itself, so one object
                            // carries both the cursor key for the next step and the data that
                            // Update writes back.
                            rc = _database.Next(recFind, true);
                            // The walk ends on a non-Success read, on a record for another pen, or
                            // on a dateTime greater than dtStart.Ticks negated. Example:
                            // dtStart.Ticks 1000 gives a bound of -1000, so a record with dateTime
                            // -1500 is updated and one with -800 stops the loop. If the first
                            // record reached belongs to another pen, nothing is written and the
                            // method still returns Successful.
                            if (rc != DB4RC.Success || (iPenID != recFind.penID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // Only distanceToParlor changes, and every other field is written back
                            // as it was read. The value is assigned even when the record already
                            // holds it.
                            recFind.distanceToParlor = distanceToParlor;
                            // The write reuses the record Next just filled. If it fails, that
                            // record keeps its old value and the loop still moves on to the next
                            // record.
                            rc = _database.Update(recFind);
                            if (rc != DB4RC.Success)
                            {
                                // Logged at cCritical with the DB4RC code and the current stack
                                // trace; the walk then continues with the next Next call.
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        // Setting ezrc instead of returning lets control reach the single return
                        // at the end; the exception is logged at bException, the same level the
                        // outer handler uses.
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    // No record is read or written on this branch. The message goes to Errors at
                    // aFatal with the current stack trace, a different level from the cCritical
                    // used for failed writes.
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                // Returns directly without consulting ezrc; records updated before the exception
                // keep their new value.
                return EZRC.Failed;
            }

            // Successful here means connected and no exception, which also covers zero matching
            // records and Update calls that failed inside the loop.
            return ezrc;
        }

        #endregion Update Pen distanceToParlor method.

        #region [EZMethodInfo("Updating pen hoursInSun in pen records to current date")]

        // Updates the hoursInSun in all the pen records that are on or after dtStart.
        // storeing the new value.
        [EZMethodInfo("Updating pen hoursInSun in pen records to current date")]
        public EZRC UpdatePenHoursInSun(DateTime dtStart, int iPenID, double hoursInSun)
        {
            // As in UpdatePenDistanceToParlor, only a missing connection or an
            // exception turns this into Failed.
            EZRC ezrc = EZRC.Successful;
            // The exception layout matches UpdatePenDistanceToParlor: DB4Exception is caught
            // inside and recorded in ezrc, and anything else is caught here and returns Failed at
            // once.
            try
            {
                // Without a connected _database the method logs at aFatal and returns Failed
                // without reading any sPen record.
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sPen records for a penID
                        sPen recFind = new sPen();

                        // Uses a -1 as the index start dtStartwith
                        recFind.penID = iPenID - 1;
                        // The start key is the same as in the other pen methods: one below iPenID,
                        // with dateTime -1. For iPenID 1 the search starts at penID 0.
                        recFind.dateTime = -1;
                        // As elsewhere, this Read only positions the cursor, and the first Next
                        // result replaces its return code.
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // The bound dtStart.Ticks * -1 is recomputed on every pass but never
                            // changes within a call. With dtStart at DateTime.MinValue its ticks
                            // are 0, so every record for the pen whose dateTime is 0 or less is
                            // updated until another stop condition is met.
                            if (rc != DB4RC.Success || (iPenID != recFind.penID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // The double is stored exactly as passed. No range check is made, so
                            // negative values reach every matching record.
                            recFind.hoursInSun = hoursInSun;
                            // Each matching record gets its own Update with no batching, so a walk
                            // over n records makes n writes.
                            rc = _database.Update(recFind);
                            if (rc != DB4RC.Success)
                            {
                                // A failed write is logged at cCritical and passed over; later
                                // records in the run are still updated.
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        // A DB4Exception stops the walk at the record being processed, so later
                        // records in the run keep their old hoursInSun.
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    // Logged at aFatal; no Read or Update is attempted.
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                // Returns Failed at once; the ezrc assigned at the top is not consulted.
                return EZRC.Failed;
            }

            // Also Successful when no sPen record for iPenID falls in the range.
            return ezrc;
        }

        #endregion Update Pen hoursInSun method.

        #region [EZMethodInfo("Updating pen yardage in pen records to current date")]

        // Updates the yardagePerHd in all the pen records that are on or after dtStart.
        // storeing the new value.
        [EZMethodInfo("Updating pen yardage in pen records to current date")]
        public EZRC UpdatePenYardage(DateTime dtStart, int iPenID, double dYardagePerHd)
        {
            // Stays Successful when individual writes fail; only the connection check and the
            // exception handlers report Failed.
            EZRC ezrc = EZRC.Successful;
            // The outer try also wraps the connection test, so an exception thrown while checking
            // _database.Connected is logged and returned as Failed as well.
            try
            {
                // The short-circuit order keeps Connected from being read on a null _database.
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sPen records for a penID
                        sPen recFind = new sPen();

                        // Uses a -1 as the index start dtStartwith
                        recFind.penID = iPenID - 1;
                        // A dateTime of -1 together with penID iPenID - 1 is the key Read starts
                        // from. The accepted records are those Next returns afterwards with penID
                        // equal to iPenID.
                        recFind.dateTime = -1;
                        // The result of this Read is never tested, because the first Next assigns
                        // rc before any check.
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            // recFind is reused on each pass, so the record Update writes below is
                            // exactly the one this Next returned, with only yardagePerHd changed.
                            rc = _database.Next(recFind, true);
                            // Records with dateTime up to and including -dtStart.Ticks are
                            // updated; equality does not stop the walk because the test is
                            // strictly greater than. Example: with dtStart.Ticks 500, a record
                            // with dateTime -500 is still updated.
                            if (rc != DB4RC.Success || (iPenID != recFind.penID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // The value is assigned without comparing it to the stored one, so
                            // every record in range is rewritten even when its yardage already
                            // matches.
                            recFind.yardagePerHd = dYardagePerHd;
                            rc = _database.Update(recFind);
                            if (rc != DB4RC.Success)
                            {
                                // Logged at cCritical with the DB4RC code; the loop then reads the
                                // next record.
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        // Records updated before the exception keep the new yardage, so a Failed
                        // result can follow a partial update.
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    // Logged at aFatal, and no record is touched.
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                // Exceptions other than DB4Exception end here with Failed.
                return EZRC.Failed;
            }

            return ezrc;
        }

        #endregion Update Pen Yardage method.

        #region [EZMethodInfo("Updating pen AllowPenMilkWtEntry in pen records to current date")]

        // Updates the disAllowPenMilkWtEntry in all the pen records that are on or after dtStart.
        // storeing the new value.
        [EZMethodInfo("Updating pen AllowPenMilkWtEntry in pen records to current date")]
        public EZRC UpdateAllowPenMilkWtEntry(DateTime dtStart, int iPenID, byte bDisAllowPenMilkWtEntry)
        {
            // Stays Successful when individual writes fail; only the connection check and the
            // exception handlers report Failed.
            EZRC ezrc = EZRC.Successful;
            try
            {
                // Without a connected database, no sPen record is read or changed.
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sPen records for a penID
                        sPen recFind = new sPen();

                        // Uses a -1 as the index start dtStartwith
                        recFind.penID = iPenID - 1;
                        // The start key is the same as in the other sPen walks: penID one below
                        // iPenID, with dateTime -1.
                        recFind.dateTime = -1;
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // The walk stops at the first failed read, the first record of another
                            // pen, or the first dateTime above -dtStart.Ticks.
                            if (rc != DB4RC.Success || (iPenID != recFind.penID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // The byte is stored into disAllowPenMilkWtEntry exactly as passed,
                            // with no inversion; any value from 0 to 255 is accepted.
                            recFind.disAllowPenMilkWtEntry = bDisAllowPenMilkWtEntry;
                            // Every record in range is written, whether or not its flag already
                            // held bDisAllowPenMilkWtEntry.
                            rc = _database.Update(recFind);
                            if (rc != DB4RC.Success)
                            {
                                // Logged at cCritical; the walk carries on with later records.
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        // The walk stops here, so records before this point keep the new flag and
                        // later ones keep the old.
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    // Logged at aFatal, and no Update happens.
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

        #endregion Update Pen AllowPenMilkWtEntry method.

        #region [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]

        // Updates the category in all the ingredient records that are on or after dtStart.
        // storeing the new value.
        [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]
        public EZRC UpdateIngrClassification(DateTime dtStart, int iIngrID, byte bIngrClassification)
        {
            // Only a missing connection or an exception makes this Failed. Update failures inside
            // the loop are logged and leave it Successful.
            EZRC ezrc = EZRC.Successful;
            try
            {
                // Ingredient walks use the same connection guard as the pen walks.
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sIngr records for an ingrID
                        sIngr recFind = new sIngr();

                        // Uses a -1 as the index start dtStartwith
                        recFind.ingrID = iIngrID - 1;
                        // The sIngr start key mirrors the sPen one: ingrID one below iIngrID, with
                        // dateTime -1. For iIngrID 12 the search starts at ingrID 11.
                        recFind.dateTime = -1;
                        // Read only positions the cursor here, and its rc is replaced before any
                        // test.
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // The pen walks' three stop conditions apply here to ingrID: a failed
                            // read, another ingredient, or a dateTime above dtStart.Ticks negated.
                            if (rc != DB4RC.Success || (iIngrID != recFind.ingrID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // The classification byte goes into the category field unchanged;
                            // nothing limits which values are allowed.
                            recFind.category = bIngrClassification;
                            // The whole sIngr record is written back, so other fields keep the
                            // values Next just read.
                            rc = _database.Update(recFind);
                            if (rc != DB4RC.Success)
                            {
                                // Logged at cCritical with the DB4RC code; the loop continues.
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        // Logged at bException. The walk ends, and earlier records keep the new
                        // category.
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    // No sIngr record is read on this branch.
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                // Non-DB4 exceptions return Failed here without passing through ezrc.
                return EZRC.Failed;
            }

            // Also Successful when no record for iIngrID is found.
            return ezrc;
        }

        #endregion Update Ingr Classification method.

        #region [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]

        // Updates the deliverySurchargeFlag in all the ingredient records that are on or after dtStart.
        // storeing the new value.
        [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]
        public EZRC UpdateIngrSurchargeType(DateTime dtStart, int iIngrID, byte bIngrSurchargeFlag)
        {
            // Stays Successful when individual writes fail; only the connection check and the
            // exception handlers report Failed.
            EZRC ezrc = EZRC.Successful;
            try
            {
                // The connection guard matches the other ingredient methods.
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sIngr records for an ingrID
                        sIngr recFind = new sIngr();

                        // Uses a -1 as the index start dtStartwith
                        recFind.ingrID = iIngrID - 1;
                        // The start key is one below iIngrID with dateTime -1, as in
                        // UpdateIngrClassification.
                        recFind.dateTime = -1;
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // Records are updated while they belong to iIngrID and their dateTime
                            // stays at or below -dtStart.Ticks.
                            if (rc != DB4RC.Success || (iIngrID != recFind.ingrID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // bIngrSurchargeFlag is stored into deliverySurchargeFlag as passed,
                            // and the value is not checked.
                            recFind.deliverySurchargeFlag = bIngrSurchargeFlag;
                            // The record is written even when the flag already matches, so each
                            // record in range costs one Update.
                            rc = _database.Update(recFind);
                            if (rc != DB4RC.Success)
                            {
                                // Logged at cCritical; the method keeps walking.
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        // The walk stops here, and records already written keep the new flag.
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    // Logged at aFatal; nothing is read or written.
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                // Any other exception also yields Failed.
                return EZRC.Failed;
            }

            return ezrc;
        }

        #endregion Update Ingr SurchargeType method.

        #region [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]

        // Updates the transfer ingredient at the given index in all the ingredient records that are on or after dtStart.
        // storeing the new value.
        [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]
        public EZRC UpdateIngrTransferIngrID(int index, DateTime dtStart, int iIngrID, int iTransferIngrID)
        {
            // Only a missing connection or an exception reports Failed, whatever
            // index is passed.
            EZRC ezrc = EZRC.Successful;
            // The index parameter is not checked before the walk starts; the transfer slot is
            // chosen inside the loop for each record.
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sIngr records for an ingrID
                        sIngr recFind = new sIngr();

                        // Uses a -1 as the index start dtStartwith
                        recFind.ingrID = iIngrID - 1;
                        // The start key is ingrID one below iIngrID with dateTime -1, as in the
                        // other ingredient walks.
                        recFind.dateTime = -1;
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // The stop conditions match the other ingredient walks, and index has
                            // no effect on which records are visited.
                            if (rc != DB4RC.Success || (iIngrID != recFind.ingrID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // Update the index passed in to the value passed in
                            if (index == 1) { recFind.transferIngrID1 = iTransferIngrID; }
                            else if (index == 2) { recFind.transferIngrID2 = iTransferIngrID; }
                            else if (index == 3) { recFind.transferIngrID3 = iTransferIngrID; }
                            else if (index == 4) { recFind.transferIngrID4 = iTransferIngrID; }
                            else if (index == 5) { recFind.transferIngrID5 = iTransferIngrID; }

                            // Update runs for every record in range whatever index is. With index
                            // 3, only transferIngrID3 changes; with an index outside 1 to 5, no
                            // field changes and each record is written back as read.
                            rc = _database.Update(recFind);
                            if (rc != DB4RC.Success)
                            {
                                // Logged at cCritical; the loop continues with the next record.
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        // Records written before the exception keep the new transfer ID.
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    // Logged at aFatal without reading any record.
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                // Returns Failed for any non-DB4 exception.
                return EZRC.Failed;
            }

            return ezrc;
        }

        #endregion Update UpdateIngrTransferIngrID method.

        #region [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]

        // Updates the disallowDelivery in all the ingredient records that are on or after dtStart.
        // storeing the new value.
        [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]
        public EZRC UpdateIngrDisAllowDelivery(DateTime dtStart, int iIngrID, byte bDisallowDelivery)
        {
            // Stays Successful when individual writes fail; only the connection check and the
            // exception handlers report Failed.
            EZRC ezrc = EZRC.Successful;
            try
            {
                // The connection guard matches the other ingredient methods.
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sIngr records for an ingrID
                        sIngr recFind = new sIngr();

                        // Uses a -1 as the index start dtStartwith
                        recFind.ingrID = iIngrID - 1;
                        // The start key is one below iIngrID with dateTime -1.
                        recFind.dateTime = -1;
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // The walk ends on a failed read, another ingredient, or a dateTime
                            // above -dtStart.Ticks.
                            if (rc != DB4RC.Success || (iIngrID != recFind.ingrID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // The byte is stored in disallowDelivery as passed; nothing here
                            // treats zero and nonzero values differently.
                            recFind.disallowDelivery = bDisallowDelivery;
                            // Every record in range is rewritten, including ones already holding
                            // the value.
                            rc = _database.Update(recFind);
                            if (rc != DB4RC.Success)
                            {
                                // Logged at cCritical; the walk goes on.
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        // The walk stops here, so the records before the exception keep the new
                        // value and those after keep the old.
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    // Logged at aFatal; nothing is touched.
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

        #endregion Update Ingr DisAllowDelivery method.

        #region [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]

        // Updates the disallowSold in all the ingredient records that are on or after dtStart.
        // storeing the new value.
        [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]
        public EZRC UpdateIngrDisAllowSold(DateTime dtStart, int iIngrID, byte bDisAllowSold)
        {
            // Stays Successful when individual writes fail; only the connection check and the
            // exception handlers report Failed.
            EZRC ezrc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sIngr records for an ingrID
                        sIngr recFind = new sIngr();

                        // Uses a -1 as the index start dtStartwith
                        recFind.ingrID = iIngrID - 1;
                        recFind.dateTime = -1;
                        // This Read only positions the cursor on the key ingrID iIngrID - 1,
                        // dateTime -1, and the first Next replaces its code.
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // Example: with dtStart.Ticks 2000 the bound is -2000, so records of
                            // iIngrID with dateTime -2400 or -2000 are updated and the first one
                            // at -1999 ends the walk.
                            if (rc != DB4RC.Success || (iIngrID != recFind.ingrID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // bDisAllowSold is copied into disallowSold unchanged for each record
                            // in range.
                            recFind.disallowSold = bDisAllowSold;
                            // Written even when disallowSold already equals the new byte.
                            rc = _database.Update(recFind);
                            if (rc != DB4RC.Success)
                            {
                                // Logged at cCritical; later records are still processed.
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        // The exception ends the walk, which can leave the run partly updated.
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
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

        #endregion Update Ingr DisAllowSold method.

        #region [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]

        // Updates the disallowTransfer in all the ingredient records that are on or after dtStart.
        // storeing the new value.
        [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]
        public EZRC UpdateIngrDisAllowTransfer(DateTime dtStart, int iIngrID, byte bDisAllowTransfer)
        {
            // Stays Successful when individual writes fail; only the connection check and the
            // exception handlers report Failed.
            EZRC ezrc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sIngr records for an ingrID
                        sIngr recFind = new sIngr();

                        // Uses a -1 as the index start dtStartwith
                        recFind.ingrID = iIngrID - 1;
                        recFind.dateTime = -1;
                        // Read positions the cursor only; the loop relies on Next results alone.
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // Records for other ingredients are never written, because the first
                            // one reached ends the walk.
                            if (rc != DB4RC.Success || (iIngrID != recFind.ingrID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // bDisAllowTransfer is stored in disallowTransfer as passed, without a
                            // range check.
                            recFind.disallowTransfer = bDisAllowTransfer;
                            rc = _database.Update(recFind);
                            if (rc != DB4RC.Success)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        // Records before the failing one keep the new value and later ones keep
                        // the old.
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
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

        #endregion Update Ingr DisAllowTransfer method.

        #region [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]

        // Updates the ldingAlertMaxLoadingRateAllowed in all the ingredient records that are on or after dtStart.
        // storeing the new value.
        [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]
        public EZRC UpdateLdingAlertMaxLoadingRate(DateTime dtStart, int iIngrID, int iLdingAlertMaxLoadingRateAllowed)
        {
            // Stays Successful when individual writes fail; only the connection check and the
            // exception handlers report Failed.
            EZRC ezrc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sIngr records for an ingrID
                        sIngr recFind = new sIngr();

                        // Uses a -1 as the index start dtStartwith
                        recFind.ingrID = iIngrID - 1;
                        recFind.dateTime = -1;
                        // The Read result is overwritten by the first Next before any test.
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // The same stop conditions apply as in the other ingredient walks: a
                            // failed read, another ingrID, or a dateTime above the negated start
                            // ticks.
                            if (rc != DB4RC.Success || (iIngrID != recFind.ingrID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // The int is stored as passed; zero and negative rates are written
                            // like any other value.
                            recFind.ldingAlertMaxLoadingRateAllowed = iLdingAlertMaxLoadingRateAllowed;
                            // One Update per record in range, whether or not the stored rate
                            // already matched.
                            rc = _database.Update(recFind);
                            if (rc != DB4RC.Success)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        // The walk ends on this exception; records already written keep the new
                        // rate.
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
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

        #endregion Update Ingr LdingAlertMaxLoadingRateAllowed method.

        #region [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]

        // Updates the ldingAlertMinTransitionTime in all the ingredient records that are on or after dtStart.
        // storeing the new value.
        [EZMethodInfo("Updating ingredient classification in ingredient records to current date")]
        public EZRC UpdateLdingAlertMinTransitionTime(DateTime dtStart, int iIngrID, int iLdingAlertMinTransitionTime)
        {
            // Stays Successful when individual writes fail; only the connection check and the
            // exception handlers report Failed.
            EZRC ezrc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sIngr records for an ingrID
                        sIngr recFind = new sIngr();

                        // Uses a -1 as the index start dtStartwith
                        recFind.ingrID = iIngrID - 1;
                        // The start key is ingrID iIngrID - 1 with dateTime -1, shared by every
                        // ingredient walk here.
                        recFind.dateTime = -1;
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // Records are visited while ingrID equals iIngrID and dateTime is at
                            // or below -dtStart.Ticks.
                            if (rc != DB4RC.Success || (iIngrID != recFind.ingrID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // The int is stored unchanged, with no bound applied to the transition
                            // time.
                            recFind.ldingAlertMinTransitionTime = iLdingAlertMinTransitionTime;
                            // The record is rewritten even when the transition time already
                            // matches.
                            rc = _database.Update(recFind);
                            if (rc != DB4RC.Success)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        // Records written before the exception keep the new value.
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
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
                // Non-DB4 exceptions end here with Failed.
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        #endregion Update Ingr LdingAlertMinTransitionTime method.

        #endregion Public Update Methods

        #region Public update methods for pen group records

        // Updates the name in all the pen group records that are on or after dtStart.
        [EZMethodInfo("Updating pen group records with a new name.")]
        public EZRC UpdatePenGroupName(DateTime dtStart, int iPenGroupID, string newName)
        {
            // Unlike the field writers above, this walk skips records that already hold newName,
            // so an unchanged name costs no Update. Only the connection check and exceptions make
            // the result Failed.
            EZRC ezrc = EZRC.Successful;
            try
            {
                // The connection guard matches the other walks.
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sPenGroups for a penGroupID
                        sPenGroup recFind = new sPenGroup();

                        
                        // Uses a -1 as the index start dtStartwith
                        recFind.penGroupID = iPenGroupID - 1;
                        // The sPenGroup start key is penGroupID one below iPenGroupID with
                        // dateTime -1. For iPenGroupID 3 the search starts at penGroupID 2.
                        recFind.dateTime = -1;
                        // This only positions the cursor, and the first Next result replaces its
                        // code.
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // The walk stops on a failed read, another pen group, or a dateTime
                            // above -dtStart.Ticks, as in the pen and ingredient walks.
                            if (rc != DB4RC.Success || (iPenGroupID != recFind.penGroupID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // String != compares contents, so a record already holding newName is
                            // left alone. A null newName differs from any non-null name and is
                            // assigned.
                            if (recFind.name != newName)
                            {
                                recFind.name = newName;
                                // Only records whose name differed reach this write.
                                rc = _database.Update(recFind);
                                if (rc != DB4RC.Success)
                                {
                                    // Logged at cCritical; the walk continues to later records.
                                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                                }
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        // Records renamed before the exception keep the new name.
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    // Logged at aFatal; no sPenGroup record is read.
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                // Any other exception returns Failed here.
                return EZRC.Failed;
            }

            // Successful even when every record already had newName and nothing was written.
            return ezrc;
        }

        // Updates the bulkTankFlag in all the pen group records that are on or after dtStart.
        [EZMethodInfo("Updating pen group records with a new bulkTankFlag.")]
        public EZRC UpdatePenGroupBulkTankFlag(DateTime dtStart, int iPenGroupID, byte newFlag)
        {
            // Stays Successful when individual writes fail; only the connection check and the
            // exception handlers report Failed.
            EZRC ezrc = EZRC.Successful;
            try
            {
                // Without a connection, no sPenGroup record is read or written.
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sPenGroups for a penGroupID
                        sPenGroup recFind = new sPenGroup();


                        // Uses a -1 as the index start dtStartwith
                        recFind.penGroupID = iPenGroupID - 1;
                        // The start key is penGroupID iPenGroupID - 1 with dateTime -1, as in
                        // UpdatePenGroupName.
                        recFind.dateTime = -1;
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // The stop conditions match UpdatePenGroupName: a failed read, another
                            // penGroupID, or a dateTime above the negated start ticks.
                            if (rc != DB4RC.Success || (iPenGroupID != recFind.penGroupID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // Records whose bulkTankFlag already equals newFlag are skipped, so a
                            // second call with the same flag and range writes nothing.
                            if (recFind.bulkTankFlag != newFlag)
                            {
                                recFind.bulkTankFlag = newFlag;
                                // The write happens only after the flag has actually changed.
                                rc = _database.Update(recFind);
                                if (rc != DB4RC.Success)
                                {
                                    // Logged at cCritical; the loop moves on.
                                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                                }
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        // The walk stops here, and flags already changed stay changed.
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

        // Updates the housingGroupFlag in all the pen group records that are on or after dtStart.
        [EZMethodInfo("Updating pen group records with a new housingGroupFlag.")]
        public EZRC UpdatePenGroupHousingGroupFlag(DateTime dtStart, int iPenGroupID, byte newValue)
        {
            // Stays Successful when individual writes fail; only the connection check and the
            // exception handlers report Failed.
            EZRC ezrc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sPenGroups for a penGroupID
                        sPenGroup recFind = new sPenGroup();


                        // Uses a -1 as the index start dtStartwith
                        recFind.penGroupID = iPenGroupID - 1;
                        // Same start key as the other pen group walks.
                        recFind.dateTime = -1;
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // Walks forward while records belong to iPenGroupID and fall within
                            // the dtStart bound.
                            if (rc != DB4RC.Success || (iPenGroupID != recFind.penGroupID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // The byte is compared before writing, so records already at newValue
                            // cost no Update.
                            if (recFind.housingGroupFlag != newValue)
                            {
                                recFind.housingGroupFlag = newValue;
                                // Reached only for records whose housingGroupFlag differed.
                                rc = _database.Update(recFind);
                                if (rc != DB4RC.Success)
                                {
                                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                                }
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        // Records changed before the exception keep the new flag.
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

        // Updates the housingType in all the pen group records that are on or after dtStart.
        [EZMethodInfo("Updating pen group records with a new housingType.")]
        public EZRC UpdatePenGroupHousingType(DateTime dtStart, int iPenGroupID, byte newValue)
        {
            // Stays Successful when individual writes fail; only the connection check and the
            // exception handlers report Failed.
            EZRC ezrc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sPenGroups for a penGroupID
                        sPenGroup recFind = new sPenGroup();


                        // Uses a -1 as the index start dtStartwith
                        recFind.penGroupID = iPenGroupID - 1;
                        // Same start key as the other pen group walks: one below iPenGroupID, with
                        // dateTime -1.
                        recFind.dateTime = -1;
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // Stops at the first record outside iPenGroupID or later than the
                            // dtStart bound, or at a failed read.
                            if (rc != DB4RC.Success || (iPenGroupID != recFind.penGroupID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // An equal housingType skips the write, and any other byte value is
                            // stored as passed.
                            if (recFind.housingType != newValue)
                            {
                                recFind.housingType = newValue;
                                // Writes back the whole sPenGroup with only housingType changed.
                                rc = _database.Update(recFind);
                                if (rc != DB4RC.Success)
                                {
                                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                                }
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        // The walk ends here, and earlier records keep the new housingType.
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

        // Updates the hasShade in all the pen group records that are on or after dtStart.
        [EZMethodInfo("Updating pen group records with a new HasShade.")]
        public EZRC UpdatePenGroupHasShade(DateTime dtStart, int iPenGroupID, byte newValue)
        {
            // Stays Successful when individual writes fail; only the connection check and the
            // exception handlers report Failed.
            EZRC ezrc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Get all the sPenGroups for a penGroupID
                        sPenGroup recFind = new sPenGroup();


                        // Uses a -1 as the index start dtStartwith
                        recFind.penGroupID = iPenGroupID - 1;
                        // The start key is penGroupID one below iPenGroupID with dateTime -1.
                        recFind.dateTime = -1;
                        DB4RC rc = _database.Read(recFind);
                        while (true)
                        {
                            rc = _database.Next(recFind, true);
                            // The same three stop conditions as the other pen group walks.
                            if (rc != DB4RC.Success || (iPenGroupID != recFind.penGroupID || recFind.dateTime > dtStart.Ticks * -1))
                            {
                                break;
                            }

                            // Records already holding newValue in hasShade are left unwritten.
                            if (recFind.hasShade != newValue)
                            {
                                recFind.hasShade = newValue;
                                // Runs only for records whose hasShade actually changed.
                                rc = _database.Update(recFind);
                                if (rc != DB4RC.Success)
                                {
                                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rc, EZErrorLevel.cCritical);
                                }
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        // Records updated before the exception keep the new hasShade.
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

            // Successful also when no record needed a change or none fell within the range.
            return ezrc;
        }

        #endregion Public update methods for pen group records

    }
}
