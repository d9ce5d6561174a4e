/*
 * Loads a 16-field fixed-width record whose fields are named for a donor. LoadUpd appends each
 * definition, with its offset and length, to the inherited Fields list. When the source type is
 * System it then copies every field that fits out of the input's text.
 */
using RENREVIO.Common;
using RENREVIO.Common.Dpx.Cow;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using RENREVIO.Common.Dpw.Cow;
using RENREVIO.Common.Dpw.Pen;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.DpxUpd
{
	/// <summary>
	/// Summary description for sIhDonor.
	/// </summary>
	public class sIhDonor: UpdBase
	{
		public sIhDonor():base()
		{
		}

		public int LoadUpd(object Input, Upd.DBType dbtype)
		{
			// Shares the six key fields from 0 to 20 with the other layouts, then continues
			// without gaps to offset 63.
			this.Fields.Add(new Field(7,13,"Herd",0,8,0,99,"",0 ,""));		
			this.Fields.Add(new Field(7,13,"Hfr",8,1,0,98,"",0 ,""));		
			this.Fields.Add(new Field(7,13,"Ctl",9,5,0,1,"",0 ,""));
			this.Fields.Add(new Field(7,13,"Ctl_Instance",14,5,0,0,"",0 ,""));
			this.Fields.Add(new Field(7,13,"RecCode",19,1,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,13,"SubCode",20,1,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,13,"CD.SeqNo",21,1,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,13,"CD.EventCode",22,1,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,13,"CD.Breed",23,2,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,13,"CD.Country",25,3,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,13,"CD.ID",28,12,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,13,"CD.RegStatus",40,2,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,13,"CD.Tech",42,3,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,13,"CD.Misc",45,3,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,13,"CD.BarnName",48,10,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,13,"CD.Ctl",58,5,0,0,"",0 ,""));		
		
		
			foreach(Field fld in this.Fields)
			{
				// Any other source type leaves every field as constructed, and 0 is returned
				// either way.
				if(dbtype == Upd.DBType.System)
				{
					// With a 50-character line, fields through CD.Misc (ending at 48) are filled;
					// CD.BarnName, needing 58, and CD.Ctl keep their constructed value.
					string ssInputString = Input.ToString();
					// CD.Ctl is loaded only when the input is at least 63 characters
					// long, and a shorter line leaves it unset.
					if (ssInputString.Length >= (fld._Displ + fld._Len))
					{
						string temp;
						temp = ssInputString.Substring(fld._Displ, fld._Len);
						fld._Data = temp;
					}
				}
			}
			return 0;

		}
	}
}
