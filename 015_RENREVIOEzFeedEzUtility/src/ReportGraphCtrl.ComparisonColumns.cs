using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RENREVIO.Common;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.EzFeed;

namespace RENREVIO.EzFeed.EzUtility
{
  /// <summary>
  /// Сводный class ReportGraphCtrl.
  /// </summary>
  public partial class ReportGraphCtrl : Form
  {
	#region == 08. PRIVATE METHODS =====================================================================
	#region == Comparison report =============================================
	/// <summary>
	/// Add report columns.
	/// </summary>
	/// <param name="nLevel">The n level.</param>
	/// <param name="alMultiHeaders">The al multi headers.</param>
	/// <param name="gchParent">The GCH parent.</param>
	/// <param name="alDataValues">The al data values.</param>
	/// <param name="dtBegin">The DT begin.</param>
	/// <param name="dtEnd">The DT end.</param>
	/// <param name="alIngrs">The al ingrs.</param>
	/// <param name="alIngrGrps">The al ingr GRPS.</param>
	/// <param name="alPens">The al pens.</param>
	/// <param name="alPenGrps">The al pen GRPS.</param>
	/// <param name="alRtns">The al RTNS.</param>
	/// <param name="alLoads">The al loads.</param>
	/// <param name="alFeeders">The al feeders.</param>
	/// <param name="alMixers">The al mixers.</param>
	/// <param name="alTrimValues">The al trim values.</param>
	/// <param name="dtBegComparison">The DT beg comparison.</param>
	/// <param name="dtEndComparison">The DT end comparison.</param>
	[EZMethodInfo("Adding report columns")]
	private void AddComparisonReportColumns(Int32 nLevel, ArrayList alMultiHeaders, GridColumnHeader gchParent, ArrayList alDataValues, DateTime dtBegin, DateTime dtEnd, ArrayList alIngrs, ArrayList alIngrGrps, ArrayList alPens, ArrayList alPenGrps, ArrayList alRtns, ArrayList alLoads, ArrayList alFeeders, ArrayList alMixers,  ArrayList alTrimValues, DateTime dtBegComparison, DateTime dtEndComparison)
	{
	  // Any exception ends header building for this branch. It is logged, and the headers already
	  // added to alMultiHeaders stay in place.
	  try
	  {
		// Recursion stops when nLevel reaches _alCombined.Count, so each entry in _alCombined
		// becomes one header row.
		if (_alCombined != null && nLevel < _alCombined.Count)
		{
		  EZRC ezrc = EZRC.Successful;
		  // Only the last level stores the filter settings in its column tags. Higher levels only
		  // group and span the columns beneath them.
		  Boolean bIsLastLevel = (nLevel == _alCombined.Count - 1);
		  //Must create a new GridColumnHeader to add to the current parent
		  GridColumnHeader gch = null;
		  // alMultiHeaders holds one MultiHeaderCollection per level. Sibling branches at the same
		  // depth all append to the same collection.
		  MultiHeaderCollection mhc = null;
		  //Check if the headers have been set for this list
		  if (nLevel < alMultiHeaders.Count)
		  {
			//Get the current header collection
			mhc = (MultiHeaderCollection)alMultiHeaders[nLevel];
		  }
		  else
		  {
			// The first branch to reach a new depth creates that depth's row. Later branches reuse
			// it through the lookup above.
			mhc = new MultiHeaderCollection();
			alMultiHeaders.Add(mhc);
			//Create the leading header informaiton (the first column)
			gch = new GridColumnHeader("", -3, HorizontalAlignment.Center, ColumnTypes.Default);
			// Every row starts with one blank header spanning a single column, so all rows begin
			// at the same offset.
			gch.NumberColumnsToSpan = 1;
			mhc.Add(gch);
		  }
		  // Cleared so the blank leading header is never taken as a data column below.
		  gch = null;
		  //Determine which record type we are using and load the appropriate data
		  String strText = "";
		  //Single column results
		  EzRecType ezRecType = (EzRecType)_alCombined[nLevel];
		  // The record type for this level comes from _alCombined, so the order of that list sets
		  // the order of the header rows from top to bottom.
		  switch (ezRecType)
		  {
			case EzRecType.ActInfoTrimType:
			  for (Int32 n = 0; n < alTrimValues.Count; n++)
			  {
				Int32 nTrimValue = (Int32)alTrimValues[n];
				ArrayList alPassTrimValues = new ArrayList(1);
				alPassTrimValues.Add(nTrimValue);
				//Check if all the data is going to be pulled at once
				if (!_bPreview)
				{
				  // The value list is narrowed to the single current trim value, so _smry
				  // describes only this column's slice of the data.
				  ezrc = GetSmryData(dtBegin, dtEnd, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alPassTrimValues, dtBegComparison, dtEndComparison);
				  // On a failed load the error is logged and only this value is skipped. The
				  // remaining values still get their columns.
				  if (ezrc != EZRC.Successful)
				  {
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					// Skips this trim value without adding a header, so the parent's span is not
					// incremented for it.
					continue;
				  }
				}
				//We only want to add this level if there is actually data for it
				if (_bPreview || _smry.HasData)
				{
				  // Which enum the trim value is cast to depends on _trimType. The same integer
				  // gets a different display name under each trim type.
				  switch (_trimType)
				  {
					case ActInfoTrimType.PercFed:
					  ActInfoTrim_PercFedValues enPercFedValues = (ActInfoTrim_PercFedValues)nTrimValue;
					  strText = CustomAttrib.GetDisplayName(enPercFedValues);
					  break;
					case ActInfoTrimType.TimeOfDay:
					  ActInfoTrim_FedBeforeValues enFedBeforeValues = (ActInfoTrim_FedBeforeValues)nTrimValue;
					  strText = CustomAttrib.GetDisplayName(enFedBeforeValues);
					  break;
					case ActInfoTrimType.UnldFrequency:
					  ActInfoTrim_UnldFreqValues enUnldFreqValues = (ActInfoTrim_UnldFreqValues)nTrimValue;
					  strText = CustomAttrib.GetDisplayName(enUnldFreqValues);
					  break;
				  }
				  gch = new GridColumnHeader(strText, -3, HorizontalAlignment.Center, ColumnTypes.Default);
				  // The span starts at zero and is raised by one for each child column added at
				  // the next level. For example, three trim values below it with data for two
				  // gives a span of 2.
				  gch.NumberColumnsToSpan = 0;
				  if (!_bPreview && bIsLastLevel)
				  {
					//If this the last column then each column in this stream needs to save off the parameters associated with it
					gch.Tag = new SmryInfo(alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alPassTrimValues);
				  } //end of if (!_bPreview && bIsLastLevel)
				  mhc.Add(gch);
				  // gchParent is null on the top-level call, where there is no parent span to
				  // grow.
				  if (gchParent != null)
				  {
					gchParent.NumberColumnsToSpan++;
				  }
				  //Check if this is the last level (only add subcolumns to last level)
				  if (!bIsLastLevel)
				  {
					// The narrowed list is passed down, so every deeper level filters on this trim
					// value as well as its own.
					AddComparisonReportColumns(nLevel + 1, alMultiHeaders, gch, alDataValues, dtBegin, dtEnd, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alPassTrimValues, dtBegComparison, dtEndComparison);
				  } //end of if (!bIsLastLevel)
				} //end of if (_smry.HasData)
			  } //end of for (Int32 n = 0; n < alTrimValues.Count; n++)
			  break;
			case EzRecType.DataValueTop:
			  // DataValue levels never query _smry. A column is always added for each data value,
			  // whether or not any data exists.
			  for (Int32 n = 0; n < alDataValues.Count; n++)
			  {
				Int32 nDataValue = (Int32)alDataValues[n];
				ArrayList alPassDataValues = new ArrayList(1);
				alPassDataValues.Add(nDataValue);
				//Details column
				EzDataValues ezDataValues = (EzDataValues)nDataValue;
				AbbvHeadingAttribute ha = CustomAttrib.GetAbbvReportHeading(ezDataValues);
				gch = new GridColumnHeader(ha.TopHeading, -3, HorizontalAlignment.Center, ColumnTypes.Default);
				gch.NumberColumnsToSpan = 0;
				gch.ToolTip = CustomAttrib.GetTooltip(ezDataValues);
				gch.ColumnDataType = ha.ColumnType;
				gch.NumberDecimals = ha.NumberDecimals;
				mhc.Add(gch);
				if (gchParent != null)
				{
				  gchParent.NumberColumnsToSpan++;
				}
				//Check if this is the last level (only add subcolumns to last level)
				if (!bIsLastLevel)
				{
				  // Only the current data value is passed down, so a bottom DataValue level under
				  // this one repeats just that value.
				  AddComparisonReportColumns(nLevel + 1, alMultiHeaders, gch, alPassDataValues, dtBegin, dtEnd, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				} //end of if (!bIsLastLevel)
			  } //end of for (Int32 n = 0; n < alDataValues.Count; n++)
			  break;
			case EzRecType.DataValueBottom:
			  for (Int32 n = 0; n < alDataValues.Count; n++)
			  {
				Int32 nDataValue = (Int32)alDataValues[n];
				ArrayList alPassDataValues = new ArrayList(1);
				alPassDataValues.Add(nDataValue);
				//Details column
				EzDataValues ezDataValues = (EzDataValues)nDataValue;
				AbbvHeadingAttribute ha = CustomAttrib.GetAbbvReportHeading(ezDataValues);
				// Bottom uses the BottomHeading of the same attribute whose TopHeading the Top
				// case uses.
				gch = new GridColumnHeader(ha.BottomHeading, -3, HorizontalAlignment.Center, ColumnTypes.Default);
				gch.NumberColumnsToSpan = 0;
				gch.ToolTip = CustomAttrib.GetTooltip(ezDataValues);
				gch.ColumnDataType = ha.ColumnType;
				gch.NumberDecimals = ha.NumberDecimals;
				//If this is the bottom level then will need to uniquely identify each entry, plus have the SubItem column provide the data
				gch.Tag = new SmryInfo(alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, ezDataValues);
				gch.UseSubItemValue = true;
				mhc.Add(gch);
				if (gchParent != null)
				{
				  gchParent.NumberColumnsToSpan++;
				}
				//Check if this is the last level (only add subcolumns to last level)
				if (!bIsLastLevel)
				{
				  AddComparisonReportColumns(nLevel + 1, alMultiHeaders, gch, alPassDataValues, dtBegin, dtEnd, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				} //end of if (!bIsLastLevel)
			  } //end of for (Int32 n = 0; n < alDataValues.Count; n++)
			  break;
			//Multi column results
			case EzRecType.IngrGrp:
			  // For every value the summary is reloaded and checked before its column is added.
			  // Values with no data produce no column and no deeper subcolumns.
			  for (Int32 n = 0; n < alIngrGrps.Count; n++)
			  {
				Int32 nIngrGrp = (Int32)alIngrGrps[n];
				ArrayList alPassIngrGrps = new ArrayList(1);
				alPassIngrGrps.Add(nIngrGrp);
				//Check if all the data is going to be pulled at once
				if (!_bPreview)
				{
				  // _smry is overwritten by each GetSmryData call. The HasData test below reads
				  // the result for the current value only.
				  ezrc = GetSmryData(dtBegin, dtEnd, alIngrs, alPassIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				  if (ezrc != EZRC.Successful)
				  {
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					continue;
				  }
				}
				//We only want to add this level if there is actually data for it
				if (_bPreview || _smry.HasData)
				{
				  //Must create a new GridColumnHeader to add to the current parent
				  if (nIngrGrp == Int32.MaxValue - 1)
				  {
					//All ingr groups
					strText = String.Format("All {0}s", CustomAttrib.GetDisplayName(ezRecType));
				  }
				  else
				  {
					ezrc = CurrentRecs.GetIngrGroupName(_ezDB, nIngrGrp, out strText);
					if (ezrc != EZRC.Successful)
					{
					  // A failed name lookup is logged, but the column is still added with
					  // whatever text came back.
					  _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					} //end of if(ezrc != EZRC.Successful)
				  } //end of if (nIngrGrp == Int32.MaxValue - 1)
				  gch = new GridColumnHeader(strText, -3, HorizontalAlignment.Center, ColumnTypes.Default);
				  gch.NumberColumnsToSpan = 0;
				  if (!_bPreview && bIsLastLevel)
				  {
					//If this the last column then each column in this stream needs to save off the parameters associated with it
					gch.Tag = new SmryInfo(alIngrs, alPassIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues);
				  } //end of if (!_bPreview && bIsLastLevel)
				  mhc.Add(gch);
				  if (gchParent != null)
				  {
					gchParent.NumberColumnsToSpan++;
				  }
				  //Check if this is the last level (only add subcolumns to last level)
				  if (!bIsLastLevel)
				  {
					// Only the current group is passed down, so deeper levels are filtered by this
					// ingredient group.
					AddComparisonReportColumns(nLevel + 1, alMultiHeaders, gch, alDataValues, dtBegin, dtEnd, alIngrs, alPassIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				  } //end of if (!bIsLastLevel)
				} //end of if (_smry.HasData)
			  } //end of for (Int32 n = 0; n < alIngrGrps.Count; n++)
			  break;
			case EzRecType.Ingr:
			  // When ingredient groups are selected, the ingredient list to iterate is built from
			  // the members of those groups.
			  ArrayList alPassCurrIngrs = alIngrs;
			  //Check if the ingr groups needs to be loaded
			  if (_specData.Selections.ContainsKey(EzRecType.IngrGrp))
			  {
				alPassCurrIngrs = (alIngrs == null) ? new ArrayList() : new ArrayList(alIngrs);
				//Need to determine ingrids from the ingr group list
				for (Int32 n = 0; n < alIngrGrps.Count; n++)
				{
				  Int32 nIngrGrp = (Int32)alIngrGrps[n];
				  ArrayList alPassIngrGrps = null;
				  // For the "all" group, null is passed instead of a one-element list.
				  if (nIngrGrp != Int32.MaxValue - 1)
				  {
					alPassIngrGrps = new ArrayList();
					alPassIngrGrps.Add(nIngrGrp);
				  } //end of if(nIngrGrp != Int32.MaxValue - 1)
				  // The selection's beginning and ending dates are used here, not dtBegin and
				  // dtEnd of this call.
				  ezrc = HistIngrGroupData.Get_IngrIDs(_specData.BeginningDate, _specData.EndingDate, _ezDB, _specData.BeginningDate, _specData.EndingDate, alPassIngrGrps, out ArrayList alIngrs2);
				  if (ezrc != EZRC.Successful)
				  {
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					//This is minor, continue on with the previuosly stored list
					alIngrs2 = new ArrayList();
				  }
				  else
				  {
					//Copy the ingrids over the current list
					for (Int32 o = 0; o < alIngrs2.Count; o++)
					{
					  Int32 nIngrID = (Int32)alIngrs2[o];
					  // The Contains check keeps each ingredient ID in the list only once when
					  // groups share members.
					  if (!alPassCurrIngrs.Contains(nIngrID))
					  {
						alPassCurrIngrs.Add(nIngrID);
					  } //end of if(!list.Contains(nIngrID))
					} //end of for (Int32 o = 0; o < alIngrs2.Count; o++)
				  } //end of if(ezrc != EZRC.Successful)
				} //end of for (Int32 n = 0; n < alIngrGrps.Count; n++)
				// Merged IDs come in group order, so they are re-sorted to put the columns in
				// display order.
				ezrc = SortByDisplayOrder(EzRecType.Ingr, alPassCurrIngrs);
				if (ezrc != EZRC.Successful)
				{
				  _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				} //end of if(ezrc != EZRC.Successful)
			  } //end of if(_specData.Selections.ContainsKey(EzRecType.IngrGrp))
			  // With no ingredient list at all, every ingredient possible in the selection's date
			  // range is used. If that lookup fails, the list is empty and no ingredient columns
			  // are added.
			  if (alPassCurrIngrs == null)
			  {
				//No ingrs or ingr groups selected, so get all the ingrs
				HdFilter hdFilter = new HdFilter(_ezDB);
				hdFilter.Type = HdFilterType.Ingr;
				ezrc = hdFilter.GetPossibleSelections(_ezDB, _specData.BeginningDate, _specData.EndingDate, out Hashtable htPossibleSelections);
				if (ezrc == EZRC.Successful)
				{
				  alPassCurrIngrs = new ArrayList(htPossibleSelections.Keys);
				}
				else
				{
				  alPassCurrIngrs = new ArrayList();
				} //end of if(ezrc != EZRC.Successful)
			  } //end of if(alPassCurrIngrs == null)
			  for (Int32 n = 0; n < alPassCurrIngrs.Count; n++)
			  {
				Int32 nIngrID = (Int32)alPassCurrIngrs[n];
				ArrayList alPassIngrIDs = new ArrayList(1);
				alPassIngrIDs.Add(nIngrID);
				//Check if all the data is going to be pulled at once
				if (!_bPreview)
				{
				  // An empty group list is passed, so the data is filtered by this single
				  // ingredient ID alone and not also by the groups it came from.
				  ezrc = GetSmryData(dtBegin, dtEnd, alPassIngrIDs, new ArrayList(), alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				  if (ezrc != EZRC.Successful)
				  {
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					continue;
				  }
				} //end of if(!_bPreview)
				//We only want to add this level if there is actually data for it
				if (_bPreview || _smry.HasData)
				{
				  //Must create a new GridColumnHeader to add to the current parent
				  if (nIngrID == Int32.MaxValue - 1)
				  {
					//All ingrs
					strText = String.Format("All {0}s", CustomAttrib.GetDisplayName(ezRecType));
				  }
				  else
				  {
					ezrc = CurrentRecs.GetIngrName(_ezDB, nIngrID, out strText);
					if (ezrc != EZRC.Successful)
					{
					  _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					} //end of if(ezrc != EZRC.Successful)
				  } //end of if (nIngrID == Int32.MaxValue - 1)
				  gch = new GridColumnHeader(strText, -3, HorizontalAlignment.Center, ColumnTypes.Default);
				  gch.NumberColumnsToSpan = 0;
				  if (!_bPreview && bIsLastLevel)
				  {
					//If this the last column then each column in this stream needs to save off the parameters associated with it
					gch.Tag = new SmryInfo(alPassIngrIDs, new ArrayList(), alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues);
				  } //end of if (!_bPreview && bIsLastLevel)
				  mhc.Add(gch);
				  if (gchParent != null)
				  {
					gchParent.NumberColumnsToSpan++;
				  }
				  //Check if this is the last level (only add subcolumns to last level)
				  if (!bIsLastLevel)
				  {
					// The group list passed down is empty, so deeper levels filter by ingredient
					// only.
					AddComparisonReportColumns(nLevel + 1, alMultiHeaders, gch, alDataValues, dtBegin, dtEnd, alPassIngrIDs, new ArrayList(), alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				  } //end of if (!bIsLastLevel)
				} //end of if (_smry.HasData)
			  } //end of for (Int32 n = 0; n < alPassCurrIngrs.Count; n++)
			  break;
			case EzRecType.PenGrp:
			  for (Int32 n = 0; n < alPenGrps.Count; n++)
			  {
				Int32 nPenGrp = (Int32)alPenGrps[n];
				ArrayList alPassPenGrps = new ArrayList(1);
				alPassPenGrps.Add(nPenGrp);
				//Check if all the data is going to be pulled at once
				if (!_bPreview)
				{
				  // Only the pen-group filter is narrowed here. All other selections pass through
				  // unchanged from the parent levels.
				  ezrc = GetSmryData(dtBegin, dtEnd, alIngrs, alIngrGrps, alPens, alPassPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				  if (ezrc != EZRC.Successful)
				  {
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					continue;
				  }
				} //end of if(!_bPreview)
				//We only want to add this level if there is actually data for it
				if (_bPreview || _smry.HasData)
				{
				  //Must create a new GridColumnHeader to add to the current parent
				  if (nPenGrp == Int32.MaxValue - 1)
				  {
					//All pen groups
					strText = String.Format("All {0}s", CustomAttrib.GetDisplayName(ezRecType));
				  }
				  else
				  {
					ezrc = CurrentRecs.GetPenGroupName(_ezDB, nPenGrp, out strText);
					if (ezrc != EZRC.Successful)
					{
					  _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					} //end of if(ezrc != EZRC.Successful)
				  } //end of if (nPenGrp == Int32.MaxValue - 1)
				  gch = new GridColumnHeader(strText, -3, HorizontalAlignment.Center, ColumnTypes.Default);
				  gch.NumberColumnsToSpan = 0;
				  if (!_bPreview && bIsLastLevel)
				  {
					//If this the last column then each column in this stream needs to save off the parameters associated with it
					gch.Tag = new SmryInfo(alIngrs, alIngrGrps, alPens, alPassPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues);
				  } //end of if (!_bPreview && bIsLastLevel)
				  mhc.Add(gch);
				  if (gchParent != null)
				  {
					gchParent.NumberColumnsToSpan++;
				  }
				  //Check if this is the last level (only add subcolumns to last level)
				  if (!bIsLastLevel)
				  {
					AddComparisonReportColumns(nLevel + 1, alMultiHeaders, gch, alDataValues, dtBegin, dtEnd, alIngrs, alIngrGrps, alPens, alPassPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				  } //end of if (!bIsLastLevel)
				} //end of if (_smry.HasData)
			  } //end of for (Int32 n = 0; n < alPenGrps.Count; n++)
			  break;
			case EzRecType.Pen:
			  // Pen groups are expanded into pen IDs, merged without duplicates and sorted, the
			  // same way as ingredient groups.
			  ArrayList alPassCurrPens = alPens;
			  //Check if the pen groups needs to be loaded
			  if (_specData.Selections.ContainsKey(EzRecType.PenGrp))
			  {
				alPassCurrPens = (alPens == null) ? new ArrayList() : new ArrayList(alPens);
				//Need to determine penids from the pen group list
				for (Int32 n = 0; n < alPenGrps.Count; n++)
				{
				  Int32 nPenGrp = (Int32)alPenGrps[n];
				  ArrayList alPassPenGrps = null;
				  // The "all" pen group passes null instead of a one-element list.
				  if (nPenGrp != Int32.MaxValue - 1)
				  {
					alPassPenGrps = new ArrayList();
					alPassPenGrps.Add(nPenGrp);
				  } //end of if(nPenGrp != Int32.MaxValue - 1)
				  ezrc = HistPenGroupData.Get_PenIDs(_specData.BeginningDate, _specData.EndingDate, _ezDB, _specData.BeginningDate, _specData.EndingDate, alPassPenGrps, out ArrayList alPenIDs);
				  if (ezrc != EZRC.Successful)
				  {
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					//This is minor, continue on with the previuosly stored list
					alPenIDs = new ArrayList();
				  }
				  else
				  {
					//Copy the penids over the current list
					for (Int32 o = 0; o < alPenIDs.Count; o++)
					{
					  Int32 nIngrID = (Int32)alPenIDs[o];
					  if (!alPassCurrPens.Contains(nIngrID))
					  {
						alPassCurrPens.Add(nIngrID);
					  } //end of if(!list.Contains(nIngrID))
					} //end of for (Int32 o = 0; o < alPenIDs.Count; o++)
				  } //end of if(ezrc != EZRC.Successful)
				} //end of for (Int32 n = 0; n < alPenGrps.Count; n++)
				// Sorted after merging so that pen columns follow display order and not group
				// order.
				ezrc = SortByDisplayOrder(EzRecType.Pen, alPassCurrPens);
				if (ezrc != EZRC.Successful)
				{
				  _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				} //end of if(ezrc != EZRC.Successful)
			  } //end of if(_specData.Selections.ContainsKey(EzRecType.PenGrp))
			  // With no pens or pen groups, every pen possible in the date range is listed. If
			  // that lookup fails, the list is empty.
			  if (alPassCurrPens == null)
			  {
				//No pens or pen groups selected, so get all the pens
				HdFilter hdFilter = new HdFilter(_ezDB);
				hdFilter.Type = HdFilterType.Pen;
				ezrc = hdFilter.GetPossibleSelections(_ezDB, _specData.BeginningDate, _specData.EndingDate, out Hashtable htPossibleSelections);
				if (ezrc == EZRC.Successful)
				{
				  alPassCurrPens = new ArrayList(htPossibleSelections.Keys);
				}
				else
				{
				  alPassCurrPens = new ArrayList();
				} //end of if(ezrc != EZRC.Successful)
			  } //end of if(alPassCurrPens == null)
			  for (Int32 n = 0; n < alPassCurrPens.Count; n++)
			  {
				Int32 nPenID = (Int32)alPassCurrPens[n];
				ArrayList alPassPenIDs = new ArrayList(1);
				alPassPenIDs.Add(nPenID);
				//Check if all the data is going to be pulled at once
				if (!_bPreview)
				{
				  // An empty pen-group list is passed, so each column is filtered by its single
				  // pen ID only.
				  ezrc = GetSmryData(dtBegin, dtEnd, alIngrs, alIngrGrps, alPassPenIDs, new ArrayList(), alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				  if (ezrc != EZRC.Successful)
				  {
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					continue;
				  }
				} //end of if(!_bPreview)
				//We only want to add this level if there is actually data for it
				if (_bPreview || _smry.HasData)
				{
				  //Must create a new GridColumnHeader to add to the current parent
				  if (nPenID == Int32.MaxValue - 1)
				  {
					//All pens
					strText = String.Format("All {0}s", CustomAttrib.GetDisplayName(ezRecType));
				  }
				  else
				  {
					ezrc = CurrentRecs.GetPenName(_ezDB, nPenID, out strText);
					if (ezrc != EZRC.Successful)
					{
					  _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					} //end of if(ezrc != EZRC.Successful)
				  } //end of if (nPenID == Int32.MaxValue - 1)
				  gch = new GridColumnHeader(strText, -3, HorizontalAlignment.Center, ColumnTypes.Default);
				  gch.NumberColumnsToSpan = 0;
				  if (!_bPreview && bIsLastLevel)
				  {
					//If this the last column then each column in this stream needs to save off the parameters associated with it
					gch.Tag = new SmryInfo(alIngrs, alIngrGrps, alPassPenIDs, new ArrayList(), alRtns, alLoads, alFeeders, alMixers, alTrimValues);
				  } //end of if (!_bPreview && bIsLastLevel)
				  mhc.Add(gch);
				  if (gchParent != null)
				  {
					gchParent.NumberColumnsToSpan++;
				  }
				  //Check if this is the last level (only add subcolumns to last level)
				  if (!bIsLastLevel)
				  {
					// Deeper levels get the single pen and an empty pen-group list, matching the
					// filter stored in the tag.
					AddComparisonReportColumns(nLevel + 1, alMultiHeaders, gch, alDataValues, dtBegin, dtEnd, alIngrs, alIngrGrps, alPassPenIDs, new ArrayList(), alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				  } //end of if (!bIsLastLevel)
				} //end of if (_smry.HasData)
			  } //end of for (Int32 n = 0; n < alPassCurrPens.Count; n++)
			  break;
			case EzRecType.Rtn:
			  for (Int32 n = 0; n < alRtns.Count; n++)
			  {
				Int32 nRtnID = (Int32)alRtns[n];
				ArrayList alPassRtnIDs = new ArrayList(1);
				alPassRtnIDs.Add(nRtnID);
				//Check if all the data is going to be pulled at once
				if (!_bPreview)
				{
				  // The route filter is narrowed to this one route, and the other filters are
				  // inherited from the parent path.
				  ezrc = GetSmryData(dtBegin, dtEnd, alIngrs, alIngrGrps, alPens, alPenGrps, alPassRtnIDs, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				  if (ezrc != EZRC.Successful)
				  {
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					continue;
				  }
				} //end of if(!_bPreview)
				//We only want to add this level if there is actually data for it
				if (_bPreview || _smry.HasData)
				{
				  if (nRtnID == Int32.MaxValue - 1)
				  {
					//All rtns
					strText = String.Format("All {0}s", CustomAttrib.GetDisplayName(ezRecType));
				  }
				  else
				  {
					ezrc = CurrentRecs.GetRtnName(_ezDB, nRtnID, out strText);
					if (ezrc != EZRC.Successful)
					{
					  _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					} //end of if(ezrc != EZRC.Successful)
				  } //end of if (nRtnID == Int32.MaxValue - 1)
				  gch = new GridColumnHeader(strText, -3, HorizontalAlignment.Center, ColumnTypes.Default);
				  gch.NumberColumnsToSpan = 0;
				  if (!_bPreview && bIsLastLevel)
				  {
					//If this the last column then each column in this stream needs to save off the parameters associated with it
					gch.Tag = new SmryInfo(alIngrs, alIngrGrps, alPens, alPenGrps, alPassRtnIDs, alLoads, alFeeders, alMixers, alTrimValues);
				  } //end of if (!_bPreview && bIsLastLevel)
				  mhc.Add(gch);
				  if (gchParent != null)
				  {
					gchParent.NumberColumnsToSpan++;
				  }
				  //Check if this is the last level (only add subcolumns to last level)
				  if (!bIsLastLevel)
				  {
					AddComparisonReportColumns(nLevel + 1, alMultiHeaders, gch, alDataValues, dtBegin, dtEnd, alIngrs, alIngrGrps, alPens, alPenGrps, alPassRtnIDs, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				  } //end of if (!bIsLastLevel)
				} //end of if (_smry.HasData)
			  } //end of for (Int32 n = 0; n < alRtns.Count; n++)
			  break;
			case EzRecType.LoadTgt:
			  for (Int32 n = 0; n < alLoads.Count; n++)
			  {
				Int32 nLoadID = (Int32)alLoads[n];
				ArrayList alPassLoadIDs = new ArrayList(1);
				alPassLoadIDs.Add(nLoadID);
				//Check if all the data is going to be pulled at once
				if (!_bPreview)
				{
				  // The load filter is narrowed to this one load before checking for data.
				  ezrc = GetSmryData(dtBegin, dtEnd, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alPassLoadIDs, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				  if (ezrc != EZRC.Successful)
				  {
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					continue;
				  }
				} //end of if(!_bPreview)
				//We only want to add this level if there is actually data for it
				if (_bPreview || _smry.HasData)
				{
				  if (nLoadID == Int32.MaxValue - 1)
				  {
					//All loads
					strText = String.Format("All {0}s", CustomAttrib.GetDisplayName(ezRecType));
				  }
				  else
				  {
					ezrc = CurrentRecs.GetLoadName(_ezDB, nLoadID, out strText);
					if (ezrc != EZRC.Successful)
					{
					  _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					} //end of if(ezrc != EZRC.Successful)
				  } //end of if (nLoadID == Int32.MaxValue - 1)
				  gch = new GridColumnHeader(strText, -3, HorizontalAlignment.Center, ColumnTypes.Default);
				  gch.NumberColumnsToSpan = 0;
				  if (!_bPreview && bIsLastLevel)
				  {
					//If this the last column then each column in this stream needs to save off the parameters associated with it
					gch.Tag = new SmryInfo(alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alPassLoadIDs, alFeeders, alMixers, alTrimValues);
				  } //end of if (!_bPreview && bIsLastLevel)
				  mhc.Add(gch);
				  if (gchParent != null)
				  {
					gchParent.NumberColumnsToSpan++;
				  }
				  //Check if this is the last level (only add subcolumns to last level)
				  if (!bIsLastLevel)
				  {
					AddComparisonReportColumns(nLevel + 1, alMultiHeaders, gch, alDataValues, dtBegin, dtEnd, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alPassLoadIDs, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				  } //end of if (!bIsLastLevel)
				} //end of if (_smry.HasData)
			  } //end of for (Int32 n = 0; n < alLoads.Count; n++)
			  break;
			// The User level iterates the feeder list, and names come from the user records.
			case EzRecType.User:
			  for (Int32 n = 0; n < alFeeders.Count; n++)
			  {
				Int32 nFeederID = (Int32)alFeeders[n];
				ArrayList alPassFeederIDs = new ArrayList(1);
				alPassFeederIDs.Add(nFeederID);
				//Check if all the data is going to be pulled at once
				if (!_bPreview)
				{
				  // The feeder filter is narrowed to this one feeder before checking for data.
				  ezrc = GetSmryData(dtBegin, dtEnd, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alPassFeederIDs, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				  if (ezrc != EZRC.Successful)
				  {
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					continue;
				  }
				} //end of if(!_bPreview)
				//We only want to add this level if there is actually data for it
				if (_bPreview || _smry.HasData)
				{
				  if (nFeederID == Int32.MaxValue - 1)
				  {
					//All feeders
					strText = String.Format("All {0}s", CustomAttrib.GetDisplayName(ezRecType));
				  }
				  else
				  {
					ezrc = CurrentRecs.GetUserName(_ezDB, nFeederID, out strText);
					if (ezrc != EZRC.Successful)
					{
					  _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					} //end of if(ezrc != EZRC.Successful)
				  } //end of if (nFeederID == Int32.MaxValue - 1)
				  gch = new GridColumnHeader(strText, -3, HorizontalAlignment.Center, ColumnTypes.Default);
				  gch.NumberColumnsToSpan = 0;
				  if (!_bPreview && bIsLastLevel)
				  {
					//If this the last column then each column in this stream needs to save off the parameters associated with it
					gch.Tag = new SmryInfo(alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alPassFeederIDs, alMixers, alTrimValues);
				  } //end of if (!_bPreview && bIsLastLevel)
				  mhc.Add(gch);
				  if (gchParent != null)
				  {
					gchParent.NumberColumnsToSpan++;
				  }
				  //Check if this is the last level (only add subcolumns to last level)
				  if (!bIsLastLevel)
				  {
					AddComparisonReportColumns(nLevel + 1, alMultiHeaders, gch, alDataValues, dtBegin, dtEnd, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alPassFeederIDs, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
				  } //end of if (!bIsLastLevel)
				} //end of if (_smry.HasData)
			  } //end of for (Int32 n = 0; n < alFeeders.Count; n++)
			  break;
			case EzRecType.Mixer:
			  for (Int32 n = 0; n < alMixers.Count; n++)
			  {
				Int32 nMixerID = (Int32)alMixers[n];
				ArrayList alPassMixerIDs = new ArrayList(1);
				alPassMixerIDs.Add(nMixerID);
				//Check if all the data is going to be pulled at once
				if (!_bPreview)
				{
				  // The mixer filter is narrowed to this one mixer before checking for data.
				  ezrc = GetSmryData(dtBegin, dtEnd, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, alPassMixerIDs, alTrimValues, dtBegComparison, dtEndComparison);
				  if (ezrc != EZRC.Successful)
				  {
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					continue;
				  }
				} //end of if(!_bPreview)
				//We only want to add this level if there is actually data for it
				if (_bPreview || _smry.HasData)
				{
				  if (nMixerID == Int32.MaxValue - 1)
				  {
					//All mixers
					strText = String.Format("All {0}s", CustomAttrib.GetDisplayName(ezRecType));
				  }
				  else
				  {
					ezrc = CurrentRecs.GetMixerName(_ezDB, nMixerID, out strText);
					if (ezrc != EZRC.Successful)
					{
					  _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					} //end of if(ezrc != EZRC.Successful)
				  } //end of if (nMixerID == Int32.MaxValue - 1)
				  gch = new GridColumnHeader(strText, -3, HorizontalAlignment.Center, ColumnTypes.Default);
				  gch.NumberColumnsToSpan = 0;
				  if (!_bPreview && bIsLastLevel)
				  {
					//If this the last column then each column in this stream needs to save off the parameters associated with it
					gch.Tag = new SmryInfo(alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, alPassMixerIDs, alTrimValues);
				  } //end of if (!_bPreview && bIsLastLevel)
				  mhc.Add(gch);
				  if (gchParent != null)
				  {
					gchParent.NumberColumnsToSpan++;
				  }
				  //Check if this is the last level (only add subcolumns to last level)
				  if (!bIsLastLevel)
				  {
					// Only the current mixer is passed down, so deeper levels are filtered by this
					// mixer.
					AddComparisonReportColumns(nLevel + 1, alMultiHeaders, gch, alDataValues, dtBegin, dtEnd, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, alPassMixerIDs, alTrimValues, dtBegComparison, dtEndComparison);
				  } //end of if (!bIsLastLevel)
				} //end of if (_smry.HasData)
			  } //end of for (Int32 n = 0; n < alMixers.Count; n++)
			  break;
		  } //end of switch(ezRecType)
		} //end of if (nLevel < _alCombined.Count)
	  } //end of try
	  catch (Exception ex)
	  {
		// Exceptions are logged at exception level, not as critical errors, and header building
		// stops there.
		_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
	  } //end of catch (Exception ex)
	} //end of AddComparisonReportColumns()
	#endregion
	#endregion
  }
}
