/*
 * Fills a chart with one series per data value for a given selection and X range, using either
 * random preview values or strings returned by a static method invoked through reflection on
 * _smry. It also formats values as tooltip text by column type, exports the report grid to CSV and
 * sorts ID lists by display order. AddGraphItems shares state with the rest of the class:
 * _htSeriesNames maps upper-cased series names to selection IDs, _htPreviewData holds a preview
 * level per series, _graphMaxValue and _graphMinValue track plotted extremes, and _bEmptyGraphData
 * accumulates whether points are empty. The by-ref bAddNewSeries flag is cleared on exit, so a
 * call with it set creates series and later calls reuse them.
 */
using System;
using System.Reflection;

namespace RENREVIO.EzFeed.EzUtility
{
	partial class ReportGraphCtrl 
	{
		#region Methods
		/// <summary>
		/// Adds one point per data value at X = sRange. With bAddNewSeries set it first creates and
		/// styles a series under a unique name; otherwise it re-derives the name an earlier call
		/// produced. A failure on one data value is logged and sets Failed, but the loop goes on to
		/// the next value. bAddNewSeries is reset to false in the finally block on every exit.
		/// </summary>
		[EZMethodInfo("Adding graph items")]
		private EZRC AddGraphItems(System.Random rand, int iSelectionID, string sSelectionName, 
			string sRange, ref bool bAddNewSeries, string sTrimText)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Marker styles are cycled for multi-observation bubbles; _iMarkerIndex lives
				// across calls, so each new series takes the next style.
				Array values = Enum.GetValues(typeof(Dundas.Charting.WinControl.MarkerStyle));

