/*
 * Works out the date ranges and item selections that a summary report or graph is built from, and
 * then fetches the summary. SetComparisonDateRange picks a comparison period for a DateRange.
 * SetupSelections turns the caller's ID lists plus the filters in _specData into final lists, and
 * fills _htPossSelections with the possible values for each record type it looks up. GetSmryData
 * takes those lists and the two date ranges and passes them to _smry.Get. Failures are logged to
 * _ezDB.Errors and returned as an EZRC instead of being thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;

using RENREVIO.Common;
using RENREVIO.Ctrls.DateRangePicker;
using EZfeed;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class ReportGraphCtrl : Form
	{
		#region Funcs: Data

		/// <summary>
		/// Sets the comparison period through the two ref parameters. A DateRange whose Tag is a
		/// ReportGraphBasicDates preset is resolved by preset alone. Any other range is shifted
		/// according to _specData.AdvancedDateSummary.
		/// </summary>
		private void SetComparisonDateRange( DateRange dr, ref DateTime dtBegComparison, ref DateTime dtEndComparison )
		{
			// The comparison defaults to the range itself, so a preset value that no case handles
			// leaves it equal to dr.
			dtBegComparison = dr.Beginning;
			dtEndComparison = dr.Ending;

			// A preset in Tag takes priority over the advanced summary settings below, and its
			// actual Beginning and Ending are ignored.
			if( dr.Tag != null && dr.Tag is ReportGraphBasicDates )
			{
				DateTime dtToday = DateTime.Today;

				// Each case calls ResolveDate twice with the same offset, passing false for the
				// beginning and true for the ending. Across the day presets the offset grows by
				// one per step back, from 1 for Today to 4 for ThreeDaysAgo.
				switch( (ReportGraphBasicDates)dr.Tag )
				{
					case ReportGraphBasicDates.Today:
						dtBegComparison = DateResolverEx.ResolveDate( DateType.Days, 1, DateAdjType.None, false );
						dtEndComparison = DateResolverEx.ResolveDate( DateType.Days, 1, DateAdjType.None, true );
						break;

					case ReportGraphBasicDates.OneDayAgo:
						dtBegComparison = DateResolverEx.ResolveDate( DateType.Days, 2, DateAdjType.None, false );
						dtEndComparison = DateResolverEx.ResolveDate( DateType.Days, 2, DateAdjType.None, true );
						break;

					case ReportGraphBasicDates.TwoDaysAgo:
						dtBegComparison = DateResolverEx.ResolveDate( DateType.Days, 3, DateAdjType.None, false );
						dtEndComparison = DateResolverEx.ResolveDate( DateType.Days, 3, DateAdjType.None, true );
						break;

					case ReportGraphBasicDates.ThreeDaysAgo:
						dtBegComparison = DateResolverEx.ResolveDate( DateType.Days, 4, DateAdjType.None, false );
						dtEndComparison = DateResolverEx.ResolveDate( DateType.Days, 4, DateAdjType.None, true );
						break;

					// Resolves an anchor seven days back first, then resolves both ends seven more
					// days back from that anchor.
					case ReportGraphBasicDates.Last7Days:
						dtToday = DateResolverEx.ResolveDate( DateType.Days, 7, DateAdjType.None, false );
						dtBegComparison = DateResolverEx.ResolveDate( DateType.Days, 7, DateAdjType.None, false, dtToday );
						dtEndComparison = DateResolverEx.ResolveDate( DateType.Days, 7, DateAdjType.None, true, dtToday );
						break;

					// Anchors at the month start period, then resolves the beginning 0 days from
					// the anchor. The ending uses today's day of month as its offset, so on the
					// 15th the call is made with 15.
					case ReportGraphBasicDates.CurrentMTD:
						dtToday = DateResolverEx.ResolveDate( DateType.Months, 1, DateAdjType.StartOfPeriod, false );
						dtBegComparison = DateResolverEx.ResolveDate( DateType.Days, 0, DateAdjType.None, false, dtToday );
						dtEndComparison = DateResolverEx.ResolveDate( DateType.Days, DateTime.Today.Day, DateAdjType.None, true, dtToday );
						break;

					// Month presets use dtToday, which is still DateTime.Today here. The offset is
					// 2 for OneMonthAgo, 3 and 4 for the next two, and 24 for SameMonth1YearAgo,
					// with start and end of period for the two ends.
					case ReportGraphBasicDates.OneMonthAgo:
						dtBegComparison = DateResolverEx.ResolveDate( DateType.Months, 2, DateAdjType.StartOfPeriod, false, dtToday );
						dtEndComparison = DateResolverEx.ResolveDate( DateType.Months, 2, DateAdjType.EndOfPeriod, true, dtToday );
						break;

					case ReportGraphBasicDates.TwoMonthsAgo:
						dtBegComparison = DateResolverEx.ResolveDate( DateType.Months, 3, DateAdjType.StartOfPeriod, false, dtToday );
						dtEndComparison = DateResolverEx.ResolveDate( DateType.Months, 3, DateAdjType.EndOfPeriod, true, dtToday );
						break;

					case ReportGraphBasicDates.ThreeMonthsAgo:
						dtBegComparison = DateResolverEx.ResolveDate( DateType.Months, 4, DateAdjType.StartOfPeriod, false, dtToday );
						dtEndComparison = DateResolverEx.ResolveDate( DateType.Months, 4, DateAdjType.EndOfPeriod, true, dtToday );
						break;

					case ReportGraphBasicDates.SameMonth1YearAgo:
						dtBegComparison = DateResolverEx.ResolveDate( DateType.Months, 24, DateAdjType.StartOfPeriod, false, dtToday );
						dtEndComparison = DateResolverEx.ResolveDate( DateType.Months, 24, DateAdjType.EndOfPeriod, true, dtToday );
						break;
				}

				// Returning here keeps the advanced summary rules below from overwriting a preset
				// result.
				return;
			}

			// For days, the comparison is the span of equal length just before the range. For
			// example, 1 Mar to 8 Mar spans 7 days, giving 22 Feb to 1 Mar.
			if( _specData.AdvancedDateSummary.DateType == DateType.Days )
			{
				TimeSpan ts = dr.Ending - dr.Beginning;
				dtBegComparison = dr.Beginning.AddDays( -ts.TotalDays );
				dtEndComparison = dr.Ending.AddDays( -ts.TotalDays );
			}
			else
			{
				// Other date types resolve both ends with the configured type and value, using
				// dr.Beginning and dr.Ending as anchors and snapping to the start and end of the
				// period.
				DateType dt = _specData.AdvancedDateSummary.DateType;
				long lDateVal = _specData.AdvancedDateSummary.DateValue;

				dtBegComparison = DateResolverEx.ResolveDate( dt, lDateVal, DateAdjType.StartOfPeriod, false, dr.Beginning );
				dtEndComparison = DateResolverEx.ResolveDate( dt, lDateVal, DateAdjType.EndOfPeriod, true, dr.Ending );
			}
		}

		/// <summary>
		/// Loads summary data into _smry for the given range and its comparison range. It returns
		/// the code from _smry.Get, or Failed if an exception is caught.
		/// </summary>
		[EZMethodInfo( "Retrieving summary information" )]
		private EZRC GetSmryData( DateTime dtBeg, DateTime dtEnd, ArrayList alIngrs, ArrayList alIngrGrps, ArrayList alPens, ArrayList alPenGrps, ArrayList alRtns, ArrayList alLoads, ArrayList alFeeders, ArrayList alMixers, ArrayList alTrimValues, DateTime dtBegComparison, DateTime dtEndComparison )
		{
			EZRC rc = EZRC.Successful;

			try
			{
				// A list holding int.MaxValue - 1 is passed on as null. These lists are not ref
				// parameters, so the caller's lists are left unchanged. alTrimValues does not get
				// this check.
				if( alIngrs != null && alIngrs.Contains( int.MaxValue - 1 ) )
				{
					alIngrs = null;
				}
				if( alIngrGrps != null && alIngrGrps.Contains( int.MaxValue - 1 ) )
				{
					alIngrGrps = null;
				}
				if( alPens != null && alPens.Contains( int.MaxValue - 1 ) )
				{
					alPens = null;
				}
				if( alPenGrps != null && alPenGrps.Contains( int.MaxValue - 1 ) )
				{
					alPenGrps = null;
				}
				if( alRtns != null && alRtns.Contains( int.MaxValue - 1 ) )
				{
					alRtns = null;
				}
				if( alLoads != null && alLoads.Contains( int.MaxValue - 1 ) )
				{
					alLoads = null;
				}
				if( alFeeders != null && alFeeders.Contains( int.MaxValue - 1 ) )
				{
					alFeeders = null;
				}
				if( alMixers != null && alMixers.Contains( int.MaxValue - 1 ) )
				{
					alMixers = null;
				}

				// The arguments go in _smry.Get's order (mixers, feeders, loads), which differs
				// from this method's parameter order, so keep them matched to that signature when
				// editing.
				rc = _smry.Get( _specData.BeginningDate, _specData.EndingDate, _ezDB, dtBeg, dtEnd, dtBegComparison, dtEndComparison, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alMixers, alFeeders, alLoads, _trimType, alTrimValues );
				if( rc != EZRC.Successful )
				{
					// Only the failing code is logged here; the exception path below logs the
					// exception itself.
					_ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return rc;
				}
			}
			catch( Exception ex )
			{
				_ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException );
				rc = EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Builds the final ID lists in place through the ref parameters. It may replace any of
		/// them with null, which the caller then sees. Graph filters are merged in, int.MaxValue
		/// entries are expanded to every possible ID, and certain group values are expanded through
		/// HistPenGroupData or HistIngrGroupData. Each lookup reassigns rc, so the return value is
		/// the code of the last call made.
		/// </summary>
		[EZMethodInfo( "Building selection information" )]
		private EZRC SetupSelections( ref ArrayList alIngrs, ref ArrayList alIngrGrps, ref ArrayList alPens, ref ArrayList alPenGrps, ref ArrayList alRtns, ref ArrayList alLoads, ref ArrayList alFeeders, ref ArrayList alMixers )
		{
			EZRC rc = EZRC.Successful;

			try
			{
				//Get the possible values for the sub total/non-sub total options
				_htPossSelections.Clear();
				// _htPossSelections was cleared just above so each record type is added only once
				// per call; Hashtable.Add throws on a duplicate key.
				Hashtable htPossSelections;
				HdFilter hdf = new HdFilter( _ezDB );
				// int.MaxValue in a caller list is replaced by every ID found for that record type
				// between the spec's beginning and ending dates.
				int iAllRecords = int.MaxValue;

				// Outside graph mode these stay empty, non-null lists, so the intersection steps
				// below are skipped and only the empty-list checks apply.
				ArrayList alSpecIngrs = new ArrayList();
				ArrayList alSpecIngrGrps = new ArrayList();
				ArrayList alSpecPens = new ArrayList();
				ArrayList alSpecPenGrps = new ArrayList();
				ArrayList alSpecRtns = new ArrayList();
				ArrayList alSpecLoads = new ArrayList();
				ArrayList alSpecFeeders = new ArrayList();
				ArrayList alSpecMixer = new ArrayList();
				if( _specData.Type == ReportGraphTypes.Graph )
				{
					if( _specData.Filters.ContainsKey( EzRecType.Ingr ) )
					{
						// Cloned so that adding group members below does not change the lists
						// stored in _specData.Filters.
						alSpecIngrs = (ArrayList)((ArrayList)_specData.Filters[EzRecType.Ingr]).Clone();
					}
					if( _specData.Filters.ContainsKey( EzRecType.IngrGrp ) )
					{
						ArrayList alOrigSpecIngrGrps = (ArrayList)((ArrayList)_specData.Filters[EzRecType.IngrGrp]).Clone();
						ArrayList alIngrIdsThatBelongToGrps = null;
						// Ingredient groups in the filter are turned into their member ingredient
						// IDs and appended to the ingredient filter. If the lookup fails, it is
						// logged and no members are added.
						if( alOrigSpecIngrGrps.Count > 0 )
						{
							rc = HistIngrGroupData.Get_IngrIDs( _specData.BeginningDate, _specData.EndingDate, _ezDB, _specData.BeginningDate, _specData.EndingDate, alOrigSpecIngrGrps, out alIngrIdsThatBelongToGrps );
							if( rc != EZRC.Successful )
							{
								_ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
								alIngrIdsThatBelongToGrps = null;
							}
							if( alIngrIdsThatBelongToGrps != null )
							{
								for( int i = 0; i < alIngrIdsThatBelongToGrps.Count; i++ )
								{
									alSpecIngrs.Add( alIngrIdsThatBelongToGrps[i] );
								}
							}
							// A null filter later makes the method clear both the ingredient and
							// ingredient group lists rather than intersecting them.
							if( alSpecIngrs.Count == 0 )
							{
								alSpecIngrs = null;
							}
						}
					}
					if( _specData.Filters.ContainsKey( EzRecType.Pen ) )
					{
						alSpecPens = (ArrayList)((ArrayList)_specData.Filters[EzRecType.Pen]).Clone();
					}
					if( _specData.Filters.ContainsKey( EzRecType.PenGrp ) )
					{
						ArrayList alOrigSpecPenGrps = (ArrayList)((ArrayList)_specData.Filters[EzRecType.PenGrp]).Clone();
						ArrayList alPensThatBelongToGrps = null;
						if( alOrigSpecPenGrps.Count > 0 )
						{
							rc = HistPenGroupData.Get_PenIDs( _specData.BeginningDate, _specData.EndingDate, _ezDB, _specData.BeginningDate, _specData.EndingDate, alOrigSpecPenGrps, out alPensThatBelongToGrps );
							if( rc != EZRC.Successful )
							{
								_ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
								alPensThatBelongToGrps = null;
							}
							if( alPensThatBelongToGrps != null )
							{
								for( int i = 0; i < alPensThatBelongToGrps.Count; i++ )
								{
									alSpecPens.Add( alPensThatBelongToGrps[i] );
								}
							}
							if( alSpecPens.Count == 0 )
							{
								alSpecPens = null;
							}
						}
					}
					// Recipe, load, feeder and mixer filters are added straight to the caller's
					// lists, with no intersection step.
					if( _specData.Filters.ContainsKey( EzRecType.Rtn ) )
					{
						alSpecRtns = (ArrayList)((ArrayList)_specData.Filters[EzRecType.Rtn]).Clone();
						for( int i = 0; i < alSpecRtns.Count; i++ )
						{
							alRtns.Add( alSpecRtns[i] );
						}
					}
					if( _specData.Filters.ContainsKey( EzRecType.LoadTgt ) )
					{
						alSpecLoads = (ArrayList)((ArrayList)_specData.Filters[EzRecType.LoadTgt]).Clone();
						for( int i = 0; i < alSpecLoads.Count; i++ )
						{
							alLoads.Add( alSpecLoads[i] );
						}
					}
					if( _specData.Filters.ContainsKey( EzRecType.User ) )
					{
						alSpecFeeders = (ArrayList)((ArrayList)_specData.Filters[EzRecType.User]).Clone();
						for( int i = 0; i < alSpecFeeders.Count; i++ )
						{
							alFeeders.Add( alSpecFeeders[i] );
						}
					}
					if( _specData.Filters.ContainsKey( EzRecType.Mixer ) )
					{
						alSpecMixer = (ArrayList)((ArrayList)_specData.Filters[EzRecType.Mixer]).Clone();
						for( int i = 0; i < alSpecMixer.Count; i++ )
						{
							alMixers.Add( alSpecMixer[i] );
						}
					}
				}

				// Possible values are fetched when the caller asked for all records, or when the
				// spec totals by ingredient. A failed fetch is logged, and the list keeps any
				// int.MaxValue entry it held.
				if( alIngrs.Contains( iAllRecords ) || _specData.SubTotals.Contains( EzRecType.Ingr ) || _specData.NonSubTotals.Contains( EzRecType.Ingr ) )
				{
					hdf.Type = HdFilterType.Ingr;
					rc = hdf.GetPossibleSelections( _ezDB, _specData.BeginningDate, _specData.EndingDate, out htPossSelections );
					if( rc != EZRC.Successful )
					{
						_ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
					else
					{
						_htPossSelections.Add( EzRecType.Ingr, htPossSelections );

						// Each ID is inserted at the same index, so the IDs end up where
						// int.MaxValue was, in reverse order of the Hashtable's key enumeration.
						int iIndexAllRecords = alIngrs.IndexOf( iAllRecords );
						if( iIndexAllRecords >= 0 )
						{
							alIngrs.Remove( iAllRecords );
							ArrayList alPossSelectionsIds = new ArrayList( htPossSelections.Keys );
							for( int i = 0; i < alPossSelectionsIds.Count; i++ )
							{
								int iIngrId = (Int32)alPossSelectionsIds[i];
								alIngrs.Insert( iIndexAllRecords, iIngrId );
							}
						}
					}
				}
				// Besides int.MaxValue, the value 2147483644 in the group list also causes a
				// fetch. That value is then replaced by the IDs from Get_AutoClassGroupIDs.
				if( alIngrGrps.Contains( iAllRecords ) || _specData.SubTotals.Contains( EzRecType.IngrGrp ) || _specData.NonSubTotals.Contains( EzRecType.IngrGrp ) || alIngrGrps.Contains( 2147483644 ) )
				{
					hdf.Type = HdFilterType.IngrGrp;
					rc = hdf.GetPossibleSelections( _ezDB, _specData.BeginningDate, _specData.EndingDate, out htPossSelections );
					if( rc != EZRC.Successful )
					{
						_ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
					else
					{
						_htPossSelections.Add( EzRecType.IngrGrp, htPossSelections );

						int iIndexAllRecords = alIngrGrps.IndexOf( iAllRecords );
						if( iIndexAllRecords >= 0 )
						{
							alIngrGrps.Remove( iAllRecords );
							ArrayList alPossSelectionsIds = new ArrayList( htPossSelections.Keys );
							for( int i = 0; i < alPossSelectionsIds.Count; i++ )
							{
								int iIngrGrpId = (Int32)alPossSelectionsIds[i];
								alIngrGrps.Insert( iIndexAllRecords, iIngrGrpId );
							}
						}
						// The replacement happens only if the Get_AutoClassGroupIDs call succeeds.
						// If it fails, the value is removed and nothing is added in its place.
						iIndexAllRecords = alIngrGrps.IndexOf( 2147483644 );
						if( iIndexAllRecords >= 0 )
						{
							alIngrGrps.Remove( 2147483644 );
							ArrayList alIngrIDsThatAreInAutoClass;
							rc = HistIngrGroupData.Get_AutoClassGroupIDs( _specData.BeginningDate, _specData.EndingDate, _ezDB, _specData.BeginningDate, _specData.EndingDate, out alIngrIDsThatAreInAutoClass );
							if( rc == EZRC.Successful )
							{
								for( int i = 0; i < alIngrIDsThatAreInAutoClass.Count; i++ )
								{
									int iPenGrpId = (Int32)alIngrIDsThatAreInAutoClass[i];
									alIngrGrps.Insert( iIndexAllRecords, iPenGrpId );
								}
							}
						}
					}
				}
				// When a graph filter exists, the caller's ingredients are narrowed to those in
				// the filter. If the caller gave none, the filter's own IDs are used instead.
				if( alSpecIngrs != null && alSpecIngrs.Count > 0 )
				{
					if( alIngrs.Count > 0 )
					{
						for( int i = 0; i < alIngrs.Count; i++ )
						{
							int iIngrIdOfRepScript = (Int32)alIngrs[i];
							if( !alSpecIngrs.Contains( iIngrIdOfRepScript ) )
							{
								// Decrementing after RemoveAt keeps the loop on the element that
								// moved into the removed slot. For example, removing index 2 of
								// [5,7,9,4] checks 4 next at index 2.
								alIngrs.RemoveAt( i-- );
							}
						}
					}
					else
					{
						for( int i = 0; i < alSpecIngrs.Count; i++ )
						{
							alIngrs.Add( alSpecIngrs[i] );
						}
					}
				}
				// The list becomes null only when both ingredients and ingredient groups are
				// empty; the group list itself is never set to null here.
				if( alSpecIngrs != null )
				{
					if( alIngrs.Count == 0 && alIngrGrps.Count == 0 )
					{
						alIngrs = null;
					}
				}
				else
				{
					alIngrs.Clear();
					alIngrGrps.Clear();
				}

				// Pens and pen groups follow the same steps as ingredients and ingredient groups
				// above.
				if( alPens.Contains( iAllRecords ) || _specData.SubTotals.Contains( EzRecType.Pen ) || _specData.NonSubTotals.Contains( EzRecType.Pen ) )
				{
					hdf.Type = HdFilterType.Pen;
					rc = hdf.GetPossibleSelections( _ezDB, _specData.BeginningDate, _specData.EndingDate, out htPossSelections );
					if( rc != EZRC.Successful )
					{
						_ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
					else
					{
						_htPossSelections.Add( EzRecType.Pen, htPossSelections );

						int iIndexAllRecords = alPens.IndexOf( iAllRecords );
						if( iIndexAllRecords >= 0 )
						{
							alPens.Remove( iAllRecords );
							ArrayList alPossSelectionsIds = new ArrayList( htPossSelections.Keys );
							for( int i = 0; i < alPossSelectionsIds.Count; i++ )
							{
								int iPenId = (Int32)alPossSelectionsIds[i];
								alPens.Insert( iIndexAllRecords, iPenId );
							}
						}
					}
				}
				// The pen group list has three extra values, 2147483644, 2147483645 and
				// 2147483643, each of which triggers a fetch. Each is replaced in turn by IDs from
				// its own HistPenGroupData call.
				if( alPenGrps.Contains( iAllRecords ) || _specData.SubTotals.Contains( EzRecType.PenGrp ) || _specData.NonSubTotals.Contains( EzRecType.PenGrp ) || alPenGrps.Contains( 2147483644 ) || alPenGrps.Contains( 2147483645 ) || alPenGrps.Contains( 2147483643 ) )
				{
					hdf.Type = HdFilterType.PenGrp;
					rc = hdf.GetPossibleSelections( _ezDB, _specData.BeginningDate, _specData.EndingDate, out htPossSelections );
					if( rc != EZRC.Successful )
					{
						_ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
					else
					{
						_htPossSelections.Add( EzRecType.PenGrp, htPossSelections );

						int iIndexAllRecords = alPenGrps.IndexOf( iAllRecords );
						if( iIndexAllRecords >= 0 )
						{
							alPenGrps.Remove( iAllRecords );
							ArrayList alPossSelectionsIds = new ArrayList( htPossSelections.Keys );
							for( int i = 0; i < alPossSelectionsIds.Count; i++ )
							{
								int iPenGrpId = (Int32)alPossSelectionsIds[i];
								alPenGrps.Insert( iIndexAllRecords, iPenGrpId );
							}
						}
						iIndexAllRecords = alPenGrps.IndexOf( 2147483644 );
						if( iIndexAllRecords >= 0 )
						{
							alPenGrps.Remove( 2147483644 );
							ArrayList alPensThatAreInAutoClass;
							rc = HistPenGroupData.Get_AutoClassGroupIDs( _specData.BeginningDate, _specData.EndingDate, _ezDB, _specData.BeginningDate, _specData.EndingDate, out alPensThatAreInAutoClass );
							if( rc == EZRC.Successful )
							{
								for( int i = 0; i < alPensThatAreInAutoClass.Count; i++ )
								{
									int iPenGrpId = (Int32)alPensThatAreInAutoClass[i];
									alPenGrps.Insert( iIndexAllRecords, iPenGrpId );
								}
							}
						}
						// Replaced by the IDs from Get_AutoRtnGroupIDs, and only when that call
						// succeeds.
						iIndexAllRecords = alPenGrps.IndexOf( 2147483645 );
						if( iIndexAllRecords >= 0 )
						{
							alPenGrps.Remove( 2147483645 );
							ArrayList alPensThatAreInAutoMilkClass;
							rc = HistPenGroupData.Get_AutoRtnGroupIDs( _specData.BeginningDate, _specData.EndingDate, _ezDB, _specData.BeginningDate, _specData.EndingDate, out alPensThatAreInAutoMilkClass );
							if( rc == EZRC.Successful )
							{
								for( int i = 0; i < alPensThatAreInAutoMilkClass.Count; i++ )
								{
									int iPenGrpId = (Int32)alPensThatAreInAutoMilkClass[i];
									alPenGrps.Insert( iIndexAllRecords, iPenGrpId );
								}
							}
						}
						// Replaced by the IDs from Get_AutoRtnGroupIDs_MilkPensOnly, and only when
						// that call succeeds.
						iIndexAllRecords = alPenGrps.IndexOf( 2147483643 );
						if( iIndexAllRecords >= 0 )
						{
							alPenGrps.Remove( 2147483643 );
							ArrayList alPensThatAreInAutoMilkClass_MilkPensOnly;
							rc = HistPenGroupData.Get_AutoRtnGroupIDs_MilkPensOnly( _specData.BeginningDate, _specData.EndingDate, _ezDB, _specData.BeginningDate, _specData.EndingDate, out alPensThatAreInAutoMilkClass_MilkPensOnly );
							if( rc == EZRC.Successful )
							{
								for( int i = 0; i < alPensThatAreInAutoMilkClass_MilkPensOnly.Count; i++ )
								{
									int iPenGrpId = (Int32)alPensThatAreInAutoMilkClass_MilkPensOnly[i];
									alPenGrps.Insert( iIndexAllRecords, iPenGrpId );
								}
							}
						}
					}
				}
				// Pens are narrowed to the graph's pen filter, including pens expanded from pen
				// groups, in the same way as ingredients.
				if( alSpecPens != null && alSpecPens.Count > 0 )
				{
					if( alPens.Count > 0 )
					{
						for( int i = 0; i < alPens.Count; i++ )
						{
							int iPenIdOfRepScript = (Int32)alPens[i];
							if( !alSpecPens.Contains( iPenIdOfRepScript ) )
							{
								alPens.RemoveAt( i-- );
							}
						}
					}
					else
					{
						for( int i = 0; i < alSpecPens.Count; i++ )
						{
							alPens.Add( alSpecPens[i] );
						}
					}
				}
				// As with ingredients, pens become null only when both pen lists are empty, and a
				// null filter clears both.
				if( alSpecPens != null )
				{
					if( alPens.Count == 0 && alPenGrps.Count == 0 )
					{
						alPens = null;
					}
				}
				else
				{
					alPens.Clear();
					alPenGrps.Clear();
				}

				// Recipes, loads, feeders and mixers each expand int.MaxValue in the same way.
				// None of them has an intersection step.
				if( alRtns.Contains( iAllRecords ) || _specData.SubTotals.Contains( EzRecType.Rtn ) || _specData.NonSubTotals.Contains( EzRecType.Rtn ) )
				{
					hdf.Type = HdFilterType.Rtn;
					rc = hdf.GetPossibleSelections( _ezDB, _specData.BeginningDate, _specData.EndingDate, out htPossSelections );
					if( rc != EZRC.Successful )
					{
						_ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
					else
					{
						_htPossSelections.Add( EzRecType.Rtn, htPossSelections );

						int iIndexAllRecords = alRtns.IndexOf( iAllRecords );
						if( iIndexAllRecords >= 0 )
						{
							alRtns.Remove( iAllRecords );
							ArrayList alPossSelectionsIds = new ArrayList( htPossSelections.Keys );
							for( int i = 0; i < alPossSelectionsIds.Count; i++ )
							{
								int iRtnId = (Int32)alPossSelectionsIds[i];
								alRtns.Insert( iIndexAllRecords, iRtnId );
							}
						}
					}
				}
				// An empty recipe list is returned to the caller as null, and the same applies to
				// loads, feeders and mixers below.
				if( alRtns.Count == 0 )
				{
					alRtns = null;
				}

				// Load lists use EzRecType.LoadTgt as their key in the spec and in
				// _htPossSelections, and HdFilterType.Load as the filter type.
				if( alLoads.Contains( iAllRecords ) || _specData.SubTotals.Contains( EzRecType.LoadTgt ) || _specData.NonSubTotals.Contains( EzRecType.LoadTgt ) )
				{
					hdf.Type = HdFilterType.Load;
					rc = hdf.GetPossibleSelections( _ezDB, _specData.BeginningDate, _specData.EndingDate, out htPossSelections );
					if( rc != EZRC.Successful )
					{
						_ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
					else
					{
						_htPossSelections.Add( EzRecType.LoadTgt, htPossSelections );

						int iIndexAllRecords = alLoads.IndexOf( iAllRecords );
						if( iIndexAllRecords >= 0 )
						{
							alLoads.Remove( iAllRecords );
							ArrayList alPossSelectionsIds = new ArrayList( htPossSelections.Keys );
							for( int i = 0; i < alPossSelectionsIds.Count; i++ )
							{
								int iLoadId = (Int32)alPossSelectionsIds[i];
								alLoads.Insert( iIndexAllRecords, iLoadId );
							}
						}
					}
				}
				if( alLoads.Count == 0 )
				{
					alLoads = null;
				}

				// Feeders are keyed by EzRecType.User, matching the User filter that was merged
				// into this list earlier.
				if( alFeeders.Contains( iAllRecords ) || _specData.SubTotals.Contains( EzRecType.User ) || _specData.NonSubTotals.Contains( EzRecType.User ) )
				{
					hdf.Type = HdFilterType.Feeder;
					rc = hdf.GetPossibleSelections( _ezDB, _specData.BeginningDate, _specData.EndingDate, out htPossSelections );
					if( rc != EZRC.Successful )
					{
						_ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
					else
					{
						_htPossSelections.Add( EzRecType.User, htPossSelections );

						int iIndexAllRecords = alFeeders.IndexOf( iAllRecords );
						if( iIndexAllRecords >= 0 )
						{
							alFeeders.Remove( iAllRecords );
							ArrayList alPossSelectionsIds = new ArrayList( htPossSelections.Keys );
							for( int i = 0; i < alPossSelectionsIds.Count; i++ )
							{
								int iFeederId = (Int32)alPossSelectionsIds[i];
								alFeeders.Insert( iIndexAllRecords, iFeederId );
							}
						}
					}
				}
				if( alFeeders.Count == 0 )
				{
					alFeeders = null;
				}

				if( alMixers.Contains( iAllRecords ) || _specData.SubTotals.Contains( EzRecType.Mixer ) || _specData.NonSubTotals.Contains( EzRecType.Mixer ) )
				{
					hdf.Type = HdFilterType.Mixer;
					rc = hdf.GetPossibleSelections( _ezDB, _specData.BeginningDate, _specData.EndingDate, out htPossSelections );
					if( rc != EZRC.Successful )
					{
						_ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
					else
					{
						_htPossSelections.Add( EzRecType.Mixer, htPossSelections );

						int iIndexAllRecords = alMixers.IndexOf( iAllRecords );
						if( iIndexAllRecords >= 0 )
						{
							alMixers.Remove( iAllRecords );
							ArrayList alPossSelectionsIds = new ArrayList( htPossSelections.Keys );
							for( int i = 0; i < alPossSelectionsIds.Count; i++ )
							{
								int iMixerId = (Int32)alPossSelectionsIds[i];
								alMixers.Insert( iIndexAllRecords, iMixerId );
							}
						}
					}
				}
				if( alMixers.Count == 0 )
				{
					alMixers = null;
				}
			}
			catch( Exception ex )
			{
				// An exception stops all remaining steps, so lists handled after the failure keep
				// whatever state they had reached.
				_ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException );
				rc = EZRC.Failed;
			}
			return rc;
		}

		#endregion
	}
}
