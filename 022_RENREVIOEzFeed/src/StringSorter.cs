/*
 * Orders two objects as strings through culture-sensitive String.Compare, for non-generic sorts
 * that take an IComparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace RENREVIO.EzFeed
{
    namespace Reader
    {
        public class StringSorter : IComparer
        {
            public int Compare(object x, object y)
            {
                string s1 = (string)x;
                string s2 = (string)y;
                return String.Compare(s1, s2);
            }
        }
    }
}
