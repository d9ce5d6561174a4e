/*
 * Stores dated measurements of several kinds, each with a value and an age, in a dictionary keyed
 * by MeasureKey. Add builds the key from the date and kind and the Measurement from the value and
 * age. MeasureKey's Equals and GetHashCode make keys with the same date and kind collide, so each
 * date holds at most one value per kind.
 */
using System;
using System.Collections.Generic;

namespace RENREVIO.Common
{
    public class Measurements
    { 
        private Dictionary<MeasureKey, Measurement> values;
      

        public Measurements()
        {
            this.Values = new Dictionary<MeasureKey, Measurement>();
        }

        public void Add(DateTime datetime, mtype type, double value, double age)
        {
            // Dictionary.Add throws on a duplicate key; MeasureKey overrides Equals and
            // GetHashCode, so two keys with the same date and kind count as the same.
            Values.Add(new MeasureKey(datetime, type), new Measurement(value, age));
        }
        
        public enum mtype
        {
            None=0,
            Weight=1,
            Height=2,
            Ribeye=3,
            Marbling=4
        }

        /// <summary>
        /// Setting this replaces the whole dictionary, so any measurements added earlier are
        /// dropped.
        /// </summary>
        public Dictionary<MeasureKey, Measurement> Values
        {
            get { return values; }
            set { values = value; }
        }


    }
    public class Measurement
    {
        private double _value;
        private double age;

        public Measurement(double value, double age)
        {
            this.Value = value;
            this.Age = age;
        }
        public double Value { get => _value; set => _value = value; }
        public double Age { get => age; set => age = value; }
       
    }

    public class MeasureKey:IComparable
    {
        private Measurements.mtype _type;
        private DateTime _datetime;

        public MeasureKey()
        {
        }
        public MeasureKey(DateTime datetime, Measurements.mtype _type)
        {
            dateTime = datetime;
            type = _type;
        }

        #region IComparable Members

        /// <summary>
        /// Orders by date first, then by kind in enum order: on the same date, Weight (1) against
        /// Height (2) gives -1. A non-MeasureKey argument throws InvalidCastException, and null
        /// throws NullReferenceException.
        /// </summary>
        public int CompareTo(object obj)
        {
            MeasureKey md = (MeasureKey )obj;
            if (dateTime < md.dateTime)
                return -1;
            else if (this.dateTime == md.dateTime)
                return this.type.CompareTo(md.type);
            else
                return 1;
        }
        #endregion

        public override bool Equals(object obj)
        {
            MeasureKey md = obj as MeasureKey;
            return md != null && this.dateTime == md.dateTime && this.type == md.type;
        }

        /// <summary>
        /// XOR of both hashes gives equal keys equal hashes, which Dictionary needs alongside
        /// Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return dateTime.GetHashCode() ^ type.GetHashCode();
        }


        public Measurements.mtype type { get => _type; set => _type = value; }
        public DateTime dateTime { get => _datetime; set => _datetime = value; }
    }

    
}
