using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;



namespace RENREVIO.EzFeed.EzUtility
{
	public partial class HistPenSmry : HistSmry
	{
    /// <summary>
    /// Folds one pen's data for one day into this summary's running totals, optionally resetting
    /// them first. Trimming by time of day, by DmFed share or by Unlding position narrows which
    /// Unlding entries feed the actuals and timing. The method also returns Successful when
    /// trimming leaves nothing.
    /// </summary>
    [EZMethodInfo("Adding an pen's information to a pen information summary object..")]
    private EZRC Add(EzDB ezDB, DateTime date, HistPenData hpd, bool bIncludeInBulkInfo, 
			                                     ActInfoTrimType trimType, ArrayList trimValues, bool initialize)
    {
      EZRC ezRC = EZRC.Successful;

      try
      {
        // Accumulators for one pen-day. All target values and the actual NegAmts values are PerHd,
        // and they are multiplied by hpd.Count when folded into the fields. The actual PerAmt
        // NonRfsl and Rfsl values sum whole amounts (DmFedAct, AsFedAct and so on) and are added
        // as they are.
        double x_DmFedTgtPerHd_Day_FromUnldings = 0;
        double x_AsFedTgtPerHd_Day_FromUnldings = 0;
        double x_CostTgtPerHd_Day_FromUnldings = 0;
        double x_MCostTgtPerHd_Day_FromUnldings = 0;
        double x_DmFedActPerHd_Day_FromUnldings = 0;
        double x_AsFedActPerHd_Day_FromUnldings = 0;
        double x_CostActPerHd_Day_FromUnldings = 0;
        double x_MCostActPerHd_Day_FromUnldings = 0;
        double x_DmFedTgtPerAmt_Day_FromUnldings_Rfsl = 0;
        double x_AsFedTgtPerAmt_Day_FromUnldings_Rfsl = 0;
        double x_CostTgtPerAmt_Day_FromUnldings_Rfsl = 0;
        double x_MCostTgtPerAmt_Day_FromUnldings_Rfsl = 0;
        double x_DmFedActPerAmt_Day_FromUnldings_NonRfsl = 0;
        double x_AsFedActPerAmt_Day_FromUnldings_NonRfsl = 0;
        double x_CostActPerAmt_Day_FromUnldings_NonRfsl = 0;
        double x_MCostActPerAmt_Day_FromUnldings_NonRfsl = 0;
        double x_DmFedActPerAmt_Day_FromUnldings_Rfsl = 0;
        double x_AsFedActPerAmt_Day_FromUnldings_Rfsl = 0;
        double x_CostActPerAmt_Day_FromUnldings_Rfsl = 0;
        double x_MCostActPerAmt_Day_FromUnldings_Rfsl = 0;
        double x_DmFedTgtPerAmt_Day_NegAmts = 0;
        double x_AsFedTgtPerAmt_Day_NegAmts = 0;
        double x_CostTgtPerAmt_Day_NegAmts = 0;
        double x_MCostTgtPerAmt_Day_NegAmts = 0;
        double x_DmFedActPerAmt_Day_NegAmts = 0;
        double x_AsFedActPerAmt_Day_NegAmts = 0;
        double x_CostActPerAmt_Day_NegAmts = 0;
        double x_MCostActPerAmt_Day_NegAmts = 0;

        if (initialize)
        {
          Initialize();
        }

        // Dropping the time part keys every per-date table by date alone and makes the time-of-day
        // offsets below count from midnight.
        date = date.Date;

        bool bUseOnlySomeOfTheUnldings = false;
        ArrayList aFilteredUnldingActDatas = new ArrayList();
        HistUnldingActData hualVersionThatSatisfiesPercFedTrimType = null;


        // Trimming applies only when TimeOfDay info is requested and a trim type with values is
        // given; otherwise every Unlding entry is used.
        if (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.TimeOfDay) &&
            trimType != ActInfoTrimType.None &&
            trimValues.Count > 0)
        {
          bUseOnlySomeOfTheUnldings = true;
          ezRC = hpd.GetUnldingActs_NonRfsl_NonManualEndOfDay(out aFilteredUnldingActDatas);



          if (trimType == ActInfoTrimType.TimeOfDay)
          {
            // Several values collapse to the largest. Values 360 and 720 give a cutoff of the date
            // plus 720 minutes, which is 12:00.
            int iMaxTimeOfDay = 0;

            for (int iVal = 0; iVal < trimValues.Count; iVal++)
            {
              int nTimeOfDay = (int)trimValues[iVal];

              if (nTimeOfDay > iMaxTimeOfDay)
              {
                iMaxTimeOfDay = nTimeOfDay;
              }
            }

            DateTime dtMaxTimeOfDay = date.AddMinutes(iMaxTimeOfDay);
            long lMaxTimeOfDay = dtMaxTimeOfDay.Ticks;

            for (int iHUAD = 0; iHUAD < aFilteredUnldingActDatas.Count; iHUAD++)
            {
              HistUnldingActData hualT = (HistUnldingActData)aFilteredUnldingActDatas[iHUAD];

              // EndTime and the cutoff are both in ticks; entries that end after the cutoff are
              // dropped.
              if (hualT.EndTime > lMaxTimeOfDay)
              {
                aFilteredUnldingActDatas.RemoveAt(iHUAD);
                // Stepping back after RemoveAt keeps the element that shifted into this index from
                // being skipped.
                iHUAD--;
              }
            }
          }
          else if (trimType == ActInfoTrimType.PercFed)
          {
            int iMaxPercOfDmFedToRemove = 0;

            for (int iVal = 0; iVal < trimValues.Count; iVal++)
            {
              int nPercOfDmFedToRemove = (int)trimValues[iVal];

              if (nPercOfDmFedToRemove > iMaxPercOfDmFedToRemove)
              {
                iMaxPercOfDmFedToRemove = nPercOfDmFedToRemove;
              }
            }

            double dRunningTotal = 0;
            // The threshold is the largest trim value, taken as a percentage of DmFedTgtPerHdTtl.
            double dPercOfDmFedToRemove = hpd.DmFedTgtPerHdTtl * Convert.ToDouble(iMaxPercOfDmFedToRemove) * 0.01;

            for (int iHUAD = 0; iHUAD < aFilteredUnldingActDatas.Count; iHUAD++)
            {
              HistUnldingActData hual = (HistUnldingActData)aFilteredUnldingActDatas[iHUAD];

              // The check runs before the current amount is added. The Unlding entry whose
              // DmFedAct_PerHd carries the running total past the threshold is therefore kept, and
              // only later entries are removed. Example: a DmFedTgtPerHdTtl of 50 and a largest
              // trim value of 40 give a threshold of 20. Amounts 8, 10, 6, 5 keep the first three
              // (running totals 8, 18, 24) and drop the 5. A threshold of 0 removes every entry,
              // which ends the call early below.
              if (dRunningTotal >= dPercOfDmFedToRemove)
              {
                aFilteredUnldingActDatas.RemoveAt(iHUAD);
                iHUAD--;

              }
              dRunningTotal += hual.DmFedAct_PerHd;

              // Only with a single trim value is the entry that first brings the running total to
              // the threshold remembered. Later, it alone feeds the time-of-day figures.
              if (trimValues.Count == 1 &&
                  dRunningTotal >= dPercOfDmFedToRemove &&
                  hualVersionThatSatisfiesPercFedTrimType == null)
              {
                hualVersionThatSatisfiesPercFedTrimType = hual;
              }


            }
          }
          else//ActInfoTrimType.NumUnlds
          {
            if (aFilteredUnldingActDatas.Count > 0)
            {
              ArrayList aNewFilteredUnldingActDatas = new ArrayList();

              for (int iVal = 0; iVal < trimValues.Count; iVal++)
              {
                int nUnldingActNum = (int)trimValues[iVal];

                if (nUnldingActNum != int.MaxValue)
                {
                  // Positions past the end of the list are ignored and repeated positions are
                  // added once. The new list follows the order of the trim values.
                  if (aFilteredUnldingActDatas.Count >= nUnldingActNum)
                  {
                    HistUnldingActData hualT = (HistUnldingActData)aFilteredUnldingActDatas[nUnldingActNum - 1];

                    if (!aNewFilteredUnldingActDatas.Contains(hualT))
                    {
                      aNewFilteredUnldingActDatas.Add(hualT);
                    }
                  }
                }
                else
                {
                  HistUnldingActData hualT = (HistUnldingActData)aFilteredUnldingActDatas[aFilteredUnldingActDatas.Count - 1];

                  if (!aNewFilteredUnldingActDatas.Contains(hualT))
                  {
                    aNewFilteredUnldingActDatas.Add(hualT);
                  }
                }

              }
              aFilteredUnldingActDatas = aNewFilteredUnldingActDatas;
            }

          }



          // Reaching this block already implies a trim type and values, so an empty filtered list
          // alone returns Successful here. That happens before _hasData, _days or any total is
          // touched, so the pen-day adds nothing to the summary.
          if (aFilteredUnldingActDatas.Count == 0 &&
              trimType != ActInfoTrimType.None &&
              trimValues.Count > 0)
          {
            return EZRC.Successful;
          }




        }

        _hasData = true;

        // _days counts distinct dates, so several pens on one date add that date once.
        if (!_days.ContainsKey(date))
        {
          _days.Add(date, 1);
        }

        Hashtable htRtns = new Hashtable();

        bool bHasActs = false;
        bool bFedActsPresent = false;

        foreach (HistPenFdngData hpfd in hpd.PenFdngDatas)
        {


          // hpfd entries with an RtnID of 0 contribute nothing.
          if (hpfd.RtnID != 0)
          {
            // A missing target amount is logged and the entry skipped, but the rest of the pen is
            // still processed.
            if (hpfd.SPenFdngTgtAmt == null)
            {
              HistSmry._ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                        Environment.StackTrace,
                                        $"Missing PenFdngTgtAmt: Date:{date.ToString("G")}, PenID:{hpd.PenID}, PenName:{hpd.Name}, FdngID:{hpfd.FdngID}, SubFdngID:{hpfd.SubFdngID}",
                                        EZErrorLevel.cCritical);

            }
            else
            {
              // Any nonzero DmFedTgtPerHd, negative included, makes the pen count toward
              // _countTgt.
              if (hpfd.DmFedTgtPerHd != 0)
              {
                bFedActsPresent = true;
              }

              if (hpfd.IsMissingActual)
              {
                _numMissingAmts++;
              }

              // Counts entries with a nonzero AsFedTgtPerHd and an IncludeInTtls of 1, and how
              // many of those lack an actual.
              if (hpfd.AsFedTgtPerHd != 0 && hpfd.IncludeInTtls == 1)
              {
                _numAmts_NotIncludeWithDailyTtl_AndNonZeroTgt++;

                if (hpfd.IsMissingActual)
                {
                  _numMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt++;
                }
              }


              // Nutrient totals use positive DmFedTgtPerPen values only. NumPossAmts counts every
              // such entry; NumAmts and the sums count only those whose Rtn value is positive, so
              // the weighted average leaves out entries without a value. Example: 100 at 16 plus
              // 300 at 0 give 2 possible, 1 counted, and sums of 100 and 1,600, an average of 16.
              if (hpfd.DmFedTgtPerPen > 0)
              {
                _dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly_NumPossAmts++;

                if (hpfd.Rtn.CrudeProtein > 0)
                {
                  _dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly_NumAmts++;
                  _dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly += hpfd.DmFedTgtPerPen;
                  _dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly_CrudeProtein += (hpfd.DmFedTgtPerPen * hpfd.Rtn.CrudeProtein);
                }


                _dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly_NumPossAmts++;

                if (hpfd.Rtn.Nel > 0)
                {
                  _dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly_NumAmts++;
                  _dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly += hpfd.DmFedTgtPerPen;
                  _dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly_Nel += (hpfd.DmFedTgtPerPen * hpfd.Rtn.Nel);
                }


                _dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly_NumPossAmts++;

                if (hpfd.Rtn.Adf > 0)
                {
                  _dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly_NumAmts++;
                  _dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly += hpfd.DmFedTgtPerPen;
                  _dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly_Adf += (hpfd.DmFedTgtPerPen * hpfd.Rtn.Adf);
                }



                _dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly_NumPossAmts++;

                if (hpfd.Rtn.Ndf > 0)
                {
                  _dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly_NumAmts++;
                  _dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly += hpfd.DmFedTgtPerPen;
                  _dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly_Ndf += (hpfd.DmFedTgtPerPen * hpfd.Rtn.Ndf);
                }

                _dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly_NumPossAmts++;

                if (hpfd.Rtn.Nfc > 0)
                {
                  _dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly_NumAmts++;
                  _dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly += hpfd.DmFedTgtPerPen;
                  _dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly_Nfc += (hpfd.DmFedTgtPerPen * hpfd.Rtn.Nfc);
                }

                _dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly_NumPossAmts++;

                if (hpfd.Rtn.Calcium > 0)
                {
                  _dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly_NumAmts++;
                  _dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly += hpfd.DmFedTgtPerPen;
                  _dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly_Calcium += (hpfd.DmFedTgtPerPen * hpfd.Rtn.Calcium);
                }

                _dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly_NumPossAmts++;

                if (hpfd.Rtn.Phosphorus > 0)
                {
                  _dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly_NumAmts++;
                  _dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly += hpfd.DmFedTgtPerPen;
                  _dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly_Phosphorus += (hpfd.DmFedTgtPerPen * hpfd.Rtn.Phosphorus);
                }

                _dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly_NumPossAmts++;

                if (hpfd.Rtn.Fat > 0)
                {
                  _dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly_NumAmts++;
                  _dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly += hpfd.DmFedTgtPerPen;
                  _dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly_Fat += (hpfd.DmFedTgtPerPen * hpfd.Rtn.Fat);
                }

                _dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly_NumPossAmts++;
                if (hpfd.Rtn.Magnesium > 0)
                {
                  _dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly_NumAmts++;
                  _dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly += hpfd.DmFedTgtPerPen;
                  _dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly_Magnesium += (hpfd.DmFedTgtPerPen * hpfd.Rtn.Magnesium);
                }

                _dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly_NumPossAmts++;
                if (hpfd.Rtn.Potassium > 0)
                {
                  _dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly_NumAmts++;
                  _dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly += hpfd.DmFedTgtPerPen;
                  _dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly_Potassium += (hpfd.DmFedTgtPerPen * hpfd.Rtn.Potassium);
                }

                _dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly_NumPossAmts++;
                if (hpfd.Rtn.Sodium > 0)
                {
                  _dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly_NumAmts++;
                  _dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly += hpfd.DmFedTgtPerPen;
                  _dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly_Sodium += (hpfd.DmFedTgtPerPen * hpfd.Rtn.Sodium);
                }

                _dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly_NumPossAmts++;
                if (hpfd.Rtn.Nitrogen > 0)
                {
                  _dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly_NumAmts++;
                  _dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly += hpfd.DmFedTgtPerPen;
                  _dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly_Nitrogen += (hpfd.DmFedTgtPerPen * hpfd.Rtn.Nitrogen);
                }
              }



              // Collects the distinct RtnIDs included in totals, for the base Rtn section.
              if (hpfd.IncludeInTtls == 1)
              {
                if (!htRtns.ContainsKey(hpfd.RtnID))
                {
                  htRtns.Add(hpfd.RtnID, 1);
                }
              }

              // Without Unlding entries, the hpfd entry's own targets are used. A positive
              // DmFedTgtPerHd goes to the PerHd totals; zero or negative goes to the Rfsl totals.
              // Negative targets also go to NegAmts even when IncludeInTtls is not 1, so an
              // included negative target lands in both.
              if (hpfd.UnldingActDatas == null ||
                  hpfd.UnldingActDatas.Count == 0)
              {
                if (hpfd.IncludeInTtls == 1)
                {
                  if (hpfd.DmFedTgtPerHd > 0)
                  {
                    x_DmFedTgtPerHd_Day_FromUnldings += hpfd.DmFedTgtPerHd;
                    x_AsFedTgtPerHd_Day_FromUnldings += hpfd.AsFedTgtPerHd;
                    x_CostTgtPerHd_Day_FromUnldings += hpfd.CostTgtPerHd;
                    x_MCostTgtPerHd_Day_FromUnldings += hpfd.MCostTgtPerHd;
                  }
                  else
                  {
                    x_DmFedTgtPerAmt_Day_FromUnldings_Rfsl += hpfd.DmFedTgtPerHd;
                    x_AsFedTgtPerAmt_Day_FromUnldings_Rfsl += hpfd.AsFedTgtPerHd;
                    x_CostTgtPerAmt_Day_FromUnldings_Rfsl += hpfd.CostTgtPerHd;
                    x_MCostTgtPerAmt_Day_FromUnldings_Rfsl += hpfd.MCostTgtPerHd;
                  }
                }

                if (hpfd.DmFedTgtPerHd < 0)
                {
                  x_DmFedTgtPerAmt_Day_NegAmts += hpfd.DmFedTgtPerHd;
                  x_AsFedTgtPerAmt_Day_NegAmts += hpfd.AsFedTgtPerHd;
                  x_CostTgtPerAmt_Day_NegAmts += hpfd.CostTgtPerHd;
                  x_MCostTgtPerAmt_Day_NegAmts += hpfd.MCostTgtPerHd;
                }
              }
              else
              {
                #region HistUnldingActDatas
                bHasActs = true;


                // When there are several Unlding entries, the one with the latest StartTime
                // supplies the target, so each hpfd entry's target is counted once however many
                // entries it has. Because the comparison is strict, the earlier entry in the list
                // wins on equal StartTime.
                HistUnldingActData hpfd_hualMostRecentStart = (HistUnldingActData)hpfd.UnldingActDatas[0];
                long lMostRecentStart = ((HistUnldingActData)hpfd.UnldingActDatas[0]).StartTime;

                if (hpfd.UnldingActDatas.Count > 1)
                {
                  foreach (HistUnldingActData hual in hpfd.UnldingActDatas)
                  {
                    if (hual.StartTime > lMostRecentStart)
                    {
                      lMostRecentStart = hual.StartTime;
                      hpfd_hualMostRecentStart = hual;
                    }
                  }
                }


                foreach (HistUnldingActData hualT in hpfd.UnldingActDatas)
                {
                  if (hualT == hpfd_hualMostRecentStart)
                  {
                    // Flex load types take the target from the hpfd entry itself. Every other load
                    // type takes it from the Unlding entry, bucketed by the sign of that entry's
                    // AsFedAct.
                    if (hualT.HistLoadActData.LoadType == LoadType.FlexLoad ||
                        hualT.HistLoadActData.LoadType == LoadType.FlexLoad_Add2Rfsl ||
                        hualT.HistLoadActData.LoadType == LoadType.FlexLoad_Jake)
                    {
                      if (hpfd.IncludeInTtls == 1)
                      {
                        if (hpfd.DmFedTgtPerHd > 0)
                        {
                          x_DmFedTgtPerHd_Day_FromUnldings += hpfd.DmFedTgtPerHd;
                          x_AsFedTgtPerHd_Day_FromUnldings += hpfd.AsFedTgtPerHd;
                          x_CostTgtPerHd_Day_FromUnldings += hpfd.CostTgtPerHd;
                          x_MCostTgtPerHd_Day_FromUnldings += hpfd.MCostTgtPerHd;
                        }
                        else
                        {
                          x_DmFedTgtPerAmt_Day_FromUnldings_Rfsl += hpfd.DmFedTgtPerHd;
                          x_AsFedTgtPerAmt_Day_FromUnldings_Rfsl += hpfd.AsFedTgtPerHd;
                          x_CostTgtPerAmt_Day_FromUnldings_Rfsl += hpfd.CostTgtPerHd;
                          x_MCostTgtPerAmt_Day_FromUnldings_Rfsl += hpfd.MCostTgtPerHd;
                        }
                      }

                      if (hpfd.DmFedTgtPerHd < 0)
                      {
                        x_DmFedTgtPerAmt_Day_NegAmts += hpfd.DmFedTgtPerHd;
                        x_AsFedTgtPerAmt_Day_NegAmts += hpfd.AsFedTgtPerHd;
                        x_CostTgtPerAmt_Day_NegAmts += hpfd.CostTgtPerHd;
                        x_MCostTgtPerAmt_Day_NegAmts += hpfd.MCostTgtPerHd;
                      }
                    }
                    else
                    {
                      if (hpfd.IncludeInTtls == 1)
                      {
                        if (hualT.AsFedAct >= 0)
                        {
                          x_DmFedTgtPerHd_Day_FromUnldings += hualT.DmFedTgt_PerHd;
                          x_AsFedTgtPerHd_Day_FromUnldings += hualT.AsFedTgt_PerHd;
                          x_CostTgtPerHd_Day_FromUnldings += hualT.CostTgt_PerHd;
                          x_MCostTgtPerHd_Day_FromUnldings += hualT.MCostTgt_PerHd;
                        }
                        else
                        {
                          x_DmFedTgtPerAmt_Day_FromUnldings_Rfsl += hualT.DmFedTgt_PerHd;
                          x_AsFedTgtPerAmt_Day_FromUnldings_Rfsl += hualT.AsFedTgt_PerHd;
                          x_CostTgtPerAmt_Day_FromUnldings_Rfsl += hualT.CostTgt_PerHd;
                          x_MCostTgtPerAmt_Day_FromUnldings_Rfsl += hualT.MCostTgt_PerHd;
                        }
                      }

                      // A negative actual, or a zero actual with a negative target, also puts the
                      // target into the NegAmts totals, whatever IncludeInTtls is.
                      if (hualT.AsFedAct < 0 || (hualT.AsFedAct == 0 && hualT.DmFedTgt_PerHd < 0))
                      {
                        x_DmFedTgtPerAmt_Day_NegAmts += hualT.DmFedTgt_PerHd;
                        x_AsFedTgtPerAmt_Day_NegAmts += hualT.AsFedTgt_PerHd;
                        x_CostTgtPerAmt_Day_NegAmts += hualT.CostTgt_PerHd;
                        x_MCostTgtPerAmt_Day_NegAmts += hualT.MCostTgt_PerHd;
                      }
                    }
                  }




                  // Targets above come from every hpfd entry regardless of trimming. From here on,
                  // actuals and timing come only from the entries the trim kept, or from all
                  // entries when no trim applies.
                  if (!bUseOnlySomeOfTheUnldings ||
                      aFilteredUnldingActDatas.Contains(hualT))
                  {
                    // GetRfsl loads and manual end-of-day loads are left out of the count and
                    // timing, though their amounts below still count.
                    if (hualT.LoadType != LoadType.GetRfsl &&
                        !hualT.IsManualMadeLoadAtEndOfDay)
                    {
                      // An EndTime within 500 ticks of DateTime.MaxValue is left out of both the
                      // count and the timing figures, though its amounts below still count.
                      if (hualT.EndTime < DateTime.MaxValue.Ticks - 500)
                      {

                        _numUnldingActs++;

                        // hualVersionThatSatisfiesPercFedTrimType is set only for a PercFed trim
                        // with one value. In that case just that entry feeds the time-of-day
                        // figures; otherwise every counted entry does.
                        if (hualVersionThatSatisfiesPercFedTrimType == null ||
                            hualT == hualVersionThatSatisfiesPercFedTrimType)
                        {

                          // Offset of EndTime from midnight of the date, in ticks. An end at 06:30
                          // gives 234,000,000,000. An entry that ends on another day yields a
                          // negative offset, or one longer than a day.
                          TimeSpan tsTimeOfDay = (new DateTime(hualT.EndTime) - date);
                          long lTimeOfDay = tsTimeOfDay.Ticks;

                          if (lTimeOfDay < _lUnldTimeOfDay_Earliest)
                          {
                            _lUnldTimeOfDay_Earliest = lTimeOfDay;
                          }

                          if (lTimeOfDay > _lUnldTimeOfDay_Latest)
                          {
                            _lUnldTimeOfDay_Latest = lTimeOfDay;
                          }

                          // TimeSpan.MinValue.Ticks marks an empty total, so the first offset
                          // replaces it instead of being added to it.
                          if (_lUnldTimeOfDay_Ttl != TimeSpan.MinValue.Ticks)
                          {
                            _lUnldTimeOfDay_Ttl += lTimeOfDay;
                          }
                          else
                          {
                            _lUnldTimeOfDay_Ttl = lTimeOfDay;
                          }

                          // The per-date extremes are seeded with the TimeSpan.MaxValue and
                          // MinValue ticks, so the first offset on a date always replaces them.
                          if (!_htUnldTimeOfDay_Earliest_Ttl.ContainsKey(date))
                          {
                            _htUnldTimeOfDay_Earliest_Ttl.Add(date, TimeSpan.MaxValue.Ticks);
                          }
                          long lEarliest_Ttl = (long)_htUnldTimeOfDay_Earliest_Ttl[date];

                          if (lTimeOfDay < lEarliest_Ttl)
                          {
                            _htUnldTimeOfDay_Earliest_Ttl[date] = lTimeOfDay;
                          }

                          if (!_htUnldTimeOfDay_Latest_Ttl.ContainsKey(date))
                          {
                            _htUnldTimeOfDay_Latest_Ttl.Add(date, TimeSpan.MinValue.Ticks);
                          }
                          long lLatest_Ttl = (long)_htUnldTimeOfDay_Latest_Ttl[date];

                          if (lTimeOfDay > lLatest_Ttl)
                          {
                            _htUnldTimeOfDay_Latest_Ttl[date] = lTimeOfDay;
                          }
                        }
                      }
                    }





                    // PerHd actuals split by the sign of AsFedAct: nonnegative values go to the
                    // non-Rfsl totals, negative ones to NegAmts.
                    if (hualT.AsFedAct >= 0)
                    {
                      x_DmFedActPerHd_Day_FromUnldings += hualT.DmFedAct_PerHd;
                      x_AsFedActPerHd_Day_FromUnldings += hualT.AsFedAct_PerHd;
                      x_CostActPerHd_Day_FromUnldings += hualT.CostAct_PerHd;
                      x_MCostActPerHd_Day_FromUnldings += hualT.MCostAct_PerHd;
                    }
                    else
                    {
                      // For a GetRfsl load whose entry has a zero DmFedAct_PerHd but a nonzero
                      // AsFedAct_PerHd, the load recalculation is triggered before this entry's
                      // amounts are read below.
                      HistLoadActData hlad = hualT.HistLoadActData;
                      if (hlad != null && hlad.LoadType == LoadType.GetRfsl && hualT.DmFedAct_PerHd == 0 && hualT.AsFedAct_PerHd != 0)
                      {
                        hlad?.RecalcForChangedManualMadeRfslActions();
                      }

                      x_DmFedActPerAmt_Day_NegAmts += hualT.DmFedAct_PerHd;
                      x_AsFedActPerAmt_Day_NegAmts += hualT.AsFedAct_PerHd;
                      x_CostActPerAmt_Day_NegAmts += hualT.CostAct_PerHd;
                      x_MCostActPerAmt_Day_NegAmts += hualT.MCostAct_PerHd;
                    }



                    // The same sign split for whole amounts, into the NonRfsl and Rfsl totals.
                    if (hualT.AsFedAct >= 0)
                    {
                      x_DmFedActPerAmt_Day_FromUnldings_NonRfsl += hualT.DmFedAct;
                      x_AsFedActPerAmt_Day_FromUnldings_NonRfsl += hualT.AsFedAct;
                      x_CostActPerAmt_Day_FromUnldings_NonRfsl += hualT.CostAct;
                      x_MCostActPerAmt_Day_FromUnldings_NonRfsl += hualT.MCostAct;
                    }
                    else
                    {
                      x_DmFedActPerAmt_Day_FromUnldings_Rfsl += hualT.DmFedAct;
                      x_AsFedActPerAmt_Day_FromUnldings_Rfsl += hualT.AsFedAct;
                      x_CostActPerAmt_Day_FromUnldings_Rfsl += hualT.CostAct;
                      x_MCostActPerAmt_Day_FromUnldings_Rfsl += hualT.MCostAct;
                    }



                    // Each load's ContRespInfo data is fetched at most once, guarded by
                    // HasContRespData. A failed fetch ends the call with RequestNotSuccessful.
                    // Fields already updated for this pen, such as the counters and timing
                    // figures, keep their new values.
                    if (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.ContRespInfo))
                    {
                      if (!hualT.HistLoadActData.HasContRespData)
                      {
                        List<ContResponseData> aContResponseData = null;
                        ezRC = hualT.HistLoadActData.GetContRespDatas(HistSmry._ezDB, out aContResponseData);

                        if (ezRC != EZRC.Successful)
                        {
                          HistSmry._ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                          return EZRC.RequestNotSuccessful;
                        }
                      }


                      // Each metric pairs a total with the number of entries whose value is
                      // positive, so the average is total over count, and zero or negative values
                      // stay out of both.
                      if (hualT.Movement_MaxPerAction > 0)
                      {
                        _unlding_NumActions_HasContRespInfo++;
                        _unlding_MaxMovement += hualT.Movement_MaxPerAction;
                      }

                      if (hualT.AlertAmt_Transition_MaxPerAction > 0)
                      {
                        _alertAmt_Transition_NumUnldingActs++;
                        _alertAmt_Transition_TtlOf_MaxPerAction += hualT.AlertAmt_Transition_MaxPerAction;
                      }

                      if (hualT.AlertAmt_Movement_MaxPerAction > 0)
                      {
                        _alertAmt_Movement_NumUnldingActs++;
                        _alertAmt_Movement_TtlOf_MaxPerAction += hualT.AlertAmt_Movement_MaxPerAction;
                      }
                    }

                  }
                }


                #endregion

              }






            }
          }
        }

