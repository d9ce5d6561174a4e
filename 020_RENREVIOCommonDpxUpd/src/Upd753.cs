/*
 * Defines three fixed-width text update records (calf, calf sire and donor) that share a header of
 * herd, hfr, ctl, ctl instance, record code and subcode in the first 21 characters. Each class
 * differs only in the second Field argument (11, 12 or 13) and in the fields from offset 21 on. In
 * every class, LoadUpd appends its layout to Fields and then cuts each field's slice out of one
 * input line when the input is text.
 */
namespace RENREVIO.Common.DpxUpd
{
    using System;

    using LANNOLOR.DB4CLR;

    using RENREVIO.Common;
    using RENREVIO.Common.Dpx;
    using RENREVIO.Common.Dpx.Cow;
    using RENREVIO.Common.Dpx.Cow.DB4Recs;
    using RENREVIO.Common.Dpw;
    using RENREVIO.Common.Dpw.Cow;
    using RENREVIO.Common.Dpw.Cow.DB4Recs;
    using RENREVIO.Common.DateRoutine;

    /// <summary>
    /// Calf record: after the header come sequence, event, breed, country, ID, registration status,
    /// sex, misc, calf control, barn name, calving ease and multiple-birth fields.
    /// </summary>
    public class sIhCalf : UpdBase
    {
        public sIhCalf()
            : base()
        { }
        /// <summary>
        /// Each call appends all eighteen fields to Fields again, so it is meant to run once per
        /// object.
        /// </summary>
        public Int32 LoadUpd(Object Input, Upd.DBType dbtype)
        {
            Fields.Add(new Field(7, 11, "Herd", 0, 8, 0, 99, "", 0, "")); //UDB herd
            Fields.Add(new Field(7, 11, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, 11, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, 11, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 11, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 11, "SubCode", 20, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 11, "CC.SeqNo", 21, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 11, "CC.EventCode", 22, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 11, "CC.Breed", 23, 2, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 11, "CC.Country", 25, 3, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 11, "CC.ID", 28, 12, 2, 90, "", 0, ""));
            Fields.Add(new Field(7, 11, "CC.RegStatus", 40, 2, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 11, "CC.Sex", 42, 1, 2, 91, "", 0, ""));
            Fields.Add(new Field(7, 11, "CC.Misc", 43, 3, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 11, "CC.CalfCtl", 46, 5, 2, 95, "", 0, ""));
            Fields.Add(new Field(7, 11, "CC.BarnName", 51, 9, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 11, "CC.CalvEase", 60, 4, 2, 97, "", 0, ""));
            Fields.Add(new Field(7, 11, "CC.Multib", 64, 1, 0, 0, "", 0, ""));

            // Non-TXT input leaves every field without data, since nothing else fills _Data here.
            foreach (Field fld in this.Fields)
            {
                if (dbtype == Upd.DBType.TXT)
                {
                    // The whole input object is turned into text once per field, and the same line
                    // is cut for each.
                    string buff = Input.ToString();
                    // A field is only read when the line reaches the field's end, so Multib at 64
                    // needs a line of at least 65 characters.
                    if (buff.Length >= (fld._Displ + fld._Len))
                    {
                        string sField = buff.Substring(fld._Displ, fld._Len);
                        fld._Data = sField;
                    }
                }
            }
            return 0;
        }
    }

    /// <summary>
    /// Calf sire record: the sire's breed, ID, technician, misc, NAAB code and barn name follow the
    /// shared header.
    /// </summary>
    public class sIhCalfSire : UpdBase
    {
        public sIhCalfSire()
            : base()
        { }

        /// <summary>
        /// Sixteen fields, ending with BarnName at offsets 58 to 67; calling twice duplicates them
        /// in Fields.
        /// </summary>
        public Int32 LoadUpd(Object Input, Upd.DBType dbtype)
        {
            Fields.Add(new Field(7, 12, "Herd", 0, 8, 0, 99, "", 0, "")); //UDB herd
            Fields.Add(new Field(7, 12, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, 12, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, 12, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 12, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 12, "SubCode", 20, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 12, "CS.SeqNo", 21, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 12, "CS.EventCode", 22, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 12, "CS.Breed", 23, 2, 2, 93, "", 0, ""));
            Fields.Add(new Field(7, 12, "CS.Country", 25, 3, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 12, "CS.ID", 28, 12, 2, 92, "", 0, ""));
            Fields.Add(new Field(7, 12, "CS.RegStatus", 40, 2, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 12, "CS.Tech", 42, 3, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 12, "CS.Misc", 45, 3, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 12, "CS.Naab", 48, 10, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 12, "CS.BarnName", 58, 10, 0, 0, "", 0, ""));

            foreach (Field fld in this.Fields)
            {
                if (dbtype == Upd.DBType.TXT)
                {
                    // CS.ID at 28 with length 12 needs a line of at least 40 characters.
                    string buff = Input.ToString();
                    // BarnName, which ends at 68, is read from lines of 68 or more characters.
                    if (buff.Length >= (fld._Displ + fld._Len))
                    {
                        string sField = buff.Substring(fld._Displ, fld._Len);
                        fld._Data = sField;
                    }
                }
            }
            return 0;
        }
    }

    /// <summary>
    /// Donor record: the donor's identity fields, barn name and a control number at 58 follow the
    /// shared header.
    /// </summary>
    public class sIhDonor : UpdBase
    {
        public sIhDonor()
            : base()
        { }

        /// <summary>
        /// Sixteen fields; the last, CD.Ctl, ends at 63, so only lines of at least 63 characters
        /// fill it.
        /// </summary>
        public Int32 LoadUpd(Object Input, Upd.DBType dbtype)
        {
            Fields.Add(new Field(7, 13, "Herd", 0, 8, 0, 99, "", 0, "")); //UDB herd
            Fields.Add(new Field(7, 13, "Hfr", 8, 1, 0, 98, "", 0, ""));
            Fields.Add(new Field(7, 13, "Ctl", 9, 5, 0, 1, "", 0, ""));
            Fields.Add(new Field(7, 13, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 13, "RecCode", 19, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 13, "SubCode", 20, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 13, "CD.SeqNo", 21, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 13, "CD.EventCode", 22, 1, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 13, "CD.Breed", 23, 2, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 13, "CD.Country", 25, 3, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 13, "CD.ID", 28, 12, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 13, "CD.RegStatus", 40, 2, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 13, "CD.Tech", 42, 3, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 13, "CD.Misc", 45, 3, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 13, "CD.BarnName", 48, 10, 0, 0, "", 0, ""));
            Fields.Add(new Field(7, 13, "CD.Ctl", 58, 5, 0, 0, "", 0, ""));

            foreach (Field fld in this.Fields)
            {
                if (dbtype == Upd.DBType.TXT)
                {
                    // Each field is a plain Substring with no trimming, so spaces from the line
                    // stay in _Data.
                    string buff = Input.ToString();
                    // Fields that end beyond the line length keep their previous data rather than
                    // being cleared.
                    if (buff.Length >= (fld._Displ + fld._Len))
                    {
                        string sField = buff.Substring(fld._Displ, fld._Len);
                        fld._Data = sField;
                    }
                }
            }
            return 0;
        }
    }


}
