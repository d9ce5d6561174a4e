// Stands in for the DPWLTDLib COM ActiveX library (its type library interop): the time-series
// objects the report-definition classes of RENREVIO.Common fill (TimeSeries, TimeSeriesList,
// TSListColl). Each series keeps its named data values; a list holds series, a collection holds lists.
using System.Collections;
using System.Collections.Generic;

namespace DPWLTDLib
{
	public interface ITimeSeries
	{
		string TS_FieldID { get; set; }
		void put_TS_Data(string sName, object oValue);
		object get_TS_Data(string sName);
	}

	public interface TimeSeries : ITimeSeries
	{
	}

	public class TimeSeriesClass : TimeSeries
	{
		private readonly Dictionary<string, object> _data = new Dictionary<string, object>();

		public string TS_FieldID { get; set; }

		public void put_TS_Data(string sName, object oValue)
		{
			_data[sName] = oValue;
		}

		public object get_TS_Data(string sName)
		{
			object o;
			return _data.TryGetValue(sName, out o) ? o : null;
		}
	}

	public interface ITimeSeriesList : IEnumerable
	{
		void AddNew(out object oTimeSeries);
		int Count { get; }
		object this[int index] { get; }
	}

	public interface TimeSeriesList : ITimeSeriesList
	{
	}

	public class TimeSeriesListClass : TimeSeriesList
	{
		private readonly List<TimeSeries> _series = new List<TimeSeries>();

		public void AddNew(out object oTimeSeries)
		{
			TimeSeries ts = new TimeSeriesClass();
			_series.Add(ts);
			oTimeSeries = ts;
		}

		public int Count { get { return _series.Count; } }

		public object this[int index] { get { return _series[index]; } }

		public IEnumerator GetEnumerator() { return _series.GetEnumerator(); }
	}

	public interface ITSListColl : IEnumerable
	{
		void Add(ITimeSeriesList oList);
		int Count { get; }
		ITimeSeriesList this[int index] { get; }
	}

	public interface TSListColl : ITSListColl
	{
	}

	public class TSListCollClass : TSListColl
	{
		private readonly List<ITimeSeriesList> _lists = new List<ITimeSeriesList>();

		public void Add(ITimeSeriesList oList)
		{
			_lists.Add(oList);
		}

		public int Count { get { return _lists.Count; } }

		public ITimeSeriesList this[int index] { get { return _lists[index]; } }

		public IEnumerator GetEnumerator() { return _lists.GetEnumerator(); }
	}
}
