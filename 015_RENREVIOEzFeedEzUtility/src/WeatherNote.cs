/*
 * Produces per-day weather notes whose text lists the day's readings, filtered by per-measure
 * conditions held in the database settings. GetNotesByDate loads daily weather for a date range
 * and wraps each day's record, together with the EzDB, in a WeatherNote. It keeps only notes whose
 * Text is non-empty. Text is recomputed on every read: for each of thirteen measures it checks the
 * configured condition and limits. It then places the reading in the main list, in a parenthesised
 * secondary list, or nowhere. Tooltip is always empty.
 */
using System;
using System.Text;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;
using System.Collections;
using System.Collections.Generic;


namespace RENREVIO.EzFeed.EzUtility
{
    public class WeatherNote
    {
        /// <summary>
        /// The day's readings and the database whose Settings are read each time Text is built, so
        /// a note's text follows any later change to those settings.
        /// </summary>
        sDailyWeather _sDailyWeather;
        EzDB _ezDB;
        //***************************************************************
        public DateTime Date { get { return new DateTime(this._sDailyWeather.date); } }
        /// <summary>
        /// A reading that meets its condition goes to sb. A reading with an active condition that
        /// it does not meet goes to sbSettings. A reading whose condition is disabled is left out.
        /// For example, with HighTemp set to between 20 and 30, a high of 35 lands in sb and a high
        /// of 25 lands in sbSettings.
        /// </summary>
        public string Text
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                StringBuilder sbSettings = new StringBuilder();

