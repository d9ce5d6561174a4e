/*
 * Loads a 16-field fixed-width record whose fields are named for a calf's sire. LoadUpd appends
 * each definition, with its offset and length, to the inherited Fields list. When the source type
 * is System it then copies every field that fits out of the input's text.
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
	/// Summary description for sIhCalfSire.
	/// </summary>
	public class sIhCalfSire: UpdBase
	{
		public sIhCalfSire():base()
		{
		}

		public int LoadUpd(object Input, Upd.DBType dbtype)
		{
			// Shares the six key fields from 0 to 20 with the other layouts, then continues
			// without gaps to offset 68.
			this.Fields.Add(new Field(7,12,"Herd",0,8,0,99,"",0 ,""));		
			this.Fields.Add(new Field(7,12,"Hfr",8,1,0,98,"",0 ,""));		
			this.Fields.Add(new Field(7,12,"Ctl",9,5,0,1,"",0 ,""));
			this.Fields.Add(new Field(7,12,"Ctl_Instance",14,5,0,0,"",0 ,""));
			this.Fields.Add(new Field(7,12,"RecCode",19,1,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,12,"SubCode",20,1,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,12,"CS.SeqNo",21,1,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,12,"CS.EventCode",22,1,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,12,"CS.Breed",23,2,2,93,"",0 ,""));		
			this.Fields.Add(new Field(7,12,"CS.Country",25,3,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,12,"CS.ID",28,12,2,92,"",0 ,""));		
			this.Fields.Add(new Field(7,12,"CS.RegStatus",40,2,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,12,"CS.Tech",42,3,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,12,"CS.Misc",45,3,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,12,"CS.Naab",48,10,0,0,"",0 ,""));		
			this.Fields.Add(new Field(7,12,"CS.BarnName",58,10,0,0,"",0 ,""));		
		
		
			foreach(Field fld in this.Fields)
			{
				// Any other source type leaves every field as constructed, and 0 is returned
				// either way.
				if(dbtype == Upd.DBType.System)
				{
					// With a 60-character line, fields through CS.Naab (ending at 58) are filled
					// and CS.BarnName keeps its constructed value.
					string ssInputString = Input.ToString();
					// CS.BarnName, which ends at offset 68, is loaded
					// when the input is at least 68 characters long.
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
