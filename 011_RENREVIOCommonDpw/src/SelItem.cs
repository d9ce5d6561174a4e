/*
 * Parses a comma-separated selection spec into an argument, a start/end range, a length and a
 * selection type.
 */
using System;

namespace RENREVIO.Common.Dpw
{
	public class SelItem
	{
		public int Start;
		public int End;
		public int Length;
		public string Arg;
		public int TypeOfSel;

		public SelItem(string s)
		{
			string [] sr = s.Split(',');
			if(sr.GetLength(0) == 1)
			{
				Arg = sr[0];
				Start = 0;
				End = 99;
				Length = Arg.Length;
				TypeOfSel = 1;
			}
			else if(sr.GetLength(0) == 4)
			{
				Arg = sr[0];
				Start = Convert.ToInt32(sr[1]);
				End = Convert.ToInt32(sr[2]);
				Length = Convert.ToInt32(sr[3]);
				TypeOfSel = 1;
				// A negative start selects type 2 and is stored positive, so "a,-3,5,2" gives
				// Start 3 and TypeOfSel 2.
				if(Start < 0)
				{
					Start *= -1;
					TypeOfSel = 2;
				}
			}
			else
			{
				// Any other field count keeps only the first field, and TypeOfSel stays 0.
				Arg = sr[0];
				Start = 0;
				End = 0;
				Length = 0;
			}
		}
	}
}
