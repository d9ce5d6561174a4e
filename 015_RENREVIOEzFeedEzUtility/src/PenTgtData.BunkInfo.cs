/*
 * Gathers one pen's bunk-management data from the database and turns it into per-head intake
 * baselines and tooltip text. It first loads the pen's bunk profile, the global adjustment, the
 * refusal feeding and its unload actuals, the refusal left, the appetite and the manure score. A
 * failed lookup mostly leaves its field null instead of stopping the load. When an active profile
 * exists, it computes the previous intake by one of three methods, the daily target total from
 * some hours back, and an averaged target/actual fed difference. All results go into instance
 * fields shared with the rest of PenTgtData, and _loadingBunkDataNow is raised for the duration of
 * the load.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class PenTgtData : BaseUtility, IDispOrder
    {
        #region Pen target amts & pen tooltips with intake info (uses database)

        /// <summary>
        /// Fills the pen's bunk fields and both tooltip strings for _dateTime. Lookup failures are
        /// absorbed: most clear the last stack-trace error and null the field, a few log a critical
        /// error, and the method carries on. Only an exception makes it return Failed.
        /// </summary>
        [EZMethodInfo("Retrieving pen bunk information from the database")]
        private   EZRC  GetData_BunkInfo()
        {
    	// retVal holds each call's result in turn and is reset to Successful after every handled
    	// failure, so its final value is not the status of any single lookup.
    	EZRC    retVal          = EZRC.Successful;

        try {
            // Marks the load as in progress; the finally block clears it on both the normal and
            // the exception path.
            _loadingBunkDataNow = true;

            // dateFrom/dateTo form the range passed to HistPenData, HistUnldingActData and every
            // HistPenSmry.Get below; they are reassigned once an active profile is found.
            DateTime        dateFrom;
            DateTime        dateTo;

            //
            // get the bunk profile info
            //
            retVal = BunkProfileData.Constructor (_ezDB, _dateTime, BunkProfileID, out _bunkProfileData);
            // A missing or unreadable profile is not treated as an error: the stack-trace error is
            // cleared, and the null _bunkProfileData later selects the "no profile" tooltip and
            // skips all intake calculations.
            if (retVal != EZRC.Successful)
            {
                ezDB.Errors .ClearLastStackTraceError ();
                retVal = EZRC.Successful;
                _bunkProfileData = null;
                }
        
            //
            // get the global adj info
            //
            if (_sGlobalAdj == null)
            {
                // The global adjustment is loaded only while the field is null, so a value fetched
                // by an earlier call is reused; on failure it is set back to null, so the next
                // call tries again.
                _sGlobalAdj = new sGlobalAdj ();
                retVal = _ezDB.GetGlobalAdj (_dateTime, out _sGlobalAdj);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors .ClearLastStackTraceError ();
                    retVal = EZRC.Successful;
                    _sGlobalAdj = null;
                    }
                }

            // Both ends of the range start at midnight of _dateTime, giving a one-day window.
            dateFrom = _dateTime.Date;
            dateTo = _dateTime.Date;
            
            //
            // get the feed actual that is associated with the refusal (usually processed yesterday, but if today, then today)
            //
            _histPFD_Rfsl = null;
            // With refusalDaysBack equal to 1, the refusal feeding is looked for on the previous
            // day and the range widens to cover it. For example, with a _dateTime on the 10th,
            // prevDate and dateFrom become the 9th and dateTo stays the 10th. Any other setting
            // searches the current day only.
            DateTime     prevDate = _dateTime.Date;
        
            if (_ezDB.Settings .refusalDaysBack == 1)
            {
                prevDate = _dateTime.Date .AddDays (-1);
                dateFrom = _dateTime .Date.AddDays (-1);
                }
            
            HistPenData     histPenData = null;
            // Reads the pen's feeding history for the range; on failure the error is cleared and
            // _histPFD_Rfsl stays null.
            retVal = HistPenData .Get (dateFrom, dateTo, _ezDB, prevDate, PenID, true, HistPenData .GetSpreadRfsl, out histPenData);
            if (retVal == EZRC.Successful)
            {
        	    // The first feeding with a negative as-fed target per head is taken as the refusal
        	    // feeding; any later match is ignored.
        	    foreach (HistPenFdngData pFD in histPenData.PenFdngDatas)
        	    {
        	        if (pFD .AsFedTgtPerHd < 0.0)
        	        {
        	            _histPFD_Rfsl = pFD;
        	            break;
        	            }
        	        }
        	    }
            else
            {
                _ezDB.Errors .ClearLastStackTraceError ();
                retVal = EZRC.Successful;
                }

            //
            // refusal left?
            //
            _sRfslLeft = new sRfslLeft ();
            // The record is keyed by pen before the ref call fills it. With refusalDaysBack of 1,
            // the lookup time is one tick before midnight of _dateTime, which is the last instant
            // of the previous day; otherwise the full _dateTime is used.
            _sRfslLeft.penID = _sPen .penID;
            if (_ezDB.Settings .refusalDaysBack == 1)
                retVal = _ezDB.GetRfslLeft (_dateTime.Date .AddTicks (-1), ref _sRfslLeft);
            else
                retVal = _ezDB.GetRfslLeft (_dateTime, ref _sRfslLeft);
            if (retVal != EZRC.Successful)
            {
                ezDB.Errors .ClearLastStackTraceError ();
                retVal = EZRC.Successful;
                _sRfslLeft = null;
            }

            //
            // all the rfsl (unld actuals) for these feedings? (no minimum as fed check)
            //
            _actRfslUnlds = null;
            // Unload actuals are read only when a refusal feeding was found, and only for that
            // feeding's pen and feeding IDs. Unlike most lookups here, a failure is logged as
            // critical rather than cleared, and processing still goes on.
            if (_histPFD_Rfsl != null)
            {
                retVal = HistUnldingActData .Get (dateFrom, dateTo, _ezDB, prevDate, _histPFD_Rfsl .PenID, _histPFD_Rfsl .FdngID, out _actRfslUnlds);
                if (retVal != EZRC.Successful)
                {
                    _ezDB.Errors.Add (MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    retVal = EZRC.Successful;
                    }
                }

            //
            // get the appetite
            //
            _sAppetiteAdj = new sAppetiteAdj ();
            // Appetite and manure score use the same pattern: key the record by pen, fill it by
            // ref, and set it to null on failure.
            _sAppetiteAdj.penID = _sPen .penID;
            retVal = _ezDB.GetAppetiteAdj (_dateTime, ref _sAppetiteAdj);
            if (retVal != EZRC.Successful)
            {
                ezDB.Errors .ClearLastStackTraceError ();
                retVal = EZRC.Successful;
                _sAppetiteAdj = null;
                }

            //
            // get the manure score
            //
            _sManureScore = new sManureScore ();
            _sManureScore.penID = _sPen .penID;
            retVal = _ezDB .GetManureScore (_dateTime, ref _sManureScore);
            if (retVal != EZRC.Successful)
            {
                ezDB.Errors .ClearLastStackTraceError ();
                retVal = EZRC.Successful;
                _sManureScore = null;
                }

            // *********************************************************
            // calculate the adjustment values
            // *********************************************************
            
            StringBuilder   prevToolTip                 = new StringBuilder ();    // "Prev Fed/Unld Act" tool tip
            // Both tooltips open with a fixed sentence. Every later append begins with "\n", so
            // the order of the appends is the order the user reads.
            StringBuilder   tgtActDiffToolTip           = new StringBuilder ();    // "Tgt/Act Fed Diff" tool tip
            
            prevToolTip.Append ("'Previous Intake' is the base value from which the 'Desired Intake' & 'Suggested Target' amounts are calculated.");
            tgtActDiffToolTip.Append ("'Tgt/Act Fed Diff' is the difference between the target and actual fed amounts.");

            // With no profile, or an inactive one, only explanatory text is added. No intake field
            // is assigned in these branches, so those fields keep whatever values they already
            // held.
            if (_bunkProfileData == null)
            {
                prevToolTip       .Append ("\n- There is not a Bunk Management profile selected for this pen.  'Desired Intake' & 'Suggested Target' amounts will not be calculated for this pen.");
                tgtActDiffToolTip .Append ("\n- There is not a Bunk Management profile selected for this pen.  'Desired Intake' & 'Suggested Target' amounts will not be calculated for this pen");
                }
            else if (BunkProfileActive == false)
            {
                prevToolTip       .Append ("\n- The Bunk Management profile selected for this pen is not active.  'Desired Intake' & 'Suggested Target' amounts will not be calculated for this pen.");
                tgtActDiffToolTip .Append ("\n- The Bunk Management profile selected for this pen is not active.  'Desired Intake' & 'Suggested Target' amounts will not be calculated for this pen.");
                }
            else
            {
                // The end date is midnight of _dateTime; method 0's loop runs up to and including
                // this day.
                DateTime    prevIntake_DateFrom;
                DateTime    prevIntake_DateTo   = _dateTime.Date;

                // daysBackBunk is how many days before _dateTime the summary range must reach. A
                // single range then covers both the chosen intake method and the target/actual
                // difference average.
                double      daysBackBunk        = 0.0;
                double      daysBackIfPrevUnk   = 0.0;
                
                // Method 0 averages PrevIntake_NumAvgDays days ending today, so the range reaches
                // NumAvgDays - 1 days back; for example, 3 days reaches back 2.
                if (_bunkProfileData .PrevIntake_Method == 0)
                {
                    // use the average of the last n days intakes to figure out the prev intake value
                    daysBackBunk = (Convert.ToDouble (_bunkProfileData .PrevIntake_NumAvgDays) - 1.0);
                }
                else if (_bunkProfileData .PrevIntake_Method == 1)
                {
                    // use the custom percentages to figure out the prev intake value
                    if (_bunkProfileData .PrevIntake_Custom4DayAgoPerc > 0) daysBackIfPrevUnk = 4.0;
                    else if (_bunkProfileData .PrevIntake_Custom3DayAgoPerc > 0) daysBackIfPrevUnk = 3.0;
                    else if (_bunkProfileData .PrevIntake_Custom2DayAgoPerc > 0) daysBackIfPrevUnk = 2.0;
                    else if (_bunkProfileData .PrevIntake_Custom1DayAgoPerc > 0) daysBackIfPrevUnk = 1.0;
                    else if (_bunkProfileData .PrevIntake_Custom0DayAgoPerc > 0) daysBackIfPrevUnk = 0.0;

                    // Method 1 reaches back to the largest day index with a positive weight. If
                    // no weight is positive, it stays at 0.
                    daysBackBunk = daysBackIfPrevUnk;
                    }
                    
                // When the target/actual adjustment is on and needs a longer history, its day
                // count wins. For example, method 0 with 3 days (2 back) plus a 5-day adjustment
                // gives 5 days back. For any other method value, daysBackBunk stays 0 unless this
                // raises it.
                if (_bunkProfileData.AdjustForTgtActDiff == 1 &&
                        _bunkProfileData.AdjustForTgtActDiff_NumAvgDays > daysBackBunk)
                {
                    daysBackBunk = _bunkProfileData.AdjustForTgtActDiff_NumAvgDays;
                    }
                // dateFrom now spans the computed history up to midnight of _dateTime and serves
                // as the outer range for every HistPenSmry.Get below.
                prevIntake_DateFrom = _dateTime.Date .AddDays (-daysBackBunk);
                dateFrom = prevIntake_DateFrom;
                dateTo = _dateTime.Date;
                
                //
                // might need the reason summaries within the HistPenSmry's
                //
                ArrayList       prebuildPosActSmryFields     = new ArrayList ();	
        
                // These summary fields are prebuilt before the per-day summaries are requested. A
                // failed prebuild is logged as critical, but the calculation continues.
                prebuildPosActSmryFields.Add (EzDataValues .Pen_AsFedActWRfslPerHdDailyAvg);
                prebuildPosActSmryFields.Add (EzDataValues .Pen_AsFedActWRfslPerHdDailyAvg);
                prebuildPosActSmryFields.Add (EzDataValues .Pen_AsFedDiffNonRfslPerHdDailyAvg);
                prebuildPosActSmryFields.Add (EzDataValues .Pen_DmFedDiffNonRfslPerHdDailyAvg);
        
                retVal = HistSmry .PreBuild (_ezDB, prebuildPosActSmryFields);
                if (retVal != EZRC.Successful) _ezDB .Errors .Add (MethodBase .GetCurrentMethod (), EZErrorLevel .cCritical);
        
                // A single HistPenSmry instance is refilled by each Get call below. Its properties
                // are read right after each call and describe only that one day.
                HistPenSmry     histPenSmry_Bunk = new HistPenSmry (_ezDB);
        
                // trimmedTags stays empty and is passed for every filter except the pen filter,
                // which holds only this pen's ID.
                ArrayList       trimmedTags         = new ArrayList ();
                ArrayList       dispPenTags         = new ArrayList ();

                dispPenTags .Add (PenID);

                // Target amounts are read as of IncreaseLimitsUseDailyTtlTgtFromXHoursAgo hours
                // before _dateTime; for example, 24 gives the targets in force at this time
                // yesterday.
                DateTime        dateToYest  = _dateTime.AddHours (-1 * _bunkProfileData.IncreaseLimitsUseDailyTtlTgtFromXHoursAgo);
                ArrayList       penFdngTgtAmts = new ArrayList ();

                // The total is reset first so a failed lookup leaves 0. Only targets whose
                // includeInTtls equals 1 add their dry-matter per head to the daily total.
                _tgtDailyTtlDmFed_xxHrsAgo = 0.0;
                retVal = _ezDB .GetPenFdngTgtAmts (dateToYest, PenID, ref penFdngTgtAmts);
                if (retVal == EZRC.Successful)
                {
                    foreach (sPenFdngTgtAmt sPFTA in penFdngTgtAmts)
                    {
                        if (sPFTA .includeInTtls == 1) _tgtDailyTtlDmFed_xxHrsAgo += sPFTA.dmPerHd;
                        }
                    }
                else
                {
                    // A failed target read is logged as critical, and the xx-hours-ago total stays
                    // 0.
                    _ezDB.Errors.Add (MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    retVal = EZRC.Successful;
                    }
                        
                // These are the running totals for the previous-intake average. Feed amounts and
                // head counts are summed over included days and divided at the end, so days with
                // more animals weigh more.
                double          intakeAsFed                 = 0.0;
                double          intakeDmFed                 = 0.0;
                double          intakeCount                 = 0.0;
                
                double          tgtAmtDmFed                 = 0.0;
                double          tgtAmtAsFed                 = 0.0;
                double          tgtAmtCount                 = 0.0;
                // Counts days that were read but fell below the minimum percentage of target; a
                // day whose read failed is not counted.
                int             prevIntake_daysInvalid      = 0;
                
                // Reset here; it stays 0 unless method 0 or 1 finds excluded days.
                _prevIntake_percDaysInvalid = 0;
                                                    
                if (_bunkProfileData .PrevIntake_Method == 0)
                {
                    // The start is NumAvgDays - 1 days back, so the inclusive loop visits exactly
                    // NumAvgDays days; for example, 3 days on the 10th visits the 8th, 9th and
                    // 10th.
                    prevIntake_DateFrom = _dateTime.Date .AddDays (-1 * Convert.ToDouble (_bunkProfileData .PrevIntake_NumAvgDays) + 1);
                   
                    prevToolTip .Append (String .Format ("\n- The Bunk Management profile for this pen uses a {0} day average of the actual intakes as the 'Previous Intake' amount.", _bunkProfileData.PrevIntake_NumAvgDays));
                    prevToolTip .Append (String .Format ("\n    Note: Days will be included only if the 'Actual Intake' is at least {0:F1}% of the Daily Total Target Intake.", _bunkProfileData.RequireActualFed_MinPercOfTgt * 100.0));
                    prevToolTip .Append (String .Format ("\n          The average is a weighted average of the included days (Total feed divided by total animal count)."));
    
                    // Each day is summarized on its own: curDate is passed for all four date
                    // bounds while the wider dateFrom/dateTo range is kept.
                    for (DateTime curDate = prevIntake_DateFrom.Date; curDate <= prevIntake_DateTo.Date; curDate = curDate.AddDays (1))
                    {
                        retVal = histPenSmry_Bunk.Get (dateFrom, dateTo, _ezDB, curDate, curDate, curDate, curDate, trimmedTags, trimmedTags, dispPenTags, trimmedTags, trimmedTags, trimmedTags, trimmedTags, trimmedTags, ActInfoTrimType.None, trimmedTags);
                        if (retVal == EZRC.Successful)
                        {
                            // A day counts only if its as-fed actual reached the profile's minimum
                            // fraction of the daily total target. Both values are fractions, shown
                            // as percentages by multiplying by 100.
                            if (histPenSmry_Bunk.AsFedAct_PercOfTgtDailyTtl >= _bunkProfileData .RequireActualFed_MinPercOfTgt)
                            {
                                // Pen totals and head counts are summed, not per-head values,
                                // which gives a weighted average. For example, 1000 lbs for 40
                                // head plus 1100 lbs for 40 head gives 2100 / 80 = 26.25 lbs per
                                // head.
                                intakeAsFed                     += histPenSmry_Bunk.All_asFedPerPenAct_wRfsl_CountAdjd;
                                intakeDmFed                     += histPenSmry_Bunk.All_dmFedPerPenAct_wRfsl_CountAdjd;
                                intakeCount                     += histPenSmry_Bunk.CountAct;
                                prevToolTip .Append (String .Format ("\n       - {0} included - DmFed Intake: {1:F2} lbs/hd, AsFed Intake: {2:F2} lbs/hd ({3:F1}% of target)", curDate .ToShortDateString (), histPenSmry_Bunk.DmFedAct_wRfsl_PerHdDailyAvg, histPenSmry_Bunk.AsFedAct_wRfsl_PerHdDailyAvg, histPenSmry_Bunk.DmFedAct_PercOfTgtDailyTtl * 100.0));
                                }
                            else
                            {
                                prevIntake_daysInvalid++;
                                prevToolTip .Append (String .Format ("\n       - {0} not included - {1:F1}% of target", curDate.ToShortDateString (), histPenSmry_Bunk.DmFedAct_PercOfTgtDailyTtl * 100.0));
                                }
                            }
                        else
                        {
                            _ezDB.Errors.Add (MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            retVal = EZRC.Successful;
                            
                            // A failed read marks both values as unknown with Double.MinValue; the
                            // averaging below overwrites them if usable data was still gathered.
                            _prevIntake_AsFedPerHd = Double.MinValue;
                            _prevIntake_DmFedPerHd = Double.MinValue;
                            }
                        }

                    // The excluded percentage is measured against the configured day count and
                    // rounded by Convert.ToInt32; for example, 1 of 3 days gives 33.3, stored as
                    // 33.
                    if (_bunkProfileData.PrevIntake_NumAvgDays > 0) _prevIntake_percDaysInvalid = Convert.ToInt32 (((double)prevIntake_daysInvalid / _bunkProfileData.PrevIntake_NumAvgDays) * 100.0);
                    
                    // The summary line is added only when at least one day was excluded.
                    if (prevIntake_daysInvalid > 0) prevToolTip .Append (String .Format ("\n       {0} of {1} days not included. ({2}% missing days)", prevIntake_daysInvalid, _bunkProfileData.PrevIntake_NumAvgDays, _prevIntake_percDaysInvalid));
                    
                    // The average is assigned only when a positive head count and as-fed total
                    // were collected, which also prevents division by zero.
                    if (intakeCount > 0 && intakeAsFed > 0)
                    {
                        _prevIntake_AsFedPerHd = intakeAsFed / intakeCount;
                        _prevIntake_DmFedPerHd = intakeDmFed / intakeCount;
                        }
                        
                    // The "cannot be determined" note appears only when the dry-matter value
                    // equals Double.MinValue.
                    if (_prevIntake_DmFedPerHd == Double.MinValue) prevToolTip .Append (String .Format ("\n  - A 'Suggested Target' amount will not be made because the 'Previous Intake' cannot be determined (not enough data)."));
                    }
                else if (_bunkProfileData .PrevIntake_Method == 1)
                {
                    // Method 1 weights up to five fixed days, from today through 4 days back, and
                    // reads only the days whose weight is positive.
                    prevToolTip .Append (String .Format ("\n- The Bunk Management profile for this pen uses a custom day average as the 'Previous Intake' amount (today: {0:F1}%, 1 day ago: {1:F1}%, 2 days ago: {2:F1}%, 3 days ago: {3:F1}%, 4 days ago: {4:F1}%",
                        _bunkProfileData.PrevIntake_Custom0DayAgoPerc * 100.0, _bunkProfileData.PrevIntake_Custom1DayAgoPerc * 100.0, _bunkProfileData.PrevIntake_Custom2DayAgoPerc * 100.0,
                        _bunkProfileData.PrevIntake_Custom3DayAgoPerc * 100.0, _bunkProfileData.PrevIntake_Custom4DayAgoPerc * 100.0));
                    prevToolTip .Append (String .Format ("\n    Note: Days will be included only if the 'Actual Intake' is at least {0:F1}% of the Daily Total Target Intake.", _bunkProfileData.RequireActualFed_MinPercOfTgt * 100.0));
                    prevToolTip .Append (String .Format ("\n          The average is a weighted average of the included days (Total feed divided by total animal count)."));

                    // This initial value is never used, because each block below sets curDate
                    // before reading.
                    DateTime    curDate     = System.DateTime .Now;
                    // numDaysX counts the positively weighted days that are read and becomes the
                    // denominator of the excluded-day percentage.
                    int         numDaysX    = 0;
        
                    if (_bunkProfileData .PrevIntake_Custom0DayAgoPerc > 0)
                    {
                        // today
            	        numDaysX        += 1;
            	        curDate         = _dateTime .Date;
                        
                        retVal = histPenSmry_Bunk.Get (dateFrom, dateTo, _ezDB, curDate, curDate, curDate, curDate, trimmedTags, trimmedTags, dispPenTags, trimmedTags, trimmedTags, trimmedTags, trimmedTags, trimmedTags, ActInfoTrimType.None, trimmedTags);
                        if (retVal == EZRC.Successful)
                        {
                            if (histPenSmry_Bunk.AsFedAct_PercOfTgtDailyTtl >= _bunkProfileData .RequireActualFed_MinPercOfTgt)
                            {
                                // Both totals and head counts are scaled by the day's weight, so
                                // the final ratio is a weighted average. For example, weights 0.6
                                // and 0.4 on days of 1000 and 1200 lbs, each with 40 head, give
                                // (600 + 480) / (24 + 16) = 27 lbs per head.
                                intakeAsFed     += (histPenSmry_Bunk .All_asFedPerPenAct_wRfsl_CountAdjd * _bunkProfileData.PrevIntake_Custom0DayAgoPerc);
                                intakeDmFed     += (histPenSmry_Bunk .All_dmFedPerPenAct_wRfsl_CountAdjd * _bunkProfileData.PrevIntake_Custom0DayAgoPerc);
                                intakeCount     += (histPenSmry_Bunk .CountAct * _bunkProfileData.PrevIntake_Custom0DayAgoPerc);
                                prevToolTip .Append (String .Format ("\n       - {0} (today) included - DmFed Intake: {1:F2} lbs/hd, AsFed Intake: {2:F2} lbs/hd ({3:F1}% of target)", curDate .ToShortDateString (), histPenSmry_Bunk.DmFedAct_wRfsl_PerHdDailyAvg, histPenSmry_Bunk.AsFedAct_wRfsl_PerHdDailyAvg, histPenSmry_Bunk.DmFedAct_PercOfTgtDailyTtl * 100.0));
                                }
                            else
                            {
                                prevIntake_daysInvalid++;
                                prevToolTip .Append (String .Format ("\n       - {0} (today) not included - {1:F1}% of target", curDate.ToShortDateString (), histPenSmry_Bunk.AsFedAct_PercOfTgtDailyTtl * 100.0));
                                }
                            }
                        else
                        {
                            _ezDB.Errors.Add (MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            retVal = EZRC.Successful;
                            }
                        }

                    // This block and the next three repeat the today block for 1, 2, 3 and 4 days
                    // back, each using its own weight and date offset.
                    if (_bunkProfileData .PrevIntake_Custom1DayAgoPerc > 0)
                    {
        	            numDaysX        += 1;
        	            curDate         = _dateTime.Date .AddDays (-1);
                        
                        retVal = histPenSmry_Bunk.Get (dateFrom, dateTo, _ezDB, curDate, curDate, curDate, curDate, trimmedTags, trimmedTags, dispPenTags, trimmedTags, trimmedTags, trimmedTags, trimmedTags, trimmedTags, ActInfoTrimType.None, trimmedTags);
                        if (retVal == EZRC.Successful)
                        {
                            if (histPenSmry_Bunk.AsFedAct_PercOfTgtDailyTtl >= _bunkProfileData .RequireActualFed_MinPercOfTgt)
                            {
                                intakeAsFed     += (histPenSmry_Bunk .All_asFedPerPenAct_wRfsl_CountAdjd * _bunkProfileData.PrevIntake_Custom1DayAgoPerc);
                                intakeDmFed     += (histPenSmry_Bunk .All_dmFedPerPenAct_wRfsl_CountAdjd * _bunkProfileData.PrevIntake_Custom1DayAgoPerc);
                                intakeCount     += (histPenSmry_Bunk .CountAct * _bunkProfileData.PrevIntake_Custom1DayAgoPerc);
                                prevToolTip .Append (String .Format ("\n       - {0} (1 day ago) included - DmFed Intake: {1:F2} lbs/hd, AsFed Intake: {2:F2} lbs/hd ({3:F1}% of target)", curDate .ToShortDateString (), histPenSmry_Bunk.DmFedAct_wRfsl_PerHdDailyAvg, histPenSmry_Bunk.AsFedAct_wRfsl_PerHdDailyAvg, histPenSmry_Bunk.DmFedAct_PercOfTgtDailyTtl * 100.0));
                                }
                            else
                            {
                                prevIntake_daysInvalid++;
                                prevToolTip .Append (String .Format ("\n       - {0} (1 day ago) not included - {1:F1}% of target", curDate.ToShortDateString (), histPenSmry_Bunk.AsFedAct_PercOfTgtDailyTtl * 100.0));
                                }
                            }
                        else
                        {
                            _ezDB.Errors.Add (MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            retVal = EZRC.Successful;
                            }
                        }
            
                    if (_bunkProfileData .PrevIntake_Custom2DayAgoPerc > 0)
                    {
            	        numDaysX        += 1;
        	            curDate         = _dateTime.Date .AddDays (-2);
                        
                        retVal = histPenSmry_Bunk.Get (dateFrom, dateTo, _ezDB, curDate, curDate, curDate, curDate, trimmedTags, trimmedTags, dispPenTags, trimmedTags, trimmedTags, trimmedTags, trimmedTags, trimmedTags, ActInfoTrimType.None, trimmedTags);
                        if (retVal == EZRC.Successful)
                        {
                            if (histPenSmry_Bunk.AsFedAct_PercOfTgtDailyTtl >= _bunkProfileData .RequireActualFed_MinPercOfTgt)
                            {
                                intakeAsFed     += (histPenSmry_Bunk .All_asFedPerPenAct_wRfsl_CountAdjd * _bunkProfileData.PrevIntake_Custom2DayAgoPerc);
                                intakeDmFed     += (histPenSmry_Bunk .All_dmFedPerPenAct_wRfsl_CountAdjd * _bunkProfileData.PrevIntake_Custom2DayAgoPerc);
                                intakeCount     += (histPenSmry_Bunk .CountAct * _bunkProfileData.PrevIntake_Custom2DayAgoPerc);
                                prevToolTip .Append (String .Format ("\n       - {0} (2 days ago) included - DmFed Intake: {1:F2} lbs/hd, AsFed Intake: {2:F2} lbs/hd ({3:F1}% of target)", curDate .ToShortDateString (), histPenSmry_Bunk.DmFedAct_wRfsl_PerHdDailyAvg, histPenSmry_Bunk.AsFedAct_wRfsl_PerHdDailyAvg, histPenSmry_Bunk.DmFedAct_PercOfTgtDailyTtl * 100.0));
                                }
                            else
                            {
                                prevIntake_daysInvalid++;
                                prevToolTip .Append (String .Format ("\n       - {0} (2 days ago) not included - {1:F1}% of target", curDate.ToShortDateString (), histPenSmry_Bunk.AsFedAct_PercOfTgtDailyTtl * 100.0));
                                }
                            }
                        else
                        {
                            _ezDB.Errors.Add (MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            retVal = EZRC.Successful;
                            }
                        }

                    if (_bunkProfileData .PrevIntake_Custom3DayAgoPerc > 0)
                    {
        	            numDaysX        += 1;
        	            curDate         = _dateTime.Date .AddDays (-3);
                        
                        retVal = histPenSmry_Bunk.Get (dateFrom, dateTo, _ezDB, curDate, curDate, curDate, curDate, trimmedTags, trimmedTags, dispPenTags, trimmedTags, trimmedTags, trimmedTags, trimmedTags, trimmedTags, ActInfoTrimType.None, trimmedTags);
                        if (retVal == EZRC.Successful)
                        {
                            if (histPenSmry_Bunk.AsFedAct_PercOfTgtDailyTtl >= _bunkProfileData .RequireActualFed_MinPercOfTgt)
                            {
                                intakeAsFed     += (histPenSmry_Bunk .All_asFedPerPenAct_wRfsl_CountAdjd * _bunkProfileData.PrevIntake_Custom3DayAgoPerc);
                                intakeDmFed     += (histPenSmry_Bunk .All_dmFedPerPenAct_wRfsl_CountAdjd * _bunkProfileData.PrevIntake_Custom3DayAgoPerc);
                                intakeCount     += (histPenSmry_Bunk .CountAct * _bunkProfileData.PrevIntake_Custom3DayAgoPerc);
                                prevToolTip .Append (String .Format ("\n       - {0} (3 days ago) included - DmFed Intake: {1:F2} lbs/hd, AsFed Intake: {2:F2} lbs/hd ({3:F1}% of target)", curDate .ToShortDateString (), histPenSmry_Bunk.DmFedAct_wRfsl_PerHdDailyAvg, histPenSmry_Bunk.AsFedAct_wRfsl_PerHdDailyAvg, histPenSmry_Bunk.DmFedAct_PercOfTgtDailyTtl * 100.0));
                                }
                            else
                            {
                                prevIntake_daysInvalid++;
                                prevToolTip .Append (String .Format ("\n       - {0} (3 days ago) not included - {1:F1}% of target", curDate.ToShortDateString (), histPenSmry_Bunk.AsFedAct_PercOfTgtDailyTtl * 100.0));
                                }
                            }
                        else
                        {
                            _ezDB.Errors.Add (MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            retVal = EZRC.Successful;
                            }
                        }

                    if (_bunkProfileData .PrevIntake_Custom4DayAgoPerc > 0)
                    {
        	            numDaysX        += 1;
        	            curDate         = _dateTime.Date .AddDays (-4);
                        
                        retVal = histPenSmry_Bunk.Get (dateFrom, dateTo, _ezDB, curDate, curDate, curDate, curDate, trimmedTags, trimmedTags, dispPenTags, trimmedTags, trimmedTags, trimmedTags, trimmedTags, trimmedTags, ActInfoTrimType.None, trimmedTags);
                        if (retVal == EZRC.Successful)
                        {
                            if (histPenSmry_Bunk.AsFedAct_PercOfTgtDailyTtl >= _bunkProfileData .RequireActualFed_MinPercOfTgt)
                            {
                                intakeAsFed     += (histPenSmry_Bunk .All_asFedPerPenAct_wRfsl_CountAdjd * _bunkProfileData.PrevIntake_Custom4DayAgoPerc);
                                intakeDmFed     += (histPenSmry_Bunk .All_dmFedPerPenAct_wRfsl_CountAdjd * _bunkProfileData.PrevIntake_Custom4DayAgoPerc);
                                intakeCount     += (histPenSmry_Bunk .CountAct * _bunkProfileData.PrevIntake_Custom4DayAgoPerc);
                                prevToolTip .Append (String .Format ("\n       - {0} (4 days ago) included - DmFed Intake: {1:F2} lbs/hd, AsFed Intake: {2:F2} lbs/hd ({3:F1}% of target)", curDate .ToShortDateString (), histPenSmry_Bunk.DmFedAct_wRfsl_PerHdDailyAvg, histPenSmry_Bunk.AsFedAct_wRfsl_PerHdDailyAvg, histPenSmry_Bunk.DmFedAct_PercOfTgtDailyTtl * 100.0));
                                }
                            else
                            {
                                prevIntake_daysInvalid++;
                                prevToolTip .Append (String .Format ("\n       - {0} (4 days ago) not included - {1:F1}% of target", curDate.ToShortDateString (), histPenSmry_Bunk.AsFedAct_PercOfTgtDailyTtl * 100.0));
                                }
                            }
                        else
                        {
                            _ezDB.Errors.Add (MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            retVal = EZRC.Successful;
                            }
                        }
    
                    // Here the excluded percentage is taken over the weighted days actually read,
                    // not a configured count; for example, 1 excluded of 2 read gives 50.
                    if (numDaysX > 0) _prevIntake_percDaysInvalid = Convert.ToInt32 (((double)prevIntake_daysInvalid / numDaysX) * 100.0);
                     
                    if (prevIntake_daysInvalid > 0) prevToolTip .Append (String .Format ("\n       {0} of {1} days not included. ({2}% missing days)", prevIntake_daysInvalid, numDaysX, _prevIntake_percDaysInvalid));

                    // Both values are reset to unknown before averaging, so without usable data
                    // they end as Double.MinValue whatever earlier calls left.
                    _prevIntake_AsFedPerHd = Double.MinValue;
                    _prevIntake_DmFedPerHd = Double.MinValue;
                    if (intakeCount > 0 && intakeAsFed > 0)
                    {
                        _prevIntake_AsFedPerHd = intakeAsFed / intakeCount;
                        _prevIntake_DmFedPerHd = intakeDmFed / intakeCount;
                        }
                        
                    if (_prevIntake_DmFedPerHd == Double.MinValue)
                        prevToolTip .Append (String .Format ("\n  - A 'Suggested Change' will not be made because the 'Previous Intake' cannot be determined (not enough data)."));
                    }
                else
                {
                    // uses the target totals
                    prevToolTip .Append (String .Format ("\n- The Bunk Management profile for this pen uses the current target intake as the previous intake value."));

                    // Any other method value copies the current daily target totals, so no history
                    // is read and no day is counted as excluded.
                    _prevIntake_AsFedPerHd               = _dailyTtlAsFed;
                    _prevIntake_DmFedPerHd               = _dailyTtlDmFed;
                    prevIntake_daysInvalid   = 0;
                    _prevIntake_percDaysInvalid = 0;

                    // The note appears only when the daily dry-matter total itself holds
                    // Double.MinValue.
                    if (_prevIntake_DmFedPerHd == Double.MinValue)
                        prevToolTip .Append (String .Format ("\n  - A 'Suggested Target' amount will not be calculated because the 'Previous Intake' cannot be determined (not enough data)."));
                    }

                // ******************************************************
                // calculate out the tgtActDiff values
                // ******************************************************
    	        double          tgtActToolTip_AsFedUnits    = 0.0;
    	        // These two variables sum actual non-refusal fed units over included days. The
    	        // matching target units accumulate in tgtAmtAsFed and tgtAmtDmFed, which are still
    	        // 0 at this point.
    	        double          tgtActToolTip_DmFedUnits    = 0.0;
    	        // The counters from the intake step are reused here, so they are reset before the
    	        // difference loop.
    	        intakeCount             = 0.0;
    	        tgtAmtCount             = 0.0;
    	        prevIntake_daysInvalid  = 0;
            
    	        // The difference window starts AdjustForTgtActDiff_NumAvgDays days back and ends
    	        // yesterday, so it covers exactly that many days and never includes today; for
    	        // example, 3 on the 10th visits the 7th, 8th and 9th. This runs whether or not
    	        // AdjustForTgtActDiff is 1.
    	        prevIntake_DateFrom = _dateTime.Date .AddDays (-1 * Convert.ToDouble (_bunkProfileData .AdjustForTgtActDiff_NumAvgDays));
    	        DateTime        dateYest = _dateTime.Date .AddDays (-1);

                tgtActDiffToolTip .Append ("\n  In some cases, the 'Tgt/Act Fed Differences' are predictable (because of feeder deviations and unload positions) and can be used to predict a better 'Suggested Target' amount.\n");
                tgtActDiffToolTip .Append (String .Format ("\n  The Bunk Management profile for this pen uses a {0} day average of the target/actual 'fed' differences (never includes the current day).", _bunkProfileData .AdjustForTgtActDiff_NumAvgDays));
                tgtActDiffToolTip .Append (String .Format ("\n    Note: Days will be included only if the actual intake is at least {0:F1}% of the Daily Total Target Intake.", _bunkProfileData.RequireActualFed_MinPercOfTgt * 100.0));
                tgtActDiffToolTip .Append (String .Format ("\n          The average is a weighted average of the included days (Total feed divided by total animal count)."));

                for (DateTime curDate = prevIntake_DateFrom.Date; curDate <= dateYest.Date; curDate = curDate.AddDays (1))
                {
                    retVal = histPenSmry_Bunk.Get (dateFrom, dateTo, _ezDB, curDate, curDate, curDate, curDate, trimmedTags, trimmedTags, dispPenTags, trimmedTags, trimmedTags, trimmedTags, trimmedTags, trimmedTags, ActInfoTrimType.None, trimmedTags);
                    if (retVal == EZRC.Successful)
                    {
                        // The same as-fed percentage rule as the intake average decides whether a
                        // day counts.
                        if (histPenSmry_Bunk.AsFedAct_PercOfTgtDailyTtl >= _bunkProfileData .RequireActualFed_MinPercOfTgt)
                        {
                            // Actual and target totals are summed with separate head counts, so
                            // each side becomes its own weighted per-head average.
                            tgtActToolTip_AsFedUnits             += histPenSmry_Bunk.AsFedAct_nonRfsl_CountAdjd_Ttl_Units;
                            tgtActToolTip_DmFedUnits             += histPenSmry_Bunk.DmFedAct_nonRfsl_CountAdjd_Ttl_Units;
                            tgtAmtAsFed                     += histPenSmry_Bunk.AsFedTgt_nonRfsl_Ttl_Units;
                            tgtAmtDmFed                     += histPenSmry_Bunk.DmFedTgt_nonRfsl_Ttl_Units;
                            tgtAmtCount                     += histPenSmry_Bunk.CountTgt;
                            intakeCount                     += histPenSmry_Bunk.CountAct;
                            tgtActDiffToolTip .Append (String .Format ("\n       - {0} included - Tgt/Act Fed Diff: {1:F1} lbs DmFed/hd, {2:F1} lbs AsFed/hd (TgtDmFed: {3:F1}, ActDmFed: {4:F1}, TgtAsFed: {5:F1}, ActAsFed: {6:F1}, {7:F1}% of tgt intake)", curDate .ToShortDateString (), histPenSmry_Bunk.DmFedDiff_nonRfsl_PerHdDailyAvg, histPenSmry_Bunk.AsFedDiff_nonRfsl_PerHdDailyAvg, histPenSmry_Bunk.DmFedTgt_nonRfsl_PerHdDailyAvg, histPenSmry_Bunk.DmFedAct_nonRfsl_PerHdDailyAvg, histPenSmry_Bunk.AsFedTgt_nonRfsl_PerHdDailyAvg, histPenSmry_Bunk.AsFedAct_nonRfsl_PerHdDailyAvg, histPenSmry_Bunk.AsFedAct_PercOfTgtDailyTtl * 100.0));
                            }
                        else
                        {
                            prevIntake_daysInvalid++;
                            tgtActDiffToolTip .Append (String .Format ("\n       - {0} not included - {1:F1}% of target intake", curDate.ToShortDateString (), histPenSmry_Bunk.AsFedAct_PercOfTgtDailyTtl * 100.0));
                            }
                        }
                    else
                    {
                        _ezDB.Errors.Add (MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        retVal = EZRC.Successful;

                        // A failed read marks both differences as unknown; the final calculation
                        // overwrites them only if all of its inputs are positive.
                        _tgtActDiff_nonRfsl_AsFedPerHd = Double.MinValue;
                        _tgtActDiff_nonRfsl_DmFedPerHd = Double.MinValue;
                        }
                    }

                // The excluded percentage is relative to the configured day count; when that count
                // is 0, the field is not reassigned.
                if (_bunkProfileData.AdjustForTgtActDiff_NumAvgDays > 0) _tgtActDiff_percDaysInvalid = Convert.ToInt32 (((double)prevIntake_daysInvalid / _bunkProfileData.AdjustForTgtActDiff_NumAvgDays) * 100.0);
                
                // The summary line is added only when at least one day was excluded.
                if (prevIntake_daysInvalid > 0) tgtActDiffToolTip .Append (String .Format ("\n       {0} of {1} days not included. ({2}% missing days)", prevIntake_daysInvalid, _bunkProfileData.AdjustForTgtActDiff_NumAvgDays, _tgtActDiff_percDaysInvalid));
                
                tgtActDiffToolTip .Append (String .Format ("\n       Note: The Tgt/Act Difference Adjustment is made on a DmFed basis.  (The AsFed adjustment is calculated using the Dm % of the Tgt Daily Total)."));

                // The difference is per-head actual minus per-head target, each taken from its own
                // totals. For example, 4000 lbs actual over 100 head-days and 3900 lbs target over
                // 100 gives 40 - 39 = +1 lb per head. If any input is not positive, both fields
                // keep their earlier values.
                if (intakeCount > 0 && tgtAmtCount > 0 && tgtActToolTip_AsFedUnits > 0 && tgtAmtAsFed > 0)
                {
                    _tgtActDiff_nonRfsl_AsFedPerHd = (tgtActToolTip_AsFedUnits / intakeCount) - (tgtAmtAsFed / tgtAmtCount);
                    _tgtActDiff_nonRfsl_DmFedPerHd = (tgtActToolTip_DmFedUnits / intakeCount) - (tgtAmtDmFed / tgtAmtCount);
                    }
                }

            // The tooltips are stored on every path without an exception, including the no-profile
            // and inactive-profile paths.
            _prevIntake_Tooltip       = prevToolTip .ToString ();
            _tgtActDiff_Tooltip = tgtActDiffToolTip .ToString ();
            
            // Marks bunk data as loaded even when no profile was found or some lookup failed.
            _haveBunkData = true;
            }
        catch (Exception ex)
        {
            // Any exception is logged with the original pen's ID and name, with "-" in the date
            // slot, and the method returns Failed; the finally block still clears the loading
            // flag.
            ezDB.Errors.Add (MethodBase.GetCurrentMethod(), String .Format ("Date: {0}, PenID: {1}, Pen name: {2}", "-", _sPenOrig .penID, _sPenOrig .name), ex, EZErrorLevel .bException);
            return EZRC .Failed;
            }
        finally
        {
            _loadingBunkDataNow = false;
            }

        // Every handled failure reset retVal, so reaching this line means Successful.
        return retVal;
	    }
        #endregion
    }
}