        #region PenLastEndingActualValues

        // A nonzero leftover for this day counts as an actual: PerHd values go into NegAmts and
        // PerPen values into the Rfsl totals. The pen then counts toward _countAct even without
        // any Unlding entry.
        if (hpd.RfslLeft_AsfedPerHd != 0)
        {
          x_DmFedActPerAmt_Day_NegAmts += hpd.RfslLeft_DmfedPerHd;
          x_AsFedActPerAmt_Day_NegAmts += hpd.RfslLeft_AsfedPerHd;
          x_CostActPerAmt_Day_NegAmts += hpd.RfslLeft_CostPerHd;
          x_MCostActPerAmt_Day_NegAmts += hpd.RfslLeft_MCostPerHd;

          x_DmFedActPerAmt_Day_FromUnldings_Rfsl += hpd.RfslLeft_DmfedPerPen;
          x_AsFedActPerAmt_Day_FromUnldings_Rfsl += hpd.RfslLeft_AsfedPerPen;
          x_CostActPerAmt_Day_FromUnldings_Rfsl += hpd.RfslLeft_CostPerPen;
          x_MCostActPerAmt_Day_FromUnldings_Rfsl += hpd.RfslLeft_MCostPerPen;

          bHasActs = true;
        }

        // The previous day's leftover enters this day's non-Rfsl actuals with its sign reversed,
        // and only when this day's own RfslLeft_AsfedPerHd is nonzero. A previous leftover of 2.5
        // subtracts 2.5; one of -2.5 adds 2.5.
        if (hpd.PrevDayHistPenData != null &&
            hpd.RfslLeft_AsfedPerHd != 0)
        {
          x_DmFedActPerHd_Day_FromUnldings += hpd.PrevDayHistPenData.RfslLeft_DmfedPerHd * -1;
          x_AsFedActPerHd_Day_FromUnldings += hpd.PrevDayHistPenData.RfslLeft_AsfedPerHd * -1;
          x_CostActPerHd_Day_FromUnldings += hpd.PrevDayHistPenData.RfslLeft_CostPerHd * -1;
          x_MCostActPerHd_Day_FromUnldings += hpd.PrevDayHistPenData.RfslLeft_MCostPerHd * -1;

          x_DmFedActPerAmt_Day_FromUnldings_NonRfsl += hpd.PrevDayHistPenData.RfslLeft_DmfedPerPen * -1;
          x_AsFedActPerAmt_Day_FromUnldings_NonRfsl += hpd.PrevDayHistPenData.RfslLeft_AsfedPerPen * -1;
          x_CostActPerAmt_Day_FromUnldings_NonRfsl += hpd.PrevDayHistPenData.RfslLeft_CostPerPen * -1;
          x_MCostActPerAmt_Day_FromUnldings_NonRfsl += hpd.PrevDayHistPenData.RfslLeft_MCostPerPen * -1;

        }




