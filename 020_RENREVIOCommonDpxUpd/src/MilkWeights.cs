/*
 * Writes one milk test result for an animal into a production database and appends a fixed-width
 * text line for it. Apply builds a record key from herd, hfr, control number, test date and a milk
 * number of 1. Get1 then reads the existing record or makes a new keyed one, ApplyFields copies
 * each non-blank field onto it, and Put updates or adds it. Field values sit in the inherited
 * Fields list; LoadUpd fills them from a text line, Add appends them one at a time, and GetField
 * finds them by field number.
 */
using System;
using System.IO;
using System.Reflection;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.Dpx;
using RENREVIO.Common.Dpx.Cow;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using LANNOLORRecord=LANNOLOR.DB4CLR.IDB4Record;

namespace RENREVIO.Common.DpxUpd
{
	public class MilkWeights:UpdBase
	{
		// Constructor
		public MilkWeights()
		{
		}

		/// <summary>
		/// The record is the Prod1 or DpxProd that Get1 chose. Fields are matched by number, and a
		/// blank field leaves the stored value unchanged.
		/// </summary>
		private int ApplyFields(LANNOLORRecord rec)
		{
			Prod1 prod1 =null;
			DpxProd prod=null;
			if(rec is Prod1) prod1 = (Prod1)rec;
			else prod= (DpxProd)rec;
			for(int i=0;i<Fields.Count;i++)
			{
				Field curFld = Fields[i];
				string Data = curFld._Data;
				if(Data.Trim()=="") continue;
				switch (curFld._FldNo)
				{
					case 24:	// Date
						// Convert from text to int
						int date=Dates.ConvertTextToInt(2,Data);
						if(prod1 !=null) prod1.date=date;
						else prod.date=date;
						break;
					case 2: // Milk 1
						if(prod1 !=null)prod1.mlk1 = Convert.ToInt16(Data);
						else prod.mlk1=Convert.ToInt16(Data);
						break;
					case 3: // Milk 2
						if(prod1 !=null)prod1.mlk2 = Convert.ToInt16(Data);
						else prod.mlk2=Convert.ToInt16(Data);
						break;
					case 4: // Milk 3
						if(prod1 !=null)prod1.mlk3 = Convert.ToInt16(Data);
						else prod.mlk3=Convert.ToInt16(Data);
						break;
					case 86: // Milk 4
						if (prod1 !=null)prod1.mlk4 =Convert.ToInt16(Data);
						else prod.mlk4 =Convert.ToInt16(Data);
						break;
					case 6: // T-Strength
						if(Data.Trim()!="")
						{
							if(prod1 !=null)prod1.tstr = Convert.ToByte(Data);
							else  prod.tstr = Convert.ToByte(Data);
						}
						break;
					case 7:  // TCAR
						if(prod1 !=null)prod1.tcar = Data;
						else prod.tcar = Data;
						break;
					case 5: // Sample No
						if(prod1 !=null)prod1.smpl = Convert.ToInt16(Data);
						else prod.smpl =Convert.ToInt16(Data);
						break;
				}
			}
			return 0;
		}
		public int Apply(ref DBObj dbObj)
		{
			int iHerd=Convert.ToInt32(GetField(193));
			string sHfr=GetField(194);
			char chHfr=' ';
			// Hfr becomes 'H' only when field 194 is exactly "H"; any other value, including a
			// lowercase h, becomes a space.
			if(sHfr=="H")chHfr=sHfr[0];
			int iCtl=Convert.ToInt32(GetField(195));

			if(dbObj._Type==Upd.DBObjType.DpxDB)
			{
				Prod1 aProd=new Prod1();
				aProd.InitKey();
				aProd.Herd=iHerd;
				aProd.Ctl=iCtl;
				aProd.Hfr[0]=chHfr;

				string sDate=GetField(24);
				// Without a test date no key can be built, so 1 is returned before any database
				// access and nothing is serialized.
				if(sDate.Trim()=="") return 1;
				aProd.date =Dates.ConvertTextToInt(2, sDate);
				
				LANNOLOR.DB4CLR.DB4 dbProd = (LANNOLOR.DB4CLR.DB4)dbObj._Obj;
				aProd.mno=1;
				// The key is the leading KeyLth bytes of the record's byte image, taken after
				// herd, control number, hfr, date and mno are set.
				byte[] Key = new byte[aProd.KeyLth]; 
				Array.Copy(aProd.ByteArray, Key, aProd.KeyLth);
				LANNOLORRecord rec;
				// Get1 reports whether a record was found, and Put uses that to choose between
				// Update and Add.
				bool Update=Get1(Key, out rec, dbProd) ;
				int rtn=ApplyFields(rec);
				if(!Put(Update,rec,dbProd)) return 1;

			}
			Serialize();

			return 0;		// Success
		}

