/*
 * Applies a production update for one animal. LoadUpd or Add fill the field list, and Apply builds
 * the production key from the animal and date fields. It reads the existing record, overlays each
 * non-blank field on it, then updates or adds it before Serialize appends a text line. Get1 picks
 * between two record layouts by the length read, and ApplyFields edits either through the same
 * switch. Put reduces the library result to true or false.
 */
using System;
using System.IO;
using System.Text;

using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpx;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using RENREVIO.Common.DpxUpd;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.DpxUpd.Update;


namespace RENREVIO.Common.DpxUpd
{
    /// <summary>
    /// Summary description for MilkWeights.
    /// </summary>
    public class MilkWeights : UpdBase
    {
        public MilkWeights()
        {
        }

        #region private functions
        /// <summary>
        /// The record is handled as Prod1 when it is one and as DpxProd otherwise. A blank field
        /// leaves the record's value as it was. Fields are applied in list order, so when two share
        /// a number the last non-blank one wins.
        /// </summary>
        private int ApplyFields(IDB4Record rec)
        {
            RENREVIO.Common.Dpx.Cow.DB4Recs.Prod1 p1Rec = null;
            RENREVIO.Common.Dpx.Cow.DB4Recs.DpxProd prodNuRec = null;
            if(rec is Prod1)
            {
                p1Rec =  (Prod1) rec;
            }
            else
            {
                prodNuRec = (DpxProd) rec;
            }

            for(int i = 0; i < Fields.Count;i++)
            {
                Field f  = (Field) Fields[i];

                string data = f._Data;

                if(data.Trim()=="")continue;

                switch(f._FldNo)
                {
                    case 24:
                        // Uses the same ConvertTextToInt(2, …) call as the key date in Apply, so
                        // the stored date agrees with the key.
                        int date = Dates.ConvertTextToInt(2, data);
                        if (p1Rec != null)
                        {
                            p1Rec.date = date;

                        }
                        else
                        {
                            prodNuRec.date = date;
                        }
                        break;

                    case 2:
                        if(p1Rec != null)
                        {
                            // Convert.ToInt16 accepts surrounding spaces, so "  45" gives 45.
                            // Non-numeric text, or a value outside -32768..32767, throws.
                            p1Rec.mlk1 = Convert.ToInt16(data);
                        }
                        else
                        {
                            prodNuRec.mlk1 = Convert.ToInt16(data);
                        }
                        break;
                    case 3:
                        if(p1Rec != null)
                        {
                            p1Rec.mlk2 = Convert.ToInt16(data);
                        }
                        else
                        {
                            prodNuRec.mlk2 = Convert.ToInt16(data);
                        }
                        break;
                    case 4:
                        if(p1Rec != null)
                        {
                            p1Rec.mlk3 = Convert.ToInt16(data);
                        }
                        else
                        {
                            prodNuRec.mlk3 = Convert.ToInt16(data);
                        }
                        break;
                    case 86:
                        if(p1Rec != null)
                        {
                            p1Rec.mlk4 = Convert.ToInt16(data);
                        }
                        else
                        {
                            prodNuRec.mlk4 = Convert.ToInt16(data);
                        }
                        break;

                    case 6:
                        if(data.Trim() !="")
                        {
                            if(p1Rec != null)
                            {
                                // The value must fit a byte (0–255) before it is widened to short,
                                // so "300" throws OverflowException.
                                p1Rec.tstr = (short) Convert.ToByte(data);
                            }
                            else
                            {
                                prodNuRec.tstr = (short) Convert.ToByte(data);
                            }
                        }
                        break;
                    case 7:
                        if(p1Rec != null)
                        {
                            p1Rec.tcar = data;
                        }
                        else
                        {
                            prodNuRec.tcar = data;
                        }
                        break;
                    case 5:
                        if(p1Rec != null)
                        {
                            p1Rec.smpl = Convert.ToInt16(data);
                        }
                        else
                        {
                            prodNuRec.smpl = Convert.ToInt16(data);
                        }

                        break;
                }
                
            }

            return 0;
        }