                sSettings curSettings = _ezDB.Settings;
                // With no settings object, both builders stay empty and Text is the empty string,
                // so GetNotesByDate drops the note.
                if (curSettings != null)
                {
                    // ignore puts the reading in the main list whatever its value. lessThan needs
                    // a value below Value1, and greaterThan a value above Value1. between needs a
                    // value outside Value1..Value2, that is, below Value1 or above Value2. A value
                    // equal to a limit never counts as meeting the condition.
                    if (this._ezDB.Settings.wthrNoteHighTempCond == (int)alarmComponentID.ignore ||
                        (this._sDailyWeather.highTemperature < this._ezDB.Settings.wthrNoteHighTempValue1 && this._ezDB.Settings.wthrNoteHighTempCond == (int)alarmComponentID.lessThan) ||
                        (this._sDailyWeather.highTemperature < this._ezDB.Settings.wthrNoteHighTempValue1 && this._ezDB.Settings.wthrNoteHighTempCond == (int)alarmComponentID.between) ||
                        (this._sDailyWeather.highTemperature > this._ezDB.Settings.wthrNoteHighTempValue1 && this._ezDB.Settings.wthrNoteHighTempCond == (int)alarmComponentID.greaterThan) ||
                        (this._sDailyWeather.highTemperature > this._ezDB.Settings.wthrNoteHighTempValue2 && this._ezDB.Settings.wthrNoteHighTempCond == (int)alarmComponentID.between))
                    { sb.AppendFormat("HighTemp:{0}, ", this._sDailyWeather.highTemperature); }
                    else if (this._ezDB.Settings.wthrNoteHighTempCond != (int)alarmComponentID.ignore && this._ezDB.Settings.wthrNoteHighTempCond != (int)alarmComponentID.disabled)
                    { sbSettings.AppendFormat("HighTemp:{0}, ", this._sDailyWeather.highTemperature); }

                    // Same rule as the high temperature, applied to the average temperature with
                    // its own condition and two limits.
                    if (this._ezDB.Settings.wthrNoteAvgTempCond == (int)alarmComponentID.ignore ||
                        (this._sDailyWeather.avgTemperature < this._ezDB.Settings.wthrNoteAvgTempValue1 && this._ezDB.Settings.wthrNoteAvgTempCond == (int)alarmComponentID.lessThan) ||
                        (this._sDailyWeather.avgTemperature < this._ezDB.Settings.wthrNoteAvgTempValue1 && this._ezDB.Settings.wthrNoteAvgTempCond == (int)alarmComponentID.between) ||
                        (this._sDailyWeather.avgTemperature > this._ezDB.Settings.wthrNoteAvgTempValue1 && this._ezDB.Settings.wthrNoteAvgTempCond == (int)alarmComponentID.greaterThan) ||
                        (this._sDailyWeather.avgTemperature > this._ezDB.Settings.wthrNoteAvgTempValue2 && this._ezDB.Settings.wthrNoteAvgTempCond == (int)alarmComponentID.between))
                    { sb.AppendFormat("AvgTemp:{0}, ", this._sDailyWeather.avgTemperature); }
                    else if (this._ezDB.Settings.wthrNoteAvgTempCond != (int)alarmComponentID.ignore && this._ezDB.Settings.wthrNoteAvgTempCond != (int)alarmComponentID.disabled)
                    { sbSettings.AppendFormat("AvgTemp:{0}, ", this._sDailyWeather.avgTemperature); }

                    // Same rule for the low temperature; for example, lessThan with Value1 of 0
                    // puts a low of -5 in the main list and a low of 0 in the secondary one.
                    if (this._ezDB.Settings.wthrNoteLowTempCond == (int)alarmComponentID.ignore ||
                        (this._sDailyWeather.lowTemperature < this._ezDB.Settings.wthrNoteLowTempValue1 && this._ezDB.Settings.wthrNoteLowTempCond == (int)alarmComponentID.lessThan) ||
                        (this._sDailyWeather.lowTemperature < this._ezDB.Settings.wthrNoteLowTempValue1 && this._ezDB.Settings.wthrNoteLowTempCond == (int)alarmComponentID.between) ||
                        (this._sDailyWeather.lowTemperature > this._ezDB.Settings.wthrNoteLowTempValue1 && this._ezDB.Settings.wthrNoteLowTempCond == (int)alarmComponentID.greaterThan) ||
                        (this._sDailyWeather.lowTemperature > this._ezDB.Settings.wthrNoteLowTempValue2 && this._ezDB.Settings.wthrNoteLowTempCond == (int)alarmComponentID.between))
                    { sb.AppendFormat("LowTemp:{0}, ", this._sDailyWeather.lowTemperature); }
                    else if (this._ezDB.Settings.wthrNoteLowTempCond != (int)alarmComponentID.ignore && this._ezDB.Settings.wthrNoteLowTempCond != (int)alarmComponentID.disabled)
                    { sbSettings.AppendFormat("LowTemp:{0}, ", this._sDailyWeather.lowTemperature); }

                    // Same rule for the day's highest heat index against its own condition and
                    // limits.
                    if (this._ezDB.Settings.wthrNoteHighHeatIndexCond == (int)alarmComponentID.ignore ||
                        (this._sDailyWeather.highHeatIndex < this._ezDB.Settings.wthrNoteHighHeatIndexValue1 && this._ezDB.Settings.wthrNoteHighHeatIndexCond == (int)alarmComponentID.lessThan) ||
                        (this._sDailyWeather.highHeatIndex < this._ezDB.Settings.wthrNoteHighHeatIndexValue1 && this._ezDB.Settings.wthrNoteHighHeatIndexCond == (int)alarmComponentID.between) ||
                        (this._sDailyWeather.highHeatIndex > this._ezDB.Settings.wthrNoteHighHeatIndexValue1 && this._ezDB.Settings.wthrNoteHighHeatIndexCond == (int)alarmComponentID.greaterThan) ||
                        (this._sDailyWeather.highHeatIndex > this._ezDB.Settings.wthrNoteHighHeatIndexValue2 && this._ezDB.Settings.wthrNoteHighHeatIndexCond == (int)alarmComponentID.between))
                    { sb.AppendFormat("HighHeatIndex:{0}, ", this._sDailyWeather.highHeatIndex); }
                    else if (this._ezDB.Settings.wthrNoteHighHeatIndexCond != (int)alarmComponentID.ignore && this._ezDB.Settings.wthrNoteHighHeatIndexCond != (int)alarmComponentID.disabled)
                    { sbSettings.AppendFormat("HighHeatIndex:{0}, ", this._sDailyWeather.highHeatIndex); }

                    // Same rule for the day's lowest heat index against its own condition and
                    // limits.
                    if (this._ezDB.Settings.wthrNoteLowHeatIndexCond == (int)alarmComponentID.ignore ||
                        (this._sDailyWeather.lowHeatIndex < this._ezDB.Settings.wthrNoteLowHeatIndexValue1 && this._ezDB.Settings.wthrNoteLowHeatIndexCond == (int)alarmComponentID.lessThan) ||
                        (this._sDailyWeather.lowHeatIndex < this._ezDB.Settings.wthrNoteLowHeatIndexValue1 && this._ezDB.Settings.wthrNoteLowHeatIndexCond == (int)alarmComponentID.between) ||
                        (this._sDailyWeather.lowHeatIndex > this._ezDB.Settings.wthrNoteLowHeatIndexValue1 && this._ezDB.Settings.wthrNoteLowHeatIndexCond == (int)alarmComponentID.greaterThan) ||
                        (this._sDailyWeather.lowHeatIndex > this._ezDB.Settings.wthrNoteLowHeatIndexValue2 && this._ezDB.Settings.wthrNoteLowHeatIndexCond == (int)alarmComponentID.between))
                    { sb.AppendFormat("LowHeatIndex:{0}, ", this._sDailyWeather.lowHeatIndex); }
                    else if (this._ezDB.Settings.wthrNoteLowHeatIndexCond != (int)alarmComponentID.ignore && this._ezDB.Settings.wthrNoteLowHeatIndexCond != (int)alarmComponentID.disabled)
                    { sbSettings.AppendFormat("LowHeatIndex:{0}, ", this._sDailyWeather.lowHeatIndex); }

                    // Same rule for the highest wind chill temperature against its own condition
                    // and limits.
                    if (this._ezDB.Settings.wthrNoteHighWindChillTempCond == (int)alarmComponentID.ignore ||
                        (this._sDailyWeather.highWindChillTemperature < this._ezDB.Settings.wthrNoteHighWindChillTempValue1 && this._ezDB.Settings.wthrNoteHighWindChillTempCond == (int)alarmComponentID.lessThan) ||
                        (this._sDailyWeather.highWindChillTemperature < this._ezDB.Settings.wthrNoteHighWindChillTempValue1 && this._ezDB.Settings.wthrNoteHighWindChillTempCond == (int)alarmComponentID.between) ||
                        (this._sDailyWeather.highWindChillTemperature > this._ezDB.Settings.wthrNoteHighWindChillTempValue1 && this._ezDB.Settings.wthrNoteHighWindChillTempCond == (int)alarmComponentID.greaterThan) ||
                        (this._sDailyWeather.highWindChillTemperature > this._ezDB.Settings.wthrNoteHighWindChillTempValue2 && this._ezDB.Settings.wthrNoteHighWindChillTempCond == (int)alarmComponentID.between))
                    { sb.AppendFormat("HighWindChillTemp:{0}, ", this._sDailyWeather.highWindChillTemperature); }
                    else if (this._ezDB.Settings.wthrNoteHighWindChillTempCond != (int)alarmComponentID.ignore && this._ezDB.Settings.wthrNoteHighWindChillTempCond != (int)alarmComponentID.disabled)
                    { sbSettings.AppendFormat("HighWindChillTemp:{0}, ", this._sDailyWeather.highWindChillTemperature); }

                    // Same rule for the average wind chill temperature against its own condition
                    // and limits.
                    if (this._ezDB.Settings.wthrNoteAvgWindChillTempCond == (int)alarmComponentID.ignore ||
                        (this._sDailyWeather.avgWindChillTemperature < this._ezDB.Settings.wthrNoteAvgWindChillTempValue1 && this._ezDB.Settings.wthrNoteAvgWindChillTempCond == (int)alarmComponentID.lessThan) ||
                        (this._sDailyWeather.avgWindChillTemperature < this._ezDB.Settings.wthrNoteAvgWindChillTempValue1 && this._ezDB.Settings.wthrNoteAvgWindChillTempCond == (int)alarmComponentID.between) ||
                        (this._sDailyWeather.avgWindChillTemperature > this._ezDB.Settings.wthrNoteAvgWindChillTempValue1 && this._ezDB.Settings.wthrNoteAvgWindChillTempCond == (int)alarmComponentID.greaterThan) ||
                        (this._sDailyWeather.avgWindChillTemperature > this._ezDB.Settings.wthrNoteAvgWindChillTempValue2 && this._ezDB.Settings.wthrNoteAvgWindChillTempCond == (int)alarmComponentID.between))
                    { sb.AppendFormat("AvgWindChillTemp:{0}, ", this._sDailyWeather.avgWindChillTemperature); }
                    else if (this._ezDB.Settings.wthrNoteAvgWindChillTempCond != (int)alarmComponentID.ignore && this._ezDB.Settings.wthrNoteAvgWindChillTempCond != (int)alarmComponentID.disabled)
                    { sbSettings.AppendFormat("AvgWindChillTemp:{0}, ", this._sDailyWeather.avgWindChillTemperature); }

                    // Same rule for the lowest wind chill temperature against its own condition
                    // and limits.
                    if (this._ezDB.Settings.wthrNoteLowWindChillTempCond == (int)alarmComponentID.ignore ||
                        (this._sDailyWeather.lowWindChillTemperature < this._ezDB.Settings.wthrNoteLowWindChillTempValue1 && this._ezDB.Settings.wthrNoteLowWindChillTempCond == (int)alarmComponentID.lessThan) ||
                        (this._sDailyWeather.lowWindChillTemperature < this._ezDB.Settings.wthrNoteLowWindChillTempValue1 && this._ezDB.Settings.wthrNoteLowWindChillTempCond == (int)alarmComponentID.between) ||
                        (this._sDailyWeather.lowWindChillTemperature > this._ezDB.Settings.wthrNoteLowWindChillTempValue1 && this._ezDB.Settings.wthrNoteLowWindChillTempCond == (int)alarmComponentID.greaterThan) ||
                        (this._sDailyWeather.lowWindChillTemperature > this._ezDB.Settings.wthrNoteLowWindChillTempValue2 && this._ezDB.Settings.wthrNoteLowWindChillTempCond == (int)alarmComponentID.between))
                    { sb.AppendFormat("LowWindChillTemp:{0}, ", this._sDailyWeather.lowWindChillTemperature); }
                    else if (this._ezDB.Settings.wthrNoteLowWindChillTempCond != (int)alarmComponentID.ignore && this._ezDB.Settings.wthrNoteLowWindChillTempCond != (int)alarmComponentID.disabled)
                    { sbSettings.AppendFormat("LowWindChillTemp:{0}, ", this._sDailyWeather.lowWindChillTemperature); }

                    // Same rule for the average relative humidity; the label written is
                    // RelativeHumidity even though the field is the average.
                    if (this._ezDB.Settings.wthrNoteRelHumCond == (int)alarmComponentID.ignore ||
                        (this._sDailyWeather.avgRelativeHumidity < this._ezDB.Settings.wthrNoteRelHumValue1 && this._ezDB.Settings.wthrNoteRelHumCond == (int)alarmComponentID.lessThan) ||
                        (this._sDailyWeather.avgRelativeHumidity < this._ezDB.Settings.wthrNoteRelHumValue1 && this._ezDB.Settings.wthrNoteRelHumCond == (int)alarmComponentID.between) ||
                        (this._sDailyWeather.avgRelativeHumidity > this._ezDB.Settings.wthrNoteRelHumValue1 && this._ezDB.Settings.wthrNoteRelHumCond == (int)alarmComponentID.greaterThan) ||
                        (this._sDailyWeather.avgRelativeHumidity > this._ezDB.Settings.wthrNoteRelHumValue2 && this._ezDB.Settings.wthrNoteRelHumCond == (int)alarmComponentID.between))
                    { sb.AppendFormat("RelativeHumidity:{0}, ", this._sDailyWeather.avgRelativeHumidity); }
                    else if (this._ezDB.Settings.wthrNoteRelHumCond != (int)alarmComponentID.ignore && this._ezDB.Settings.wthrNoteRelHumCond != (int)alarmComponentID.disabled)
                    { sbSettings.AppendFormat("RelativeHumidity:{0}, ", this._sDailyWeather.avgRelativeHumidity); }

                    // Same rule for the average wind speed, labelled WindSpeed.
                    if (this._ezDB.Settings.wthrNoteWindSpeedCond == (int)alarmComponentID.ignore ||
                        (this._sDailyWeather.avgWindSpeed < this._ezDB.Settings.wthrNoteWindSpeedValue1 && this._ezDB.Settings.wthrNoteWindSpeedCond == (int)alarmComponentID.lessThan) ||
                        (this._sDailyWeather.avgWindSpeed < this._ezDB.Settings.wthrNoteWindSpeedValue1 && this._ezDB.Settings.wthrNoteWindSpeedCond == (int)alarmComponentID.between) ||
                        (this._sDailyWeather.avgWindSpeed > this._ezDB.Settings.wthrNoteWindSpeedValue1 && this._ezDB.Settings.wthrNoteWindSpeedCond == (int)alarmComponentID.greaterThan) ||
                        (this._sDailyWeather.avgWindSpeed > this._ezDB.Settings.wthrNoteWindSpeedValue2 && this._ezDB.Settings.wthrNoteWindSpeedCond == (int)alarmComponentID.between))
                    { sb.AppendFormat("WindSpeed:{0}, ", this._sDailyWeather.avgWindSpeed); }
                    else if (this._ezDB.Settings.wthrNoteWindSpeedCond != (int)alarmComponentID.ignore && this._ezDB.Settings.wthrNoteWindSpeedCond != (int)alarmComponentID.disabled)
                    { sbSettings.AppendFormat("WindSpeed:{0}, ", this._sDailyWeather.avgWindSpeed); }

                    // Same rule for the percentage of sunshine; greaterThan with Value1 of 80 puts
                    // 85 in the main list and 80 in the secondary one.
                    if (this._ezDB.Settings.wthrNotePercSunshineCond == (int)alarmComponentID.ignore ||
                        (this._sDailyWeather.percentSunshine < this._ezDB.Settings.wthrNotePercSunshineValue1 && this._ezDB.Settings.wthrNotePercSunshineCond == (int)alarmComponentID.lessThan) ||
                        (this._sDailyWeather.percentSunshine < this._ezDB.Settings.wthrNotePercSunshineValue1 && this._ezDB.Settings.wthrNotePercSunshineCond == (int)alarmComponentID.between) ||
                        (this._sDailyWeather.percentSunshine > this._ezDB.Settings.wthrNotePercSunshineValue1 && this._ezDB.Settings.wthrNotePercSunshineCond == (int)alarmComponentID.greaterThan) ||
                        (this._sDailyWeather.percentSunshine > this._ezDB.Settings.wthrNotePercSunshineValue2 && this._ezDB.Settings.wthrNotePercSunshineCond == (int)alarmComponentID.between))
                    { sb.AppendFormat("%Sunshine:{0}, ", this._sDailyWeather.percentSunshine); }
                    else if (this._ezDB.Settings.wthrNotePercSunshineCond != (int)alarmComponentID.ignore && this._ezDB.Settings.wthrNotePercSunshineCond != (int)alarmComponentID.disabled)
                    { sbSettings.AppendFormat("%Sunshine:{0}, ", this._sDailyWeather.percentSunshine); }

                    // Hours of sunshine is a decimal, so both limits are cast to decimal before
                    // comparing; otherwise the same rule applies.
                    if (this._ezDB.Settings.wthrNoteHrsSunshineCond == (int)alarmComponentID.ignore ||
                        (this._sDailyWeather.totalHoursSunshine < (decimal)this._ezDB.Settings.wthrNoteHrsSunshineValue1 && this._ezDB.Settings.wthrNoteHrsSunshineCond == (int)alarmComponentID.lessThan) ||
                        (this._sDailyWeather.totalHoursSunshine < (decimal)this._ezDB.Settings.wthrNoteHrsSunshineValue1 && this._ezDB.Settings.wthrNoteHrsSunshineCond == (int)alarmComponentID.between) ||
                        (this._sDailyWeather.totalHoursSunshine > (decimal)this._ezDB.Settings.wthrNoteHrsSunshineValue1 && this._ezDB.Settings.wthrNoteHrsSunshineCond == (int)alarmComponentID.greaterThan) ||
                        (this._sDailyWeather.totalHoursSunshine > (decimal)this._ezDB.Settings.wthrNoteHrsSunshineValue2 && this._ezDB.Settings.wthrNoteHrsSunshineCond == (int)alarmComponentID.between))
                    { sb.AppendFormat("HrsSunshine:{0}, ", this._sDailyWeather.totalHoursSunshine); }
                    else if (this._ezDB.Settings.wthrNoteHrsSunshineCond != (int)alarmComponentID.ignore && this._ezDB.Settings.wthrNoteHrsSunshineCond != (int)alarmComponentID.disabled)
                    { sbSettings.AppendFormat("HrsSunshine:{0}, ", this._sDailyWeather.totalHoursSunshine); }

                    // The precipitation limits are divided by 10 before comparing, so a setting of
                    // 25 becomes a limit of 2.5, and the decimal division keeps that exact.
                    decimal loLimit = Convert.ToDecimal(this._ezDB.Settings.wthrNotePrecipValue1) / 10;
                    decimal hiLimit = Convert.ToDecimal(this._ezDB.Settings.wthrNotePrecipValue2) / 10;
                    // hiLimit is used only by between, as Value2 is in the other blocks; a total
                    // of exactly 2.5 against a lessThan limit of 2.5 goes to the secondary list.
                    if (this._ezDB.Settings.wthrNotePrecipCond == (int)alarmComponentID.ignore ||
                        (this._sDailyWeather.totalPrecipitation < loLimit && this._ezDB.Settings.wthrNotePrecipCond == (int)alarmComponentID.lessThan) ||
                        (this._sDailyWeather.totalPrecipitation < loLimit && this._ezDB.Settings.wthrNotePrecipCond == (int)alarmComponentID.between) ||
                        (this._sDailyWeather.totalPrecipitation > loLimit && this._ezDB.Settings.wthrNotePrecipCond == (int)alarmComponentID.greaterThan) ||
                        (this._sDailyWeather.totalPrecipitation > hiLimit && this._ezDB.Settings.wthrNotePrecipCond == (int)alarmComponentID.between))
                    { sb.AppendFormat("Precip:{0}, ", this._sDailyWeather.totalPrecipitation); }
                    else if (this._ezDB.Settings.wthrNotePrecipCond != (int)alarmComponentID.ignore && this._ezDB.Settings.wthrNotePrecipCond != (int)alarmComponentID.disabled)
                    { sbSettings.AppendFormat("Precip:{0}, ", this._sDailyWeather.totalPrecipitation); }
                }