        #endregion









        #region Pen info
        // A PenID of 0 skips the pen, pen milk and pen info totals; the herd milk and base Rtn
        // sections below still run for it.
        if (hpd.PenID != 0)
        {
          _valueTtl += hpd.ValuePerPen;

            _count += hpd.Count;

          // Capacity and its Count are summed only for pens with a nonzero Capacity, so the two
          // stay paired.
          if (hpd.Capacity != 0)
          {
            _count_NonZeroCapacity += hpd.Count;
            _capacity += hpd.Capacity;
          }
          _yardageTtl += hpd.YardagePerPen;

          // _countTgt and _countAct include only pens with a nonzero DmFedTgtPerHd or with
          // actuals, giving each total its own Count.
          if (bFedActsPresent)
          {
            _countTgt += hpd.Count;
          }
          if (bHasActs)
          {
            _countAct += hpd.Count;
          }

          // PerHd values times hpd.Count give pen totals: 2.5 with a Count of 120 adds 300.
          _all_dmFedPerPenTgt_nonRfsl += x_DmFedTgtPerHd_Day_FromUnldings * hpd.Count;
          _all_asFedPerPenTgt_nonRfsl += x_AsFedTgtPerHd_Day_FromUnldings * hpd.Count;
          _all_costPerPenTgt_nonRfsl += x_CostTgtPerHd_Day_FromUnldings * hpd.Count;
          _all_mcostPerPenTgt_nonRfsl += x_MCostTgtPerHd_Day_FromUnldings * hpd.Count;
          _all_dmFedPerPenTgt_Rfsl_InclDailyTtl += x_DmFedTgtPerAmt_Day_FromUnldings_Rfsl * hpd.Count;
          _all_asFedPerPenTgt_Rfsl_InclDailyTtl += x_AsFedTgtPerAmt_Day_FromUnldings_Rfsl * hpd.Count;
          _all_costPerPenTgt_Rfsl_InclDailyTtl += x_CostTgtPerAmt_Day_FromUnldings_Rfsl * hpd.Count;
          _all_mcostPerPenTgt_Rfsl_InclDailyTtl += x_MCostTgtPerAmt_Day_FromUnldings_Rfsl * hpd.Count;
          _all_dmFedPerPenTgt_AllRfsl += x_DmFedTgtPerAmt_Day_NegAmts * hpd.Count;
          _all_asFedPerPenTgt_AllRfsl += x_AsFedTgtPerAmt_Day_NegAmts * hpd.Count;
          _all_costPerPenTgt_AllRfsl += x_CostTgtPerAmt_Day_NegAmts * hpd.Count;
          _all_mcostPerPenTgt_AllRfsl += x_MCostTgtPerAmt_Day_NegAmts * hpd.Count;
          // The actual PerAmt values already hold whole amounts, so they are added without
          // hpd.Count.
          _all_dmFedPerPenAct_nonRfsl += x_DmFedActPerAmt_Day_FromUnldings_NonRfsl;
          _all_asFedPerPenAct_nonRfsl += x_AsFedActPerAmt_Day_FromUnldings_NonRfsl;
          _all_costPerPenAct_nonRfsl += x_CostActPerAmt_Day_FromUnldings_NonRfsl;
          _all_mcostPerPenAct_nonRfsl += x_MCostActPerAmt_Day_FromUnldings_NonRfsl;
          _all_dmFedPerPenAct_Rfsl += x_DmFedActPerAmt_Day_FromUnldings_Rfsl;
          _all_asFedPerPenAct_Rfsl += x_AsFedActPerAmt_Day_FromUnldings_Rfsl;
          _all_costPerPenAct_Rfsl += x_CostActPerAmt_Day_FromUnldings_Rfsl;
          _all_mcostPerPenAct_Rfsl += x_MCostActPerAmt_Day_FromUnldings_Rfsl;


          _all_dmFedPerPenAct_Rfsl2 += hpd.SpreadRfsl_DmfedPerhdAct * hpd.Count;
          _all_asFedPerPenAct_Rfsl2 += hpd.SpreadRfsl_AsfedPerhdAct * hpd.Count;
          _all_costPerPenAct_Rfsl2 += hpd.SpreadRfsl_CostPerhdAct * hpd.Count;
          _all_mcostPerPenAct_Rfsl2 += hpd.SpreadRfsl_McostPerhdAct * hpd.Count;



          _all_dmFedPerPenAct_nonRfsl_CountAdjd += x_DmFedActPerHd_Day_FromUnldings * hpd.Count;
          _all_asFedPerPenAct_nonRfsl_CountAdjd += x_AsFedActPerHd_Day_FromUnldings * hpd.Count;
          _all_costPerPenAct_nonRfsl_CountAdjd += x_CostActPerHd_Day_FromUnldings * hpd.Count;
          _all_mcostPerPenAct_nonRfsl_CountAdjd += x_MCostActPerHd_Day_FromUnldings * hpd.Count;
          _all_dmFedPerPenAct_Rfsl_CountAdjd += x_DmFedActPerAmt_Day_NegAmts * hpd.Count;
          _all_asFedPerPenAct_Rfsl_CountAdjd += x_AsFedActPerAmt_Day_NegAmts * hpd.Count;
          _all_costPerPenAct_Rfsl_CountAdjd += x_CostActPerAmt_Day_NegAmts * hpd.Count;
          _all_mcostPerPenAct_Rfsl_CountAdjd += x_MCostActPerAmt_Day_NegAmts * hpd.Count;


          _all_dmFedPerPenAct_Rfsl2_CountAdjd += hpd.SpreadRfsl_DmfedPerhdAct * hpd.Count;
          _all_asFedPerPenAct_Rfsl2_CountAdjd += hpd.SpreadRfsl_AsfedPerhdAct * hpd.Count;
          _all_costPerPenAct_Rfsl2_CountAdjd += hpd.SpreadRfsl_CostPerhdAct * hpd.Count;
          _all_mcostPerPenAct_Rfsl2_CountAdjd += hpd.SpreadRfsl_McostPerhdAct * hpd.Count;



          // The milk record is looked up by date, then by PenID. It is used if its weight really
          // exists, or if it rests on test-day milk and the expected TdMilk is above -1.
          if (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.PenMilkInfo))
          {
            if (hpd.IsMilkPen && hpd.Count != 0)
            {
              Hashtable htPenMilkWtDatas;
              PenMilkWtData pmwdVariousDayMilkXferWtTtlCost = null;

              if (PenMilkWtData.AllPenMilkWtDatasHT.ContainsKey(date))
              {
                htPenMilkWtDatas = (Hashtable)PenMilkWtData.AllPenMilkWtDatasHT[date];

                if (htPenMilkWtDatas.ContainsKey(hpd.PenID))
                {
                  pmwdVariousDayMilkXferWtTtlCost = (PenMilkWtData)htPenMilkWtDatas[hpd.PenID];
                }
              }


              if (pmwdVariousDayMilkXferWtTtlCost != null &&
                  (pmwdVariousDayMilkXferWtTtlCost.PenMilkWtReallyExists ||
                   (pmwdVariousDayMilkXferWtTtlCost.PenMilkWtIsBasedOnTestDayMilk &&
                    pmwdVariousDayMilkXferWtTtlCost.HistPenInfoData != null &&
                    pmwdVariousDayMilkXferWtTtlCost.HistPenInfoData.TdMilk_Expected > -1)))
              {
                _penMilk_Units += pmwdVariousDayMilkXferWtTtlCost.MilkWeightPerPen;
                _penMilk_Cost += pmwdVariousDayMilkXferWtTtlCost.MilkCostPerPen;
                _penMilk_Count += hpd.Count;
                _penMilk_NumAmts++;


                // The milk price is added once per date, taken from the first pen that gets here.
                // _penMilk_PriceTtl over the number of price days is thus a daily average, and
                // later pens on that date add nothing to it.
                if (!_penMilk_Days.ContainsKey(date))
                {
                  _penMilk_Days.Add(date, 1);
                }
                if (!_penMilkPrice_Days.ContainsKey(date))
                {
                  _penMilkPrice_Days.Add(date, 1);
                  _penMilk_PriceTtl += pmwdVariousDayMilkXferWtTtlCost.MilkPricePerUnit;
                }



                if (pmwdVariousDayMilkXferWtTtlCost.MilkFcmWeightPerPen > 0)
                {
                  _penFcmMilk_Units += pmwdVariousDayMilkXferWtTtlCost.MilkFcmWeightPerPen;
                  _penFcmMilk_Count += hpd.Count;

                  if (!_penFcmMilk_Days.ContainsKey(date))
                  {
                    _penFcmMilk_Days.Add(date, 1);
                  }

                }

                if (pmwdVariousDayMilkXferWtTtlCost.MilkEcmSnfWeightPerPen > 0)
                {
                  _penEcmSnfMilk_Units += pmwdVariousDayMilkXferWtTtlCost.MilkEcmSnfWeightPerPen;
                  _penEcmSnfMilk_Count += hpd.Count;

                  if (!_penEcmSnfMilk_Days.ContainsKey(date))
                  {
                    _penEcmSnfMilk_Days.Add(date, 1);
                  }

                }

                if (pmwdVariousDayMilkXferWtTtlCost.MilkEcmProtWeightPerPen > 0)
                {
                  _penEcmProtMilk_Units += pmwdVariousDayMilkXferWtTtlCost.MilkEcmProtWeightPerPen;
                  _penEcmProtMilk_Count += hpd.Count;

                  if (!_penEcmProtMilk_Days.ContainsKey(date))
                  {
                    _penEcmProtMilk_Days.Add(date, 1);
                  }
                }



                // Each component total pairs with the milk weight of the records where that
                // component is nonzero. Their quotient is the weighted average, and zero
                // components stay out of both.
                if (pmwdVariousDayMilkXferWtTtlCost.Butterfat != 0)
                {
                  _penMilk_Bf_TtlCombUnits += pmwdVariousDayMilkXferWtTtlCost.ButterfatLbsPerPen;
                  _penMilk_BfNonzero_TtlMilkUnits += pmwdVariousDayMilkXferWtTtlCost.MilkWeightPerPen;
                }

                if (pmwdVariousDayMilkXferWtTtlCost.Protein != 0)
                {
                  _penMilk_Prot_TtlCombUnits += pmwdVariousDayMilkXferWtTtlCost.ProteinLbsPerPen;
                  _penMilk_ProtNonzero_TtlMilkUnits += pmwdVariousDayMilkXferWtTtlCost.MilkWeightPerPen;
                }

                if (pmwdVariousDayMilkXferWtTtlCost.Lactose != 0)
                {
                  _penMilk_Lact_TtlCombUnits += pmwdVariousDayMilkXferWtTtlCost.LactoseLbs;
                  _penMilk_LactNonzero_TtlMilkUnits += pmwdVariousDayMilkXferWtTtlCost.MilkWeightPerPen;
                }

                if (pmwdVariousDayMilkXferWtTtlCost.SolidsNotFat != 0)
                {
                  _penMilk_Snf_TtlCombUnits += pmwdVariousDayMilkXferWtTtlCost.SolidsNotFatLbsPerPen;
                  _penMilk_SnfNonzero_TtlMilkUnits += pmwdVariousDayMilkXferWtTtlCost.MilkWeightPerPen;
                }

                if (pmwdVariousDayMilkXferWtTtlCost.OtherSolids != 0)
                {
                  _penMilk_Os_TtlCombUnits += pmwdVariousDayMilkXferWtTtlCost.OtherSolidsLbs;
                  _penMilk_OsNonzero_TtlMilkUnits += pmwdVariousDayMilkXferWtTtlCost.MilkWeightPerPen;
                }

                // SomaticCellCount and MUN are stored as value times milk weight. A
                // SomaticCellCount of 200 on 5,000 of milk adds 1,000,000 and 5,000, which divide
                // back to 200.
                if (pmwdVariousDayMilkXferWtTtlCost.SomaticCellCount != 0)
                {
                  _penMilk_Scc_TtlCombUnits += pmwdVariousDayMilkXferWtTtlCost.SomaticCellCount * pmwdVariousDayMilkXferWtTtlCost.MilkWeightPerPen;
                  _penMilk_SccNonzero_TtlMilkUnits += pmwdVariousDayMilkXferWtTtlCost.MilkWeightPerPen;
                }

                if (pmwdVariousDayMilkXferWtTtlCost.MUN != 0)
                {
                  _penMilk_Mun_TtlCombUnits += pmwdVariousDayMilkXferWtTtlCost.MUN * pmwdVariousDayMilkXferWtTtlCost.MilkWeightPerPen;
                  _penMilk_MunNonzero_TtlMilkUnits += pmwdVariousDayMilkXferWtTtlCost.MilkWeightPerPen;
                }




                if (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.ZinInfo))
                {

                  // The Zin values are weighted by the milk record's PenCount, not by hpd.Count.
                  // When ZinFEwithMaint has a value, the four nullables read here must have one
                  // too. Reading .Value on an empty one throws, and the catch below then returns
                  // Failed.
                  if (pmwdVariousDayMilkXferWtTtlCost.ZinFEwithMaint.HasValue)
                  {
                    _penMilk_ZinAdjValuesAvail_Count += pmwdVariousDayMilkXferWtTtlCost.PenCount;
                    _penMilk_ZinEcm_Accum += pmwdVariousDayMilkXferWtTtlCost.ZinEcm.Value * pmwdVariousDayMilkXferWtTtlCost.PenCount;
                    _penMilk_ZinEcmAdjWithoutMaint_Accum += pmwdVariousDayMilkXferWtTtlCost.ZinEcmAdjustedWithoutMaint.Value * pmwdVariousDayMilkXferWtTtlCost.PenCount;
                    _penMilk_ZinEcmAdjWithMaint_Accum += pmwdVariousDayMilkXferWtTtlCost.ZinEcmAdjustedWithMaint.Value * pmwdVariousDayMilkXferWtTtlCost.PenCount;
                    _penMilk_ZinDmIntake_Accum += pmwdVariousDayMilkXferWtTtlCost.ZnDryMatterIntakeLbs.Value * pmwdVariousDayMilkXferWtTtlCost.PenCount;
                  }
                  if (pmwdVariousDayMilkXferWtTtlCost.ZinEcmLossGainForHfrGrowth.HasValue)
                  {
                    _penMilk_ZinEcmLossGainForHfrGrowth_Count += pmwdVariousDayMilkXferWtTtlCost.PenCount;
                    _penMilk_ZinEcmLossGainForHfrGrowth_Accum += pmwdVariousDayMilkXferWtTtlCost.ZinEcmLossGainForHfrGrowth.Value * pmwdVariousDayMilkXferWtTtlCost.PenCount;
                  }
                  if (pmwdVariousDayMilkXferWtTtlCost.ZinEcmLossForHeatStress.HasValue)
                  {
                    _penMilk_ZinEcmLossForHeatStress_Count += pmwdVariousDayMilkXferWtTtlCost.PenCount;
                    _penMilk_ZinEcmLossForHeatStress_Accum += pmwdVariousDayMilkXferWtTtlCost.ZinEcmLossForHeatStress.Value * pmwdVariousDayMilkXferWtTtlCost.PenCount;
                  }
                  if (pmwdVariousDayMilkXferWtTtlCost.ZinEcmLossForColdStress.HasValue)
                  {
                    _penMilk_ZinEcmLossForColdStress_Count += pmwdVariousDayMilkXferWtTtlCost.PenCount;
                    _penMilk_ZinEcmLossForColdStress_Accum += pmwdVariousDayMilkXferWtTtlCost.ZinEcmLossForColdStress.Value * pmwdVariousDayMilkXferWtTtlCost.PenCount;
                  }
                  if (pmwdVariousDayMilkXferWtTtlCost.ZinEcmLossForMaintenance.HasValue)
                  {
                    _penMilk_ZinEcmLossForMaintenance_Count += pmwdVariousDayMilkXferWtTtlCost.PenCount;
                    _penMilk_ZinEcmLossForMaintenance_Accum += pmwdVariousDayMilkXferWtTtlCost.ZinEcmLossForMaintenance.Value * pmwdVariousDayMilkXferWtTtlCost.PenCount;
                  }

                  if (pmwdVariousDayMilkXferWtTtlCost.ZinEcmLossForWalking.HasValue)
                  {
                    _penMilk_ZinEcmLossForWalking_Count += pmwdVariousDayMilkXferWtTtlCost.PenCount;
                    _penMilk_ZinEcmLossForWalking_Accum += pmwdVariousDayMilkXferWtTtlCost.ZinEcmLossForWalking.Value * pmwdVariousDayMilkXferWtTtlCost.PenCount;
                  }

                  if (pmwdVariousDayMilkXferWtTtlCost.ZinEcmLossGainForStageOfLactation.HasValue)
                  {
                    _penMilk_ZinEcmLossGainForStageOfLactation_Count += pmwdVariousDayMilkXferWtTtlCost.PenCount;
                    _penMilk_ZinEcmLossGainForStageOfLactation_Accum += pmwdVariousDayMilkXferWtTtlCost.ZinEcmLossGainForStageOfLactation.Value * pmwdVariousDayMilkXferWtTtlCost.PenCount;
                  }

                  if (pmwdVariousDayMilkXferWtTtlCost.ZinEcmLossForPregnancy.HasValue)
                  {
                    _penMilk_ZinEcmLossForPregnancy_Count += pmwdVariousDayMilkXferWtTtlCost.PenCount;
                    _penMilk_ZinEcmLossForPregnancy_Accum += pmwdVariousDayMilkXferWtTtlCost.ZinEcmLossForPregnancy.Value * pmwdVariousDayMilkXferWtTtlCost.PenCount;
                  }

                }



              }
              else
              {
                _penMilk_NumMissingAmts++;

                // A pen whose milk record exists but is not used still supplies the day's price if
                // none was taken for that date yet.
                if (pmwdVariousDayMilkXferWtTtlCost != null && !_penMilkPrice_Days.ContainsKey(date))
                {
                  _penMilkPrice_Days.Add(date, 1);
                  _penMilk_PriceTtl += pmwdVariousDayMilkXferWtTtlCost.MilkPricePerUnit;
                }
              }
            }
            else
            {
              // Pens that are not milk pens, or that have a Count of 0, only add their Count to
              // _penMilk_Count here.
              _penMilk_Count += hpd.Count;
            }




