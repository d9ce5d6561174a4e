using System;

using RENREVIO.Common.Dpx.Cow.DB4Recs;

namespace RENREVIO.Common.DpxUpd
{
	/// <summary>
	/// Represents the Implant Donor breeding update for a given cow.
	/// </summary>
	public class BreedingImplantDonor: UpdBase
	{
		//------ constructor
		public BreedingImplantDonor()
		{
		}

        /// <summary>
        /// Read data from a given DB and populate the Breeding Record fields
        /// </summary>
        /// <param name="Input">
        /// A given Input to read the breeding record from
        /// </param>
        /// <param name="dbtype">
        /// Type of database the update came in from: TXT, DPX, DPW
        /// </param>
        public int LoadUpd(object Input, Upd.DBType dbtype)			
		{
			//if the fields are in order of position, this is good because there
			//inherently is a minimal check for type of file
			this.Fields.Add(new Field(7,77,"Herd",0,8,0,99,"",0,""));
			// Field offsets below are zero-based columns of the fixed-width line, listed in
			// position order as the opening comment of LoadUpd relies on.
			this.Fields.Add(new Field(7,77,"Hfr",8,1,0,98,"",0,""));
			this.Fields.Add(new Field(7,77,"Ctl",9,5,0,1,"",0,""));
			this.Fields.Add(new Field(7,77,"Ctl_Instance",14,5,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"RecCode",19,1,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"SubCode",20,1,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"BID.Date",21,6,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"BID.ETCd",27,1,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"BID.Breed",29,2,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"BID.Country",31,3,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"BID.Sire",34,12,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"BID.RegStatus",46,2,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"BID.Tech",48,3,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"BID.Misc",51,3,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"BID.Naab",54,10,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"BID.BarnName",64,10,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"BID.DonorDamCtlNo",74,5,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"BID.XBrd",79,2,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"BID.PStr",81,3,0,0,"",0,""));
			this.Fields.Add(new Field(7,77,"BID.TStr",84,3,0,0,"",0,""));

			// Only TXT input is parsed. For any other dbtype every field keeps its empty data and
			// the method still returns 0.
			foreach( Field f in this.Fields )
			{
				if ( dbtype == Upd.DBType.TXT )
				{
					string linedata = Input.ToString();
					// A field is read when the line reaches at least to its end. For example,
					// TStr at 84 with length 3 needs a line of at least 87 characters.
					if ( linedata.Length >= (f._Displ + f._Len))
					{	// compare to check string length
						// Each field takes only its own slice. The unmapped column 28 and anything
						// past column 86 are ignored.
						string val = linedata.Substring(f._Displ, f._Len);
						f._Data = val;
					}	// <<<--- END if string less than expected --->>>
				}	// <<<--- END if TXT file --->>>
			}	// <<<--- END foreach( Field f in this.Fields ) --loop thru field array --->>>

			// Always 0. A line that is too short is not reported; its trailing fields simply stay
			// empty.
			return 0;

		}	// <<<--- END of LoadUpd --->>>

	}
}