                // Each segment ends in ", ", so the last two characters are removed from each
                // non-empty list before joining.
                if (sb.Length > 0) { sb.Remove(sb.Length - 2, 2); }
                if (sbSettings.Length > 0) { sbSettings.Remove(sbSettings.Length - 2, 2); }

                // The secondary list is shown in parentheses only after a non-empty main list, as
                // in "HighTemp:35, Precip:1.2 (AvgTemp:18)". If only the secondary list has
                // content, it is discarded and Text is empty.
                if (sb.Length > 0 && sbSettings.Length > 0) { sb.AppendFormat(" ({0})", sbSettings.ToString()); }

                return sb.ToString();
            }
        }

        public string Tooltip
        {
            get
            {
                // Weather notes carry no tooltip text; an empty string is returned rather than
                // null.
                return string.Empty;
            }
        }
        //***************************************************************
        internal WeatherNote(EzDB ezDB, sDailyWeather dailyWeather)
        {
            // Both values are kept as given and only read later by Text, so nothing is checked at
            // construction.
            this._ezDB = ezDB;
            this._sDailyWeather = dailyWeather;
        }

        //***************************************************************
        [EZMethodInfo("Building/retrieving historical weather information.")]
        internal static EZRC GetNotesByDate(EzDB ezDB, DateTime startDate, DateTime endDate, out ArrayList weatherNotesByDate)
        {
            // Created first, so the caller gets a non-null list even when an error is returned.
            weatherNotesByDate = new ArrayList();

            EZRC rc = EZRC.Successful;

            try
            {
                Dictionary<DateTime, sDailyWeather> FormattedWeatherData;
                // Weather is requested by calendar date, and the result is keyed by date and
                // looked up below with dt.Date.
                rc = ezDB.GetDailyWeather(startDate.Date, endDate.Date, out FormattedWeatherData);

                if (rc != EZRC.Successful)
                {
                    // A failed load is logged as critical and reported as RequestNotSuccessful,
                    // with an empty list.
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // One step per day from start to end inclusive; times of day are discarded, so a
                // range inside a single day yields at most one note.
                for (DateTime dt = startDate.Date; dt <= endDate.Date; dt = dt.AddDays(1))
                {
                    // A null dictionary or a day with no weather record is skipped rather than
                    // treated as an error.
                    if (FormattedWeatherData != null && FormattedWeatherData.ContainsKey(dt.Date))
                    {
                        var weatherNote = new WeatherNote(ezDB, FormattedWeatherData[dt.Date]);

                        // Text is built here to filter out days with nothing to show, and it is
                        // built again whenever a caller reads it.
                        if (weatherNote.Text.Length > 0)
                            weatherNotesByDate.Add(weatherNote);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including any thrown while building Text, are logged with the
                // requested range and reported as Failed.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    string.Format("Start: {0}, End: {1}", startDate.ToString("G"), endDate.ToString("G")), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Reaching this point means GetDailyWeather succeeded, so this returns Successful.
            return rc;
        }
    }
}
