#region using directives

using System;

#endregion

namespace RENREVIO.Common.Dpw
{
    /// <summary>
    /// This class is used for selectors in the appsettings file.  A string is passed in and is parsed
    /// into the appropriate properties.
    /// </summary>
    public class SelItem
    {
        /// <summary>
        /// The string will be passed in as s to the constructor and will be parsed into its constituent parts..
        /// </summary>
        /// <param name="s">A string of the for Arg,Start,End,Length (see Db4.xml in the RENREVIO\Common directory for examples).
        /// The first 8 or so cells of a given array of DB4 records (which can have from 100 to 1000 cells, or properties, in a record)
        /// are alread defined in the setup data, and the Selector is used to insert selection parameters to search for and find
        /// a subset of the array of records.</param>
        public SelItem(string s)
        {
            // A comma-separated string picks the form below by field count: one field is a bare
            // argument, four fields are Arg,Start,End,Length, and any other count keeps only the
            // first field with zero positions. A null string throws here.
            string[] split = s.Split(',');

            // With a single field the whole string is the argument, Start and End span 0..99, and
            // Length is the argument's own length.
            if (split.GetLength(0) == 1)
            {
                Arg = split[0];
                Start = 0;
                End = 99;
                Length = Arg.Length;
                TypeOfSel = 1;
            }
            else if (split.GetLength(0) == 4)
            {
                Arg = split[0];
                // Convert.ToInt32 throws FormatException on non-numeric text, so a malformed
                // four-part selector fails in the constructor rather than later.
                Start = Convert.ToInt32(split[1]);
                End = Convert.ToInt32(split[2]);
                Length = Convert.ToInt32(split[3]);
                TypeOfSel = 1;
                // A negative Start is a flag, not a position: it is stored as its absolute value
                // and TypeOfSel becomes 2. For example "X,-5,10,3" gives Start 5, End 10, Length
                // 3, TypeOfSel 2.
                if (Start < 0)
                {
                    Start = -1 * Start;
                    TypeOfSel = TypeOfSel + 1;
                }
            }
            else
            {
                // Two, three or five or more fields fall through here, and TypeOfSel is left at
                // its default of zero.
                Arg = split[0];
                Start = 0;
                End = 0;
                Length = 0;
            }
        }

        /// <summary>
        /// Each selector must have a unique integer so use use this number for string comparison rather than using the string itself.
        /// </summary>
        public int TypeOfSel;

        /// <summary>
        /// The end property designates the end position of the substring that will be extracted and tested against the string contained in Arg.
        /// </summary>
        public int End;

        /// <summary>
        /// The length property is the length of the substring that will be tested against the string contained in Arg.
        /// </summary>
        public int Length;

        /// <summary>
        /// The Arg property is the string that the substring will be compared to.
        /// </summary>
        public string Arg;

        /// <summary>
        /// The Start property designates the starting position of the substring that will be extracted and tested against the string contained
        /// in Arg.
        /// </summary>
        public int Start;
    }
}