        #endregion
        #region public functions
        public int Apply(ref DBObj dbObj)
        {
            {
                //COW
                int herd = Convert.ToInt32(GetField(193));
                string hfr_str = GetField(194);
                char hfr = ' ';
                // GetField trims, so " H" still counts as H. Any other value, including blank,
                // puts a space in the key.
                if(hfr_str == "H")
                {
                    hfr = hfr_str[0];
                }

                int  ctl = Convert.ToInt32(GetField(195));

                if(dbObj._Type == Upd.DBObjType.DpwDB)
                {
                    Common.Dpx.Cow.DB4Recs.Prod1 Rec_Prod1 = new Prod1();
                    Rec_Prod1.InitKey();
                    Rec_Prod1.Herd = herd; Rec_Prod1.Ctl = ctl; Rec_Prod1.Hfr[0] = hfr;
                    
                    string strDate = GetField(24);
                    // Without a date there is no key, so nothing is read or written and no output
                    // line is produced.
                    if(strDate.Trim() == "") return 1;

                    Rec_Prod1.date = Dates.ConvertTextToInt(2, strDate);

                    DB4 dbProd = (DB4) dbObj._Obj;

                    // The key is the first KeyLth bytes of the record, taken after InitKey and
                    // after the herd, hfr, animal, date and mno values are set.
                    Rec_Prod1.mno = 1;

                    byte[] bKeyProd = new byte[Rec_Prod1.KeyLth];
                    Array.Copy(Rec_Prod1.ByteArray, bKeyProd,Rec_Prod1.KeyLth);
                    IDB4Record PStruct;

                    // A true result means the record exists, so Put updates it. Otherwise Get1
                    // hands back a new Prod1 holding the key, and Put adds it.
                    bool Flag_Prod = Get1(bKeyProd, out PStruct, dbProd);     

                    ApplyFields(PStruct);

                    if(!Put(Flag_Prod, PStruct, dbProd)) return 1;
                            
                }
                Serialize();

            }
            return 0;
        }
        #endregion
        #region private functions
        private bool Get1(byte[] bKey, out IDB4Record rec, DB4 dbProd)
        {
            int read = 0;
            rec = null;
            try
            {
                DpxProd nuRec = new DpxProd();
                byte[] data = new byte[nuRec.RecordLth];
                // The buffer is sized for a DpxProd record. A read that fills it exactly is taken
                // as DpxProd, and any other length as Prod1.
                if (dbProd.Read(bKey, data, out read,true)==DB4RC.OK)
                {
                    if (read == nuRec.RecordLth)
                    {
                        nuRec.SetByteArray(data, (short)read);
                        rec = nuRec;
                    }
                    else
                    {
                        Prod1 Rec1 = new Prod1();
                        Rec1.SetByteArray(data, (short)read);
                        rec = Rec1;
                    }
                    
                    return true;
                }
                // For a missing record, the key bytes are copied over the start of a fresh Prod1,
                // so unset fields keep what InitKey left.
                rec = new Prod1();
                rec.InitKey();
                Array.Copy(bKey, rec.ByteArray, bKey.Length);  
                return false;
            }
            catch(DB4Exception)
            {
                return false;
            }
        }
        private bool Put(bool update, IDB4Record rec, DB4 dbProd)
        {
            bool ret;
            DB4RC result = DB4RC.OK;
            try
            {
                // A record Get1 found is updated; a new one is added. Any result other than OK, or
                // a library exception, gives false, and Apply then returns 1.
                if(update == true)
                {
                    result = dbProd.Update(rec);
                }
                else
                {
                    result = dbProd.Add(rec);
                }
                if(result == DB4RC.OK) 
                    ret = true;
                else
                    ret = false;
                    
                return ret;
            }
            catch(DB4Exception ex)
            {
                if(ex.Message==null){}
                if(ex.Message==null){}
                return false;
            }

        }



        #endregion
        #region public functions
        public override void Serialize()
        {

            // With an OutputPath set, the base text is followed by 1P and left-padded columns. The
            // widths are: date 6, the four milk weights 4 each, test string 4, TCAR 2, sample 5.
            // For example, weight 45 becomes "  45". PadLeft never truncates, so a longer value
            // pushes later columns right.
            if(this.OutputPath != "")
            {
                base.Serialize();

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

								
                using (StreamWriter writer =  new StreamWriter(this.OutputPath,true,Encoding.ASCII))
                {
                    writer.Write(SerializeData.ToString());
                    writer.Close();
                }
            }
        }