		#region DB4 Operations

		private bool Get1(	byte[] bKey, out LANNOLORRecord rec, LANNOLOR.DB4CLR.DB4 dbProd )
		{
			rec=null;
			try
			{
				DpxProd prod1=new DpxProd();
				byte[] buffer = new byte[prod1.RecordLth];
				int RecordLength;
				LANNOLOR.DB4CLR.DB4RC xVal = dbProd.Read(bKey, buffer, out RecordLength , true );
				if(xVal==LANNOLOR.DB4CLR.DB4RC.DB4_OK)
				{
					// The record length picks the type: exactly DpxProd's length gives a DpxProd,
					// and any other length gives a Prod1 loaded from the same buffer.
					if(RecordLength == prod1.RecordLth)
					{
						prod1.SetByteArray(buffer, (short)RecordLength);
						rec=prod1;
					}
					else
					{
						Prod1 prod = new Prod1();
						prod.SetByteArray(buffer, (short)RecordLength);
						rec=prod;
					}
					return true;
				}
				else
				{
					// When no record is read, a blank Prod1 carrying the key bytes is returned
					// with false, so Put adds it.
					Prod1 prod = new Prod1();
					prod.InitKey();
					Array.Copy(bKey, prod.ByteArray, bKey.Length);
					rec=prod;
				}
				return false;
			}
			catch(LANNOLOR.DB4CLR.DB4Exception )
			{
				// A DB4Exception returns false with rec still null.
				return false;
			}
		}
		private bool Put(bool update, LANNOLORRecord rec, LANNOLOR.DB4CLR.DB4 dbProd)
		{
			LANNOLOR.DB4CLR.DB4RC Rtn=LANNOLOR.DB4CLR.DB4RC.DB4_OK;
			try
			{
				if(update)
					Rtn=dbProd.Update(rec);
				else
					Rtn=dbProd.Add(rec);
				
				// Only DB4_OK counts as success; a caught DB4Exception also gives false.
				if(Rtn==LANNOLOR.DB4CLR.DB4RC.DB4_OK) return true;
				else return false;
			}
			catch(LANNOLOR.DB4CLR.DB4Exception e)
			{
				string DB4Msg=e.Message;
				DB4Msg=e.Message;
				return false;
			}
		}

		#endregion