				for(int i = 0 ; i < _specData.DataValues.Count ; i++ )
				{
					try
					{
						EzDataValues dataValue = (EzDataValues) _specData.DataValues[i];
						HeadingAttribute dataValAttrib = CustomAttrib.GetReportHeading(dataValue);

						// For example, selection "North", display name "Sales" and trim text " Q1"
						// give "North - Sales Q1".
						string sSeriesName = string.Format("{0} - {1}{2}", sSelectionName, 
							CustomAttrib.GetDisplayName(dataValue), sTrimText);

						if(bAddNewSeries)
						{
							int iCount = 0;

							// Names are compared upper-cased, so a case-only clash still counts;
							// clashes become "North(1) - Sales Q1", then "North(2) - …".
							while(_htSeriesNames.ContainsKey(sSeriesName.ToUpper()))
								sSeriesName = string.Format("{0}({1}) - {2}{3}", sSelectionName, ++iCount,
									CustomAttrib.GetDisplayName(dataValue), sTrimText);
							
							_chartGraph.Series.Add(sSeriesName);
							_chartGraph.Series[sSeriesName].EmptyPointStyle.BorderWidth = 1;
							_chartGraph.Series[sSeriesName].EmptyPointStyle.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Dot;
							_chartGraph.Series[sSeriesName].EmptyPointStyle.MarkerColor = System.Drawing.Color.Red;
							_chartGraph.Series[sSeriesName].EmptyPointStyle.MarkerSize = 8;
							_chartGraph.Series[sSeriesName].EmptyPointStyle.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Cross;
							// Stores the owning selection ID so that calls with bAddNewSeries
							// false can find this series again by name.
							_htSeriesNames.Add(sSeriesName.ToUpper(), iSelectionID);

							_chartGraph.Series[sSeriesName].ToolTip = sSeriesName;

							if(dataValAttrib.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.TimeType)
							{
								// A time series goes on the secondary Y axis only if some data
								// value in the spec is not a time type, keeping times off the
								// numeric scale; if all are times it stays primary.
								bool bNonTimeType = false;
								for(int j = 0 ; j < _specData.DataValues.Count ; j++)
								{
									EzDataValues dataVal = (EzDataValues) _specData.DataValues[j];
									HeadingAttribute dataAttrib = CustomAttrib.GetReportHeading(dataVal);
									if(dataAttrib.ColumnType != RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.TimeType)
									{
										bNonTimeType = true;
										break;
									}
								}

								_chartGraph.Series[sSeriesName].YAxisType = 
									bNonTimeType ? Dundas.Charting.WinControl.AxisType.Secondary : Dundas.Charting.WinControl.AxisType.Primary;
								_chartGraph.Series[sSeriesName].YValueType = Dundas.Charting.WinControl.ChartValueTypes.Time;
							}
							else
							{
								_chartGraph.Series[sSeriesName].YAxisType = Dundas.Charting.WinControl.AxisType.Primary;
								_chartGraph.Series[sSeriesName].YValueType = Dundas.Charting.WinControl.ChartValueTypes.Auto;
								_chartGraph.ChartAreas["Default"].AxisY.LabelsAutoFit = true;
								_chartGraph.ChartAreas["Default"].AxisY.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
							}


							if(_specData.AdvancedDateType == ReportGraphDateAdvancedType.MultiObservation)
							{
								// Wraps back to the first marker style once every enum value has
								// been used.
								if(_iMarkerIndex >= values.Length)
									_iMarkerIndex = 0;

								_chartGraph.Series[sSeriesName].MarkerStyle = (Dundas.Charting.WinControl.MarkerStyle) 
									values.GetValue(_iMarkerIndex++);

								_chartGraph.Series[sSeriesName].MarkerSize = _iMarkerSize;
								_chartGraph.Series[sSeriesName].Type = Dundas.Charting.WinControl.SeriesChartType.Bubble;
							}
							else
							{
								_chartGraph.Series[sSeriesName].ShadowOffset = 3;
								_chartGraph.Series[sSeriesName].BorderWidth = 1;
								_chartGraph.Series[sSeriesName].BorderColor = System.Drawing.Color.Black;
								_chartGraph.Series[sSeriesName].BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
							}
						}
						else// This will have the series names unique
						{
							int iCount = 0;

							// Walks the same naming sequence used at creation, but stops at the
							// first name owned by this selection ID. This finds the earlier series
							// only if calls keep the same order; a name not in the table ends the
							// loop at once.
							while(_htSeriesNames.ContainsKey(sSeriesName.ToUpper()) && 
								((int)_htSeriesNames[sSeriesName.ToUpper()] != iSelectionID))
								sSeriesName = string.Format("{0}({1}) - {2}{3}", sSelectionName, ++iCount, 
									CustomAttrib.GetDisplayName(dataValue), sTrimText);
						}

						// Add graph data according to the actual selection
						if(_bPreview)
						{
							int iMinutesPerDay = 1440;
							// A preview level is drawn once, when the series is created: 0–99, or
							// a minute of the day 0–1439 for time values. Later points jitter
							// around it.
							if(bAddNewSeries)
							{
								if(_htPreviewData == null)
									_htPreviewData = new System.Collections.Hashtable();
								int iRand = rand.Next(100);
								if(dataValAttrib.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.TimeType)
									iRand = rand.Next(0, iMinutesPerDay);
								

								if(!_htPreviewData.ContainsKey(sSeriesName))
									_htPreviewData.Add(sSeriesName, iRand);
								else
									_htPreviewData[sSeriesName] = iRand;
							}

							// Falls back to a level of 50 when no level was stored for this
							// series.
							int iPlot = 50;
							if((_htPreviewData != null) && _htPreviewData.ContainsKey(sSeriesName))
								iPlot = (int) _htPreviewData[sSeriesName];

							// Band of ±10 clamped to 0..100; a level of 95 gives 85..100, and
							// rand.Next excludes the upper bound.
							int iMin = iPlot >= 10 ? iPlot - 10 : 0;
							int iMax = iPlot <= 90 ? iPlot + 10 : 100;

							if(dataValAttrib.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.TimeType)
							{
								// The time band is ±120 minutes clamped to 0..1440; a level of
								// 1400 gives 1280..1440 minutes past today's midnight.
								int fillValue = 120;
								iMin = iPlot >= fillValue ? iPlot - fillValue : 0;
								iMax = iPlot <= iMinutesPerDay - fillValue ? 
													iPlot + fillValue : iMinutesPerDay;
								_chartGraph.Series[sSeriesName].Points.AddXY(sRange, DateTime.Today.AddMinutes(rand.Next(iMin, iMax)));
							}
							else
							{
								_chartGraph.Series[sSeriesName].Points.AddXY(sRange, rand.Next(iMin, iMax));
							}							
						}
						else
						{
							int ptIndex = -1;
							bool bHaveDefinedValue = false;

							try
							{
								if(_method != null)
								{
									// The returned array holds one string per data value, read at
									// index i. The method is invoked again for each data value. A
									// null _method adds no point here and leads to the fallback
									// below.
									string[] retArr = (string[]) _method.Invoke(null, new object[]{_smry});
									string strValue = retArr[i].Trim(new char[]{' ', '$', '%'});
									string sToolTip = "";

									if(dataValAttrib.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.TimeType)
									{
										// Time values are ticks since midnight. TimeSpan.MaxValue
										// or MinValue ticks mark missing data and become an empty
										// point. The continue still runs the finally below, so
										// this empty point is folded into _bEmptyGraphData.
										long lVal = Convert.ToInt64(strValue);
										if((lVal == TimeSpan.MaxValue.Ticks) || (lVal == TimeSpan.MinValue.Ticks))
										{
											ptIndex = _chartGraph.Series[sSeriesName].Points.AddXY(sRange, DateTime.Today);
											_chartGraph.Series[sSeriesName].Points[ptIndex].Empty = true;

											_chartGraph.Series[sSeriesName].Points[ptIndex].ToolTip = 
												string.Format("{0} - ({1}){2}  {3}",
												sSeriesName, sRange, sTrimText, "MISSING INFORMATION!");

											continue;
										}

										DateTime time = DateTime.Today.AddTicks(lVal);
										ptIndex = _chartGraph.Series[sSeriesName].Points.AddXY(sRange, time);
										sToolTip = time.ToShortTimeString();
									}
									else if(dataValAttrib.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.TimeSpanType)
									{
										// The point's Y value is in minutes, while the tick count
										// feeds the extremes and FormatText, whose TimeSpan case
										// builds a TimeSpan from ticks.
										TimeSpan timeSpan = TimeSpan.Parse(strValue);
										double dSpan = Convert.ToDouble(timeSpan.Ticks);
										double dPlot = dSpan;
										ptIndex = _chartGraph.Series[sSeriesName].Points.AddXY(sRange, timeSpan.TotalMinutes);

										// Int32.MaxValue and Int32.MinValue act as "unset"
										// markers, so the first plotted value replaces them.
										if((_graphMaxValue == Int32.MaxValue) || (dPlot > _graphMaxValue))
											_graphMaxValue = dPlot;

										if((_graphMinValue == Int32.MinValue) || (dPlot < _graphMinValue))
											_graphMinValue = dPlot;
										
										sToolTip = FormatText(dataValAttrib, dSpan);
									}
									else
									{
										// Parenthesised negatives are converted, so "(12.50)"
										// becomes "-12.50".
										if(strValue.IndexOf('(') >= 0)
										{
											strValue = strValue.Trim(new char[]{'(', ')', '$'});
											strValue = strValue.Insert(0, "-");
										}

										// Text that is blank after trimming becomes an empty point
										// at 0 with a missing-information tooltip; continue skips
										// the fallback.
										if(strValue == "")
										{
											ptIndex = _chartGraph.Series[sSeriesName].Points.AddXY(sRange, 0.0);
											_chartGraph.Series[sSeriesName].Points[ptIndex].Empty = true;

											_chartGraph.Series[sSeriesName].Points[ptIndex].ToolTip = 
												string.Format("{0} - ({1}){2}  {3}",
												sSeriesName, sRange, sTrimText, "MISSING INFORMATION!");

											continue;
										}

										double dVal = Convert.ToDouble(strValue);
										double dPlot = dVal;
										ptIndex = _chartGraph.Series[sSeriesName].Points.AddXY(sRange, dPlot);

										if((_graphMaxValue == Int32.MaxValue) || (dPlot > _graphMaxValue))
											_graphMaxValue = dPlot;

										if((_graphMinValue == Int32.MinValue) || (dPlot < _graphMinValue))
											_graphMinValue = dPlot;

										sToolTip = FormatText(dataValAttrib, dVal);
									}

									// Set only after a real point was added. Any throw before this
									// line leaves it false, and the fallback below plots a zero.
									bHaveDefinedValue = true;

									_chartGraph.Series[sSeriesName].Points[ptIndex].ToolTip = 
										string.Format("{0} - ({1}){2}  {3}", sSeriesName, sRange, sTrimText, sToolTip);
								}
							}
							catch(Exception ee)
							{
								_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ee, EZErrorLevel.bException);
							}
							finally
							{
								// Runs even when parsing threw; if no point was added ptIndex is
								// still -1 and nothing is folded into _bEmptyGraphData.
								if(ptIndex >= 0)
									_bEmptyGraphData &= _chartGraph.Series[sSeriesName].Points[ptIndex].Empty;
							}
							
							// Logs a critical error and plots 0 so the range still has a point.
							// The finally block has already run, so this point does not affect
							// _bEmptyGraphData.
							if(!bHaveDefinedValue)
							{
								_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
									Environment.StackTrace, string.Format("Unable to get information for {0}", sSeriesName), 
									EZErrorLevel.cCritical);

								double dPlot = 0;
								ptIndex = _chartGraph.Series[sSeriesName].Points.AddXY(sRange, dPlot);

								string s = FormatText(dataValAttrib, dPlot);
								_chartGraph.Series[sSeriesName].Points[ptIndex].ToolTip = 
									string.Format("{0} - ({1})  {2} (Unable to get information)", sSeriesName, sRange, s);
							}
						}

					}
					catch(Exception e)
					{
						_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
						rc = EZRC.Failed;
					}
				}
			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				rc = EZRC.Failed;
			}
			finally
			{
				bAddNewSeries = false;
			}
			return rc;
		}

		[EZMethodInfo("Formatting text to display on screen")]
		public static string FormatText(HeadingAttribute heading, double dValue)
		{
			return FormatText(heading.ColumnType, heading.NumberDecimals, dValue);
		}

        [EZMethodInfo("Formatting text to display on screen")]
        public static string FormatText(RENREVIO.Ctrls.CustGridCtrl.ColumnTypes columnType, 
			int iNumDecimals, double dValue)
        {
            string s = "";

            try
            {
                // A fresh NumberFormatInfo is built and only NumberDecimalDigits is set. That
                // setting drives "F" (2 decimals turns 3.14159 into "3.14"), but not "C" or "P",
                // which keep their own default digits.
                System.Globalization.NumberFormatInfo formatInfo = new System.Globalization.NumberFormatInfo();
                formatInfo.NumberDecimalDigits = iNumDecimals;

                s = String.Format(formatInfo, "{0:F}", dValue);

                switch(columnType)
                {
                    case RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.CurrencyType:
                        formatInfo.CurrencySymbol = "$";
                        s = String.Format(formatInfo, "{0:C}", dValue);
                        break;
                    case RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.PercentType:
                        formatInfo.PercentSymbol = "%";
                        // Percent values arrive as whole percents, so 12.5 becomes 0.125 and is
                        // shown as 12.50 with the % symbol.
                        dValue /= 100;
                        s = string.Format(formatInfo, "{0:P}", dValue);
                        break;
                    case RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.TimeSpanType:
                        s = string.Empty;
                        // dValue is a tick count. Hours include whole days, so 1 day 2 h 5 min
                        // gives "26 Hour 5 Min ". Spans under one second in either direction give
                        // "0 Sec ", and negative spans get a leading "- ".
                        TimeSpan span = new TimeSpan(Convert.ToInt64(dValue));

                        if(span.TotalSeconds < 0)
                            s += "- ";

                        int iHours = span.Days * 24;
                        iHours += span.Hours;

                        if(iHours != 0)
                            s += string.Format("{0} Hour ", iHours);

                        if(span.Minutes != 0)
                            s += string.Format("{0} Min ", span.Minutes);

                        if(span.Seconds != 0)
                            s += string.Format("{0} Sec ", span.Seconds);

                        if(span.TotalSeconds < 1 && span.TotalSeconds > -1)
                            s += "0 Sec ";
                        break;
                }
            }
            catch(Exception)
            {
                // Any failure, such as a tick value too large for Int64, returns an empty string.
                s = "";
            }

            return s;
        }

        public void ExportToCSV()
		{
			try
			{
				// The default file is "<database folder>\Reports\<spec name>.csv", which the
				// dialog receives. Any exception is swallowed and no dialog is shown.
				System.IO.FileInfo dbInfo = new System.IO.FileInfo(_ezDB.DatabaseName);
				string sFilename = string.Format(@"{0}\{1}\{2}.csv", dbInfo.DirectoryName, "Reports",
					_specData.Name);

				ExportToCSV export = new ExportToCSV(dbInfo.DirectoryName, sFilename, _specData.Name, _gridReport);
				export.ShowDialog();
			}
			catch(Exception)
			{
            }
        }

        /// <summary>
        /// Returns false when there is no report grid; otherwise it returns the grid's result, with
        /// the second argument fixed to false.
        /// </summary>
        public bool ExportToCSV(string sFilename, bool bHeadings)
		{
			bool bRetVal = false;
            if(_gridReport != null)
                bRetVal = _gridReport.ExportToCSV(sFilename, false, bHeadings);
            return bRetVal;
		}

		[EZMethodInfo("Sorting by display order")]
		private EZRC SortByDisplayOrder(EzRecType type, System.Collections.ArrayList alIDs)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				if(alIDs != null)
				{
					// The ID equal to Int32.MaxValue - 1 is taken out before sorting. Only its
					// first occurrence is removed, and it is matched only if stored as a boxed
					// int.
					int iKeepLast = Int32.MaxValue - 1;
					bool bKeepLast = alIDs.Contains(iKeepLast);
					if(bKeepLast)
						alIDs.Remove(iKeepLast);

					// A failed sort is logged as critical, but the held-out ID is still restored
					// and the code is returned.
					rc = CurrentRecs.SortByCurrentDispOrder(_ezDB, type, alIDs);
					if(rc != EZRC.Successful)
					{
						_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					}

					// The held-out ID is reinserted at index 0, the front of the list.
					if(bKeepLast)
						alIDs.Insert(0, iKeepLast);
				}

			}
			catch(Exception e)
			{
				_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				rc = EZRC.Failed;
			}
			return rc;
		}
		#endregion
	}
}
