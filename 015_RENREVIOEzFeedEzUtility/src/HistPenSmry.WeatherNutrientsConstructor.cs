/*
 * Adds to the pen history summary a set of read-only averages for weather and for diet nutrients,
 * each paired with its change from the preceding summary. It also adds the constructor that starts
 * the running totals, flags and per-key tables. Weather values divide a running total by the count
 * of weather days. Nutrient values divide a nutrient total by the dry matter that carried that
 * nutrient, and completeness values divide amounts found by amounts possible. No total or count is
 * written here, so the getters read whatever state the rest of the class has built, and each
 * returns double.MinValue as a no-data marker instead of dividing by zero.
 */
using System;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
	{
	public partial class HistPenSmry : HistSmry
		{
		#region properties
		/// <summary>
		/// Mean daily high, found by dividing the running total by _numWeatherDays. For example, a
		/// total of 255 over 3 weather days gives 85. The weather averages below all use this same
		/// divisor, so their totals need one value per counted day for each result to be a per-day
		/// mean.
		/// </summary>
		public double HighTemperature_Avg
			{
			get
				{
				// A positive count guards the division. For doubles, dividing by zero would give
				// infinity or NaN rather than an exception, so without this test a bad value would
				// pass silently.
				if(_numWeatherDays > 0)
					{
					return _highTemperature_Ttl /_numWeatherDays;
					}
				// double.MinValue is a legal double, so any caller that sums or charts these
				// values must test for it first, or it will read a huge negative number as data.
				return double.MinValue;
				}
			}
		/// <summary>
		/// Difference from the preceding summary's mean high, positive when this period is warmer.
		/// For example, 85 here against 80 before gives 5. A missing period on either side is never
		/// treated as zero; the marker comes back instead.
		/// </summary>
		public double ChangefromPrev_HighTemperature_Avg
			{
			get
				{
				// With no previous summary linked, there is nothing to compare, so the getter
				// falls through to the marker.
				if(_prevSmry != null)
					{
					// Casts the previous summary to HistPenSmry to reach the weather average. The
					// sibling change getters read the same property from _prevSmry without a cast.
					if(this.HighTemperature_Avg != double.MinValue && ((HistPenSmry) _prevSmry).HighTemperature_Avg != double.MinValue)
						{
						return this.HighTemperature_Avg - ((HistPenSmry) _prevSmry).HighTemperature_Avg;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Mean daily low, built the same way as the high: the total of lows over _numWeatherDays,
		/// with the marker when no weather days are counted.
		/// </summary>
		public double LowTemperature_Avg
			{
			get
				{
				if(_numWeatherDays > 0)
					{
					return _lowTemperature_Ttl /_numWeatherDays;
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Change in the mean low. Both this summary and the previous one need weather days, or the
		/// result is the marker.
		/// </summary>
		public double ChangefromPrev_LowTemperature_Avg
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.LowTemperature_Avg != double.MinValue && _prevSmry.LowTemperature_Avg != double.MinValue)
						{
						return this.LowTemperature_Avg - _prevSmry.LowTemperature_Avg;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Mean of the per-day average temperatures. For example, a total of 210 over 3 days gives
		/// 70.
		/// </summary>
		public double AvgTemperature_Avg
			{
			get
				{
				if(_numWeatherDays > 0)
					{
					return _avgTemperature_Ttl /_numWeatherDays;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_AvgTemperature_Avg
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.AvgTemperature_Avg != double.MinValue && _prevSmry.AvgTemperature_Avg != double.MinValue)
						{
						return this.AvgTemperature_Avg - _prevSmry.AvgTemperature_Avg;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Heat index mean uses the same weather-day divisor as the temperatures, so a period with
		/// no weather days gives the marker here too.
		/// </summary>
		public double HighHeatIndex_Avg
			{
			get
				{
				if(_numWeatherDays > 0)
					{
					return _highHeatIndex_Ttl /_numWeatherDays;
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Change in mean high heat index, computed only when both periods have a heat index value.
		/// </summary>
		public double ChangefromPrev_HighHeatIndex_Avg
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.HighHeatIndex_Avg != double.MinValue && _prevSmry.HighHeatIndex_Avg != double.MinValue)
						{
						return this.HighHeatIndex_Avg - _prevSmry.HighHeatIndex_Avg;
						}
					}
				return double.MinValue;
				}
			}
		public double LowHeatIndex_Avg
			{
			get
				{
				if(_numWeatherDays > 0)
					{
					return _lowHeatIndex_Ttl /_numWeatherDays;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_LowHeatIndex_Avg
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.LowHeatIndex_Avg != double.MinValue && _prevSmry.LowHeatIndex_Avg != double.MinValue)
						{
						return this.LowHeatIndex_Avg - _prevSmry.LowHeatIndex_Avg;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Wind chill means follow the same total-over-weather-days rule as the temperature and
		/// heat index values.
		/// </summary>
		public double HighWindChillTemperature_Avg
			{
			get
				{
				if(_numWeatherDays > 0)
					{
					return _highWindChillTemperature_Ttl /_numWeatherDays;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_HighWindChillTemperature_Avg
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.HighWindChillTemperature_Avg != double.MinValue && _prevSmry.HighWindChillTemperature_Avg != double.MinValue)
						{
						return this.HighWindChillTemperature_Avg - _prevSmry.HighWindChillTemperature_Avg;
						}
					}
				return double.MinValue;
				}
			}
		public double LowWindChillTemperature_Avg
			{
			get
				{
				if(_numWeatherDays > 0)
					{
					return _lowWindChillTemperature_Ttl /_numWeatherDays;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_LowWindChillTemperature_Avg
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.LowWindChillTemperature_Avg != double.MinValue && _prevSmry.LowWindChillTemperature_Avg != double.MinValue)
						{
						return this.LowWindChillTemperature_Avg - _prevSmry.LowWindChillTemperature_Avg;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Mean of the daily average wind chill. For example, a total of 60 over 3 days gives 20.
		/// </summary>
		public double AvgWindChillTemperature_Avg
			{
			get
				{
				if(_numWeatherDays > 0)
					{
					return _avgWindChillTemperature_Ttl /_numWeatherDays;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_AvgWindChillTemperature_Avg
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.AvgWindChillTemperature_Avg != double.MinValue && _prevSmry.AvgWindChillTemperature_Avg != double.MinValue)
						{
						return this.AvgWindChillTemperature_Avg - _prevSmry.AvgWindChillTemperature_Avg;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Mean of the daily average humidity, in whatever scale the total holds. The getter does
		/// no unit conversion.
		/// </summary>
		public double AvgRelativeHumidity_Avg
			{
			get
				{
				if(_numWeatherDays > 0)
					{
					return _avgRelativeHumidity_Ttl /_numWeatherDays;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_AvgRelativeHumidity_Avg
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.AvgRelativeHumidity_Avg != double.MinValue && _prevSmry.AvgRelativeHumidity_Avg != double.MinValue)
						{
						return this.AvgRelativeHumidity_Avg - _prevSmry.AvgRelativeHumidity_Avg;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Mean daily wind speed. As with humidity, units come from how the total was built.
		/// </summary>
		public double AvgWindSpeed_Avg
			{
			get
				{
				if(_numWeatherDays > 0)
					{
					return _avgWindSpeed_Ttl /_numWeatherDays;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_AvgWindSpeed_Avg
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.AvgWindSpeed_Avg != double.MinValue && _prevSmry.AvgWindSpeed_Avg != double.MinValue)
						{
						return this.AvgWindSpeed_Avg - _prevSmry.AvgWindSpeed_Avg;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Mean of the daily sunshine percentages. For example, daily values of 40, 60 and 80 total
		/// 180, and 180 over 3 days gives 60.
		/// </summary>
		public double PercentSunshine_Avg
			{
			get
				{
				if(_numWeatherDays > 0)
					{
					return _percentSunshine_Ttl /_numWeatherDays;
					}
				return double.MinValue;
				}
			}		
		public double ChangefromPrev_PercentSunshine_Avg
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.PercentSunshine_Avg != double.MinValue && _prevSmry.PercentSunshine_Avg != double.MinValue)
						{
						return this.PercentSunshine_Avg - _prevSmry.PercentSunshine_Avg;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Despite the word Total in its name, this is a per-day mean. For example, 30 hours summed
		/// over 3 days gives 10 hours per day.
		/// </summary>
		public double TotalHoursSunshine_Avg
			{
			get
				{
				if(_numWeatherDays > 0)
					{
					return _totalHoursSunshine_Ttl /_numWeatherDays;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_TotalHoursSunshine_Avg
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.TotalHoursSunshine_Avg != double.MinValue && _prevSmry.TotalHoursSunshine_Avg != double.MinValue)
						{
						return this.TotalHoursSunshine_Avg - _prevSmry.TotalHoursSunshine_Avg;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Also a per-day mean rather than the period total. Multiplying by the weather-day count
		/// recovers the total.
		/// </summary>
		public double TotalPrecipitation_Avg
			{
			get
				{
				if(_numWeatherDays > 0)
					{
					return _totalPrecipitation_Ttl /_numWeatherDays;
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Change in mean daily precipitation. It is the marker when either period lacks weather
		/// days.
		/// </summary>
		public double ChangefromPrev_TotalPrecipitation_Avg
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.TotalPrecipitation_Avg != double.MinValue && _prevSmry.TotalPrecipitation_Avg != double.MinValue)
						{
						return this.TotalPrecipitation_Avg - _prevSmry.TotalPrecipitation_Avg;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Dry-matter weighted average: the accumulated crude protein divided by the dry matter fed
		/// that carried a crude protein value. For example, 18 of protein over 100 of such dry
		/// matter gives 0.18. Each nutrient has its own dry-matter base, so the averages below can
		/// rest on different amounts of feed.
		/// </summary>
		public double CrudeProtein
			{
			get
				{
				// Zero dry matter for this nutrient gives the marker rather than dividing by zero.
				if(_dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly_CrudeProtein /_dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly;
					}
				return double.MinValue;
				}
			}		
		/// <summary>
		/// Change in the weighted crude protein. If either period had no dry matter with crude
		/// protein, the result is the marker.
		/// </summary>
		public double ChangefromPrev_CrudeProtein
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.CrudeProtein != double.MinValue && _prevSmry.CrudeProtein != double.MinValue)
						{
						return this.CrudeProtein - _prevSmry.CrudeProtein;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Share of possible amounts for which a crude protein value was found: the found count
		/// divided by the possible count. It sits beside the weighted average so a reader can judge
		/// how much data that average rests on.
		/// </summary>
		public double CrudeProtein_PercComplete
			{
			get
				{
				// When no amounts were possible, the marker is returned instead of dividing by
				// zero.
				if(_dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly_NumPossAmts > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly_NumAmts /_dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly_NumPossAmts;
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Change in completeness between periods, using the same marker rules as the value
		/// changes.
		/// </summary>
		public double ChangefromPrev_CrudeProtein_PercComplete
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.CrudeProtein_PercComplete != double.MinValue && _prevSmry.CrudeProtein_PercComplete != double.MinValue)
						{
						return this.CrudeProtein_PercComplete - _prevSmry.CrudeProtein_PercComplete;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Energy value weighted by its own dry-matter base, by the same scheme as CrudeProtein.
		/// </summary>
		public double Nel
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly_Nel /_dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly;
					}
				return double.MinValue;
				}
			}		
		public double ChangefromPrev_Nel
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Nel != double.MinValue && _prevSmry.Nel != double.MinValue)
						{
						return this.Nel - _prevSmry.Nel;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Completeness for the energy value, counted separately from crude protein, so one
		/// nutrient can be complete while another is not.
		/// </summary>
		public double Nel_PercComplete
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly_NumPossAmts > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly_NumAmts /_dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly_NumPossAmts;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_Nel_PercComplete
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Nel_PercComplete != double.MinValue && _prevSmry.Nel_PercComplete != double.MinValue)
						{
						return this.Nel_PercComplete - _prevSmry.Nel_PercComplete;
						}
					}
				return double.MinValue;
				}
			}

		/// <summary>
		/// Weighted by the dry matter that carried this fibre value. A feed with no value for it
		/// adds nothing to either the total or the base.
		/// </summary>
		public double Adf
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly_Adf /_dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly;
					}
				return double.MinValue;
				}
			}		
		public double ChangefromPrev_Adf
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Adf != double.MinValue && _prevSmry.Adf != double.MinValue)
						{
						return this.Adf - _prevSmry.Adf;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Found over possible amounts for this fibre value, with the marker when nothing was
		/// possible.
		/// </summary>
		public double Adf_PercComplete
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly_NumPossAmts > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly_NumAmts /_dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly_NumPossAmts;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_Adf_PercComplete
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Adf_PercComplete != double.MinValue && _prevSmry.Adf_PercComplete != double.MinValue)
						{
						return this.Adf_PercComplete - _prevSmry.Adf_PercComplete;
						}
					}
				return double.MinValue;
				}
			}

		/// <summary>
		/// Same weighted scheme with this nutrient's own base. For example, 35 over 100 gives 0.35.
		/// </summary>
		public double Ndf
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly_Ndf /_dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly;
					}
				return double.MinValue;
				}
			}		
		public double ChangefromPrev_Ndf
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Ndf != double.MinValue && _prevSmry.Ndf != double.MinValue)
						{
						return this.Ndf - _prevSmry.Ndf;
						}
					}
				return double.MinValue;
				}
			}
		public double Ndf_PercComplete
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly_NumPossAmts > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly_NumAmts /_dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly_NumPossAmts;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_Ndf_PercComplete
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Ndf_PercComplete != double.MinValue && _prevSmry.Ndf_PercComplete != double.MinValue)
						{
						return this.Ndf_PercComplete - _prevSmry.Ndf_PercComplete;
						}
					}
				return double.MinValue;
				}
			}

		/// <summary>
		/// Weighted average for this carbohydrate value, following the scheme of the values above.
		/// </summary>
		public double Nfc
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly_Nfc /_dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly;
					}
				return double.MinValue;
				}
			}		
		public double ChangefromPrev_Nfc
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Nfc != double.MinValue && _prevSmry.Nfc != double.MinValue)
						{
						return this.Nfc - _prevSmry.Nfc;
						}
					}
				return double.MinValue;
				}
			}
		public double Nfc_PercComplete
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly_NumPossAmts > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly_NumAmts /_dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly_NumPossAmts;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_Nfc_PercComplete
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Nfc_PercComplete != double.MinValue && _prevSmry.Nfc_PercComplete != double.MinValue)
						{
						return this.Nfc_PercComplete - _prevSmry.Nfc_PercComplete;
						}
					}
				return double.MinValue;
				}
			}

		/// <summary>
		/// Mineral averages use the same weighting. For example, 0.8 of calcium over 100 of dry
		/// matter gives 0.008.
		/// </summary>
		public double Calcium
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly_Calcium /_dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly;
					}
				return double.MinValue;
				}
			}		
		public double ChangefromPrev_Calcium
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Calcium != double.MinValue && _prevSmry.Calcium != double.MinValue)
						{
						return this.Calcium - _prevSmry.Calcium;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Calcium completeness, which is independent of the calcium average's divisor.
		/// </summary>
		public double Calcium_PercComplete
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly_NumPossAmts > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly_NumAmts /_dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly_NumPossAmts;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_Calcium_PercComplete
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Calcium_PercComplete != double.MinValue && _prevSmry.Calcium_PercComplete != double.MinValue)
						{
						return this.Calcium_PercComplete - _prevSmry.Calcium_PercComplete;
						}
					}
				return double.MinValue;
				}
			}

		/// <summary>
		/// Phosphorus over the dry matter that carried a phosphorus value.
		/// </summary>
		public double Phosphorus
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly_Phosphorus /_dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly;
					}
				return double.MinValue;
				}
			}		
		public double ChangefromPrev_Phosphorus
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Phosphorus != double.MinValue && _prevSmry.Phosphorus != double.MinValue)
						{
						return this.Phosphorus - _prevSmry.Phosphorus;
						}
					}
				return double.MinValue;
				}
			}
		public double Phosphorus_PercComplete
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly_NumPossAmts > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly_NumAmts /_dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly_NumPossAmts;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_Phosphorus_PercComplete
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Phosphorus_PercComplete != double.MinValue && _prevSmry.Phosphorus_PercComplete != double.MinValue)
						{
						return this.Phosphorus_PercComplete - _prevSmry.Phosphorus_PercComplete;
						}
					}
				return double.MinValue;
				}
			}

		/// <summary>
		/// Fat over its own dry-matter base. The marker appears when that base is zero.
		/// </summary>
		public double Fat
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly_Fat /_dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly;
					}
				return double.MinValue;
				}
			}		
		public double ChangefromPrev_Fat
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Fat != double.MinValue && _prevSmry.Fat != double.MinValue)
						{
						return this.Fat - _prevSmry.Fat;
						}
					}
				return double.MinValue;
				}
			}
		public double Fat_PercComplete
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly_NumPossAmts > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly_NumAmts /_dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly_NumPossAmts;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_Fat_PercComplete
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Fat_PercComplete != double.MinValue && _prevSmry.Fat_PercComplete != double.MinValue)
						{
						return this.Fat_PercComplete - _prevSmry.Fat_PercComplete;
						}
					}
				return double.MinValue;
				}
			}

		/// <summary>
		/// Magnesium weighted by the dry matter that carried a magnesium value.
		/// </summary>
		public double Magnesium
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly_Magnesium /_dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly;
					}
				return double.MinValue;
				}
			}		
		public double ChangefromPrev_Magnesium
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Magnesium != double.MinValue && _prevSmry.Magnesium != double.MinValue)
						{
						return this.Magnesium - _prevSmry.Magnesium;
						}
					}
				return double.MinValue;
				}
			}
		public double Magnesium_PercComplete
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly_NumPossAmts > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly_NumAmts /_dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly_NumPossAmts;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_Magnesium_PercComplete
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Magnesium_PercComplete != double.MinValue && _prevSmry.Magnesium_PercComplete != double.MinValue)
						{
						return this.Magnesium_PercComplete - _prevSmry.Magnesium_PercComplete;
						}
					}
				return double.MinValue;
				}
			}

		/// <summary>
		/// Potassium weighted by the dry matter that carried a potassium value.
		/// </summary>
		public double Potassium
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly_Potassium /_dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly;
					}
				return double.MinValue;
				}
			}		
		public double ChangefromPrev_Potassium
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Potassium != double.MinValue && _prevSmry.Potassium != double.MinValue)
						{
						return this.Potassium - _prevSmry.Potassium;
						}
					}
				return double.MinValue;
				}
			}
		public double Potassium_PercComplete
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly_NumPossAmts > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly_NumAmts /_dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly_NumPossAmts;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_Potassium_PercComplete
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Potassium_PercComplete != double.MinValue && _prevSmry.Potassium_PercComplete != double.MinValue)
						{
						return this.Potassium_PercComplete - _prevSmry.Potassium_PercComplete;
						}
					}
				return double.MinValue;
				}
			}

		/// <summary>
		/// Sodium weighted by the dry matter that carried a sodium value.
		/// </summary>
		public double Sodium
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly_Sodium /_dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly;
					}
				return double.MinValue;
				}
			}		
		public double ChangefromPrev_Sodium
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Sodium != double.MinValue && _prevSmry.Sodium != double.MinValue)
						{
						return this.Sodium - _prevSmry.Sodium;
						}
					}
				return double.MinValue;
				}
			}
		public double Sodium_PercComplete
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly_NumPossAmts > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly_NumAmts /_dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly_NumPossAmts;
					}
				return double.MinValue;
				}
			}
		public double ChangefromPrev_Sodium_PercComplete
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Sodium_PercComplete != double.MinValue && _prevSmry.Sodium_PercComplete != double.MinValue)
						{
						return this.Sodium_PercComplete - _prevSmry.Sodium_PercComplete;
						}
					}
				return double.MinValue;
				}
			}

		/// <summary>
		/// Nitrogen weighted by its own dry-matter base, the last of the nutrient averages.
		/// </summary>
		public double Nitrogen
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly_Nitrogen /_dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly;
					}
				return double.MinValue;
				}
			}		
		public double ChangefromPrev_Nitrogen
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Nitrogen != double.MinValue && _prevSmry.Nitrogen != double.MinValue)
						{
						return this.Nitrogen - _prevSmry.Nitrogen;
						}
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Nitrogen completeness: found over possible amounts.
		/// </summary>
		public double Nitrogen_PercComplete
			{
			get
				{
				if(_dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly_NumPossAmts > 0)
					{
					return _dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly_NumAmts /_dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly_NumPossAmts;
					}
				return double.MinValue;
				}
			}
		/// <summary>
		/// Change in nitrogen completeness. Like every change getter, it needs a linked previous
		/// summary with a value.
		/// </summary>
		public double ChangefromPrev_Nitrogen_PercComplete
			{
			get
				{
				if(_prevSmry != null)
					{
					if(this.Nitrogen_PercComplete != double.MinValue && _prevSmry.Nitrogen_PercComplete != double.MinValue)
						{
						return this.Nitrogen_PercComplete - _prevSmry.Nitrogen_PercComplete;
						}
					}
				return double.MinValue;
				}
			}

		#endregion properties

		/// <summary>
		/// Passes the database to the base class, then sets each accumulator to a starting value so
		/// the first recorded data replaces or adds to it correctly.
		/// </summary>
		public HistPenSmry(EzDB ezDB):base(ezDB)
			{
			// The earliest unload time starts at the largest tick count, so any real time of day
			// compares smaller than it.
			_lUnldTimeOfDay_Earliest = TimeSpan.MaxValue.Ticks;
			// The latest unload time starts at the smallest tick count, so any real time of day
			// compares larger than it.
			_lUnldTimeOfDay_Latest = TimeSpan.MinValue.Ticks;
			_lUnldTimeOfDay_Ttl = TimeSpan.MinValue.Ticks;
			// Each table is created here, so code that adds to it never meets a null reference.
			_htUnldTimeOfDay_Earliest_Ttl = new Hashtable();
			_htUnldTimeOfDay_Latest_Ttl = new Hashtable();
			// These tables start empty, and each holds per-key data gathered later.
			_days = new Hashtable();
			_penMilkPrice_Days = new Hashtable();
			_penMilk_Days = new Hashtable();
			_penFcmMilk_Days = new Hashtable();
			_penEcmSnfMilk_Days = new Hashtable();
			_penEcmProtMilk_Days = new Hashtable();
			_herdMilk_Days = new Hashtable();
			_herdFcmMilk_Days = new Hashtable();
			_herdEcmSnfMilk_Days = new Hashtable();
			_herdEcmProtMilk_Days = new Hashtable();
			// The _hasAll flags start true. Nothing here clears them, so each reads true until
			// other code of the class sets it false.
			_dim_hasAll = true;
			_dcc_hasAll = true;
			_percpreg_hasAll = true;
			_age_hasAll = true;
			_animalWt_hasAll = true;
			_bodyScore_hasAll = true;
			_lact_hasAll = true;
			_tdMilk_hasAll = true;
			_tdBf_hasAll = true;
			_tdProt_hasAll = true;
			_tdSnf_hasAll = true;
			_tdLactose_hasAll = true;
			_tdOs_hasAll = true;
			_tdScc_hasAll = true;
			_tdMun_hasAll = true;
			// Per-period lactation data gets its own table, and its flags below start true like
			// the others.
			_lactPeriod_Days = new Hashtable();
			_lact1Period1_hasAll = true;
			_lact1Period2_hasAll = true;
			_lact1Period3_hasAll = true;
			_lact2Period1_hasAll = true;
			_lact2Period2_hasAll = true;
			_lact2Period3_hasAll = true;
			// These two flags follow the same start-true rule as the lactation period flags above.
			_dcc191Lact1_hasAll = true;
			_dcc191Lact2_hasAll = true;

			LBS_PER_LITER_OF_MILK = 2.27188006;//used to convert milk yield (lb) data in ezdb
            // This field is assigned before the unit check below, which reads Settings through it.
            _ezDB = ezDB;
            // The factor follows the farm's unit setting. When that setting is not LB, the factor is
            // multiplied by the exact kilograms per pound.
            if (_ezDB.Settings.unitOfMeas != (int)FeedRecAmts.RecAmtUnits.LB)
            {
                // With a non-pound setting, the factor becomes 2.27188006 × 0.45359237, which is
                // about 1.0305.
                LBS_PER_LITER_OF_MILK *= .45359237; //convert to kg
            }
		}
	}
}
