/*
 * Builds the nested rows of the report grid for ration reports and inventory-ingredient reports,
 * one grouping level per call. Each call takes the depth of the parent row, reads the Tag of the
 * grid column at that depth as a HdFilterType, and groups this level by ration, ingredient,
 * ingredient group, single day or configured date range. For each candidate it queries the summary
 * object with narrowed filter lists, adds a child row through AddGridViewItem, and recurses with
 * that row and cloned filters, so each deeper column narrows the data further. The fields
 * _nRationID, _nIngrID and _nIngrGrpID carry an outer level's choice down to inner levels, use
 * int.MaxValue as the no-selection value, and are reset after their loops. Failures are logged to
 * the database error list instead of being thrown.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.DateRangePicker;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class RptGrid : UserControl
	{
		/// <summary>
		/// Adds one level of child rows under gvi for a ration report and recurses to fill the
		/// deeper levels; a null gvi means the top level. alRtns may be cleared and refilled here,
		/// which is why the recursive calls in this file pass clones. Returns the last EZRC
		/// produced.
		/// </summary>
		[EZMethodInfo("Building ingredient actual information")]
		private EZRC BuildRtnAct(GridViewItem gvi, DateTime BegDate, DateTime EndDate, ArrayList alRtns, ArrayList alPenIDs, ArrayList alPenGrps)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				// Other report types leave the grid untouched and report success.
				if(this._rso.ReportType != ReportGraphSubTypes.Ration)
				{
					return ezrc;
				}

				int nEmbedded = 0;

				// Depth of the new rows: a top-level call writes level 0, and a row at level 2
				// gets children at level 3. The same index picks the column whose Tag decides the
				// grouping.
				if(gvi != null)
				{
					nEmbedded = gvi.LevelEmbedded + 1;
				}

				// Recursion ends here once the depth passes the last column or the column has no
				// HdFilterType tag; with three columns, rows at level 2 get no children.
				if(nEmbedded < this._rptGrid.Columns.Count)
				{
					if(this._rptGrid.Columns[nEmbedded].Tag != null)
					{
						if(this._rptGrid.Columns[nEmbedded].Tag is HdFilterType)
						{
							HdFilterType nHdFilterType = (HdFilterType)this._rptGrid.Columns[nEmbedded].Tag;

							switch(nHdFilterType)
							{
								case HdFilterType.Rtn:
								{
									ArrayList alRationIDs = new ArrayList(this._htRations.Keys);
									Hashtable CurrentRtns;
									ezrc = CurrentRecs.GetCurrentRtnRecs(_rso.EzDB, out CurrentRtns);
									// A failed lookup is logged but the method carries on with
									// CurrentRtns.
									if(ezrc != EZRC.Successful)
									{
										_rso.EzDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									}

									Hashtable htDispOrder = new Hashtable();
									ArrayList alKyes = new ArrayList(CurrentRtns.Keys);
									for(int i = 0; i < alKyes.Count; i++)
									{
										sRtn sIng = (sRtn) CurrentRtns[alKyes[i]];
										// A candidate list holding only int.MaxValue means all
										// rations, so every current ration passes. Each display
										// order is kept once; if two rations share one, only the
										// first met in hashtable order survives.
										if(alRationIDs.Contains(sIng.rtnID) || ((alRationIDs.Count == 1) && ((int)alRationIDs[0] == int.MaxValue)))
										{
											if(!htDispOrder.ContainsKey(sIng.dispOrder))
												htDispOrder.Add(sIng.dispOrder, sIng.rtnID);
										}
									}

									ArrayList alDispOrder = new ArrayList(htDispOrder.Keys);
									// Sorting the display orders puts the rations in display
									// order: ration 10 with order 3 and ration 7 with order 1 give
									// [7, 10].
									alDispOrder.Sort();
									alRationIDs = new ArrayList();
									for(int i = 0; i < alDispOrder.Count; i++)
										alRationIDs.Add(htDispOrder[(int)alDispOrder[i]]);

									for(int i = 0; i < alRationIDs.Count; i++)
									{
										int nRtnID = (int) alRationIDs[i];
										// The chosen ration goes into the field, and the ration
										// filter is narrowed to this one ID, so the query and
										// every deeper level see only it.
										this._nRationID = nRtnID;
										if(alRtns != null)
										{
											alRtns.Clear();
											alRtns.Add(this._nRationID);
										}
										else
										{
											alRtns = new ArrayList();
											alRtns.Add(this._nRationID);
										}

										ArrayList alNuts = new ArrayList();
										// One empty list fills all the unnamed list arguments of
										// Get.
										ezrc = this._rtnSmry.Get(this._rso.BeginningDate, this._rso.EndingDate, this._rso.EzDB,
																 BegDate, EndDate, BegDate, EndDate, alNuts, alNuts, alPenIDs, alPenGrps, alRtns, alNuts, alNuts, alNuts, ActInfoTrimType.None, alNuts);

										// A failure here is logged and the loop moves on to the
										// next ration, whereas the date cases return at once.
										if(ezrc != EZRC.Successful)
										{
											this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
										}
										else 
										{
											// Rations with no data in the range get no row; a
											// ration missing from _htRations gets an empty label.
											if(this._rtnSmry.HasData)
											{
												string strRtnName = "";
												if(this._htRations.ContainsKey(this._nRationID))
												{
													strRtnName = (string)this._htRations[this._nRationID];
												}

												GridViewItem gviNew = this.AddGridViewItem(gvi, nEmbedded, new DateRange(BegDate, EndDate), strRtnName);
												if(gviNew != null)
												{
													// The row tag holds the start date, and the first
													// sub-item holds the ration ID, shown as a link.
													gviNew.Tag = BegDate;
													gviNew.SubItems[0].Tag = this._nRationID;
													gviNew.SubItems[0].IsLinkLabel = true;

													// Each filter is cloned so the recursive call can
													// clear and refill its own copies without touching
													// the lists this loop still uses; a null filter
													// stays null.
													ArrayList alIDs = null;
													ArrayList alPenGrpIDs = null;
													ArrayList alRtnIDs = null;

													if(alPenIDs != null)
													{
														alIDs = (ArrayList)alPenIDs.Clone();
													}

													if(alPenGrps != null)
													{
														alPenGrpIDs = (ArrayList) alPenGrps.Clone();
													}

													if(alRtns != null)
													{
														alRtnIDs = (ArrayList) alRtns.Clone();
													}
														
													ezrc = this.BuildRtnAct(gviNew, BegDate, EndDate, alRtnIDs, alIDs, alPenGrpIDs);
													if(ezrc != EZRC.Successful)
													{
														this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
													}
												}
											}
										}
									}
									// Reset once every ration is done, so the field no longer
									// names the last ration handled.
									this._nRationID = int.MaxValue;
								} break;
								case HdFilterType.Date:
								{
									// One row per calendar day, both ends included, so 1 to 3
									// March gives three rows. The query is only checked for
									// failure: each day gets a row whether or not it has data.
									for(DateTime d = BegDate; d <= EndDate; d = d.AddDays(1))
									{
										ArrayList alItems = new ArrayList();
										ezrc = this._rtnSmry.Get(this._rso.BeginningDate, this._rso.EndingDate, this._rso.EzDB,
																 d, d, d, d, alItems, alItems, alPenIDs, alPenGrps, alRtns, alItems, alItems, alItems, ActInfoTrimType.None, alItems);
										if(ezrc != EZRC.Successful)
										{
											this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
											// A failed day query stops the whole build and returns
											// the error.
											return ezrc;
										}
										GridViewItem gviNew = this.AddGridViewItem(gvi, nEmbedded, new DateRange(d, d), d.ToShortDateString());
										if(gviNew != null)
										{
											// Only the sub-item is tagged with the day; the row
											// tag stays unset in this case.
											gviNew.SubItems[0].Tag = d;
											gviNew.SubItems[0].IsLinkLabel = true;

											ArrayList alIDs = null;
											ArrayList alPenGrpIDs = null;
											ArrayList alRtnIDs = null;

											if(alPenIDs != null)
											{
												alIDs = (ArrayList)alPenIDs.Clone();
											}

											if(alPenGrps != null)
											{
												alPenGrpIDs = (ArrayList) alPenGrps.Clone();
											}

											if(alRtns != null)
											{
												alRtnIDs = (ArrayList) alRtns.Clone();
											}
														
											ezrc = this.BuildRtnAct(gviNew, d, d, alRtnIDs, alIDs, alPenGrpIDs);
											if(ezrc != EZRC.Successful)
											{
												this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
											}
										}
									}
								} break;
								case HdFilterType.DateRange:
								{
									// Rows follow the report's configured date ranges, not the
									// parent's BegDate and EndDate, so a nested range level lists
									// the same ranges under every parent.
									foreach(DateRange DR in this._rso.DateRanges)
									{
										ArrayList alItems = new ArrayList();
										ezrc = this._rtnSmry.Get(this._rso.BeginningDate, this._rso.EndingDate, this._rso.EzDB,
																 DR.Beginning, DR.Ending, DR.Beginning, DR.Ending, alItems, alItems, alPenIDs, alPenGrps, alRtns, alItems, alItems, alItems, ActInfoTrimType.None, alItems);
										if(ezrc != EZRC.Successful)
										{
											this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
											return ezrc;
										}
										// The label is the two short dates joined by " - "; these
										// rows get no tag and no link.
										GridViewItem gviNew = this.AddGridViewItem(gvi, nEmbedded, DR, string.Format("{0} - {1}", DR.Beginning.ToShortDateString(), DR.Ending.ToShortDateString()));
										if(gviNew != null)
										{
											ArrayList alIDs = null;
											ArrayList alPenGrpIDs = null;
											ArrayList alRtnIDs = null;

											if(alPenIDs != null)
											{
												alIDs = (ArrayList)alPenIDs.Clone();
											}

											if(alPenGrps != null)
											{
												alPenGrpIDs = (ArrayList) alPenGrps.Clone();
											}

											if(alRtns != null)
											{
												alRtnIDs = (ArrayList) alRtns.Clone();
											}
														
											ezrc = this.BuildRtnAct(gviNew, DR.Beginning, DR.Ending, alRtnIDs, alIDs, alPenGrpIDs);
											if(ezrc != EZRC.Successful)
											{
												this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
											}
										}
									}
								} break;
							}
						}
					}
				}
			}
			catch(Exception e)
			{
			    // The exception is logged and swallowed, and the method returns whatever ezrc held
			    // at that point, which may still be Successful.
			    this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			return ezrc;
		}

		/// <summary>
		/// Same level-by-level build for inventory-ingredient reports, with filters for
		/// ingredients, ingredient groups, pens, pen groups and rations. Ingredient and group
		/// levels cooperate through fields: a group level records its group so that a nested
		/// ingredient level lists only that group's members, and an ingredient level records its
		/// ingredient so that a nested group level lists only the groups containing it.
		/// </summary>
		[EZMethodInfo("Building ingredient actual information")]
		private EZRC BuildIngrAct(GridViewItem gvi, DateTime BegDate, DateTime EndDate, ArrayList alIngrs, ArrayList alIngrGrps, ArrayList alPenIDs, ArrayList alPenGrps, ArrayList alRtns)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				if(this._rso.ReportType != ReportGraphSubTypes.InvIngr)
				{
					return ezrc;
				}

				int nEmbedded = 0;

				if(gvi != null)
				{
					nEmbedded = gvi.LevelEmbedded + 1;
				}

				ArrayList alInvIngrs = ResolveIDs(new DateRange(BegDate, EndDate));
				if(nEmbedded < this._rptGrid.Columns.Count)
				{
					if(this._rptGrid.Columns[nEmbedded].Tag != null)
					{
						if(this._rptGrid.Columns[nEmbedded].Tag is HdFilterType)
						{
							HdFilterType nHdFilterType = (HdFilterType)this._rptGrid.Columns[nEmbedded].Tag;

							switch(nHdFilterType)
							{
								case HdFilterType.Ingr:
								{
									// Candidates are the keys of _htResolveIngrIDs; unlike the
									// ration case, there is no int.MaxValue entry meaning all.
									ArrayList alIngrIDs = new ArrayList(this._htResolveIngrIDs.Keys);
									Hashtable CurrentIngrs;
									ezrc = CurrentRecs.GetCurrentIngrRecs(_rso.EzDB, out CurrentIngrs);
									if(ezrc != EZRC.Successful)
									{
										_rso.EzDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									}

									Hashtable htDispOrder = new Hashtable();
									ArrayList alKyes = new ArrayList(CurrentIngrs.Keys);
									for(int i = 0; i < alKyes.Count; i++)
									{
										sIngr sIng = (sIngr) CurrentIngrs[alKyes[i]];
										if(alIngrIDs.Contains(sIng.ingrID))
										{
											// As with rations, a display order shared by two
											// ingredients keeps only the first one met.
											if(!htDispOrder.ContainsKey(sIng.dispOrder))
												htDispOrder.Add(sIng.dispOrder, sIng.ingrID);
										}
									}

									ArrayList alDispOrder = new ArrayList(htDispOrder.Keys);
									// Rebuilds the ID list in ascending display order.
									alDispOrder.Sort();
									alIngrIDs = new ArrayList();
									for(int i = 0; i < alDispOrder.Count; i++)
										alIngrIDs.Add(htDispOrder[(int) alDispOrder[i]]);

									for(int i = 0; i < alIngrIDs.Count; i++)
									{
										int nIngrID = (int) alIngrIDs[i];
										// The field records the ingredient for nested group
										// levels, and the filter is narrowed to it.
										this._nIngrID = nIngrID;
										if(alIngrs != null)
										{
											alIngrs.Clear();
											alIngrs.Add(this._nIngrID);
										}
										else
										{
											alIngrs = new ArrayList();
											alIngrs.Add(this._nIngrID);
										}

										// Member list of the group chosen by an outer level, or
										// null when that key is absent. With no list, the
										// ingredient only has to be in _htResolveIngrIDs; with
										// one, it must be a member. If _nIngrGrpID is 5 and maps
										// to [2, 9], ingredients 2 and 9 are built and 4 is
										// skipped.
										ArrayList alRIDs = (ArrayList) this._htResolveIngrGrpIDs[this._nIngrGrpID];
										if(alRIDs == null)
										{
											if(!_htResolveIngrIDs.ContainsKey(this._nIngrID))
												continue;
										}
										else 
										{
											if(this._nIngrID != int.MaxValue)
											{
												if(!alRIDs.Contains(this._nIngrID))
													continue;
											}
										}

										ArrayList alIDs = new ArrayList();
										ArrayList alIGIDs = new ArrayList();
										ezrc = this._ingrSmry.Get(this._rso.BeginningDate, this._rso.EndingDate, this._rso.EzDB,
																  BegDate, EndDate, BegDate, EndDate, alIngrs, alIngrGrps, alPenIDs, alPenGrps, alRtns, alIDs, alIDs, alIDs, ActInfoTrimType.None, alIDs);
										// A failed ingredient query returns at once, abandoning
										// the remaining ingredients.
										if(ezrc != EZRC.Successful)
										{
											this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
											return ezrc;
										}
										else 
										{
											// Ingredients with no data get no row; a name missing
											// from _htIngr leaves the label empty.
											if(this._ingrSmry.HasData)
											{
												string strIngrName = "";

												if(this._htIngr.ContainsKey(this._nIngrID))
												{
													strIngrName = (string)this._htIngr[this._nIngrID];
												}

												GridViewItem gviNew = this.AddGridViewItem(gvi, nEmbedded, new DateRange(BegDate, EndDate), strIngrName);
												if(gviNew != null)
												{
													gviNew.Tag = BegDate;
													// The first sub-item carries the ingredient ID as a
													// link, and the row tag holds the start date.
													gviNew.SubItems[0].Tag = this._nIngrID;
													gviNew.SubItems[0].IsLinkLabel = true;

													ArrayList alItems = null;
													ArrayList alIIDs = null;
													ArrayList alPIDs = null;
													ArrayList alPenGrpIDs = null;
													ArrayList alRtnIDs = null;

													// Clones let the recursive call narrow its own
													// filters without changing the lists this loop
													// reuses.
													if(alIngrs != null)
													{
														alIIDs = (ArrayList)alIngrs.Clone();
													}

													if(alIngrGrps != null)
													{
														alItems = (ArrayList) alIngrGrps.Clone();
													}

													if(alPenIDs != null)
													{
														alPIDs = (ArrayList) alPenIDs.Clone();
													}

													if(alPenGrps != null)
													{
														alPenGrpIDs = (ArrayList) alPenGrps.Clone();
													}

													if(alRtns != null)
													{
														alRtnIDs = (ArrayList) alRtns.Clone();
													}
														
													ezrc = this.BuildIngrAct(gviNew, BegDate, EndDate, alIIDs, alItems, alPIDs, alPenGrpIDs, alRtnIDs);
													if(ezrc != EZRC.Successful)
													{
														this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
													}
												}
											}
										}
									}
									// Reset after the loop so that nested group levels built later
									// see no chosen ingredient.
									this._nIngrID = int.MaxValue;
								} break;
								case HdFilterType.Date:
								{
									// One row per day, inclusive, added whether or not that day
									// has data; the ingredient and group filters pass through
									// unchanged.
									for(DateTime d = BegDate; d <= EndDate; d = d.AddDays(1))
									{
										ArrayList alItems = new ArrayList();
										ezrc = this._ingrSmry.Get(this._rso.BeginningDate, this._rso.EndingDate, this._rso.EzDB,
																  d, d, d, d, alIngrs, alIngrGrps, alPenIDs, alPenGrps, alRtns, alItems, alItems, alItems, ActInfoTrimType.None, alItems);
										if(ezrc != EZRC.Successful)
										{
											this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
											return ezrc;
										}
										GridViewItem gviNew = this.AddGridViewItem(gvi, nEmbedded, new DateRange(d, d), d.ToShortDateString());
										if(gviNew != null)
										{
											// Only the sub-item is tagged with the day.
											gviNew.SubItems[0].Tag = d;
											gviNew.SubItems[0].IsLinkLabel = true;

											ArrayList alIDs = null;
											ArrayList alIGIDs = null;
											ArrayList alPIDs = null;
											ArrayList alPGIDs = null;
											ArrayList alRIDs = null;

											if(alIngrs != null)
											{
												alIDs = (ArrayList) alIngrs.Clone();
											}

											if(alIngrGrps != null)
											{
												alIGIDs = (ArrayList) alIngrGrps.Clone();
											}

											if(alPenIDs != null)
											{
												alPIDs = (ArrayList)alPenIDs.Clone();
											}

											if(alPenGrps != null)
											{
												alPGIDs = (ArrayList) alPenGrps.Clone();
											}

											if(alRtns != null)
											{
												alRIDs = (ArrayList) alRtns.Clone();
											}
														
											ezrc = this.BuildIngrAct(gviNew, d, d, alIDs, alIGIDs, alPIDs, alPGIDs, alRIDs);
											if(ezrc != EZRC.Successful)
											{
												this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
											}
										}
									}
								} break;
								case HdFilterType.DateRange:
								{
									// Uses the report's configured ranges regardless of the
									// parent's dates.
									foreach(DateRange DR in this._rso.DateRanges)
									{
										ArrayList alItems = new ArrayList();
										ezrc = this._ingrSmry.Get(this._rso.BeginningDate, this._rso.EndingDate, this._rso.EzDB,
																  DR.Beginning, DR.Ending, DR.Beginning, DR.Ending, alIngrs, alIngrGrps, alPenIDs, alPenGrps, alRtns, alItems, alItems, alItems, ActInfoTrimType.None, alItems);
										if(ezrc != EZRC.Successful)
										{
											this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
											return ezrc;
										}
										// Range rows get a "begin - end" label and no tags.
										GridViewItem gviNew = this.AddGridViewItem(gvi, nEmbedded, DR, string.Format("{0} - {1}", DR.Beginning.ToShortDateString(), DR.Ending.ToShortDateString()));
										if(gviNew != null)
										{
											ArrayList alIDs = null;
											ArrayList alIGIDs = null;
											ArrayList alPIDs = null;
											ArrayList alPGIDs = null;
											ArrayList alRIDs = null;

											if(alIngrs != null)
											{
												alIDs = (ArrayList) alIngrs.Clone();
											}

											if(alIngrGrps != null)
											{
												alIGIDs = (ArrayList) alIngrGrps.Clone();
											}

											if(alPenIDs != null)
											{
												alPIDs = (ArrayList)alPenIDs.Clone();
											}

											if(alPenGrps != null)
											{
												alPGIDs = (ArrayList) alPenGrps.Clone();
											}

											if(alRtns != null)
											{
												alRIDs = (ArrayList) alRtns.Clone();
											}

											ezrc = this.BuildIngrAct(gviNew, DR.Beginning, DR.Ending, alIDs, alIGIDs, alPIDs, alPGIDs, alRIDs);
											if(ezrc != EZRC.Successful)
											{
												this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
											}
										}
									}
								} break;
								case HdFilterType.IngrGrp:
								{
									// Iterates over a copy of the group keys.
									foreach(int nIngrGrpID in new ArrayList(this._htResolveIngrGrpIDs.Keys))
									{
										// Group 0 gets no row of its own here; it is the key the
										// "Individual Ingredients" row below selects. Meanwhile
										// the field is set to int.MaxValue.
										if(nIngrGrpID == 0)
										{
											this._nIngrGrpID = int.MaxValue;
											continue;
										}

										// The field records the group for nested ingredient
										// levels, and the group filter is narrowed to this one ID.
										this._nIngrGrpID = nIngrGrpID;

										if(alIngrGrps != null)
										{
											alIngrGrps.Clear();
											alIngrGrps.Add(this._nIngrGrpID);
										}
										else
										{
											alIngrGrps = new ArrayList();
											alIngrGrps.Add(this._nIngrGrpID);
										}

										ArrayList alIngrGrpIDs;

										alIngrGrpIDs = (ArrayList) this._htResolveIngrGrpIDs[this._nIngrGrpID];

										// A group is shown when no ingredient was chosen by an
										// outer level, or when its member list contains that
										// ingredient.
										if(this._nIngrID == int.MaxValue || alIngrGrpIDs.Contains(this._nIngrID))
										{
											ArrayList alNuts = new ArrayList();
											// The group's member list is passed as the ingredient
											// filter, so the query covers every ingredient in the
											// group.
											ezrc = this._ingrSmry.Get(this._rso.BeginningDate, this._rso.EndingDate, this._rso.EzDB,
																	  BegDate, EndDate, BegDate, EndDate, alIngrGrpIDs, alIngrGrps, alPenIDs, alPenGrps, alRtns, alNuts, alNuts, alNuts, ActInfoTrimType.None, alNuts);
											if(ezrc != EZRC.Successful)
											{
												this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
												return ezrc;
											}
											else 
											{
												// Groups with no data get no row; the label comes
												// from _htIngrGrp, or stays empty.
												if(this._ingrSmry.HasData)
												{
													string strIngrGrpName = "";

													if(this._htIngrGrp.ContainsKey(this._nIngrGrpID))
													{
														strIngrGrpName = (string)this._htIngrGrp[this._nIngrGrpID];
													}

													GridViewItem gviNew = this.AddGridViewItem(gvi, nEmbedded, new DateRange(BegDate, EndDate), strIngrGrpName);
													if(gviNew != null)
													{
														gviNew.Tag = BegDate;
														// The sub-item carries the group ID as a link.
														gviNew.SubItems[0].Tag = this._nIngrGrpID;
														gviNew.SubItems[0].IsLinkLabel = true;
															
														ArrayList alIngrIDs = null;
														ArrayList alItems = null;
														ArrayList alPenGrpIDs = null;
														ArrayList alPIDs = null;
														ArrayList alRtnIDs = null;

														// Children take the group's member list as their
														// ingredient filter, but only when an ingredient
														// filter was passed in; otherwise it stays null.
														if(alIngrs != null) 
														{
															alIngrIDs = (ArrayList)alIngrGrpIDs.Clone();
														}

														if(alIngrGrps != null)
														{
															alItems = (ArrayList) alIngrGrps.Clone();
														}

														if(alPenIDs != null)
														{
															alPIDs = (ArrayList) alPenIDs.Clone();
														}

														if(alPenGrps != null)
														{
															alPenGrpIDs = (ArrayList) alPenGrps.Clone();
														}

														if(alRtns != null)
														{
															alRtnIDs = (ArrayList) alRtns.Clone();
														}
														
														ezrc = this.BuildIngrAct(gviNew, BegDate, EndDate, alIngrIDs, alItems, alPIDs, alPenGrpIDs, alRtnIDs);
														if(ezrc != EZRC.Successful)
														{
															this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
														}
													}
												}
											}
										}
									}

									ArrayList alNs = new ArrayList(this._htIngr.Keys);
									// With _bBoth set, an "Individual Ingredients" row follows the
									// groups when no ingredient was chosen, or when the chosen one
									// is a key of _htIngr.
									if(this._bBoth)
									{
										if(this._nIngrID == int.MaxValue || alNs.Contains(this._nIngrID))
										{
											// Setting the group to 0 makes a nested ingredient
											// level filter by the member list stored under key 0.
											this._nIngrGrpID = 0;
											// The row is added without a data check, and its
											// sub-item tag is the boolean true instead of an ID,
											// which sets it apart from group rows.
											GridViewItem gviNew = this.AddGridViewItem(gvi, nEmbedded, new DateRange(BegDate, EndDate), "Individual Ingredients");
											if(gviNew != null)
											{
												gviNew.Tag = BegDate;
												gviNew.SubItems[0].Tag = true;
				
												ArrayList alIGIDs = null;
												ArrayList alIngrIDs = null;
												ArrayList alPIDs = null;
												ArrayList alPenGrpIDs = null;
												ArrayList alRtnIDs = null;

												// Children get the incoming ingredient filter, not a
												// group's member list; alIngrGrps is cloned as the
												// loop above left it.
												if(alIngrs != null)
												{
													alIngrIDs = (ArrayList)alIngrs.Clone();
												}

												if(alIngrGrps != null)
												{
													alIGIDs = (ArrayList) alIngrGrps.Clone();
												}

												if(alPenIDs != null)
												{
													alPIDs = (ArrayList) alPenIDs.Clone();
												}

												if(alPenGrps != null)
												{
													alPenGrpIDs = (ArrayList) alPenGrps.Clone();
												}

												if(alRtns != null)
												{
													alRtnIDs = (ArrayList) alRtns.Clone();
												}
												
												ezrc = this.BuildIngrAct(gviNew, BegDate, EndDate, alIngrIDs, alIGIDs, alPIDs, alPenGrpIDs, alRtnIDs);
												if(ezrc != EZRC.Successful)
												{
													this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
												}
											}
										}
										else
										{
											// This break leaves the switch directly and skips the
											// reset below, so _nIngrGrpID keeps the last value the
											// loop set.
											break;
										}
									}
									// Reset so that later levels see no chosen group.
									this._nIngrGrpID = int.MaxValue;
								} break;
							}
						}
					}
				}
			}
			catch(Exception e)
			{
			    // Exceptions are logged and swallowed; the current ezrc is returned.
			    this._ezDb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}

			return ezrc;
		}
	}
}