        public	 int LoadUpd(object Input,Common.DpxUpd.Upd.DBType dbtype)
        {	
            // Columns are: date 21–26, milk weights at 27, 31, 35 and 39, test string 44–46, TCAR
            // 47–48 and sample 49–53; column 43 is not read. The fourth number after each name,
            // such as 24 for the date, is what ApplyFields and GetField match on.
            this.Fields.Add(new Field(SpecType.data,UPDATE_ID.PROD, "Herd", 0,8,0,99,"" ,0,""));
            this.Fields.Add(new Field(SpecType.data,UPDATE_ID.PROD, "Hfr", 8,1,0,98,"",0,""));
            this.Fields.Add(new Field(SpecType.data,UPDATE_ID.PROD, "Ctl", 9,5,0,1,"",0,""));
            this.Fields.Add(new Field(SpecType.data,UPDATE_ID.PROD, "Ctl_Instance", 14,5,0,0,"",0,""));
            this.Fields.Add(new Field(SpecType.data,UPDATE_ID.PROD, "RecCode", 19,1,0,0,"",0,""));
            this.Fields.Add(new Field(SpecType.data,UPDATE_ID.PROD, "SubCode", 20,1,0,0,"",0,""));

            this.Fields.Add(new Field(SpecType.data,UPDATE_ID.PROD, "P.Date", 21,6,8,24,"",0,""));
            this.Fields.Add(new Field(SpecType.data,UPDATE_ID.PROD, "Milk1", 27,4,0,2,"",0,""));
            this.Fields.Add(new Field(SpecType.data,UPDATE_ID.PROD, "Milk2", 31,4,0,3,"",0,""));
            this.Fields.Add(new Field(SpecType.data,UPDATE_ID.PROD, "Milk3", 35,4,8,4,"",0,""));
            this.Fields.Add(new Field(SpecType.data,UPDATE_ID.PROD, "Milk4", 39,4,8,86,"",0,""));
            this.Fields.Add(new Field(SpecType.data,UPDATE_ID.PROD, "T-Str", 44,3,8,6,"",0,""));
            this.Fields.Add(new Field(SpecType.data,UPDATE_ID.PROD, "TCAR", 47,2,8,7,"",0,""));
            this.Fields.Add(new Field(SpecType.data,UPDATE_ID.PROD, "Sample", 49,5,8,5,"",0,""));
			
            foreach(Field f  in this.Fields)
            {
                if(dbtype == Common.DpxUpd.Upd.DBType.Character)
                {
                    string c = Input.ToString();
                    // A field is read only when the line reaches its end, so a trailing field
                    // that ends exactly at the line end is read too.
                    if (c.Length >= f._Displ + f._Len)
                    {
                        string tmp = c.Substring(f._Displ, f._Len);
                        f._Data = tmp;
                    }
                }
            }
            return 0;
        }

        public override void Add(int ID, string Data)
        {
            // For each known production ID, this appends a field at the same columns as LoadUpd.
            // GetField returns the first field with that number, while ApplyFields applies the
            // last non-blank one. So after LoadUpd, an added value is written to the record but
            // not reported by GetField.
            base.Add (ID, Data);
            ProdMne NAMES = new ProdMne();
            switch(ID)	
            {
                case 24:
                    Fields.Add(new Field(SpecType.data, UPDATE_ID.PROD, NAMES.Date, 21, 6, 10, ID, "P.Date", 6, Data));
                    break;
                case 2:
                    Fields.Add(new Field(SpecType.data, UPDATE_ID.PROD, NAMES.MilkWt1, 27, 4, 10, ID, "Milk1", 6, Data));
                    break;
                case 3:
                    Fields.Add(new Field(SpecType.data, UPDATE_ID.PROD, NAMES.MilkWt2, 31, 4, 10, ID, "Milk2", 5, Data));
                    break;
                case 4:
                    Fields.Add(new Field(SpecType.data, UPDATE_ID.PROD, NAMES.MilkWt3, 35, 4, 10, ID, "Milk3", 5, Data));
                    break;
                case 86:
                    Fields.Add(new Field(SpecType.data, UPDATE_ID.PROD, NAMES.MilkWt4, 39, 4, 10, ID, "Milk3", 5, Data));
                    break;
                case 6:
                    Fields.Add(new Field(SpecType.data, UPDATE_ID.PROD, NAMES.TString, 44, 3, 10, ID, "T-Str", 1, Data));
                    break;
                case 7:
                    Fields.Add(new Field(SpecType.data, UPDATE_ID.PROD, NAMES.TCAR, 47, 2, 10, ID, "TCAR", 1, Data));
                    break;
                case 5:
                    Fields.Add(new Field(SpecType.data, UPDATE_ID.PROD, NAMES.Sample, 49, 5, 10, ID, "Sample", 1, Data));
                    break;
            }
        }
        public override string GetField(int ID)
        {
            // The base result is discarded. The value is the trimmed data of the first field in
            // this list whose number equals ID, or "" if there is none.
            base.GetField (ID);
            ProdMne NAMES = new ProdMne();
            string ret = "";
            foreach (Field f in this.Fields)
            {
                if(f._FldNo == ID)
                {
                    ret = f._Data.Trim() ;
                    break;
                }
            }
            return ret;
        }
        #endregion
    }
}
