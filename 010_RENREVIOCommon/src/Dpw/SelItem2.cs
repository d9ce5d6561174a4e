/*
 * Parses one tab-separated selection string into public fields, choosing the layout by how many
 * fields it splits into. One, three, four (when the second is an integer) and five fields each
 * fill Arg, position fields and TypeOfSel in their own way. Any other count falls through to the
 * last block.
 */
using System;

namespace RENREVIO.Common.Dpw
{
    public class SelItem2 
    {

        public string Name;
        public string Mnemonic;
        public string FullParm;
        public string Arg;
        public int Start;
        public int End; 
        public int Length;
        /// <summary>
        /// The constructor sets this to 1 or 2, and leaves it at 0 in the fallback.
        /// </summary>
        public int TypeOfSel;
        public SelItem2(string s)
        {
            // convert the committed selection into a more usable form for the filter query

            string[] p = s.Split('\t');

            // A string with no tab, such as "abc", gives Arg "abc", Start 0, End 99 and Length 3.
            if (p.GetLength(0) == 1)
            {
                Arg = p[0];
                Start = 0;
                End = 99;
                Length = Arg.Length;
                TypeOfSel = 1;
                return;
            }
            // This branch is taken when the second field is an integer; End and Length must parse
            // as integers or Convert throws. A negative Start switches TypeOfSel to 2.
            if (p.GetLength(0) == 4 && int.TryParse(p[1], out Start))
            {
                Arg = p[0];
                End = Convert.ToInt32(p[2]);
                Length = Convert.ToInt32(p[3]);
                TypeOfSel = 1;

                if (Start < 0)
                {
                    // For "x\t-3\t5\t1", Start becomes 3 and TypeOfSel 2.
                    Start *= -1;
                    TypeOfSel = 2;
                    return;
                }

                return;
            }
            if (p.GetLength(0) == 5)
            {
                Name = p[0];
                Mnemonic = p[1];
                Arg = p[2];
                Start = 0;
                // When p[3] is "Equal to", Length is not set here and stays 0.
                if (p[3] != "Equal to")
                {
                    Length = p[2].Length;
                }
                TypeOfSel = 1;

                if (p[3] == "Contains")
                {
                    Start = 0;
                    TypeOfSel = 2;
                    return;
                }

                return;
            }
            if (p.GetLength(0) == 3)
            {
                Name = p[0];
                Mnemonic = p[1];
                Arg = p[2];
                Length = Arg.Length;
                Start = 0;
                TypeOfSel = 1;
               
                return;
            }
            // Fallback for other counts: TypeOfSel stays 0, and Name and Mnemonic stay null.
            Arg = p[0];
            Start = 0;
            End = 0;
            Length = 0;

        }

    }
}