		public override void Serialize()
		{
			if(OutputPath!="")
			{
				base.Serialize ();
				// After "1P" come the date in 6 characters, the four milk weights and T-Str in 4
				// each, TCAR in 2 and the sample number in 5, all right-aligned: 33 characters in
				// all. GetField trims, so a weight of "52 " is written as "  52".
				SerializeData.Append("1P");
				SerializeData.Append(GetField(24).PadLeft(6,' '));
				SerializeData.Append(GetField(2).PadLeft(4,' '));
				SerializeData.Append(GetField(3).PadLeft(4,' '));
				SerializeData.Append(GetField(4).PadLeft(4,' '));
				SerializeData.Append(GetField(86).PadLeft(4,' '));
				SerializeData.Append(GetField(6).PadLeft(4,' '));
				SerializeData.Append(GetField(7).PadLeft(2,' '));
				SerializeData.Append(GetField(5).PadLeft(5,' '));
				SerializeData.Append("\r\n");

				// The writer appends, so each call adds one CRLF-ended ASCII line.
				using(StreamWriter sw=new StreamWriter(OutputPath, true, System.Text.Encoding.ASCII))
				{
					sw.Write(SerializeData.ToString());
					sw.Close();
				}
			}
		}
		public int LoadUpd(object Input, Upd.DBType dbtype)
		{
			//Data in the Upd structure
			Fields.Add(new	Field(7,14,"Herd",0,8,0,99,"",0,""));		// Herd Number
			Fields.Add(new	Field(7,14,"Hfr",8,1,0,98,"",0,""));		// Herd Hfr Prod code 
			Fields.Add(new	Field(7,14,"Ctl",9,5,0,01,"",0,""));		// Animal Control Number
			Fields.Add(new	Field(7,14,"Ctl_Instance",14,5,0,0,"",0,""));		// Animal BHAFR
			Fields.Add(new	Field(7,14,"RecCode",19,1,0,0,"",0,""));		// HDR Record Code
			Fields.Add(new	Field(7,14,"SubCode",20,1,0,0,"",0,""));		// HDR Sub Code
			Fields.Add(new	Field(7,14,"P.Date",21,6,08,24,"",0,""));		// Milk Test Date
			Fields.Add(new	Field(7,14,"Milk1",27,4,0,2,"",0,""));		// Milk Test Milk 1
			Fields.Add(new	Field(7,14,"Milk2",31,4,0,3,"",0,""));		// Milk Test Milk 2 
			Fields.Add(new	Field(7,14,"Milk3",35,4,08,4,"",0,""));		// Milk Test Milk 3
			Fields.Add(new	Field(7,14,"Milk4",39,4,08,86,"",0,""));		// Milk Test Milk 4
			Fields.Add(new	Field(7,14,"T-Str",44,3,08,6,"",0,""));		// Milk Test T Strength
			Fields.Add(new	Field(7,14,"TCAR",47,2,08,7,"",0,""));		// Milk Test TCAR
			Fields.Add(new	Field(7,14,"Sample",49,5,08,5,"",0,""));		// Milk Test Sample Num


			foreach(Field fld in Fields)
			{
				if(dbtype==Upd.DBType.TXT)
				{
					string Txt=Input.ToString();
					// Unlike the health LoadUpd, a field is filled only when the line covers its
					// whole range: Sample, starting at 49 with length 5, needs at least 54
					// characters, so a 50-character line leaves it empty.
					if(Txt.Length>=fld._Displ + fld._Len)
					{
						string Data=Txt.Substring(fld._Displ, fld._Len);
						fld._Data=Data;
					}
				}
			}
			return 0;
		}
		/// <summary>
		/// Only the listed numbers add a field. Each call appends, and GetField returns the
		/// earliest field with that number, so a value added here does not replace one that is
		/// already loaded.
		/// </summary>
		public override void Add(int ID, string Data)
		{
			base.Add (ID, Data);
			ProdMne prodItem = new ProdMne();
			switch (ID)
			{
				case 24: Fields.Add(new	Field(7,14,prodItem.Date,21,6,10,ID,"P.Date",6,Data)); break; 
				case 2: Fields.Add(new	Field(7,14,prodItem.MilkWt1,27,4,10,ID,"Milk1",6,Data)); break; 
				case 3: Fields.Add(new	Field(7,14,prodItem.MilkWt2,31,4,10,ID,"Milk2",5,Data)); break; 
				case 4: Fields.Add(new	Field(7,14,prodItem.MilkWt3,35,4,10,ID,"Milk3",5,Data)); break; 
				case 86: Fields.Add(new	Field(7,14,prodItem.MilkWt4,39,4,10,ID,"Milk3",5,Data)); break; 
				case 6: Fields.Add(new	Field(7,14,prodItem.TString,44,3,10,ID,"T-Str",1,Data)); break; 
				case 7: Fields.Add(new	Field(7,14,prodItem.TCAR,47,2,10,ID,"TCAR",1,Data)); break; 
				case 5: Fields.Add(new	Field(7,14,prodItem.Sample,49,5,10,ID,"Sample",1,Data)); break; 
			}
		}
		/// <summary>
		/// Only Fields is searched. The first field whose number equals ID wins and its data is
		/// returned trimmed; no match gives an empty string instead of the base value.
		/// </summary>
		public override string GetField(int ID)
		{
			string RetVal=base.GetField(ID);
			ProdMne prodItem = new ProdMne();
			string stTemp="";
			foreach(Field Fld in Fields)
			{
				if(Fld._FldNo==ID)
				{
					stTemp= Fld._Data.Trim();
					break;
				}
			}
			return stTemp;
		}
	}
}
