/*
 * Builds the nested rows of the actual-information report grid, with one recursive method for pen
 * reports and one for feeder, mixer and load reports. Each call finds which grid column it fills
 * from the parent row's embedding level, reads that column's HdFilterType tag, and enumerates
 * dates, date ranges or IDs for it, querying the shared summary object (_penSmry or _loadSmry)
 * once per candidate row. A row is added under the parent through AddGridViewItem, and the method
 * then calls itself for the new row with cloned filter lists, so rows nest one column deeper each
 * time until a column has no filter tag. The pen builder also passes the current group and pen to
 * deeper calls through the fields _nPenGrpID and _nPenID, so those fields must be set before
 * recursing and reset afterwards.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.DateRangePicker;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class RptGrid : UserControl
	{
		#region Private methods

		
		/// <summary>Building pen actual information</summary>
		[EZMethodInfo("Building pen actual information")]
		private EZRC BuildPenAct(GridViewItem gvi, DateTime BegDate, DateTime EndDate, ArrayList alPenGrps, ArrayList alPens)
		{

			// Holds the result returned to the caller. A failed summary query jumps to exitFunc
			// with that failure, while a failed child build is only logged and the loop goes on,
			// so the value reflects the last query or child call made.
			EZRC ezrc = EZRC.Successful;

			try
			{
				// Column index for the rows built by this call: 0 for the top level (null parent),
				// otherwise one column past the parent's embedding level, so a parent at level 1
				// yields children in column 2.
				int nColLevel = 0;	
				if (gvi != null)
					nColLevel = gvi.LevelEmbedded + 1;

				ArrayList alLoadTypes = null;
				ArrayList pGroups = null;
				ArrayList pens = null;

				ArrayList dateList = ResolveIDs(new DateRange(BegDate, EndDate));

				// select colum for this level
				if (nColLevel < _rptGrid.Columns.Count && 
					_rptGrid.Columns[nColLevel].Tag != null &&
					_rptGrid.Columns[nColLevel].Tag is HdFilterType)
				{

					// Reached only when the column exists and carries an HdFilterType tag;
					// otherwise nothing is added and Successful is returned, which is how the
					// recursion stops at the last tagged column.
					HdFilterType hdFilterType = (HdFilterType)_rptGrid.Columns[nColLevel].Tag;

					// Only pen reports are built here; for any other report type the call adds no
					// rows.
					if (_rso.ReportType == ReportGraphSubTypes.Pen)
					{
						if (hdFilterType == HdFilterType.DateRange)
						{
							// Each range configured on the report options becomes a row,
							// regardless of the BegDate and EndDate passed in, and the child call
							// is then limited to that range.
							foreach (DateRange dateRange in _rso.DateRanges)
							{
								// A fresh empty list fills each unused filter argument of the
								// summary query, and the same instance is passed in every such
								// slot.
								alLoadTypes = new ArrayList();
								ezrc = _penSmry.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, dateRange.Beginning, dateRange.Ending, dateRange.Beginning, dateRange.Ending,
									alLoadTypes, alLoadTypes, alPens, alPenGrps, alLoadTypes, alLoadTypes, alLoadTypes, alLoadTypes, ActInfoTrimType.None, alLoadTypes);
								if (ezrc != EZRC.Successful)
                                {
									_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									// A failed query stops the whole build, including any
									// remaining ranges, and returns the failure.
									goto exitFunc;
								}

								// Unlike the pen group and pen branches, this row is added without
								// checking HasData.
								GridViewItem newGvi = AddGridViewItem(gvi, nColLevel, dateRange, 
									string.Format("{0} - {1}",dateRange.Beginning.ToShortDateString(), dateRange.Ending.ToShortDateString()) );
							
								if (newGvi != null)
								{
									// Clones give the child its own lists, because deeper PenGrp
									// and Pen levels Clear and refill the lists they receive;
									// without them a child would overwrite this level's filters
									// for the next sibling.
									pGroups = null;
									pens = null;
									if (alPens != null)
										pens = (ArrayList)alPens.Clone();
									if (alPenGrps != null)
										pGroups = (ArrayList)alPenGrps.Clone();
									ezrc = BuildPenAct(newGvi, dateRange.Beginning, dateRange.Ending, pGroups, pens);	
									if (ezrc != EZRC.Successful)
										_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								}
							}
						}
						else if (hdFilterType == HdFilterType.Date)
						{
							// One row per calendar day with both ends inclusive, so the 1st
							// through the 3rd gives three rows; if BegDate is after EndDate no
							// rows are added.
							for (DateTime currentDate = BegDate; currentDate <= EndDate; currentDate = currentDate.AddDays(1))
							{
								alLoadTypes = new ArrayList();
								ezrc = _penSmry.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, currentDate, currentDate, currentDate, currentDate,
									alLoadTypes, alLoadTypes, alPens, alPenGrps, alLoadTypes, alLoadTypes, alLoadTypes, alLoadTypes, ActInfoTrimType.None, alLoadTypes);
								if (ezrc != EZRC.Successful)
                                {
									_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									goto exitFunc;
								}

							
								GridViewItem newGvi = AddGridViewItem(gvi, nColLevel, new DateRange(currentDate, currentDate), currentDate.ToShortDateString() );
							
								if (newGvi != null)
								{
									// The day is kept on the first cell, which is shown as a link
									// label.
									newGvi.SubItems[0].Tag = currentDate;
									newGvi.SubItems[0].IsLinkLabel = true;
									pGroups = null;
									pens = null;
									if (alPens != null)
										pens = (ArrayList)alPens.Clone();
									if (alPenGrps != null)
										pGroups = (ArrayList)alPenGrps.Clone();
									ezrc = BuildPenAct(newGvi, currentDate, currentDate, pGroups, pens);	
									if (ezrc != EZRC.Successful)
										_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								}
							}
						}
						else if (hdFilterType == HdFilterType.PenGrp)
						{
							// Each group ID in _htResolvePenGrpIDs is tried in the order its Keys
							// collection yields.
							ArrayList orderedList = new ArrayList(_htResolvePenGrpIDs.Keys);
							for (int i = 0; i < orderedList.Count; i++)
							{

								int nGrpID = (int)orderedList[i];
								// Group ID 0 only sets _nPenGrpID to int.MaxValue and adds no row
								// of its own.
								if (nGrpID == 0)
								{
									// no group send max int
									_nPenGrpID = int.MaxValue;
								}
								else
								{
									// The field is what a deeper Pen level reads to find this
									// group's pens, and alPenGrps is cut down to this single group
									// for the query and the child.
									_nPenGrpID = nGrpID;
									if (alPenGrps != null)
									{
										alPenGrps.Clear();
										alPenGrps.Add(_nPenGrpID);
									}
									else
									{
										alPenGrps = new ArrayList();
										alPenGrps.Add(_nPenGrpID);
									}

									ArrayList penGrpPenIDs = (ArrayList)_htResolvePenGrpIDs[_nPenGrpID];
									// int.MaxValue in _nPenID means no pen was picked at an outer
									// level; otherwise the group is kept only if it holds that
									// pen.
									if (_nPenID == int.MaxValue || 
										penGrpPenIDs.Contains(_nPenID))
									{

										alLoadTypes = new ArrayList();
										// Queried with the group's own pen IDs rather than the
										// incoming alPens.
										ezrc = _penSmry.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, BegDate, EndDate, BegDate, EndDate,
											alLoadTypes, alLoadTypes, penGrpPenIDs, alPenGrps, alLoadTypes, alLoadTypes, alLoadTypes, alLoadTypes, ActInfoTrimType.None, alLoadTypes);
										if (ezrc != EZRC.Successful)
										{
											_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
											goto exitFunc;
										}

										// HasData is read straight after Get because the child
										// call below queries the same _penSmry again and replaces
										// its results.
										if (_penSmry.HasData)
										{
											string strGroupName = "";
											if (_htPenGrp.ContainsKey(_nPenGrpID))
												strGroupName = (string)_htPenGrp[_nPenGrpID];
										
											GridViewItem newGvi = AddGridViewItem(gvi, nColLevel, new DateRange(BegDate, EndDate), strGroupName);
							
											if (newGvi != null)
											{
												// The row keeps the start date and the first cell
												// keeps the group ID.
												newGvi.Tag = BegDate;
												newGvi.SubItems[0].Tag = _nPenGrpID;
												pGroups = null;
												pens = null;
												// The child receives a copy of the group's pens as
												// its pen filter.
												if (penGrpPenIDs != null)
													pens = (ArrayList)penGrpPenIDs.Clone();
												if (alPenGrps != null)
													pGroups = (ArrayList)alPenGrps.Clone();
												ezrc = BuildPenAct(newGvi, BegDate, EndDate, pGroups, pens);	
												if (ezrc != EZRC.Successful)
													_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
											}
										}

									}

								}

							}

							// Pen IDs from _htPen, used only to decide whether the Individual Pens
							// row applies.
							ArrayList penIDs = new ArrayList(_htPen.Keys);
							if (_bBoth)
							{
								// When a pen was picked at an outer level and it is not in _htPen,
								// the build ends here, which also skips the reset of _nPenGrpID
								// below.
								if (_nPenID != int.MaxValue && !penIDs.Contains(_nPenID))
									goto exitFunc;

								// 0 marks the Individual Pens node, so a deeper Pen level looks up
								// the pens stored under group key 0.
								_nPenGrpID = 0;

								GridViewItem newGvi = AddGridViewItem(gvi, nColLevel, new DateRange(BegDate, EndDate), "Individual Pens");
							
								if (newGvi != null)
								{
									newGvi.Tag = BegDate;
									// The first cell holds true instead of an ID, which sets this
									// row apart from the group rows.
									newGvi.SubItems[0].Tag = true;
									pGroups = null;
									pens = null;
									if (alPens != null)
										pens = (ArrayList)alPens.Clone();
									if (alPenGrps != null)
										pGroups = (ArrayList)alPenGrps.Clone();
									ezrc = BuildPenAct(newGvi, BegDate, EndDate, pGroups, pens);	
									if (ezrc != EZRC.Successful)
										_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								}

							}
							// Resets the group so sibling and outer calls see no group selected.
							_nPenGrpID = int.MaxValue;

						}
						else if (hdFilterType == HdFilterType.Pen)
						{

							// Each pen in _htResolvePenIDs is a candidate row.
							ArrayList orderedList = new ArrayList(_htResolvePenIDs.Keys);
							for (int i = 0; i < orderedList.Count; i++)
							{

								int nPenID = (int)orderedList[i];

								// Set before the query and recursion so deeper PenGrp levels can
								// match groups against this pen; alPens is narrowed to just this
								// pen.
								_nPenID = nPenID;
								if (alPens != null)
								{
									alPens.Clear();
									alPens.Add(_nPenID);
								}
								else
								{
									alPens = new ArrayList();
									alPens.Add(_nPenID);
								}

								// Pens of the group chosen by an outer PenGrp level. When the
								// lookup gives null, the pen is kept if _htResolvePenIDs has it;
								// otherwise it is skipped unless the group contains it.
								ArrayList penGrpPenIDs = (ArrayList)_htResolvePenGrpIDs[_nPenGrpID];
								if (penGrpPenIDs == null)
								{
									// if the pen id matches what was found in both
									// the group and the pen
									if (!_htResolvePenIDs.ContainsKey(_nPenID))
										continue;
								}
								else if (_nPenID != int.MaxValue && !penGrpPenIDs.Contains(_nPenID))
								{
									continue;
								}



								alLoadTypes = new ArrayList();
								// Only the single pen is passed as a filter; the group argument
								// gets the empty list.
								ezrc = _penSmry.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, BegDate, EndDate, BegDate, EndDate,
									alLoadTypes, alLoadTypes, alPens, alLoadTypes, alLoadTypes, alLoadTypes, alLoadTypes, alLoadTypes, ActInfoTrimType.None, alLoadTypes);
								if (ezrc != EZRC.Successful)
								{
									_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									goto exitFunc;
								}
								// Checked before recursing, since the child's own queries replace
								// _penSmry's results.
								if (_penSmry.HasData)
								{
									string strPenName = "";
									if (_htPen.ContainsKey(_nPenID))
										strPenName = (string)_htPen[_nPenID];

									GridViewItem newGvi = AddGridViewItem(gvi, nColLevel, new DateRange(BegDate, EndDate), strPenName);
							
									if (newGvi != null)
									{
										newGvi.Tag = BegDate;
										// The first cell keeps the pen ID and the row keeps the
										// start date.
										newGvi.SubItems[0].Tag = _nPenID;
										pGroups = null;
										pens = null;
										if (alPens != null)
											pens = (ArrayList)alPens.Clone();
										if (alPenGrps != null)
											pGroups = (ArrayList)alPenGrps.Clone();
										ezrc = BuildPenAct(newGvi, BegDate, EndDate, pGroups, pens);	
										if (ezrc != EZRC.Successful)
											_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									}
								}
							}
							// reset ID to default value
							_nPenID = int.MaxValue;
						}
					}
				}
				
			}
			catch (Exception ex)
			{
				// Any exception is logged and the method falls through to return ezrc as last set,
				// which may still be Successful.
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}

exitFunc:
			return ezrc;
		}

		/// <summary>Building load actual information</summary>
		[EZMethodInfo("Building load actual information")]
		private EZRC BuildLoadAct(GridViewItem gvi, DateTime BegDate, DateTime EndDate, ArrayList alFeeders, ArrayList alMixers, ArrayList alLoads)
		{

			// Same result rules as the pen builder: query failures return at once, while child
			// failures are logged and the loop continues.
			EZRC ezrc = EZRC.Successful;

			try
			{
				int nColLevel = 0;	
				if (gvi != null)
					nColLevel = gvi.LevelEmbedded + 1;

				// select colum for this level
				if (nColLevel < _rptGrid.Columns.Count && 
					_rptGrid.Columns[nColLevel].Tag != null &&
					_rptGrid.Columns[nColLevel].Tag is HdFilterType)
				{

					HdFilterType hdFilterType = (HdFilterType)_rptGrid.Columns[nColLevel].Tag;

					// Only feeder, mixer and load reports are built here.
					if (_rso.ReportType == ReportGraphSubTypes.FeederMixerLoad)
					{
						if (hdFilterType == HdFilterType.DateRange)
						{
							foreach (DateRange dateRange in _rso.DateRanges)
							{
								ArrayList al = new ArrayList();
								// The mixer, feeder and load lists are passed as filters in that
								// order, and a fresh empty list fills every other filter slot.
								ezrc = _loadSmry.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, dateRange.Beginning, dateRange.Ending, dateRange.Beginning, dateRange.Ending,
									al, al, al, al, al, alMixers, alFeeders, alLoads, ActInfoTrimType.None, al);
								if (ezrc != EZRC.Successful)
                                {
									_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									goto exitFunc;
								}

								// In every branch of this method a row is added only when the
								// query found data.
								if (_loadSmry.HasData)
								{
									GridViewItem newGvi = AddGridViewItem(gvi, nColLevel, dateRange,
										string.Format("{0} - {1}", dateRange.Beginning.ToShortDateString(), dateRange.Ending.ToShortDateString()));

									if (newGvi != null)
									{
										ArrayList alLocalFeeders = null;
										ArrayList alLocalMixers = null;
										ArrayList alLocalLoadIDs = null;
										// Each list is cloned so that the Load, Feeder and Mixer
										// levels below, which Clear and refill their list, leave
										// this level's lists untouched.
										if (alLoads != null)
											alLocalLoadIDs = (ArrayList)alLoads.Clone();
										if (alFeeders != null)
											alLocalFeeders = (ArrayList)alFeeders.Clone();
										if (alMixers != null)
											alLocalMixers = (ArrayList)alMixers.Clone();
										ezrc = BuildLoadAct(newGvi, dateRange.Beginning, dateRange.Ending, alLocalFeeders, alLocalMixers, alLocalLoadIDs);
										if (ezrc != EZRC.Successful)
											_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									}
								}
							}
						}
						else if (hdFilterType == HdFilterType.Date)
						{
							// One row per day with both ends inclusive, each queried for that
							// single day.
							for (DateTime currentDate = BegDate; currentDate <= EndDate; currentDate = currentDate.AddDays(1))
							{
								ArrayList al = new ArrayList();
								ezrc = _loadSmry.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, currentDate, currentDate, currentDate, currentDate,
									al, al, al, al, al, alMixers, alFeeders, alLoads, ActInfoTrimType.None, al);
								if (ezrc != EZRC.Successful)
								{
									_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									goto exitFunc;
								}

								if (_loadSmry.HasData)
								{
									GridViewItem newGvi = AddGridViewItem(gvi, nColLevel, new DateRange(currentDate, currentDate), currentDate.ToShortDateString());

									if (newGvi != null)
									{
										// The day is stored on the first cell, which becomes a
										// link label.
										newGvi.SubItems[0].Tag = currentDate;
										newGvi.SubItems[0].IsLinkLabel = true;
										ArrayList alLocalFeeders = null;
										ArrayList alLocalMixers = null;
										ArrayList alLocalLoadIDs = null;
										if (alLoads != null)
											alLocalLoadIDs = (ArrayList)alLoads.Clone();
										if (alFeeders != null)
											alLocalFeeders = (ArrayList)alFeeders.Clone();
										if (alMixers != null)
											alLocalMixers = (ArrayList)alMixers.Clone();
										ezrc = BuildLoadAct(newGvi, currentDate, currentDate, alLocalFeeders, alLocalMixers, alLocalLoadIDs);
										if (ezrc != EZRC.Successful)
											_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									}
								}
							}
						}
						else if (hdFilterType == HdFilterType.Load)
						{
							// Each load from _htLoads becomes a candidate row, queried with
							// alLoads narrowed to that single ID while keeping any feeder and
							// mixer filters from outer levels.
							ArrayList orderedList = new ArrayList(_htLoads.Keys);
							for (int i = 0; i < orderedList.Count; i++)
							{

								int nID = (int)orderedList[i];

								_nLoadID = nID;
								if (alLoads != null)
								{
									alLoads.Clear();
									alLoads.Add(_nLoadID);
								}
								else
								{
									alLoads = new ArrayList();
									alLoads.Add(_nLoadID);
								}

								ArrayList al = new ArrayList();
								ezrc = _loadSmry.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, BegDate, EndDate, BegDate, EndDate,
									al, al, al, al, al, alMixers, alFeeders, alLoads, ActInfoTrimType.None, al);
								if (ezrc != EZRC.Successful)
								{
									_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									goto exitFunc;
								}

								// A load row needs at least one counted load or one missing load,
								// as well as HasData.
								if (_loadSmry.Smry_NumLds > 0 || _loadSmry.Smry_NumLds_Missing > 0)
								{

									if (_loadSmry.HasData)
									{
										string strLoadName = "";
										if (_htLoads.ContainsKey(_nLoadID))
											strLoadName = (string)_htLoads[_nLoadID];

										GridViewItem newGvi = AddGridViewItem(gvi, nColLevel, new DateRange(BegDate, EndDate), strLoadName);

										if (newGvi != null)
										{
											// Loads with missing entries show their link in red
											// (indian red once visited); others keep the default
											// link colour with a dodger blue visited colour.
											if (_loadSmry.Smry_NumLds_Missing > 0)
											{
												newGvi.SubItems[0].LinkLabel.LinkColor = System.Drawing.Color.Red;
												newGvi.SubItems[0].LinkLabel.VisitedLinkColor = System.Drawing.Color.IndianRed;
											}
											else
												newGvi.SubItems[0].LinkLabel.VisitedLinkColor = System.Drawing.Color.DodgerBlue;

											// The row keeps the start date and the first cell
											// keeps the load ID as a link label.
											newGvi.Tag = BegDate;
											newGvi.SubItems[0].Tag = _nLoadID;
											newGvi.SubItems[0].IsLinkLabel = true;
											ArrayList alLocalFeeders = null;
											ArrayList alLocalMixers = null;
											ArrayList alLocalLoadIDs = null;
											if (alLoads != null)
												alLocalLoadIDs = (ArrayList)alLoads.Clone();
											if (alFeeders != null)
												alLocalFeeders = (ArrayList)alFeeders.Clone();
											if (alMixers != null)
												alLocalMixers = (ArrayList)alMixers.Clone();
											ezrc = BuildLoadAct(newGvi, BegDate, EndDate, alLocalFeeders, alLocalMixers, alLocalLoadIDs);
											if (ezrc != EZRC.Successful)
												_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
										}
									}
								}
							}
						}
						else if (hdFilterType == HdFilterType.Feeder)
						{

							// Each feeder in _htFeeders is tried with alFeeders narrowed to that
							// ID, keeping any mixer and load filters from outer levels.
							ArrayList orderedList = new ArrayList(_htFeeders.Keys);
							for (int i = 0; i < orderedList.Count; i++)
							{

								int nID = (int)orderedList[i];

								_nFeederID = nID;
								if (alFeeders != null)
								{
									alFeeders.Clear();
									alFeeders.Add(_nFeederID);
								}
								else
								{
									alFeeders = new ArrayList();
									alFeeders.Add(_nFeederID);
								}

								ArrayList al = new ArrayList();
								ezrc = _loadSmry.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, BegDate, EndDate, BegDate, EndDate,
									al, al, al, al, al, alMixers, alFeeders, alLoads, ActInfoTrimType.None, al);
								if (ezrc != EZRC.Successful)
								{
									_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									goto exitFunc;
								}

								if (_loadSmry.HasData)
								{
									string strLoadName = "";
									if (_htFeeders.ContainsKey(_nFeederID))
										strLoadName = (string)_htFeeders[_nFeederID];

									GridViewItem newGvi = AddGridViewItem(gvi, nColLevel, new DateRange(BegDate, EndDate), strLoadName);
							
									if (newGvi != null)
									{
										// Feeder rows set no tags and no link label, unlike load
										// rows.
										ArrayList alLocalFeeders = null;
										ArrayList alLocalMixers = null;
										ArrayList alLocalLoadIDs = null;
										if (alLoads != null)
											alLocalLoadIDs = (ArrayList)alLoads.Clone();
										if (alFeeders != null)
											alLocalFeeders = (ArrayList)alFeeders.Clone();
										if (alMixers != null)
											alLocalMixers = (ArrayList)alMixers.Clone();
										if (alLocalFeeders == null)
										{
											alLocalFeeders = new ArrayList();
											alLocalFeeders.Add(_nFeederID);
										}
										ezrc = BuildLoadAct(newGvi, BegDate, EndDate, alLocalFeeders, alLocalMixers, alLocalLoadIDs);
										if (ezrc != EZRC.Successful)
											_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									}
								}

							}
						}
						else if (hdFilterType == HdFilterType.Mixer)
						{

							// Mixer rows follow the same steps as feeder rows, narrowing alMixers
							// to one ID per pass.
							ArrayList orderedList = new ArrayList(_htMixers.Keys);
							for (int i = 0; i < orderedList.Count; i++)
							{

								int nID = (int)orderedList[i];

								_nMixerID = nID;
								if (alMixers != null)
								{
									alMixers.Clear();
									alMixers.Add(_nMixerID);
								}
								else
								{
									alMixers = new ArrayList();
									alMixers.Add(_nMixerID);
								}

								ArrayList al = new ArrayList();
								ezrc = _loadSmry.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, BegDate, EndDate, BegDate, EndDate,
									al, al, al, al, al, alMixers, alFeeders, alLoads, ActInfoTrimType.None, al);
								if (ezrc != EZRC.Successful)
								{
									_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									goto exitFunc;
								}

								if (_loadSmry.HasData)
								{
									string strLoadName = "";
									if (_htMixers.ContainsKey(_nMixerID))
										strLoadName = (string)_htMixers[_nMixerID];
										
									GridViewItem newGvi = AddGridViewItem(gvi, nColLevel, new DateRange(BegDate, EndDate), strLoadName);
							
									if (newGvi != null)
                                    {
										ArrayList alLocalFeeders = null;
										ArrayList alLocalMixers = null;
										ArrayList alLocalLoadIDs = null;
										if (alLoads != null)
											alLocalLoadIDs = (ArrayList)alLoads.Clone();
										if (alFeeders != null)
											alLocalFeeders = (ArrayList)alFeeders.Clone();
										if (alMixers != null)
											alLocalMixers = (ArrayList)alMixers.Clone();
										ezrc = BuildLoadAct(newGvi, BegDate, EndDate, alLocalFeeders, alLocalMixers, alLocalLoadIDs);
										if (ezrc != EZRC.Successful)
											_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									}
								}
							}
						}
					}						
				}
				
			}
			catch (Exception ex)
			{
				// Exceptions are logged and ezrc is returned as last set.
				_ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}

exitFunc:
			return ezrc;
		}
		#endregion
	}
}
