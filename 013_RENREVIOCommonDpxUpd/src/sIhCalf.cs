/*
 * Loads an 18-field fixed-width record whose fields are named for a calf. LoadUpd appends each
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
	/// Summary description for sIhCalf.
	/// </summary>
	public class sIhCalf: UpdBase
	{
		public sIhCalf():base()
		{
		}

		public int LoadUpd(object Input, Upd.DBType dbtype)
		{
			// The first six fields are the key shared with the other layouts here: herd 0-7, hfr
			// at 8, control 9-13, instance 14-18, and codes at 19 and 20. The rest follow without
			// gaps up to 65.
			this.Fields.Add(new Field(7,11,"Herd",0,8,0,99,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"Hfr",8,1,0,98,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"Ctl",9,5,0,1,"",0 ,""));
			this.Fields.Add(new Field(7,11,"Ctl_Instance",14,5,0,0,"",0 ,""));
			this.Fields.Add(new Field(7,11,"RecCode",19,1,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"SubCode",20,1,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"CC.SeqNo",21,1,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"CC.EventCode",22,1,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"CC.Breed",23,2,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"CC.Country",25,3,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"CC.ID",28,12,2,90,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"CC.RegStatus",40,2,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"CC.Sex",42,1,2,91,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"CC.Misc",43,3,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"CC.CalfCtl",46,5,2,95,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"CC.BarnName",51,9,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"CC.CalvEase",60,4,2,97,"",0 ,""));		
			this.Fields.Add(new Field(7,11,"CC.Multib",64,1,0,0,"",0 ,""));		
		
		
			foreach(Field fld in this.Fields)
			{
				// Any other source type leaves every field as constructed, and 0 is returned
				// either way.
				if(dbtype == Upd.DBType.System)
				{
					// With a 50-character line, fields through CC.Misc (ending at 46) are filled;
					// CC.CalfCtl, needing 51, and those after it keep their constructed value.
					string ssInputString = Input.ToString();
					// The last field, CC.Multib at offset 64, is
					// loaded only when the input is at least 65 characters long.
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
