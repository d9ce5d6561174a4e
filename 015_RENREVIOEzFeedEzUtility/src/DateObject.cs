/*
 * Stores a date setting as a type plus a 64-bit value, kept in a fixed 9-byte record, and turns it
 * into a concrete date relative to today on each read. The constructor loads the setting from
 * bytes, Serialize writes it back in the same layout, and each property setter raises Changed.
 */
using RENREVIO.Ctrls.DateRangePicker;
using System;

namespace RENREVIO.EzFeed.EzUtility
{
    public class DateObject
    {
        private DateAdjType _eDateAdjType;
        /// <summary>
        /// One byte for the type plus eight for the Int64 value.
        /// </summary>
        public static int Length = 9;
        private DateType _dtType = DateType.Absolute;
        private long _iValue = 1;

        public event EventHandler Changed;

        public DateObject(DateAdjType dateAdjType, byte[] baData)
        {
            _eDateAdjType = dateAdjType;
            // If the buffer is null or shorter than Length, the defaults Absolute and 1 stay.
            Deserialize(baData);
        }

        public void Serialize(out byte[] baData)
        {
            baData = new byte[Length];

            baData[0] = Convert.ToByte(_dtType);

            byte[] baTemp = BitConverter.GetBytes(_iValue);
            // Bytes 1–8 follow the machine's byte order; on little-endian, 1 becomes 01 00 00 00
            // 00 00 00 00.
            Array.Copy(baTemp, 0, baData, 1, baTemp.Length);
        }

        private void Deserialize(byte[] baData)
        {
            if (baData != null && baData.Length >= Length)
            {
                byte bt = baData[0];
                _dtType = (DateType)bt;
                _iValue = BitConverter.ToInt64(baData, 1);
            }
        }

        public DateTime Date
        {
            get
            {
                // Resolved against DateTime.Today on every read, so the same stored value can give
                // a different date on another day.
                return DateResolverEx.ResolveDate(_dtType, _iValue, _eDateAdjType, _eDateAdjType == DateAdjType.Both, DateTime.Today);
            }
        }

        public DateAdjType DateAdjType
        {
            get { return _eDateAdjType; }
            set
            {
                _eDateAdjType = value;
                // Fires on every assignment, even when the new value equals the old one.
                if (Changed != null)
                {
                    Changed(this, new EventArgs());
                }
            }
        }

        public long DateValue
        {
            get { return _iValue; }
            set
            {
                _iValue = value;
                if (Changed != null)
                {
                    Changed(this, new EventArgs());
                }
            }
        }

        public DateType DateType
        {
            get { return _dtType; }
            set
            {
                _dtType = value;
                if (Changed != null)
                {
                    Changed(this, new EventArgs());
                }
            }
        }
    }
}