            // These feed totals run for every pen with a nonzero PenID whenever PenMilkInfo is
            // requested, not only for milk pens.
            _penMilk_FeedTgtCount += hpd.Count;
            if (bHasActs)
            {
              _penMilk_FeedActCount += hpd.Count;
            }
            _penMilk_dmFedPerPenTgt_nonRfsl += x_DmFedTgtPerHd_Day_FromUnldings * hpd.Count;
            _penMilk_asFedPerPenTgt_nonRfsl += x_AsFedTgtPerHd_Day_FromUnldings * hpd.Count;
            _penMilk_costPerPenTgt_nonRfsl += x_CostTgtPerHd_Day_FromUnldings * hpd.Count;
            _penMilk_mcostPerPenTgt_nonRfsl += x_MCostTgtPerHd_Day_FromUnldings * hpd.Count;
            _penMilk_dmFedPerPenTgt_Rfsl += x_DmFedTgtPerAmt_Day_FromUnldings_Rfsl * hpd.Count;
            _penMilk_asFedPerPenTgt_Rfsl += x_AsFedTgtPerAmt_Day_FromUnldings_Rfsl * hpd.Count;
            _penMilk_costPerPenTgt_Rfsl += x_CostTgtPerAmt_Day_FromUnldings_Rfsl * hpd.Count;
            _penMilk_mcostPerPenTgt_Rfsl += x_MCostTgtPerAmt_Day_FromUnldings_Rfsl * hpd.Count;
            _penMilk_dmFedPerPenAct_nonRfsl += x_DmFedActPerAmt_Day_FromUnldings_NonRfsl;
            _penMilk_asFedPerPenAct_nonRfsl += x_AsFedActPerAmt_Day_FromUnldings_NonRfsl;
            _penMilk_costPerPenAct_nonRfsl += x_CostActPerAmt_Day_FromUnldings_NonRfsl;
            _penMilk_mcostPerPenAct_nonRfsl += x_MCostActPerAmt_Day_FromUnldings_NonRfsl;
            _penMilk_dmFedPerPenAct_Rfsl += x_DmFedActPerAmt_Day_FromUnldings_Rfsl;
            _penMilk_asFedPerPenAct_Rfsl += x_AsFedActPerAmt_Day_FromUnldings_Rfsl;
            _penMilk_costPerPenAct_Rfsl += x_CostActPerAmt_Day_FromUnldings_Rfsl;
            _penMilk_mcostPerPenAct_Rfsl += x_MCostActPerAmt_Day_FromUnldings_Rfsl;


