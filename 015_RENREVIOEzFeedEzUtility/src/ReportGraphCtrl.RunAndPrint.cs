/*
 * Builds, runs and prints the report or graph the form shows. Run and Preview store the spec data
 * in _specData, set _bPreview and call FillData. AddReportColumns lays out paired grid columns
 * from the spec's subtotal, non-subtotal and data-value lists. GenerateSubItemCode compiles, in
 * memory, a static GetSubItems method that turns one summary record into formatted cell strings,
 * and AddReportValues and GetReportValues invoke it through _method with _smry. AddReportItem and
 * AddComparisonReportItem place rows in _gridReport, RemoveInvalidSelections and ResolveIDs check
 * IDs against what HdFilter reports for a date range, and PrintAll and Print send the grid or
 * chart to a printer.
 */
#region NameSpaces/Using Directives
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Collections;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.Drawing.Printing;
using System.Reflection;
using RENREVIO.Ctrls.DateRangePicker;
using RENREVIO.Ctrls.PrintStuff;
using RENREVIO.Ctrls.CustGridCtrl;
#endregion

namespace RENREVIO.EzFeed.EzUtility
{
	#region Class ReportGraphCtrl
	public partial class ReportGraphCtrl : Form
	{
		#region Private Methods
		/// <summary>
		/// Remove items from arrays that are not available given time frame.
		/// </summary>
		private void RemoveInvalidSelections(ref ArrayList alIngrs, 
												ref ArrayList alIngrGrps,
												ref ArrayList alPens,
												ref ArrayList alPenGrps,
												ref ArrayList alRtns,
												ref ArrayList alLoads,
                                                ref ArrayList alFeeders,
                                                ref ArrayList alMixers)
		{
			bool bFound = false;
			EZRC ezrc = EZRC.Successful;
			Hashtable htIDsWithNameDesc;
			// One HdFilter is reused for every list: only its Type changes before each query, and
			// every query uses the spec's beginning and ending dates.
			HdFilter hdFilter = new HdFilter(_ezDB);

			// Each block below filters one list in place. A null list is skipped, and if the query
			// fails the list is left unchanged and a critical error is queued on _ezDB.Errors.
			// Elements must be boxed ints, because any other type makes the cast throw and no
			// handler in this method catches it.
			if (alIngrs != null)
			{
				hdFilter.Type = HdFilterType.Ingr;
				ezrc = hdFilter.GetPossibleSelections(_ezDB, _specData.BeginningDate, _specData.EndingDate, out htIDsWithNameDesc);
				if (ezrc == EZRC.Successful)
				{
					for (int i=0;i<alIngrs.Count;i++)
					{
						int nIDNum = (int) alIngrs[i];
						if (htIDsWithNameDesc.ContainsKey(nIDNum) == false)
						{
							bFound = true;
							// After RemoveAt the next element shifts into slot i, so i is stepped
							// back to check it. With [5, 7, 9] and 7 unavailable, 7 is removed at
							// i = 1 and i drops to 0. The loop's increment then checks 9 at i = 1.
							alIngrs.RemoveAt(i);
							i--;
						}
					}
				}
				else
				{
					_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}

			if (alIngrGrps != null)
			{
				hdFilter.Type = HdFilterType.IngrGrp;
				ezrc = hdFilter.GetPossibleSelections(_ezDB, _specData.BeginningDate, _specData.EndingDate, out htIDsWithNameDesc);
				if (ezrc == EZRC.Successful)
				{
					for (int i=0;i<alIngrGrps.Count;i++)
					{
						int nIDNum = (int) alIngrGrps[i];
						if (htIDsWithNameDesc.ContainsKey(nIDNum) == false)
						{
							bFound = true;
							alIngrGrps.RemoveAt(i);
							i--;
						}
					}
				}
				else
				{
					_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}

			if (alPens != null)
			{
				hdFilter.Type = HdFilterType.Pen;
				ezrc = hdFilter.GetPossibleSelections(_ezDB, _specData.BeginningDate, _specData.EndingDate, out htIDsWithNameDesc);
				if (ezrc == EZRC.Successful)
				{
					for (int i=0;i<alPens.Count;i++)
					{
						int nIDNum = (int) alPens[i];
						if (htIDsWithNameDesc.ContainsKey(nIDNum) == false)
						{
							bFound = true;
							alPens.RemoveAt(i);
							i--;
						}
					}
				}
				else
				{
					_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}

			if (alPenGrps != null)
			{
				hdFilter.Type = HdFilterType.PenGrp;
				ezrc = hdFilter.GetPossibleSelections(_ezDB, _specData.BeginningDate, _specData.EndingDate, out htIDsWithNameDesc);
				if (ezrc == EZRC.Successful)
				{
					for (int i=0;i<alPenGrps.Count;i++)
					{
						int nIDNum = (int) alPenGrps[i];
						if (htIDsWithNameDesc.ContainsKey(nIDNum) == false)
						{
							bFound = true;
							alPenGrps.RemoveAt(i);
							i--;
						}
					}
				}
				else
				{
					_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}

			if (alRtns != null)
			{
				hdFilter.Type = HdFilterType.Rtn;
				ezrc = hdFilter.GetPossibleSelections(_ezDB, _specData.BeginningDate, _specData.EndingDate, out htIDsWithNameDesc);
				if (ezrc == EZRC.Successful)
				{
					for (int i=0;i<alRtns.Count;i++)
					{
						int nIDNum = (int) alRtns[i];
						if (htIDsWithNameDesc.ContainsKey(nIDNum) == false)
						{
							bFound = true;
							alRtns.RemoveAt(i);
							i--;
						}
					}
				}
				else
				{
					_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}

			if (alLoads != null)
			{
				hdFilter.Type = HdFilterType.Load;
				ezrc = hdFilter.GetPossibleSelections(_ezDB, _specData.BeginningDate, _specData.EndingDate, out htIDsWithNameDesc);
				if (ezrc == EZRC.Successful)
				{
					for (int i=0;i<alLoads.Count;i++)
					{
						int nIDNum = (int) alLoads[i];
						if (htIDsWithNameDesc.ContainsKey(nIDNum) == false)
						{
							bFound = true;
							alLoads.RemoveAt(i);
							i--;
						}
					}
				}
				else
				{
					_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}

            // Feeders and mixers are checked the same way, each against its own filter type.
            if (alFeeders != null)
            {
                hdFilter.Type = HdFilterType.Feeder;
                ezrc = hdFilter.GetPossibleSelections(_ezDB, _specData.BeginningDate, _specData.EndingDate, out htIDsWithNameDesc);
                if (ezrc == EZRC.Successful)
                {
                    for (int i = 0; i<alFeeders.Count; i++)
                    {
                        int nIDNum = (int) alFeeders[i];
                        if (htIDsWithNameDesc.ContainsKey(nIDNum) == false)
                        {
                            bFound = true;
                            alFeeders.RemoveAt(i);
                            i--;
                        }
                    }
                }
                else
                {
                    _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }

            if (alMixers != null)
            {
                hdFilter.Type = HdFilterType.Mixer;
                ezrc = hdFilter.GetPossibleSelections(_ezDB, _specData.BeginningDate, _specData.EndingDate, out htIDsWithNameDesc);
                if (ezrc == EZRC.Successful)
                {
                    for (int i = 0; i<alMixers.Count; i++)
                    {
                        int nIDNum = (int)alMixers[i];
                        if (htIDsWithNameDesc.ContainsKey(nIDNum) == false)
                        {
                            bFound = true;
                            alMixers.RemoveAt(i);
                            i--;
                        }
                    }
                }
                else
                {
                    _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
        }

		/// <summary>
		/// Adding report values
		/// </summary>
		[EZMethodInfo("Adding report values")]
		private void AddReportValues(Ctrls.CustGridCtrl.GridViewItem gvi)
		{
			// The compiled GetSubItems is static, so the target is null and _smry is its only
			// argument. Each returned string becomes a subitem flagged to count in totals and is
			// appended after the row's existing subitems. Nothing is added when _method is null,
			// and an exception is logged instead of thrown.
			try
			{
				if (_method != null)
				{
					string[] saSubItems;

					saSubItems = (string[]) _method.Invoke(null, new object[]{ _smry});
					foreach(string sValue in saSubItems)
					{
						GridSubItem subItem = new GridSubItem(sValue);
						subItem.CalculateTotals = true;
						gvi.SubItems.Add(subItem);
					}

				}
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
		}

		/// <summary>
		/// Retrieving report values
		/// </summary>
		[EZMethodInfo("Retieving report values")]
		private string[] GetReportValues()
		{
			// Uses the same invocation as AddReportValues but returns the strings unchanged. A
			// null _method or an exception yields an empty array.
			try
			{
				if (_method != null)
				{
					string[] saSubItems;

					saSubItems = (string[]) _method.Invoke(null, new object[]{ _smry});
					return saSubItems;
				}
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			return new string[0];
		}

		/// <summary>
		/// Adding grid item
		/// </summary>
		/// <param name="gvi"></param>
		/// <param name="nColIndex"></param>
		/// <param name="sText"></param>
		/// <param name="oTag"></param>
		/// <param name="bIsLinkLabel"></param>
		/// <returns></returns>
		[EZMethodInfo("Adding grid item")]
		private Ctrls.CustGridCtrl.GridViewItem AddReportItem(Ctrls.CustGridCtrl.GridViewItem gvi,
																int nColIndex,
																string sText,
																object oTag,
																bool bIsLinkLabel)
		{
			// Places one cell of the report hierarchy. nColIndex counts the subtotal columns first
			// and then the non-subtotal columns, and gvi is the row to attach under or extend,
			// with null meaning the grid root. Subtotal columns and the first non-subtotal column
			// start a new row, while later non-subtotal columns copy gvi and widen it by one
			// subitem. Returns the new item, or null if an exception was logged.
			try
			{
				Ctrls.CustGridCtrl.GridViewItem itemNew = null;
				bool bAddDisplay = true;

				// For report with EzType selected, void out info if equipment is selected.
				// Negative value will result in an average which is not wanted.
				if (nColIndex >= _specData.SubTotals.Count &&
                nColIndex<_specData.SubTotals.Count + _specData.NonSubTotals.Count-1)
				{
					// Hidden indices run from SubTotals.Count to SubTotals.Count +
					// NonSubTotals.Count - 2, so the last non-subtotal column is always shown and
					// subtotal indices are never hidden. With 2 subtotals and 3 non-subtotals,
					// indices 2 and 3 are hidden and index 4 is displayed.
					bAddDisplay = false;
				}
				if (nColIndex < _specData.SubTotals.Count)
				{
					// Padding starts one past nColIndex and stops before SubTotals.Count +
					// NonSubTotals.Count. At index 0 with 2 subtotals and 1 non-subtotal, blanks
					// go at positions 1 and 2, giving three subitems before the data values
					// follow.
					itemNew = new Ctrls.CustGridCtrl.GridViewItem(sText);
					itemNew.SubItems[0].Tag = oTag;
					itemNew.SubItems[0].IsLinkLabel = bIsLinkLabel;
					// Adding blank items to keep non subtotal data values to right.
					nColIndex++;
					// The int check is used because the data is not added until later.
					for (int nMax = _specData.SubTotals.Count + _specData.NonSubTotals.Count;
						nColIndex<nMax;
						nColIndex++)
					{
						itemNew.SubItems.Add("", false);
					}

					// Appending to root (addition was made for compare feature).
                    if (gvi == null)
					{
						if (bAddDisplay)
						{
							_gridReport.Items.Add(itemNew);
						}
					}
					else
					{
						// Appending to parent.
						if (bAddDisplay)
							gvi.EmbeddedItems.Add(itemNew);
						else
							itemNew.Tag = gvi;
					}
				}
				else
				{
					if (gvi == null)
					{
						// With no row to extend, a non-subtotal cell starts its own row at the
						// grid root.
						itemNew = new Ctrls.CustGridCtrl.GridViewItem(sText);
						itemNew.SubItems[0].Tag = oTag;
						itemNew.SubItems[0].IsLinkLabel = bIsLinkLabel;

						if (bAddDisplay)
							_gridReport.Items.Add(itemNew);
					}
					else
					{
						if (nColIndex == _specData.SubTotals.Count)
						{
							// The first non-subtotal column opens a child of gvi. When that column
							// is hidden, gvi is stored in Tag instead, so later copies can still
							// find where to attach.
							itemNew = new Ctrls.CustGridCtrl.GridViewItem(sText);
							itemNew.SubItems[0].Tag = oTag;
							itemNew.SubItems[0].IsLinkLabel = bIsLinkLabel;

							// Appending to parent.
							if (bAddDisplay)
								gvi.EmbeddedItems.Add(itemNew);
							else
								itemNew.Tag = gvi;
						}
						else
						{
							// Later non-subtotal columns copy gvi and append this column's text as
							// one more subitem, so a single row gathers the text of successive
							// columns.
							itemNew = (Ctrls.CustGridCtrl.GridViewItem) gvi.Clone();

							// Setting subitem name.
							Ctrls.CustGridCtrl.GridSubItem subItem = new GridSubItem(sText);
							subItem.Tag = oTag;
							subItem.IsLinkLabel = bIsLinkLabel;
							itemNew.SubItems.Add(subItem);

							// The copy is attached where gvi sits: under gvi.ParentItem when gvi
							// is embedded, otherwise under the GridViewItem kept in gvi.Tag,
							// otherwise at the grid root. Nothing is attached while bAddDisplay is
							// false.
							if (gvi.ParentItem == null)
							{
								// Appending to top gvi or what was original gvi's parent.
								if (gvi.Tag != null && gvi.Tag is GridViewItem)
								{
									if (bAddDisplay)
									{
										GridViewItem parentItem = (GridViewItem) gvi.Tag;
										parentItem.EmbeddedItems.Add(itemNew);
									}
								}
								else
								{
									if (bAddDisplay)
										_gridReport.Items.Add(itemNew);
								}
							}
							else
							{
								// Appending to parent.
								if (bAddDisplay)
									gvi.ParentItem.EmbeddedItems.Add(itemNew);
							}
						}
					}
				}
				// Data values from _smry go only on displayed rows. A hidden row is still returned
				// but gets no values.
				if (bAddDisplay)
					AddReportValues(itemNew);

				return itemNew;
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			return null;
		}

		/// <summary>
		/// Adding grid item
		/// </summary>
		/// <param name="gvi"></param>
		/// <param name="nColIndex"></param>
		/// <param name="sText"></param>
		/// <param name="oTag"></param>
		/// <param name="bIsLinkLabel"></param>
		/// <returns></returns>
		[EZMethodInfo("Adding grid item")]
		private Ctrls.CustGridCtrl.GridViewItem AddComparisonReportItem(Ctrls.CustGridCtrl.GridViewItem gvi,
																		int nColIndex,
																		string sText,
																		object oTag,
																		bool bIsLinkLabel)
		{
			Ctrls.CustGridCtrl.GridViewItem nextItem = null;

			try
			{
				// A comparison row gets a single text subitem with its tag and link flag, and no
				// padding or data values. A null gvi puts the row at the grid root, otherwise it
				// goes under gvi. The item is returned even when adding it threw, in which case it
				// may not be in the grid.
				nextItem = new Ctrls.CustGridCtrl.GridViewItem(sText);
				nextItem.SubItems[0].Tag = oTag;
				nextItem.SubItems[0].IsLinkLabel = bIsLinkLabel;

				if (gvi == null)
					_gridReport.Items.Add(nextItem);
				else
					gvi.EmbeddedItems.Add(nextItem);
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			return nextItem;
		}

		/// <summary>
		/// Find all available items for this time frame
		/// </summary>
		[EZMethodInfo("Resolving item identification numbers")]
		private Hashtable ResolveIDs(HdFilterType type, DateRange dateRange)
		{
			// Returns the ID-to-name table for type over dateRange, the same query
			// RemoveInvalidSelections runs for the spec's dates. The out argument replaces this
			// empty table, so a failed query still returns whatever GetPossibleSelections
			// produced, after a critical error is logged. The empty table comes back only if an
			// exception occurs before that assignment.
			Hashtable htIDsWithNameDesc = new Hashtable();

			try
			{
				HdFilter hdFilter = new HdFilter(_ezDB);
				hdFilter.Type = type;
				EZRC ezrc = hdFilter.GetPossibleSelections(_ezDB, dateRange.Beginning, dateRange.Ending, out htIDsWithNameDesc);
				if (ezrc != EZRC.Successful)
				{
					_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			return htIDsWithNameDesc;
		}

		#endregion

		#region Public Methods
		/// <summary>
		/// Preview report
		/// </summary>
		/// <param name="specData"></param>
		[EZMethodInfo("Previewing report/graph")]
		public void Preview(ReportGraphSpecData specData)
		{
			try
			{
				// A true _bPreview is what AddReportColumns checks before building heading rows
				// for the subtotal levels. Errors queued during the fill, including logged
				// exceptions, are displayed in finally whether or not an exception was thrown.
				_specData = specData;
				_bPreview = true;
				FillData();
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			finally
			{
				_ezDB.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Run report
		/// </summary>
		/// <param name="specData"></param>
		/// <returns></returns>
		[EZMethodInfo("Run report/graph")]
		public EZRC Run(ReportGraphSpecData specData)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{

				// Runs without serialization and discards the out string. Any exception becomes
				// Failed after logging.
				ezrc = Run(specData, false, out string sNotUsed);
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				ezrc = EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Run report
		/// </summary>
		/// <param name="specData"></param>
		/// <returns></returns>
		[EZMethodInfo("Run report/graph")]
		public EZRC Run(ReportGraphSpecData specData, bool bSerializeForReader, out string sData)
		{
			EZRC ezrc = EZRC.Successful;
			sData = "";
			try
			{
				// _bPreview is cleared so no preview heading rows are built. sData stays empty
				// unless serialization is requested. A false result from SerializeToXml maps to
				// RequestNotSuccessful, and an exception maps to Failed.
				_specData = specData;
				_bPreview = false;
				FillData();
				if (bSerializeForReader)
				{
					bool bRes;
					bRes = SerializeToXml(out sData);
					if (bRes == false)
					{
						_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Unable to serialize data for reader", EZErrorLevel.cCritical);
						ezrc = EZRC.RequestNotSuccessful;
					}
				}
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				ezrc = EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Adding report columns
		/// </summary>
		[EZMethodInfo("Adding columns to report")]
		private void AddReportColumns()
		{
			try
			{
				// Each logical column is added as a pair: a width-1 centered spacer followed by
				// the real column, whose Tag holds the EzRecType or EzDataValues it shows.
				// Subtotal columns come first, then non-subtotal columns, then data-value columns.
				// This matches the index order AddReportItem uses and the order in which
				// GetSubItems emits values.
				int i = 0;
				GridColumnHeader column = null;

				// Adding subitem columns.
				for (i=0;i<_specData.SubTotals.Count;i++)
				{
					EzRecType ezType = (EzRecType) _specData.SubTotals[i];
					string sHeading = RENREVIO.EzFeed.EzUtility.CustomAttrib.GetDisplayName(ezType);

					_gridReport.Columns.Add("", 1, HorizontalAlignment.Center, true);
					column = _gridReport.Columns.Add(sHeading, -3, HorizontalAlignment.Left, ColumnTypes.Text);
					column.Tag = ezType;

					if (_bPreview)
					{
						// In preview, level 0's heading becomes a top-level row. Each later
						// level's heading is embedded under top-level row i - 1 when that row
						// exists.
						Ctrls.CustGridCtrl.GridViewItem gviNext = new GridViewItem(sHeading);
					
						if (i == 0)
						{
							_gridReport.Items.Add(gviNext);
						}
						else if (i-1 < _gridReport.Items.Count)
						{
							GridViewItem gviParent = _gridReport.Items[i-1];
							gviParent.EmbeddedItems.Add(gviNext);
						}
						_gridReport.ExpandAll();
					}
				}

				// Adding non subitem columns.
				for (i=0;i<_specData.NonSubTotals.Count;i++)
				{
					EzRecType ezType = (EzRecType) _specData.NonSubTotals[i];
					string sHeading = RENREVIO.EzFeed.EzUtility.CustomAttrib.GetDisplayName(ezType);

					_gridReport.Columns.Add("", 1, HorizontalAlignment.Center, true);
					column = _gridReport.Columns.Add(sHeading, -3, HorizontalAlignment.Left, ColumnTypes.Text);
					column.Tag = ezType;
				}

                // Adding items for display.
                for (i = 0; i < 100; i++)
                {
                    // Adds a hundred blank rows, each with one empty text subitem plus one per
                    // subtotal and non-subtotal type. With 2 and 3 types that is six subitems per
                    // row.
                    GridViewItem gvi = new GridViewItem("");
                    for (int j = _specData.SubTotals.Count+_specData.NonSubTotals.Count; j > 0; j--)
                        gvi.SubItems.Add("");
                    _gridReport.Items.Add(gvi);
                }

				// Adding data value columns.
				for (i=0;i<_specData.DataValues.Count;i++)
				{
					// Data columns take their top and bottom headings, column type, decimals and
					// tooltip from attributes on the EzDataValues member, and are right-aligned.
					EzDataValues ezDataValue = ((EzDataValues) _specData.DataValues[i]);
					AbbvHeadingAttribute attrib = CustomAttrib.GetAbbvReportHeading(ezDataValue);
					_gridReport.Columns.Add(attrib.TopHeading, 1, HorizontalAlignment.Center, true);
					column = _gridReport.Columns.Add(attrib.BottomHeading, -3, HorizontalAlignment.Right, attrib.ColumnType);
					column.NumberDecimals = attrib.NumberDecimals;
					column.Tag = ezDataValue;
					column.ToolTip = CustomAttrib.GetTooltip(ezDataValue);
				}
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
		}

		/// <summary>
		/// Generating code
		/// </summary>
		/// <returns></returns>
		[EZMethodInfo("Generating code for specified data values")]
		private EZRC GenerateSubItemCode(out Assembly aAssembly)
		{
			EZRC ezrc = EZRC.Successful;
			aAssembly = null;
			// bUseOldStyle is always true here, so the generated method returns string[] and
			// formats every value to text inside itself.
			bool bUseOldStyle = true;

			try
			{
				// Emits C# source for class ReportGraphSubItems in namespace
				// RENREVIO.EzFeed.EzCodeGen, with one static GetSubItems method. It compiles the
				// source in memory and returns the assembly through aAssembly. The parameter type
				// follows _specData.SubType; any other SubType emits no method header, so
				// compilation fails and Failed is returned. Element i of the generated result
				// corresponds to DataValues[i].
				StringBuilder sb = new StringBuilder();
				sb.Append("using System;\n");
				sb.Append("using System.Collections;\n");
				sb.Append("using RENREVIO.EzFeed.EzUtility;\n");
				sb.Append("namespace RENREVIO.EzFeed.EzCodeGen\n");
				sb.Append("{\n");
				sb.Append("public class ReportGraphSubItems\n");
				sb.Append("{\n");
				// Used for type and(type and item) grid subitems
				switch (_specData.SubType)
				{
					case ReportGraphSubTypes.InvIngr: 
					{
						sb.Append(string.Format("public static {0} GetSubItems(HistIngrSmry smry)\n",
							bUseOldStyle? "string[]" : "object[]"));
						break;
					}
					case ReportGraphSubTypes.Pen:
					{
						sb.Append(string.Format("public static {0} GetSubItems(HistPenSmry smry)\n",
							bUseOldStyle? "string[]" : "object[]"));
						break;
					}
					case ReportGraphSubTypes.FeederMixerLoad:
					{
						sb.Append(string.Format("public static {0} GetSubItems(HistLoadSmry smry)\n",
							bUseOldStyle? "string[]" : "object[]"));
						break;
					}
					case ReportGraphSubTypes.Ration:
					{
						sb.Append(string.Format("public static {0} GetSubItems(HistRtnSmry smry)\n",
							bUseOldStyle? "string[]" : "object[]"));
						break;
					}
				}
				sb.Append("{\n");

				// sText and hours are shared by all TimeSpan columns in the generated method.
				sb.Append("string sText = \"\";\n");
				sb.Append("int hours = 0;\n");
                sb.Append("double dIntMinValue = Convert.ToDouble(int.MinValue);\n");

				// The array is sized from DataValues.Count, for example new string[4] for four
				// data values.
				sb.Append(string.Format("{0}[] saSubItems = new {0}[{1}];\n", bUseOldStyle? "string" : "object", _specData.DataValues.Count));
				
				bool bTimeSpanFirst = true;
				for (int i=0; i<_specData.DataValues.Count;i++)
				{
					EzDataValues ezDataValue = (EzDataValues) _specData.DataValues[i];
					string sProperty = CustomAttrib.GetDataProperty(ezDataValue);
					HeadingAttribute attrib = CustomAttrib.GetReportHeading(ezDataValue);
					// sFormat is appended after the property name, so two decimals produce
					// smry.X.ToString("F2").
					string sFormat = string.Format(".ToString(\"F{0}\")", attrib.NumberDecimals);
					switch (attrib.ColumnType)
					{
						case ColumnTypes.Percentage:
							// Percentages are stored as fractions. With one decimal, 0.125 is
							// emitted as (smry.X * 100).ToString("F1")+"%", which gives 12.5%. A
							// value of double.MinValue counts as no data and shows blank.
							sFormat += "+\"%\"";
							sb.Append(string.Format("if (smry.{0} == double.MinValue)\n", sProperty));
							sb.Append(string.Format("saSubItems[{0}] = \"\";\n", i));
							sb.Append("else\n");
							sb.Append(string.Format("saSubItems[{0}] = (smry.{1} * 100){2};\n", i, sProperty, bUseOldStyle? sFormat : ""));
							break;
						case ColumnTypes.Currency:
							// Currency switches to the C format with the same decimals, then
							// reuses the default blank-or-format code.
							sFormat = string.Format(".ToString(\"C{0}\")", attrib.NumberDecimals);
							goto default;
						case ColumnTypes.TimeSpan:
                            TimeSpan ts = new TimeSpan();
							// The generated method has one scope, so only the first TimeSpan
							// column declares ts and later ones reassign it. Declaring it twice
							// would not compile.
							if (bTimeSpanFirst)
							{
								sb.Append(string.Format("TimeSpan ts = smry.{0};\n", sProperty));
							}
							else
							{
								sb.Append(string.Format("ts = smry.{0};\n", sProperty));
							}
							if (_specData.Type == ReportGraphTypes.Graph)
							{
								// Graphs get the TimeSpan's standard text form.
								sb.Append("sText = ts.ToString();\n");
							}
							else
							{
								// Reports build readable text: a negative span gets a "- " prefix,
								// whole days fold into hours, and only nonzero parts appear. 1 day
								// 2 h 5 min 0 s becomes "26 Hour 5 Min ", and a span under one
								// second in either direction becomes "0 Sec ".
								sb.Append("sText = \"\";\n");
                                // The emitted if has no braces, so only the next generated line is
                                // conditional.
                                sb.Append("if (ts.TotalSeconds < 0.0)\n");

								sb.Append("sText += \"- \";\n");

								sb.Append("hours = ts.Days * 24;\n");
								sb.Append("hours += ts.Hours;\n");
								
								sb.Append("if (hours != 0)\n");
								sb.Append("sText += String.Format(\"{0} Hour \", hours);\n");

								sb.Append("if (ts.Minutes != 0)\n");
								sb.Append("sText += String.Format(\"{0} Min \", ts.Minutes);\n");

								sb.Append("if (ts.Seconds != 0)\n");
								sb.Append("sText += String.Format(\"{0} Sec \", ts.Seconds);\n");
								
								sb.Append("if (ts.TotalSeconds < 1.0 && ts.TotalSeconds > -1.0)\n");
								sb.Append("sText += \"0 Sec \";\n");
							}

							sb.Append(string.Format("saSubItems[{0}] = sText;\n", i));

							bTimeSpanFirst = false;
							break;
						case ColumnTypes.FromHours:
							bool bUseTicks = (_specData.Type == ReportGraphTypes.Graph);
							// FromHours properties hold tick counts. The TimeSpan max and min tick
							// values mark missing data: they show blank in reports, and as that
							// same tick value in text for graphs.
							sb.Append(string.Format("if (TimeSpan.MaxValue.Ticks == smry.{0})\n", sProperty));
							sb.Append(String.Format("saSubItems[{0}] = \"{1}\";\n", i, (bUseTicks? TimeSpan.MaxValue.Ticks.ToString() : "")));
							sb.Append(string.Format("else if (TimeSpan.MinValue.Ticks == smry.{0})\n", sProperty));
							sb.Append(String.Format("saSubItems[{0}] = \"{1}\";\n", i, (bUseTicks? TimeSpan.MinValue.Ticks.ToString() : "")));
							sb.Append("else\n");
							sb.Append("{\n");
							// Other values are added to today's midnight. For reports the result
							// shows as a short time of day, so 6.5 hours of ticks reads as 6:30 in
							// the current culture's format. For graphs it shows as the combined
							// DateTime's ticks. Names carry the index i so that several such
							// columns do not clash.
							sb.Append(string.Format("TimeSpan ts{0} = new TimeSpan(smry.{1});\n", i, sProperty));
							sb.Append(string.Format("DateTime dt{0} = DateTime.Today + ts{0};\n", i));
							if (bUseTicks)
								sb.Append(string.Format("saSubItems[{0}] = dt{0}.Ticks.ToString();\n", i));
							else
								sb.Append(string.Format("saSubItems[{0}] = dt{0}.ToShortTimeString();\n", i));
							sb.Append("}\n");
							break;
						case ColumnTypes.Avg_Integer:
							// Integer averages use int.MinValue as the no-data marker.
							sb.Append(string.Format("if (smry.{0} == int.MinValue)\n", sProperty));
							sb.Append(string.Format("saSubItems[{0}] = \"\";\n", i));
							sb.Append("else\n");
							sb.Append(string.Format("saSubItems[{0}] = smry.{1}{2};\n", i, sProperty, bUseOldStyle? sFormat : ""));
							break;
						default:
							// Plain numbers blank out double.MinValue and otherwise use the F or C
							// format chosen above.
							sb.Append(string.Format("if (smry.{0} == double.MinValue)\n", sProperty));
							sb.Append(string.Format("saSubItems[{0}] = \"\";\n", i));
							sb.Append("else\n");
							sb.Append(string.Format("saSubItems[{0}] = smry.{1}{2};\n", i, sProperty, bUseOldStyle? sFormat : ""));
							break;
					}
				}

				sb.Append("return saSubItems;\n");
				sb.Append("}\n");
				sb.Append("}\n");
				sb.Append("}\n");

				Microsoft.CSharp.CSharpCodeProvider c = new Microsoft.CSharp.CSharpCodeProvider();
				System.CodeDom.Compiler.CompilerParameters cp = new CompilerParameters();
					

				cp.GenerateExecutable = false;
				cp.GenerateInMemory = true;
            
				cp.ReferencedAssemblies.Add("System.dll");
				// _sInstalledLocation is joined directly to the file name, so it must end with a
				// path separator for the utility assembly to be found.
				cp.ReferencedAssemblies.Add(string.Format("{0}RENREVIO.EZUtility.dll", _sInstalledLocation));

				CompilerResults cr;
				cr = c.CompileAssemblyFromSource(cp, new string[]{sb.ToString()});

				// Compiler errors are joined, with their line and column, into one message and
				// thrown. The catch below logs it and returns Failed with aAssembly still null.
				if(cr.Errors.HasErrors)
				{
					StringBuilder ebuffer = new StringBuilder("Compiler Errors :\r\n");
					foreach(CompilerError ce in cr.Errors)
					{
						ebuffer.AppendFormat("Line {0},{1}\t: {2}\n", ce.Line, ce.Column, ce.ErrorText); 
					}
					throw new Exception(ebuffer.ToString());
				}

				aAssembly = cr.CompiledAssembly;
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		#endregion

		/// <summary>
		/// Print report
		/// </summary>
		/// <returns></returns>
		[EZMethodInfo("Printing report/graph")]
		public EZRC PrintAll()
		{
			EZRC ezrc = EZRC.Successful;

			try
			{

				// With no spec data nothing prints and Successful is returned. For report types
				// the grid is fully expanded and its columns auto-sized before Print runs, so rows
				// that were collapsed on screen also print.
				if (_specData != null)
				{
					switch(_specData.Type)
					{
						case ReportGraphTypes.Report:
						case ReportGraphTypes.ReportComparison:
							// We know report grid control has already been created.
							if (_gridReport != null)
							{
								_gridReport.ExpandAll();

								// Adjusting column widths to fit size of headers
								_gridReport.ResizeAllColumns(AutoSizeType.Both);
							}
							break;
					}

					ezrc = Print();
				}
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				ezrc = EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Print report
		/// </summary>
		/// <returns></returns>
		[EZMethodInfo("Printing report/graph")]
		public EZRC Print()
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				// Types other than Report, ReportComparison and Graph, or a control that is still
				// null, fall through with Successful.
				if (_specData != null)
				{
					switch(_specData.Type)
					{
						case ReportGraphTypes.Report:
						case ReportGraphTypes.ReportComparison:
							// We know grid control has already been created here.
							if (_gridReport != null)
							{
								ReportPrinting rp = SetupReportForPrintng();

								// Report printing uses the spec's page setup with grid options on,
								// header and footer options off, and 110 percent scale. An empty
								// _printerName leaves the printer those settings name.
								PageSetupCustom ps = new PageSetupCustom(_specData.PageSetup);
								ps.OptionsGrid = true;
								ps.OptionsHeaderFooter = false;
								ps.PageSettings.ScalePercentage = 110;
								rp.PageSetupCustom = ps;
								if (_printerName != "")
									rp.PageSettings.PrinterSettings.PrinterName = _printerName;
								rp.Print();
							}
							break;
						case ReportGraphTypes.Graph:
							// We know chart control has already been created here.
							if (_chartGraph != null)
							{
								PageSetupCustom pSetup = new PageSetupCustom(_specData.PageSetup);
								pSetup.OptionsGrid = false;
								pSetup.OptionsHeaderFooter = false;
								// Each print builds a new PrintDocument whose pages are drawn by
								// OnPagePrintGraph. It copies color, orientation, margins, paper,
								// resolution and printer settings from the spec's page setup
								// before any printer name override.
								_chartGraph.Printing.PrintDocument = new PrintDocument();
								_chartGraph.Printing.PrintDocument.PrintPage += new PrintPageEventHandler(OnPagePrintGraph);
								_chartGraph.Printing.PrintDocument.DefaultPageSettings.Color = pSetup.PageSettings.Color;
								_chartGraph.Printing.PrintDocument.DefaultPageSettings.Landscape = pSetup.PageSettings.Landscape;
								_chartGraph.Printing.PrintDocument.DefaultPageSettings.Margins = pSetup.PageSettings.Margins;
								_chartGraph.Printing.PrintDocument.DefaultPageSettings.PaperSize = pSetup.PageSettings.PaperSize;
								_chartGraph.Printing.PrintDocument.DefaultPageSettings.PrinterResolution = pSetup.PageSettings.PrinterResolution;
								_chartGraph.Printing.PrintDocument.DefaultPageSettings.PrinterSettings = pSetup.PageSettings.PrinterSettings;
								if (_printerName != "")
									_chartGraph.Printing.PrintDocument.PrinterSettings.PrinterName = _printerName;
								_chartGraph.Printing.Print(false);
							}
							break;
					}
				}

			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				ezrc = EZRC.Failed;
			}
			return ezrc;
		}
	}
	#endregion
}
