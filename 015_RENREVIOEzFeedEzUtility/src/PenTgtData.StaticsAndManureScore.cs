/*
 * Part of PenTgtData. It holds the static cache state and load flags, and adds a manure score for
 * the pen, choosing a timestamp that keeps scores for past or future days inside that day.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

using RENREVIO.EzFeed.EzRecs;
using RENREVIO.Common;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class PenTgtData : BaseUtility, IDispOrder
	{
		private static Hashtable _allPenTgtDatasHT = new Hashtable();

		private static DateTime _hashDateTime = DateTime.Now;
		
		private static bool _loadingBunkDataNow = false;
		
		private static bool _getCountData = false;
		private static bool _getPenFdngData = false;
		private static bool _getScaleEffectData = false;
		private static bool _getCostData = false;
		private static bool _getPfLoadIdData = false;
		private static bool _getPfSiblingUnldTgtsData = false;
		private static bool _getPfFdngData = false;
		private static bool _getBunkData = false;

        private static sGlobalAdj _sGlobalAdj = null;

		/// <summary>
		/// For today the score is stamped now. For any other day it goes in the last 1000 ticks of
		/// that day, where last = next midnight minus 1 tick. If the score read for that instant
		/// lies in [last−1000, last), the new one goes 1 tick after it. If it is earlier, the new
		/// one goes at last−1000. Otherwise the method refuses. Example: stored at last−5 gives
		/// last−4.
		/// </summary>
		[EZMethodInfo("Adding a Manure Score")]
	    public EZRC AddManureScore(double dValue, out sManureScore manureScore)
		{
			manureScore = null;
			EZRC ezrc = EZRC.Successful;
			DateTime dtWhen;
			sManureScore sMs;

			try
			{
				dtWhen = DateTime.Now;

				if(_dateTime.Date != DateTime.Today)
				{
					dtWhen = (_dateTime.Date).AddDays(1.0d);
					dtWhen = dtWhen.AddTicks(-1);

					sMs = new sManureScore();
					sMs.penID = PenID;
					ezrc = _ezDB.GetManureScore(dtWhen, ref sMs);

					if(ezrc == EZRC.Successful)
					{
						if(new DateTime(sMs.dateTime) >= dtWhen.AddTicks(-1000) && new DateTime(sMs.dateTime) < dtWhen)
						{
							dtWhen = new DateTime(sMs.dateTime);
							dtWhen = dtWhen.AddTicks(1);
						}
						else if(new DateTime(sMs.dateTime) < dtWhen.AddTicks(-1000))
						{
							dtWhen = dtWhen.AddTicks(-1000);
						}
						else
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
								"Unable to add sManureScore within last 1000 ticks of the end of the date.", 
								EZErrorLevel.bException);
							return EZRC.RequestNotSuccessful;
						}
					}
					else
					{
						// No score was found, so the logged lookup error is dropped and the day's
						// window start is used; next midnight minus 1001 ticks equals last−1000.
						ezDB.Errors.ClearLastStackTraceError();
						ezrc = EZRC.Successful;
						dtWhen = (_dateTime.Date).AddDays(1.0d);
						dtWhen = dtWhen.AddTicks(-1001);
					}
				}

				manureScore = new sManureScore();
				manureScore.penID = _sPen.penID;
				manureScore.manureScore = dValue;
				manureScore.dateTime = dtWhen.Ticks;
				ezrc = _ezDB.PutManureScore(ref manureScore);

				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// The saved score is also kept as the pen's current manure score.
				_sManureScore = manureScore;
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					"Date: " + DateTime.Now.ToString("G") +
					", PenID: " + _sPenOrig.penID +
					", Pen name: " + _sPenOrig.name,
					err, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}
	}
}