            _penMilk_dmFedPerPenAct_nonRfsl_CountAdjd += x_DmFedActPerHd_Day_FromUnldings * hpd.Count;
            _penMilk_asFedPerPenAct_nonRfsl_CountAdjd += x_AsFedActPerHd_Day_FromUnldings * hpd.Count;
            _penMilk_costPerPenAct_nonRfsl_CountAdjd += x_CostActPerHd_Day_FromUnldings * hpd.Count;
            _penMilk_mcostPerPenAct_nonRfsl_CountAdjd += x_MCostActPerHd_Day_FromUnldings * hpd.Count;
            _penMilk_dmFedPerPenAct_Rfsl_CountAdjd += x_DmFedActPerAmt_Day_NegAmts * hpd.Count;
            _penMilk_asFedPerPenAct_Rfsl_CountAdjd += x_AsFedActPerAmt_Day_NegAmts * hpd.Count;
            _penMilk_costPerPenAct_Rfsl_CountAdjd += x_CostActPerAmt_Day_NegAmts * hpd.Count;
            _penMilk_mcostPerPenAct_Rfsl_CountAdjd += x_MCostActPerAmt_Day_NegAmts * hpd.Count;
          }


          if (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.PenInfo))
          {
            ezRC = HistPenInfoData.Get(HistPenData.HtStartDate,
                                       HistPenData.HtEndDate,
                                       true,
                                       true,
                                       HistPenInfoData.PenInfoDataScope.All,
                                       ezDB,
                                       date.Date,
                                       hpd.PenID,
                                       out HistPenInfoData hpid_ForAllPens);
            // Each pen info metric is weighted by PenCount and counted only when it is 0 or more.
            // A negative value clears the matching _hasAll flag; the _Expected values clear no
            // flag. Example: DIM 150 over 100 and DIM 200 over 50 give 25,000 over 150, an average
            // near 166.7.
            if (ezRC == EZRC.Successful)
            {
              if (hpid_ForAllPens.DIM >= 0)
              {
                _dim_Ttl += hpid_ForAllPens.DIM * hpid_ForAllPens.PenCount;
                _dim_Count += hpid_ForAllPens.PenCount;
              }
              else
              {
                _dim_hasAll = false;
              }

              if (hpid_ForAllPens.DIM_Expected >= 0)
              {
                _dimExp_Ttl += hpid_ForAllPens.DIM_Expected * hpid_ForAllPens.PenCount;
                _dimExp_Count += hpid_ForAllPens.PenCount;
              }

              if (hpid_ForAllPens.DCC >= 0)
              {
                _dcc_Ttl += hpid_ForAllPens.DCC * hpid_ForAllPens.PenCount;
                _dcc_Count += hpid_ForAllPens.PenCount;
              }
              else
              {
                _dcc_hasAll = false;
              }

              if (hpid_ForAllPens.DCC_Expected >= 0)
              {
                _dccExp_Ttl += hpid_ForAllPens.DCC_Expected * hpid_ForAllPens.PenCount;
                _dccExp_Count += hpid_ForAllPens.PenCount;
              }

              if (hpid_ForAllPens.PercPreg >= 0)
              {
                _percpreg_Ttl += hpid_ForAllPens.PercPreg * hpid_ForAllPens.PenCount;
                _percpreg_Count += hpid_ForAllPens.PenCount;
              }
              else
              {
                _percpreg_hasAll = false;
              }

              if (hpid_ForAllPens.PercPreg_Expected >= 0)
              {
                _percpregExp_Ttl += hpid_ForAllPens.PercPreg_Expected * hpid_ForAllPens.PenCount;
                _percpregExp_Count += hpid_ForAllPens.PenCount;
              }

              if (hpid_ForAllPens.Lact >= 0)
              {
                _lact_Ttl += hpid_ForAllPens.Lact * hpid_ForAllPens.PenCount;
                _lact_Count += hpid_ForAllPens.PenCount;
              }
              else
              {
                _lact_hasAll = false;
              }

              if (hpid_ForAllPens.Lact_Expected >= 0)
              {
                _lactExp_Ttl += hpid_ForAllPens.Lact_Expected * hpid_ForAllPens.PenCount;
                _lactExp_Count += hpid_ForAllPens.PenCount;
              }

              if (hpid_ForAllPens.Age >= 0)
              {
                _age_Ttl += hpid_ForAllPens.Age * hpid_ForAllPens.PenCount;
                _age_Count += hpid_ForAllPens.PenCount;
              }
              else
              {
                _age_hasAll = false;
              }

              if (hpid_ForAllPens.Age_Expected >= 0)
              {
                _ageExp_Ttl += hpid_ForAllPens.Age_Expected * hpid_ForAllPens.PenCount;
                _ageExp_Count += hpid_ForAllPens.PenCount;
              }

              if (hpid_ForAllPens.AnimalWt >= 0)
              {
                _animalWt_Ttl += hpid_ForAllPens.AnimalWt * hpid_ForAllPens.PenCount;
                _animalWt_Count += hpid_ForAllPens.PenCount;
              }
              else
              {
                _animalWt_hasAll = false;
              }

              if (hpid_ForAllPens.AnimalWt_Expected >= 0)
              {
                _animalWtExp_Ttl += hpid_ForAllPens.AnimalWt_Expected * hpid_ForAllPens.PenCount;
                _animalWtExp_Count += hpid_ForAllPens.PenCount;
              }

              if (hpid_ForAllPens.BodyScore >= 0)
              {
                _bodyScore_Ttl += hpid_ForAllPens.BodyScore * hpid_ForAllPens.PenCount;
                _bodyScore_Count += hpid_ForAllPens.PenCount;
              }
              else
              {
                _bodyScore_hasAll = false;
              }

              if (hpid_ForAllPens.BodyScore_Expected >= 0)
              {
                _bodyScoreExp_Ttl += hpid_ForAllPens.BodyScore_Expected * hpid_ForAllPens.PenCount;
                _bodyScoreExp_Count += hpid_ForAllPens.PenCount;
              }

              if (hpid_ForAllPens.TdMilk >= 0)
              {
                _tdMilk_Ttl += hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
                _tdMilk_Count += hpid_ForAllPens.PenCount;
              }
              else
              {
                _tdMilk_hasAll = false;
              }

              if (hpid_ForAllPens.TdMilk_Expected >= 0)
              {
                _tdMilkExp_Ttl += hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
                _tdMilkExp_Count += hpid_ForAllPens.PenCount;
              }

              // Test-day components are weighted by TdMilk times PenCount, with the milk total as
              // denominator. A TdBfPerc of 3.8 with TdMilk 80 and PenCount 100 adds 30,400 and
              // 8,000, which divide back to 3.8.
              if (hpid_ForAllPens.TdBfPerc >= 0)
              {
                _tdBfUnits += hpid_ForAllPens.TdBfPerc * hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
                _tdBfMilkUnits += hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
              }
              else
              {
                _tdBf_hasAll = false;
              }

              if (hpid_ForAllPens.TdBfPerc_Expected >= 0)
              {
                _tdBfExpUnits += hpid_ForAllPens.TdBfPerc_Expected * hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
                _tdBfExpMilkUnits += hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
              }

              if (hpid_ForAllPens.TdProtPerc >= 0)
              {
                _tdProtUnits += hpid_ForAllPens.TdProtPerc * hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
                _tdProtMilkUnits += hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
              }
              else
              {
                _tdProt_hasAll = false;
              }

              if (hpid_ForAllPens.TdProtPerc_Expected >= 0)
              {
                _tdProtExpUnits += hpid_ForAllPens.TdProtPerc_Expected * hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
                _tdProtExpMilkUnits += hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
              }

              if (hpid_ForAllPens.TdSnfPerc >= 0)
              {
                _tdSnfUnits += hpid_ForAllPens.TdSnfPerc * hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
                _tdSnfMilkUnits += hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
              }
              else
              {
                _tdSnf_hasAll = false;
              }

              if (hpid_ForAllPens.TdSnfPerc_Expected >= 0)
              {
                _tdSnfExpUnits += hpid_ForAllPens.TdSnfPerc_Expected * hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
                _tdSnfExpMilkUnits += hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
              }

              if (hpid_ForAllPens.TdLactosePerc >= 0)
              {
                _tdLactoseUnits += hpid_ForAllPens.TdLactosePerc * hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
                _tdLactoseMilkUnits += hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
              }
              else
              {
                _tdLactose_hasAll = false;
              }

              if (hpid_ForAllPens.TdLactosePerc_Expected >= 0)
              {
                _tdLactoseExpUnits += hpid_ForAllPens.TdLactosePerc_Expected * hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
                _tdLactoseExpMilkUnits += hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
              }

              if (hpid_ForAllPens.TdOsPerc >= 0)
              {
                _tdOsUnits += hpid_ForAllPens.TdOsPerc * hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
                _tdOsMilkUnits += hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
              }
              else
              {
                _tdOs_hasAll = false;
              }

              if (hpid_ForAllPens.TdOsPerc_Expected >= 0)
              {
                _tdOsExpUnits += hpid_ForAllPens.TdOsPerc_Expected * hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
                _tdOsExpMilkUnits += hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
              }

              if (hpid_ForAllPens.TdScc >= 0)
              {
                _tdSccUnits += hpid_ForAllPens.TdScc * hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
                _tdSccMilkUnits += hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
              }
              else
              {
                _tdScc_hasAll = false;
              }

              if (hpid_ForAllPens.TdScc_Expected >= 0)
              {
                _tdSccExpUnits += hpid_ForAllPens.TdScc_Expected * hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
                _tdSccExpMilkUnits += hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
              }

              if (hpid_ForAllPens.TdMun >= 0)
              {
                _tdMunUnits += hpid_ForAllPens.TdMun * hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
                _tdMunMilkUnits += hpid_ForAllPens.TdMilk * hpid_ForAllPens.PenCount;
              }
              else
              {
                _tdMun_hasAll = false;
              }

              if (hpid_ForAllPens.TdMun_Expected >= 0)
              {
                _tdMunExpUnits += hpid_ForAllPens.TdMun_Expected * hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
                _tdMunExpMilkUnits += hpid_ForAllPens.TdMilk_Expected * hpid_ForAllPens.PenCount;
              }

              // Lact period shares accumulate as Perc times PenCount, over a PenCount total. A
              // date enters _lactPeriod_Days once if any period value is valid.
              if (hpid_ForAllPens.Lact1Period1_Perc >= 0)
              {
                if (!_lactPeriod_Days.ContainsKey(date))
                {
                  _lactPeriod_Days.Add(date, 1);
                }
                _lact1Period1_AllCount += hpid_ForAllPens.PenCount;
                _lact1Period1_Count += hpid_ForAllPens.Lact1Period1_Perc * hpid_ForAllPens.PenCount;
              }
              else
              {
                _lact1Period1_hasAll = false;
              }

              if (hpid_ForAllPens.Lact1Period2_Perc >= 0)
              {
                if (!_lactPeriod_Days.ContainsKey(date))
                {
                  _lactPeriod_Days.Add(date, 1);
                }
                _lact1Period2_AllCount += hpid_ForAllPens.PenCount;
                _lact1Period2_Count += hpid_ForAllPens.Lact1Period2_Perc * hpid_ForAllPens.PenCount;
              }
              else
              {
                _lact1Period2_hasAll = false;
              }

              if (hpid_ForAllPens.Lact1Period3_Perc >= 0)
              {
                if (!_lactPeriod_Days.ContainsKey(date))
                {
                  _lactPeriod_Days.Add(date, 1);
                }
                _lact1Period3_AllCount += hpid_ForAllPens.PenCount;
                _lact1Period3_Count += hpid_ForAllPens.Lact1Period3_Perc * hpid_ForAllPens.PenCount;
              }
              else
              {
                _lact1Period3_hasAll = false;
              }

              if (hpid_ForAllPens.Lact2Period1_Perc >= 0)
              {
                if (!_lactPeriod_Days.ContainsKey(date))
                {
                  _lactPeriod_Days.Add(date, 1);
                }
                _lact2Period1_AllCount += hpid_ForAllPens.PenCount;
                _lact2Period1_Count += hpid_ForAllPens.Lact2Period1_Perc * hpid_ForAllPens.PenCount;
              }
              else
              {
                _lact2Period1_hasAll = false;
              }

              if (hpid_ForAllPens.Lact2Period2_Perc >= 0)
              {
                if (!_lactPeriod_Days.ContainsKey(date))
                {
                  _lactPeriod_Days.Add(date, 1);
                }
                _lact2Period2_AllCount += hpid_ForAllPens.PenCount;
                _lact2Period2_Count += hpid_ForAllPens.Lact2Period2_Perc * hpid_ForAllPens.PenCount;
              }
              else
              {
                _lact2Period2_hasAll = false;
              }

              if (hpid_ForAllPens.Lact2Period3_Perc >= 0)
              {
                if (!_lactPeriod_Days.ContainsKey(date))
                {
                  _lactPeriod_Days.Add(date, 1);
                }
                _lact2Period3_AllCount += hpid_ForAllPens.PenCount;
                _lact2Period3_Count += hpid_ForAllPens.Lact2Period3_Perc * hpid_ForAllPens.PenCount;
              }
              else
              {
                _lact2Period3_hasAll = false;
              }


              // The DCC total is weighted by the share and by PenCount, so dividing it by
              // _dcc191Lact1_Count gives the average DCC of that share. A Perc of 20 with an
              // average DCC of 180 and PenCount 100 adds 2,000 and 360,000, which divide back to
              // 180.
              if (hpid_ForAllPens.Dcc191Lact1_Perc >= 0)
              {
                _dcc191Lact1_AllCount += hpid_ForAllPens.PenCount;
                _dcc191Lact1_Count += hpid_ForAllPens.Dcc191Lact1_Perc * hpid_ForAllPens.PenCount;
                _dcc191Lact1_dccTtl += hpid_ForAllPens.Dcc191Lact1_AvgDCC * hpid_ForAllPens.Dcc191Lact1_Perc * hpid_ForAllPens.PenCount;
              }
              else
              {
                _dcc191Lact1_hasAll = false;
              }

              if (hpid_ForAllPens.Dcc191Lact2_Perc >= 0)
              {
                _dcc191Lact2_AllCount += hpid_ForAllPens.PenCount;
                _dcc191Lact2_Count += hpid_ForAllPens.Dcc191Lact2_Perc * hpid_ForAllPens.PenCount;
                _dcc191Lact2_dccTtl += hpid_ForAllPens.Dcc191Lact2_AvgDCC * hpid_ForAllPens.Dcc191Lact2_Perc * hpid_ForAllPens.PenCount;
              }
              else
              {
                _dcc191Lact2_hasAll = false;
              }
            }
            else
            {
              // The flags are cleared and the error logged, but processing continues. ezRC keeps
              // this status unless the base Rtn step reassigns it.
              _dim_hasAll = false;
              _dcc_hasAll = false;
              _percpreg_hasAll = false;
              _age_hasAll = false;


              _lact_hasAll = false;
              _tdMilk_hasAll = false;
              _tdBf_hasAll = false;
              _tdProt_hasAll = false;
              _tdSnf_hasAll = false;
              _tdLactose_hasAll = false;
              _tdOs_hasAll = false;
              _tdScc_hasAll = false;
              _tdMun_hasAll = false;
              _lact1Period1_hasAll = false;
              _lact1Period2_hasAll = false;
              _lact1Period3_hasAll = false;
              _lact2Period1_hasAll = false;
              _lact2Period2_hasAll = false;
              _lact2Period3_hasAll = false;

              ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
          }
        }
        #endregion Pen info







        #region Herd milk info
        if (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.HerdMilkInfo))
        {

          _herdMilk_FeedTgtCount += hpd.Count;
          if (bHasActs)
          {
            _herdMilk_FeedActCount += hpd.Count;
          }
          _herdMilk_dmFedPerPenTgt_nonRfsl += x_DmFedTgtPerHd_Day_FromUnldings * hpd.Count;
          _herdMilk_asFedPerPenTgt_nonRfsl += x_AsFedTgtPerHd_Day_FromUnldings * hpd.Count;
          _herdMilk_costPerPenTgt_nonRfsl += x_CostTgtPerHd_Day_FromUnldings * hpd.Count;
          _herdMilk_mcostPerPenTgt_nonRfsl += x_MCostTgtPerHd_Day_FromUnldings * hpd.Count;
          _herdMilk_dmFedPerPenTgt_Rfsl += x_DmFedTgtPerAmt_Day_FromUnldings_Rfsl * hpd.Count;
          _herdMilk_asFedPerPenTgt_Rfsl += x_AsFedTgtPerAmt_Day_FromUnldings_Rfsl * hpd.Count;
          _herdMilk_costPerPenTgt_Rfsl += x_CostTgtPerAmt_Day_FromUnldings_Rfsl * hpd.Count;
          _herdMilk_mcostPerPenTgt_Rfsl += x_MCostTgtPerAmt_Day_FromUnldings_Rfsl * hpd.Count;
          _herdMilk_dmFedPerPenAct_nonRfsl += x_DmFedActPerAmt_Day_FromUnldings_NonRfsl;
          _herdMilk_asFedPerPenAct_nonRfsl += x_AsFedActPerAmt_Day_FromUnldings_NonRfsl;
          _herdMilk_costPerPenAct_nonRfsl += x_CostActPerAmt_Day_FromUnldings_NonRfsl;
          _herdMilk_mcostPerPenAct_nonRfsl += x_MCostActPerAmt_Day_FromUnldings_NonRfsl;
          _herdMilk_dmFedPerPenAct_Rfsl += x_DmFedActPerAmt_Day_FromUnldings_Rfsl;
          _herdMilk_asFedPerPenAct_Rfsl += x_AsFedActPerAmt_Day_FromUnldings_Rfsl;
          _herdMilk_costPerPenAct_Rfsl += x_CostActPerAmt_Day_FromUnldings_Rfsl;
          _herdMilk_mcostPerPenAct_Rfsl += x_MCostActPerAmt_Day_FromUnldings_Rfsl;


          // The herd milk Rfsl2 totals take the spread value with a factor of 1, unweighted, while
          // the _CountAdjd totals below multiply it by hpd.Count.
          _herdMilk_dmFedPerPenAct_Rfsl2 += hpd.SpreadRfsl_DmfedPerhdAct * 1;
          _herdMilk_asFedPerPenAct_Rfsl2 += hpd.SpreadRfsl_AsfedPerhdAct * 1;
          _herdMilk_costPerPenAct_Rfsl2 += hpd.SpreadRfsl_CostPerhdAct * 1;
          _herdMilk_mcostPerPenAct_Rfsl2 += hpd.SpreadRfsl_McostPerhdAct * 1;






          _herdMilk_dmFedPerPenAct_nonRfsl_CountAdjd += x_DmFedActPerHd_Day_FromUnldings * hpd.Count;
          _herdMilk_asFedPerPenAct_nonRfsl_CountAdjd += x_AsFedActPerHd_Day_FromUnldings * hpd.Count;
          _herdMilk_costPerPenAct_nonRfsl_CountAdjd += x_CostActPerHd_Day_FromUnldings * hpd.Count;
          _herdMilk_mcostPerPenAct_nonRfsl_CountAdjd += x_MCostActPerHd_Day_FromUnldings * hpd.Count;
          _herdMilk_dmFedPerPenAct_Rfsl_CountAdjd += x_DmFedActPerAmt_Day_NegAmts * hpd.Count;
          _herdMilk_asFedPerPenAct_Rfsl_CountAdjd += x_AsFedActPerAmt_Day_NegAmts * hpd.Count;
          _herdMilk_costPerPenAct_Rfsl_CountAdjd += x_CostActPerAmt_Day_NegAmts * hpd.Count;
          _herdMilk_mcostPerPenAct_Rfsl_CountAdjd += x_MCostActPerAmt_Day_NegAmts * hpd.Count;


          _herdMilk_dmFedPerPenAct_Rfsl2_CountAdjd += hpd.SpreadRfsl_DmfedPerhdAct * hpd.Count;
          _herdMilk_asFedPerPenAct_Rfsl2_CountAdjd += hpd.SpreadRfsl_AsfedPerhdAct * hpd.Count;
          _herdMilk_costPerPenAct_Rfsl2_CountAdjd += hpd.SpreadRfsl_CostPerhdAct * hpd.Count;
          _herdMilk_mcostPerPenAct_Rfsl2_CountAdjd += hpd.SpreadRfsl_McostPerhdAct * hpd.Count;
        }
        #endregion Herd milk info



        #region Base Rtn info
        if (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.BaseRtnInfo))
        {
          // The IDs come from htRtns, so each distinct Rtn with IncludeInTtls of 1 counts once per
          // pen-day, even when several hpfd entries share it. The Hashtable's order does not
          // affect the sums.
          ArrayList aRtnIDs = new ArrayList(htRtns.Keys);
          // The Rtn data is read as of one tick before the next midnight, 23:59:59.9999999 of this
          // date.
          DateTime dtNoonAdjustedDate = date.AddDays(1).AddTicks(-1);
          HistRtnData hrd;

          for (int iRtnID = 0; iRtnID < aRtnIDs.Count; iRtnID++)
          {
            ezRC = HistRtnData.Get(HistPenData.HtStartDate,
                                   HistPenData.HtEndDate,
                                   HistSmry._ezDB,
                                   dtNoonAdjustedDate,
                                   (int)aRtnIDs[iRtnID],
                                   out hrd);

            // A failed Rtn fetch is logged and skipped. ezRC is reset so that this failure does
            // not change the returned status.
            if (ezRC != EZRC.Successful)
            {
              HistSmry._ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
              ezRC = EZRC.Successful;
              continue;
            }


            _all_dmFedPerPen_BaseRtns += hrd.DmFedUnits * hpd.Count;
            _all_asFedPerPen_BaseRtns += hrd.AsFedUnits * hpd.Count;
            _all_costPerPen_BaseRtns += hrd.Cost * hpd.Count;
            _all_mcostPerPen_BaseRtns += hrd.MCost * hpd.Count;
          }



        }
        #endregion






      }
      catch (Exception exc)
      {
        // Any exception is logged with the date and pen, and the call returns Failed. Totals
        // updated before the exception remain in the fields.
        HistSmry._ezDB.Errors.Add(MethodBase.GetCurrentMethod(), $"Date: {date.ToString("G")}, PenID: {hpd.PenID}, Pen name: {hpd.Name}", exc, EZErrorLevel.bException);
        return EZRC.Failed;
      }



      // The status returned is the last one assigned: from the Unlding list fetch, the pen info
      // fetch or the base Rtn loop.
      return ezRC;
    }
  }

}
