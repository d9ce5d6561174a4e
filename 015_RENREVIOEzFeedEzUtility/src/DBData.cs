/*
 * Exposes shared static values: Type objects for five numeric types and string, plus three
 * integers giving record and key lengths and a record-type position.
 */
using System;

namespace RENREVIO.EzFeed.EzUtility
{
    public class DBData
    {
        public DBData()
        {
           
        }
        /// <summary>
        /// These fields are static but not readonly, so any assignment changes the value for every
        /// caller.
        /// </summary>
        public static Type LONG = typeof(long);
        public static Type DOUBLE = typeof(double);
        public static Type INT = typeof(int);
        public static Type SHORT = typeof(short);
        public static Type STRING = typeof(String);
        public static Type BYTE = typeof(byte);

        public static int MAX_REC_LTH = 8192;
        public static int KEY_LTH = 44;
        public static int REC_TYPE_POS = 7;

    }
}
