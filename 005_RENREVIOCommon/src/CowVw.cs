/*
 * CowVw keeps one animal's values in the Data dictionary, keyed by Mne2 members and held as boxed
 * objects, and most of its properties are typed views over a single key. Getters return a type
 * default when their key is absent: 0, an empty string, DateTime.MinValue, null, or a fresh empty
 * list. Otherwise they cast the stored object back, so anything written into Data directly must
 * have the exact runtime type the matching property casts to. Setters add the key on first write
 * and overwrite it afterwards. Some keys back two properties, and several values have a nullable
 * twin under a different key that is not kept in step. The withhold dates and GetTreatments read
 * from a DrugStageAggregate held in a field rather than in Data.
 */
namespace RENREVIO.Common {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using RENREVIO.Common.Dpw.Cow.DB4Recs;
    using RENREVIO.Common.Dpw.DrugTrack.Hlpr;

    /// <summary>
    /// Values live in Data except for the aggregate, the measurements and the three DatedEvent list
    /// fields, which are plain fields that the constructor does not set.
    /// </summary>
    public class CowVw {
        /// <summary>
        /// Public, so callers can read and write keys without going through the properties. Each
        /// property expects its key to hold one exact boxed type. For example, Mne2.lactno must
        /// hold a boxed short, because unboxing a boxed int as short throws InvalidCastException
        /// even when the number fits.
        /// </summary>
        public Dictionary<Mne2, object> Data;
        /// <summary>
        /// Both withhold getters read this field directly. It must be assigned before either is
        /// read, or the read fails with a NullReferenceException. The drugStageAggregate property
        /// setter assigns it.
        /// </summary>
        public DrugStageAggregate _drugStageAggregate;
        /// <summary>
        /// Not stored in Data and not set by the constructor, so it stays null until a caller
        /// assigns it. GetMeasurments builds its own Measurements object and does not read or write
        /// this field.
        /// </summary>
        public Measurements _Measurements;
        /// <summary>
        /// These list fields sit outside Data and have no getter that supplies an empty fallback,
        /// so reading them on a fresh instance gives null until they are assigned.
        /// </summary>
        public List<DatedEvent> TissueSampleEvents;
        public List<DatedEvent> EventsInXXDays, EventsForDueToCalv;

        /// <summary>
        /// Only Data is created here, so every Data-backed getter works on a fresh instance and
        /// returns its default: Ctl reads 0, Hfr reads an empty string, and Health reads an empty
        /// list.
        /// </summary>
        public CowVw() {
            Data = new Dictionary<Mne2, object>();
        }

        /// <summary>
        /// Reads 0 when the key is absent, which looks the same as a stored 0. The key must hold a
        /// boxed int: a stored null throws NullReferenceException and a boxed long throws
        /// InvalidCastException at the cast.
        /// </summary>
        public int Ctl {
            get {
                int retval = 0;
                if (Data.ContainsKey(Mne2.ctl))
                {
                    retval = (int)Data[Mne2.ctl];
                }
                return retval;
            }
            // The ContainsKey test separates the first write, done with Add, from later writes,
            // done through the indexer. Either way there is exactly one entry per key, so repeated
            // sets such as Ctl = 5 and then Ctl = 7 leave a single entry holding 7. The same shape
            // repeats in most setters below.
            set
            {
                if (Data.ContainsKey(Mne2.ctl))
                {
                    Data[Mne2.ctl] = value;
                }
                else
                {
                    Data.Add(Mne2.ctl, value);
                }
            }
        }

        /// <summary>
        /// An absent key reads as StatusOnCowDisplay.None, so None cannot tell an unset status from
        /// one stored as None. The stored object must be a boxed StatusOnCowDisplay for the
        /// unboxing cast to work.
        /// </summary>
        public StatusOnCowDisplay StatusOnCowDisplay
        {
            get
            {
                StatusOnCowDisplay retval =  StatusOnCowDisplay.None;
                if (Data.ContainsKey(Mne2.StatusOnCowDisplay))
                {
                    retval = (StatusOnCowDisplay)Data[Mne2.StatusOnCowDisplay];
                }
                return retval;
            }
            set
            {
                if (Data.ContainsKey(Mne2.StatusOnCowDisplay))
                {
                    Data[Mne2.StatusOnCowDisplay] = value;
                }
                else
                {
                    Data.Add(Mne2.StatusOnCowDisplay, value);
                }
            }
        }

        /// <summary>
        /// The default applies only when the key is absent. A string cast passes null through, so
        /// Hfr = null followed by a read returns null, not the empty string.
        /// </summary>
        public string Hfr {
            get {
                string retval = "";
                if (Data.ContainsKey(Mne2.hfr)) {
                    retval = (string)Data[Mne2.hfr];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.hfr)) {
                    Data[Mne2.hfr] = value;
                } else {
                    Data.Add(Mne2.hfr, value);
                }
            }
        }
        /// <summary>
        /// Stored under its own HfrSex key, apart from the sex key read by the sex property, so the
        /// two are not linked.
        /// </summary>
        public string HfrSex {
            get {
                string retval = "";
                if (Data.ContainsKey(Mne2.HfrSex)) {
                    retval = (string)Data[Mne2.HfrSex];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.HfrSex)) {
                    Data[Mne2.HfrSex] = value;
                } else {
                    Data.Add(Mne2.HfrSex, value);
                }
            }
        }

        /// <summary>
        /// The getter and setter both use short, so a value written through the property always
        /// matches the unboxing cast. An int put into Data directly under pstrng does not.
        /// </summary>
        public short Pstrng {
            get {
                short retval = 0;
                if (Data.ContainsKey(Mne2.pstrng)) {
                    retval = (short)Data[Mne2.pstrng];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.pstrng)) {
                    Data[Mne2.pstrng] = value;
                } else {
                    Data.Add(Mne2.pstrng, value);
                }
            }
        }
        public short Lactno {
            get {
                short retval = 0;
                if (Data.ContainsKey(Mne2.lactno)) {
                    retval = (short)Data[Mne2.lactno];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.lactno)) {
                    Data[Mne2.lactno] = value;
                } else {
                    Data.Add(Mne2.lactno, value);
                }
            }
        }
        /// <summary>
        /// Absent reads as DateTime.MinValue, never null. Kept under a different key from
        /// Calvdte_nullable, so setting one leaves the other unchanged: Calvdte = some date still
        /// leaves Calvdte_nullable reading null.
        /// </summary>
        public DateTime Calvdte {
            get {
                DateTime retval = DateTime.MinValue;
                if (Data.ContainsKey(Mne2.calvdte)) {
                    retval = (DateTime)Data[Mne2.calvdte];
                    return retval;
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.calvdte)) {
                    Data[Mne2.calvdte] = value;
                } else {
                    Data.Add(Mne2.calvdte, value);
                }
            }
        }
        /// <summary>
        /// Returns null when the key is absent. When the key is present, a stored DateTime unboxes
        /// into DateTime? with its value, and a stored null comes back as null.
        /// </summary>
        public DateTime? Calvdte_nullable {
            get {
                DateTime? retval = DateTime.MinValue;
                if (Data.ContainsKey(Mne2.Calvdte_nullable)) {
                    retval = (DateTime?)Data[Mne2.Calvdte_nullable];
                    return retval;
                }
                return null;
            }
            set {
                if (Data.ContainsKey(Mne2.Calvdte_nullable)) {
                    Data[Mne2.Calvdte_nullable] = value;
                } else {
                    Data.Add(Mne2.Calvdte_nullable, value);
                }
            }
        }

        /// <summary>
        /// Reads with the as operator, so a non-string object stored under CalfId comes back as
        /// null instead of throwing. The string.Empty default applies only to a missing key.
        /// </summary>
        public string CalfId
        {
            get
            {
                if (Data.ContainsKey(Mne2.CalfId))
                {
                    return Data[Mne2.CalfId] as string;
                }
                return string.Empty;
            }
            // The indexer alone adds the key when it is missing and overwrites it when present,
            // which ends in the same state as the ContainsKey/Add form used elsewhere.
            set
            {
                Data[Mne2.CalfId] = value;
            }
        }

        /// <summary>
        /// Same read and write shape as CalfId, under the CalfSex key.
        /// </summary>
        public string CalfSex
        {
            get
            {
                if (Data.ContainsKey(Mne2.CalfSex))
                {
                    return Data[Mne2.CalfSex] as string;
                }
                return string.Empty;
            }
            set
            {
                Data[Mne2.CalfSex] = value;
            }
        }

        /// <summary>
        /// Same shape as CalfId under CalfSire. It is not linked to SireId or SireNameOrAICode,
        /// which use their own keys.
        /// </summary>
        public string CalfSire
        {
            get
            {
                if (Data.ContainsKey(Mne2.CalfSire))
                {
                    return Data[Mne2.CalfSire] as string;
                }
                return string.Empty;
            }
            set
            {
                Data[Mne2.CalfSire] = value;
            }
        }

        /// <summary>
        /// Same shape as CalfId under CalfSireBrd, separate from the SireBreed key.
        /// </summary>
        public string CalfSireBrd
        {
            get
            {
                if (Data.ContainsKey(Mne2.CalfSireBrd))
                {
                    return Data[Mne2.CalfSireBrd] as string;
                }
                return string.Empty;
            }
            set
            {
                Data[Mne2.CalfSireBrd] = value;
            }
        }

        /// <summary>
        /// Returns null both when the key is absent and when null was stored. A stored DateTime
        /// comes back with its value.
        /// </summary>
        public DateTime? Birthdte_nullable {
            get {
                DateTime? retval = DateTime.MinValue;
                if (Data.ContainsKey(Mne2.Birthdte_nullable)) {
                    retval = (DateTime?)Data[Mne2.Birthdte_nullable];
                    // A null stored through the setter unboxes to a null DateTime?, and this check
                    // hands it back unchanged.
                    if(retval == null) return null;
                    return retval;
                }
                return null;
            }
            set {
                if (Data.ContainsKey(Mne2.Birthdte_nullable)) {
                    Data[Mne2.Birthdte_nullable] = value;
                } else {
                    Data.Add(Mne2.Birthdte_nullable, value);
                }
            }
        }
        /// <summary>
        /// Keyed by Mne2.birthd, not by Birthdte_nullable, so the nullable and non-nullable birth
        /// dates are stored apart and can differ.
        /// </summary>
        public DateTime Birthdte {
            get {
                DateTime retval = DateTime.MinValue;
                if (Data.ContainsKey(Mne2.birthd)) {
                    retval = (DateTime)Data[Mne2.birthd];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.birthd)) {
                    Data[Mne2.birthd] = value;
                } else {
                    Data.Add(Mne2.birthd, value);
                }
            }
        }

        /// <summary>
        /// The key must hold a boxed double. An int such as 24 put into Data directly throws
        /// InvalidCastException at this cast, even though C# would convert 24 to a double in an
        /// ordinary assignment. Writing AgeInMonths = 24 through the property boxes 24.0 and works.
        /// </summary>
        public double AgeInMonths 
        {
            get
            {
                double retval = 0.0;
                if(Data.ContainsKey(Mne2.AgeInMonths))
                {
                    retval = (double)Data[Mne2.AgeInMonths];
                }
                return retval;
            }
            set
            {
                if(Data.ContainsKey(Mne2.AgeInMonths))
                {
                    Data[Mne2.AgeInMonths] = value;
                }
                else
                {
                    Data.Add(Mne2.AgeInMonths, value);
                }
            }
        }

        /// <summary>
        /// Stored under Mne2.USDAIdCode. Absent reads as string.Empty, and a stored null reads as
        /// null.
        /// </summary>
        public string IDCode {
            get {
                string retval = string.Empty;
                if (Data.ContainsKey(Mne2.USDAIdCode)) {
                    retval = (string)Data[Mne2.USDAIdCode];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.USDAIdCode)) {
                    Data[Mne2.USDAIdCode] = value;
                } else {
                    Data.Add(Mne2.USDAIdCode, value);
                }
            }
        }
        /// <summary>
        /// CowBreed, SireBreed and DamBreed are three independent keys. None of them is derived
        /// from the others here.
        /// </summary>
        public string CowBreed {
            get {
                string retval = "";
                if (Data.ContainsKey(Mne2.CowBreed)) {
                    retval = (string)Data[Mne2.CowBreed];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.CowBreed)) {
                    Data[Mne2.CowBreed] = value;
                } else {
                    Data.Add(Mne2.CowBreed, value);
                }
            }
        }
        public string SireBreed {
            get {
                string retval = "";
                if (Data.ContainsKey(Mne2.SireBreed)) {
                    retval = (string)Data[Mne2.SireBreed];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.SireBreed)) {
                    Data[Mne2.SireBreed] = value;
                } else {
                    Data.Add(Mne2.SireBreed, value);
                }
            }
        }
        public string DamBreed {
            get {
                string retval = "";
                if (Data.ContainsKey(Mne2.DamBreed)) {
                    retval = (string)Data[Mne2.DamBreed];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.DamBreed)) {
                    Data[Mne2.DamBreed] = value;
                } else {
                    Data.Add(Mne2.DamBreed, value);
                }
            }
        }
        /// <summary>
        /// Separate from Ctl. Absent reads 0, the same as a stored 0, so 0 cannot tell an unset dam
        /// from one stored as 0.
        /// </summary>
        public int DamCtl {
            get {
                int retval = 0;
                if (Data.ContainsKey(Mne2.DamCtl)) {
                    retval = (int)Data[Mne2.DamCtl];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.DamCtl)) {
                    Data[Mne2.DamCtl] = value;
                } else {
                    Data.Add(Mne2.DamCtl, value);
                }
            }
        }
        /// <summary>
        /// Keyed by Mne2.DRYDTE, separate from DryDate_nullable and DryDateToDry_nullable, so each
        /// of the three holds its own value.
        /// </summary>
        public DateTime DryDate {
            get {
                DateTime retval = DateTime.MinValue;
                if (Data.ContainsKey(Mne2.DRYDTE)) {
                    retval = (DateTime)Data[Mne2.DRYDTE];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.DRYDTE)) {
                    Data[Mne2.DRYDTE] = value;
                } else {
                    Data.Add(Mne2.DRYDTE, value);
                }
            }
        }
        /// <summary>
        /// Unlike VckDate_nullable and OkBrdDte_nullable, this returns null when the key is absent.
        /// A stored DateTime.MinValue is returned as MinValue, with no mapping to null.
        /// </summary>
        public DateTime? DryDate_nullable {
            get {
                DateTime? retval = null;
                if (Data.ContainsKey(Mne2.DryDate_nullable)) {
                    retval = (DateTime?)Data[Mne2.DryDate_nullable];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.DryDate_nullable)) {
                    Data[Mne2.DryDate_nullable] = value;
                } else {
                    Data.Add(Mne2.DryDate_nullable, value);
                }
            }
        }

        /// <summary>
        /// Absent reads as null. As with DryDate_nullable, a stored DateTime.MinValue reads back as
        /// MinValue rather than null.
        /// </summary>
        public DateTime? DryDateToDry_nullable
        {
            get
            {
                DateTime? retval = null;
                if(Data.ContainsKey(Mne2.DryDateToDry_nullable))
                {
                    retval = (DateTime?)Data[Mne2.DryDateToDry_nullable];
                }
                return retval;
            }
            set
            {
                if(Data.ContainsKey(Mne2.DryDateToDry_nullable))
                    Data[Mne2.DryDateToDry_nullable] = value;
                else
                    Data.Add(Mne2.DryDateToDry_nullable, value);
            }
        }

        /// <summary>
        /// Not linked to DateDue. For example, setting DueDate_nullable to a date leaves DateDue
        /// reading DateTime.MinValue until DateDue is set as well.
        /// </summary>
        public DateTime? DueDate_nullable 
        {
            get
            {
                DateTime? retval = null;
                if(Data.ContainsKey(Mne2.DueDate_nullable))
                {
                    retval = (DateTime?)Data[Mne2.DueDate_nullable];
                }
                return retval;
            }
            set
            {
                if(Data.ContainsKey(Mne2.DueDate_nullable))
                {
                    Data[Mne2.DueDate_nullable] = value;
                }
                else
                {
                    Data.Add(Mne2.DueDate_nullable, value);
                }
            }
        }

        /// <summary>
        /// Non-nullable form under its own DateDue key. Absent reads as DateTime.MinValue.
        /// </summary>
        public DateTime DateDue {
            get {
                DateTime retval = DateTime.MinValue;
                if(Data.ContainsKey(Mne2.DateDue)) {
                    retval = (DateTime)Data[Mne2.DateDue];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.DateDue)) {
                    Data[Mne2.DateDue] = value;
                } else {
                    Data.Add(Mne2.DateDue, value);
                }
            }
        }

        /// <summary>
        /// String under vckcde. Absent reads as "", and a stored null reads as null.
        /// </summary>
        public string vckcde {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.vckcde)) {
                    retval = (string)Data[Mne2.vckcde];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.vckcde)) {
                    Data[Mne2.vckcde] = value;
                } else {
                    Data.Add(Mne2.vckcde, value);
                }
            }
        }
        /// <summary>
        /// Absent reads as DateTime.MinValue, not null, so a caller testing HasValue on an unset
        /// instance sees true. Null comes back only when null was stored.
        /// </summary>
        public DateTime? VckDate_nullable {
            get {
                DateTime? retval = DateTime.MinValue;
                if (Data.ContainsKey(Mne2.VckDate_nullable)) {
                    retval = (DateTime?)Data[Mne2.VckDate_nullable];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.VckDate_nullable)) {
                    Data[Mne2.VckDate_nullable] = value;
                } else {
                    Data.Add(Mne2.VckDate_nullable, value);
                }
            }
        }
        /// <summary>
        /// Non-nullable and kept under its own key, apart from VckDate_nullable.
        /// </summary>
        public DateTime vckpgdt {
            get {
                DateTime retval = DateTime.MinValue;
                if(Data.ContainsKey(Mne2.vckpgdt)) {
                    retval = (DateTime)Data[Mne2.vckpgdt];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.vckpgdt)) {
                    Data[Mne2.vckpgdt] = value;
                } else {
                    Data.Add(Mne2.vckpgdt, value);
                }
            }
        }
        /// <summary>
        /// String under okbrdcde, with the same absent and null rules as the other string
        /// properties.
        /// </summary>
        public string okbrdcde {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.okbrdcde)) {
                    retval = (string)Data[Mne2.okbrdcde];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.okbrdcde)) {
                    Data[Mne2.okbrdcde] = value;
                } else {
                    Data.Add(Mne2.okbrdcde, value);
                }
            }
        }
        /// <summary>
        /// The DateTime setter cannot store null. A null put into Data directly under okbrddte
        /// makes this unboxing cast throw NullReferenceException.
        /// </summary>
        public DateTime okbrddte {
            get {
                DateTime retval = DateTime.MinValue;
                if(Data.ContainsKey(Mne2.okbrddte)) {
                    retval = (DateTime)Data[Mne2.okbrddte];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.okbrddte)) {
                    Data[Mne2.okbrddte] = value;
                } else {
                    Data.Add(Mne2.okbrddte, value);
                }
            }
        }
        /// <summary>
        /// Uses its own key, separate from okbrddte, so a null stored here never reaches the
        /// non-nullable okbrddte getter.
        /// </summary>
        public DateTime? OkBrdDte_nullable {
            // Absent reads as DateTime.MinValue with HasValue true, which matches VckDate_nullable
            // rather than DryDate_nullable.
            get {
                DateTime? retval = DateTime.MinValue;
                if(Data.ContainsKey(Mne2.OkBrdDte_nullable)) {
                    retval = (DateTime?)Data[Mne2.OkBrdDte_nullable];

                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.OkBrdDte_nullable)) {
                    Data[Mne2.OkBrdDte_nullable] = value;
                } else {
                    Data.Add(Mne2.OkBrdDte_nullable, value);
                }
            }
        }
        /// <summary>
        /// Non-nullable. Absent reads as DateTime.MinValue.
        /// </summary>
        public DateTime TestDate {
            get {
                DateTime retval = DateTime.MinValue;
                if (Data.ContainsKey(Mne2.TestDate)) {
                    retval = (DateTime)Data[Mne2.TestDate];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.TestDate)) {
                    Data[Mne2.TestDate] = value;
                } else {
                    Data.Add(Mne2.TestDate, value);
                }
            }
        }
        /// <summary>
        /// Returns null when the key is absent.
        /// </summary>
        public DateTime? LBrdDte_nullable {
            get {
                DateTime? retval = null;
                if (Data.ContainsKey(Mne2.LBrdDte_nullable))
                {
                    retval = (DateTime?)Data[Mne2.LBrdDte_nullable];
                    // DateTime.MinValue is treated as no date. For example, LBrdDte_nullable =
                    // DateTime.MinValue stores MinValue in Data, but this getter then returns
                    // null. Other dates pass through unchanged.
                    if (retval != null && retval == DateTime.MinValue) {
                        retval = null;
                    }
                    return retval;
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.LBrdDte_nullable)) {
                    Data[Mne2.LBrdDte_nullable] = value;
                } else {
                    Data.Add(Mne2.LBrdDte_nullable, value);
                }
            }
        }
        /// <summary>
        /// Stored under a separate key from LBrdDte_nullable. It reads MinValue when absent and has
        /// no null mapping, so a stored MinValue comes back as MinValue.
        /// </summary>
        public DateTime lbrddte {
            get {
                DateTime retval = DateTime.MinValue;
                if(Data.ContainsKey(Mne2.lbrddte)) {
                    retval = (DateTime)Data[Mne2.lbrddte];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.lbrddte)) {
                    Data[Mne2.lbrddte] = value;
                } else {
                    Data.Add(Mne2.lbrddte, value);
                }
            }
        }

        /// <summary>
        /// Absent reads as null.
        /// </summary>
        public DateTime? LactTermDate_nullable
        {
            get
            {
                DateTime? retval = DateTime.MinValue;
                if(Data.ContainsKey(Mne2.LactTermDate_nullable))
                {
                    retval = (DateTime?)Data[Mne2.LactTermDate_nullable];
                    // Uses the same MinValue-to-null mapping as LBrdDte_nullable. The value in
                    // Data stays as written, and only the getter's result changes.
                    if(retval != null && retval == DateTime.MinValue)
                    {
                        retval = null;
                    }
                    return retval;
                }
                return null;
            }
            set
            {
                if(Data.ContainsKey(Mne2.LactTermDate_nullable))
                {
                    Data[Mne2.LactTermDate_nullable] = value;
                }
                else
                {
                    Data.Add(Mne2.LactTermDate_nullable, value);
                }
            }
        }
        
        /// <summary>
        /// Nullable form under its own key. A stored MinValue reads as null here, while lfthdte,
        /// keyed separately, returns MinValue as it is.
        /// </summary>
        public DateTime? LeftHerdDate_nullable {
            get {
                DateTime? retval = DateTime.MinValue;
                if (Data.ContainsKey(Mne2.LeftHerdDate_nullable))
                {
                    retval = (DateTime?)Data[Mne2.LeftHerdDate_nullable];
                    if (retval != null && retval == DateTime.MinValue) {
                        retval = null;
                    }
                    return retval;
                }
                return null;
            }
            set {
                if (Data.ContainsKey(Mne2.LeftHerdDate_nullable)) {
                    Data[Mne2.LeftHerdDate_nullable] = value;
                } else {
                    Data.Add(Mne2.LeftHerdDate_nullable, value);
                }
            }
        }
        /// <summary>
        /// Reads DateTime.MinValue when absent and shares nothing with LeftHerdDate_nullable.
        /// </summary>
        public DateTime lfthdte {
            get {
                DateTime retval = DateTime.MinValue;
                if(Data.ContainsKey(Mne2.lfthdte)) {
                    retval = (DateTime)Data[Mne2.lfthdte];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.lfthdte)) {
                    Data[Mne2.lfthdte] = value;
                } else {
                    Data.Add(Mne2.lfthdte, value);
                }
            }
        }
        /// <summary>
        /// Plain string under LfthStatus, unrelated to the status and StatusOnCowDisplay keys.
        /// </summary>
        public string LfthStatus {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.LfthStatus)) {
                    retval = (string)Data[Mne2.LfthStatus];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.LfthStatus)) {
                    Data[Mne2.LfthStatus] = value;
                } else {
                    Data.Add(Mne2.LfthStatus, value);
                }
            }
        }
        /// <summary>
        /// String under LfthReason. Absent reads as "".
        /// </summary>
        public string LfthReason {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.LfthReason)) {
                    retval = (string)Data[Mne2.LfthReason];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.LfthReason)) {
                    Data[Mne2.LfthReason] = value;
                } else {
                    Data.Add(Mne2.LfthReason, value);
                }
            }
        }
        /// <summary>
        /// lbrdsre and lbrdtec are independent string keys, each reading "" when absent.
        /// </summary>
        public string lbrdsre {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.lbrdsre)) {
                    retval = (string)Data[Mne2.lbrdsre];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.lbrdsre)) {
                    Data[Mne2.lbrdsre] = value;
                } else {
                    Data.Add(Mne2.lbrdsre, value);
                }
            }
        }
        public string lbrdtec {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.lbrdtec)) {
                    retval = (string)Data[Mne2.lbrdtec];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.lbrdtec)) {
                    Data[Mne2.lbrdtec] = value;
                } else {
                    Data.Add(Mne2.lbrdtec, value);
                }
            }
        }
        /// <summary>
        /// Needs a boxed short. Absent reads as 0.
        /// </summary>
        public short lbrdno {
            get {
                short retval = 0;
                if(Data.ContainsKey(Mne2.lbrdno)) {
                    retval = (short)Data[Mne2.lbrdno];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.lbrdno)) {
                    Data[Mne2.lbrdno] = value;
                } else {
                    Data.Add(Mne2.lbrdno, value);
                }
            }
        }
        /// <summary>
        /// Needs a boxed double. Absent and a stored 0.0 both read as 0, so 0 cannot show whether a
        /// value was recorded.
        /// </summary>
        public double LDotMilk_dbl {
            get {
                double retval = 0;
                if (Data.ContainsKey(Mne2.LDotMilk_dbl)) {
                    retval = (double)Data[Mne2.LDotMilk_dbl];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.LDotMilk_dbl)) {
                    Data[Mne2.LDotMilk_dbl] = value;
                } else {
                    Data.Add(Mne2.LDotMilk_dbl, value);
                }
            }
        }
        /// <summary>
        /// Needs a boxed int. A double put into Data directly throws at this cast.
        /// </summary>
        public int LDotSCC {
            get {
                int retval = 0;
                if (Data.ContainsKey(Mne2.LDotSCC)) {
                    retval = (int)Data[Mne2.LDotSCC];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.LDotSCC)) {
                    Data[Mne2.LDotSCC] = value;
                } else {
                    Data.Add(Mne2.LDotSCC, value);
                }
            }
        }
        
        /// <summary>
        /// Stored as a boxed int, so it has no fractional part, unlike LDotMilk_dbl.
        /// </summary>
        public int MeMilk {
            get {
                int retval = 0;
                if(Data.ContainsKey(Mne2.MeMilk)) {
                    retval = (int)Data[Mne2.MeMilk];
                }
                return retval;
            }
            set {
                if(Data.ContainsKey(Mne2.MeMilk)) {
                    Data[Mne2.MeMilk] = value;
                } else {
                    Data.Add(Mne2.MeMilk, value);
                }
            }
        }
        /// <summary>
        /// Kept as a string, not a number, so no parsing happens here. A value such as "1350" comes
        /// back as text.
        /// </summary>
        public string bdywt {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.bdywt)) {
                    retval = (string)Data[Mne2.bdywt];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.bdywt)) {
                    Data[Mne2.bdywt] = value;
                } else {
                    Data.Add(Mne2.bdywt, value);
                }
            }
        }
        /// <summary>
        /// Plain string, separate from StatusOnCowDisplay and LfthStatus.
        /// </summary>
        public string status {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.status)) {
                    retval = (string)Data[Mne2.status];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.status)) {
                    Data[Mne2.status] = value;
                } else {
                    Data.Add(Mne2.status, value);
                }
            }
        }
        /// <summary>
        /// T_Car and P_Car are independent string keys.
        /// </summary>
        public string T_Car {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.T_Car)) {
                    retval = (string)Data[Mne2.T_Car];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.T_Car)) {
                    Data[Mne2.T_Car] = value;
                } else {
                    Data.Add(Mne2.T_Car, value);
                }
            }
        }
        public string P_Car {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.P_Car)) {
                    retval = (string)Data[Mne2.P_Car];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.P_Car)) {
                    Data[Mne2.P_Car] = value;
                } else {
                    Data.Add(Mne2.P_Car, value);
                }
            }
        }
        /// <summary>
        /// Separate from HfrSex and CalfSex.
        /// </summary>
        public string sex {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.sex)) {
                    retval = (string)Data[Mne2.sex];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.sex)) {
                    Data[Mne2.sex] = value;
                } else {
                    Data.Add(Mne2.sex, value);
                }
            }
        }
        public string Misc {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.Misc)) {
                    retval = (string)Data[Mne2.Misc];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.Misc)) {
                    Data[Mne2.Misc] = value;
                } else {
                    Data.Add(Mne2.Misc, value);
                }
            }
        }
        /// <summary>
        /// CowBarnName and CowID are stored under different keys and are not derived from each
        /// other.
        /// </summary>
        public string CowBarnName {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.CowBarnName)) {
                    retval = (string)Data[Mne2.CowBarnName];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.CowBarnName)) {
                    Data[Mne2.CowBarnName] = value;
                } else {
                    Data.Add(Mne2.CowBarnName, value);
                }
            }
        }
        /// <summary>
        /// Stored under Mne2.CowID1.
        /// </summary>
        public string CowID {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.CowID1)) {
                    retval = (string)Data[Mne2.CowID1];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.CowID1)) {
                    Data[Mne2.CowID1] = value;
                } else {
                    Data.Add(Mne2.CowID1, value);
                }
            }
        }
        
        /// <summary>
        /// Separate from SireId. Setting one leaves the other unchanged.
        /// </summary>
        public string SireNameOrAICode {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.SireNameOrAICode)) {
                    retval = (string)Data[Mne2.SireNameOrAICode];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.SireNameOrAICode)) {
                    Data[Mne2.SireNameOrAICode] = value;
                } else {
                    Data.Add(Mne2.SireNameOrAICode, value);
                }
            }
        }

        public string SireId {
            get {
                string retval = "";
                if (Data.ContainsKey(Mne2.SireId)) {
                    retval = (string)Data[Mne2.SireId];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.SireId)) {
                    Data[Mne2.SireId] = value;
                } else {
                    Data.Add(Mne2.SireId, value);
                }
            }
        }
        public string DamId {
            get {
                string retval = "";
                if (Data.ContainsKey(Mne2.DamId)) {
                    retval = (string)Data[Mne2.DamId];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.DamId)) {
                    Data[Mne2.DamId] = value;
                } else {
                    Data.Add(Mne2.DamId, value);
                }
            }
        }
        
        /// <summary>
        /// DamBarnName is separate from DamId and DamCtl. All three are written independently.
        /// </summary>
        public string DamBarnName {
            get {
                string retval = "";
                if(Data.ContainsKey(Mne2.DamBarnName)) {
                    retval = (string)Data[Mne2.DamBarnName];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.DamBarnName)) {
                    Data[Mne2.DamBarnName] = value;
                } else {
                    Data.Add(Mne2.DamBarnName, value);
                }
            }
        }
       
        /// <summary>
        /// Needs a boxed short, like Pstrng, under its own tstrng key.
        /// </summary>
        public short tstrng {
            get {
                short retval = 0;
                if(Data.ContainsKey(Mne2.tstrng)) {
                    retval = (short)Data[Mne2.tstrng];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.tstrng)) {
                    Data[Mne2.tstrng] = value;
                } else {
                    Data.Add(Mne2.tstrng, value);
                }
            }
        }

        /// <summary>
        /// Needs a boxed int. Absent reads as 0.
        /// </summary>
        public int herd {
            get {
                int retval = 0;
                if (Data.ContainsKey(Mne2.herd)) {
                    retval = (int)Data[Mne2.herd];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.herd)) {
                    Data[Mne2.herd] = value;
                } else {
                    Data.Add(Mne2.herd, value);
            }
        }
        }
        /// <summary>
        /// Stored under Mne2.NUMDATA2 as a boxed int.
        /// </summary>
        public int udef2 {
            get {
                int retval = 0;
                if(Data.ContainsKey(Mne2.NUMDATA2)) {
                    retval = (int)Data[Mne2.NUMDATA2];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.NUMDATA2)) {
                    Data[Mne2.NUMDATA2] = value;
                } else {
                    Data.Add(Mne2.NUMDATA2, value);
                }
            }
        }

        /// <summary>
        /// Plain string under herdPath. Nothing here checks or uses it as a path.
        /// </summary>
        public string herdPath {
            get {
                string retval = "";
                if (Data.ContainsKey(Mne2.herdPath)) {
                    retval = (string)Data[Mne2.herdPath];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.herdPath)) {
                    Data[Mne2.herdPath] = value;
                } else {
                    Data.Add(Mne2.herdPath, value);
                }
            }
        }
        /// <summary>
        /// Dim1Brd, Dim, Dsf and Dsb each need a boxed short under their own key and read 0 when
        /// absent.
        /// </summary>
        public short Dim1Brd {
            get {
                short retval = 0;
                if (Data.ContainsKey(Mne2.Dim1Brd)) {
                    retval = (short)Data[Mne2.Dim1Brd];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.Dim1Brd)) {
                    Data[Mne2.Dim1Brd] = value;
                } else {
                    Data.Add(Mne2.Dim1Brd, value);
                }
            }
        }

        public short Dim {
            get {
                short retval = 0;
                if (Data.ContainsKey(Mne2.Dim)) {
                    retval = (short)Data[Mne2.Dim];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.Dim)) {
                    Data[Mne2.Dim] = value;
                } else {
                    Data.Add(Mne2.Dim, value);
                }
            }
        }
        public short Dsf {
            get {
                short retval = 0;
                if (Data.ContainsKey(Mne2.Dsf)) {
                    retval = (short)Data[Mne2.Dsf];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.Dsf)) {
                    Data[Mne2.Dsf] = value;
                } else {
                    Data.Add(Mne2.Dsf, value);
                }
            }
        }
        public short Dsb {
            get {
                short retval = 0;
                if (Data.ContainsKey(Mne2.Dsb)) {
                    retval = (short)Data[Mne2.Dsb];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.Dsb)) {
                    Data[Mne2.Dsb] = value;
                } else {
                    Data.Add(Mne2.Dsb, value);
                }
            }
        }

        /// <summary>
        /// A short holds at most 32767. A caller with an int count must narrow it explicitly before
        /// assigning, and values above that range wrap in an unchecked context.
        /// </summary>
        public short PrevDaysDry {
            get {
                short retval = 0;
                if(Data.ContainsKey(Mne2.PrevDaysDry)) {
                    retval = (short)Data[Mne2.PrevDaysDry];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.PrevDaysDry)) {
                    Data[Mne2.PrevDaysDry] = value;
                } else {
                    Data.Add(Mne2.PrevDaysDry, value);
                }
            }
        }
        /// <summary>
        /// Needs a boxed short. Absent and a stored 0 both read as 0.
        /// </summary>
        public short DaysOpen {
            get {
                short retval = 0;
                if (Data.ContainsKey(Mne2.DaysOpen)) {
                    retval = (short)Data[Mne2.DaysOpen];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.DaysOpen)) {
                    Data[Mne2.DaysOpen] = value;
                } else {
                    Data.Add(Mne2.DaysOpen, value);
                }
            }
        }

        /// <summary>
        /// Stored under Mne2.PLNSRE1. PlanSire2 uses PLNSRE2, so the two plans are independent.
        /// </summary>
        public string PlanSire1
        {
            get {
                string retval = "";
                if (Data.ContainsKey(Mne2.PLNSRE1)) {
                    retval = (string)Data[Mne2.PLNSRE1];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.PLNSRE1)) {
                    Data[Mne2.PLNSRE1] = value;
                } else {
                    Data.Add(Mne2.PLNSRE1, value);
                }
            }
        }

        public string PlanSire2
        {
            get {
                string retval = "";
                if (Data.ContainsKey(Mne2.PLNSRE2)) {
                    retval = (string)Data[Mne2.PLNSRE2];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.PLNSRE2)) {
                    Data[Mne2.PLNSRE2] = value;
                } else {
                    Data.Add(Mne2.PLNSRE2, value);
                }
            }
        }
        /// <summary>
        /// The short and double forms use separate keys and are not derived from each other. For
        /// example, RelValPercent_dbl = 85.5 leaves RelValPercent at its earlier value, or 0 if
        /// never set.
        /// </summary>
        public short RelValPercent 
        { 
            get {
                short retval = 0;
                if (Data.ContainsKey(Mne2.RelValPercent))
                {
                    retval = (short)Data[Mne2.RelValPercent];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.RelValPercent)) {
                    Data[Mne2.RelValPercent] = value;
                } else {
                    Data.Add(Mne2.RelValPercent, value);
                }
            }
        }
        
        public double RelValPercent_dbl {
            get {
                double retval = 0;
                if (Data.ContainsKey(Mne2.RelValPercent_dbl)) {
                    retval = (double)Data[Mne2.RelValPercent_dbl];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.RelValPercent_dbl)) {
                    Data[Mne2.RelValPercent_dbl] = value;
                } else {
                    Data.Add(Mne2.RelValPercent_dbl, value);
                }
            }
        }
        /// <summary>
        /// Returns null when the key is absent. The explicit cast throws InvalidCastException if
        /// another kind of object is stored under Db4Master.
        /// </summary>
        public Master Db4Master {
            get {
                Master retval = null;
                if(Data.ContainsKey(Mne2.Db4Master)) {
                    retval = (Master)Data[Mne2.Db4Master];
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.Db4Master)) {
                    Data[Mne2.Db4Master] = value;
                } else {
                    Data.Add(Mne2.Db4Master, value);
                }
            }
        }

        /// <summary>
        /// Stored under Mne2.RandomNumber. Nothing here generates the number: it reads 0 until set.
        /// </summary>
        public int Random {
            get {
                int retval = 0;
                if (Data.ContainsKey(Mne2.RandomNumber)) {
                    retval = (int)Data[Mne2.RandomNumber];

                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.RandomNumber)) {
                    Data[Mne2.RandomNumber] = value;
                } else {
                    Data.Add(Mne2.RandomNumber, value);
                }
            }
        }
        /// <summary>
        /// When the key is absent, each read builds a new Guid without storing it. Two reads of an
        /// unset instance return different values, so assign AnimalGUID to make it stable.
        /// </summary>
        public Guid AnimalGUID {
            get {
                Guid retval;
                if (Data.ContainsKey(Mne2.AnimalGUID)) {
                    retval = (Guid)Data[Mne2.AnimalGUID];
                } else {
                    retval = Guid.NewGuid();
                }
                return retval;
            }
            set {
                if (Data.ContainsKey(Mne2.AnimalGUID)) {
                    Data[Mne2.AnimalGUID] = value;
                } else {
                    Data.Add(Mne2.AnimalGUID, value);
                }
            }
        }

        /// <summary>
        /// When the key is absent, this returns a new empty list that is not put into Data, so
        /// Health.Add(e) on an unset instance is lost. After the setter stores a list, reads return
        /// that same list, and changes to it persist.
        /// </summary>
        public List<EventX> Health {
            get {
                if (Data.ContainsKey(Mne2.Health)) {
                    return (List<EventX>)Data[Mne2.Health];
                }
                return new List<EventX>();
            }
            set {
                if (Data.ContainsKey(Mne2.Health)) {
                    Data[Mne2.Health] = value;
                } else {
                    Data.Add(Mne2.Health, value);
                }
            }
        }

        /// <summary>
        /// Shares Mne2.Breeding with BreedingEvents. This explicit cast needs the stored list to be
        /// a List&lt;EventX&gt;, so a List&lt;BreedingEvent&gt; stored through BreedingEvents makes
        /// this getter throw InvalidCastException. The reverse holds for BreedingEvents.
        /// </summary>
        public List<EventX> Breeding {
            get {
                if (Data.ContainsKey(Mne2.Breeding)) {
                    return (List<EventX>)Data[Mne2.Breeding];
                }
                return new List<EventX>();
            }
            set {
                if (Data.ContainsKey(Mne2.Breeding)) {
                    Data[Mne2.Breeding] = value;
                } else {
                    Data.Add(Mne2.Breeding, value);
                }
            }
        }

        /// <summary>
        /// A missing key gives an unstored empty list, as with Health, so the list must be assigned
        /// before additions to it are kept.
        /// </summary>
        public List<EventX> Events
        {
            get
            {
                if (Data.ContainsKey(Mne2.Events))
                {
                    return (List<EventX>)Data[Mne2.Events];
                }
                return new List<EventX>();
            }
            set
            {
                if (Data.ContainsKey(Mne2.Events))
                {
                    Data[Mne2.Events] = value;
                }
                else
                {
                    Data.Add(Mne2.Events, value);
                }
            }
        }
        /// <summary>
        /// Stored under Mne2.StringChg. It follows the same unstored-empty-list rule when the key
        /// is absent.
        /// </summary>
        public List<StringChgEvent> StringChgEvents {
            get {
                if (Data.ContainsKey(Mne2.StringChg)) {
                    return (List<StringChgEvent>)Data[Mne2.StringChg];
                }
                return new List<StringChgEvent>();
            }
            set {
                if (Data.ContainsKey(Mne2.StringChg)) {
                    Data[Mne2.StringChg] = value;
                } else {
                    Data.Add(Mne2.StringChg, value);
                }
            }
        }
        /// <summary>
        /// Same key as Breeding. A stored List&lt;EventX&gt; makes this cast throw, so only one of
        /// the two list types can be read back from the key at a time.
        /// </summary>
        public List<BreedingEvent> BreedingEvents
        {
            get
            {
                if (Data.ContainsKey(Mne2.Breeding))
                {
                    return (List<BreedingEvent>)Data[Mne2.Breeding];
                }
                return new List<BreedingEvent>();
            }
            set
            {
                if (Data.ContainsKey(Mne2.Breeding))
                {
                    Data[Mne2.Breeding] = value;
                }
                else
                {
                    Data.Add(Mne2.Breeding, value);
                }
            }
        }
        /// <summary>
        /// Stored under Mne2.Prod. ProdAggregateEvents uses a different key with the same element
        /// type, and neither list is built from the other here.
        /// </summary>
        public List<ProdEvent> ProdEvents
        {
            get
            {
                if (Data.ContainsKey(Mne2.Prod))
                {
                    return (List<ProdEvent>)Data[Mne2.Prod];
                }
                return new List<ProdEvent>();
            }
            set
            {
                if (Data.ContainsKey(Mne2.Prod))
                {
                    Data[Mne2.Prod] = value;
                }
                else
                {
                    Data.Add(Mne2.Prod, value);
                }
            }
        }
        /// <summary>
        /// Independent of ProdEvents. Assigning one does not fill the other.
        /// </summary>
        public List<ProdEvent> ProdAggregateEvents
        {
            get
            {
                if (Data.ContainsKey(Mne2.ProdAggregateEvents))
                {
                    return (List<ProdEvent>)Data[Mne2.ProdAggregateEvents];
                }
                return new List<ProdEvent>();
            }
            set
            {
                if (Data.ContainsKey(Mne2.ProdAggregateEvents))
                {
                    Data[Mne2.ProdAggregateEvents] = value;
                }
                else
                {
                    Data.Add(Mne2.ProdAggregateEvents, value);
                }
            }
        }
        public List<HealthEvent> HealthEvents {
            get {
                if (Data.ContainsKey(Mne2.Events)) {
                    return (List<HealthEvent>)Data[Mne2.Health];
                }
                return new List<HealthEvent>();
            }
            set {
                if (Data.ContainsKey(Mne2.Events)) {
                    Data[Mne2.Events] = value;
                } else {
                    Data.Add(Mne2.Events, value);
                }
            }
        }


        /// <summary>
        /// Stored under PQAFLD. When the key holds an object that is not a List&lt;DatedEvent&gt;,
        /// the as cast returns null instead of throwing, unlike Health or Events.
        /// </summary>
        public List<DatedEvent> PQAEvents
        {
            get
            {
                if (Data.ContainsKey(Mne2.PQAFLD))
                {
                    List<DatedEvent> x = Data[Mne2.PQAFLD] as List<DatedEvent>;
                    return x;
                }
                return new List<DatedEvent>();
            }
            set
            {
                if (Data.ContainsKey(Mne2.PQAFLD))
                {
                    Data[Mne2.PQAFLD] = value;
                }
                else
                {
                    Data.Add(Mne2.PQAFLD, value);
                }
            }
        }

        /// <summary>
        /// Uses the as cast, so a missing key gives an empty list, and a present key of another
        /// type gives null.
        /// </summary>
        public List<UdefEvent> UdefEvents {
            get {
                if(Data.ContainsKey(Mne2.UdefEvents)) {
                    List<UdefEvent> x = Data[Mne2.UdefEvents] as List<UdefEvent>;
                    return x;
                }
                return new List<UdefEvent>();
            }
            set {
                if(Data.ContainsKey(Mne2.UdefEvents)) {
                    Data[Mne2.UdefEvents] = value;
                } else {
                    Data.Add(Mne2.UdefEvents, value);
                }
            }
        }
        /// <summary>
        /// Follows the same rules as UdefEvents, under the UdefFields key.
        /// </summary>
        public List<UdefField> UdefFields {
            get {
                if (Data.ContainsKey(Mne2.UdefFields)) {
                    List<UdefField> x = Data[Mne2.UdefFields] as List<UdefField>;
                    return x;
                }
                return new List<UdefField>();
            }
            set {
                if (Data.ContainsKey(Mne2.UdefFields)) {
                    Data[Mne2.UdefFields] = value;
                } else {
                    Data.Add(Mne2.UdefFields, value);
                }
            }
        }

        /// <summary>
        /// Keyed by Mne2.PQAFLAG. With the "as" cast, a wrongly typed stored value reads here as
        /// null.
        /// </summary>
        public List<DatedDrugStage> PQADefEvents
        {
            get
            {
                if (Data.ContainsKey(Mne2.PQAFLAG))
                {
                    List<DatedDrugStage> x = Data[Mne2.PQAFLAG] as List<DatedDrugStage>;
                    return x;
                }
                return new List<DatedDrugStage>();
            }
            set
            {
                if (Data.ContainsKey(Mne2.PQAFLAG))
                {
                    Data[Mne2.PQAFLAG] = value;
                }
                else
                {
                    Data.Add(Mne2.PQAFLAG, value);
                }
            }
        }

        /// <summary>
        /// Needs _drugStageAggregate to be assigned, because it is dereferenced directly. The
        /// Beg–End range and the filter list are passed to AggregateTreatments, and its list comes
        /// back unchanged.
        /// </summary>
        public List<DatedTreatment> GetTreatments(DateTime Beg, DateTime End, string type) {
            List<TreatmentStatusInstance> completedList = new List<TreatmentStatusInstance>();
            // A one-item filter whose single entry has Completed set to true.
            TreatmentStatusInstance x = new TreatmentStatusInstance();
            x.Completed = true;
            completedList.Add(x);
            
            var enums = _drugStageAggregate.AggregateTreatments(Beg, End, completedList);
            return enums;
        }

        /// <summary>
        /// Read-only. It asks the aggregate for MilkOkToShip at each call, so assigning a new
        /// aggregate through drugStageAggregate changes what later reads return.
        /// </summary>
        public DateTime WitholdMilkUntil {
            get {
                var retval = _drugStageAggregate.MilkOkToShip;
                return retval;
            }
        }
        /// <summary>
        /// Mirrors WitholdMilkUntil but returns MeatOkToShip from the same aggregate.
        /// </summary>
        public DateTime WitholdMeatUntil {
            get {
                var retval = _drugStageAggregate.MeatOkToShip;
                return retval;
            }
        }

        /// <summary>
        /// Backs onto _drugStageAggregate, not Data, so the aggregate is not stored under any Mne2
        /// key. Clearing or copying Data leaves it untouched.
        /// </summary>
        public DrugStageAggregate drugStageAggregate {
            get {
                if(Data.ContainsKey(Mne2.PQAFLAG)) {
                    return this._drugStageAggregate;
                }
                return _drugStageAggregate;
            }
            set {
                _drugStageAggregate = value;
            }
        }
        /// <summary>
        /// Returns null when the key is absent or when null was stored through this setter.
        /// </summary>
        public double? ScsLactFirstTestPrevLact {
            get {
                double? retval = 0.0;
                if(Data.ContainsKey(Mne2.ScsLactFirstTestPrevLact)) {
                    retval = (double?)Data[Mne2.ScsLactFirstTestPrevLact];
                    return retval;
                }
                return null;
            }
            set {
                if (Data.ContainsKey(Mne2.ScsLactFirstTestPrevLact)) {
                    Data[Mne2.ScsLactFirstTestPrevLact] = value;
                } else {
                    Data.Add(Mne2.ScsLactFirstTestPrevLact, value);
                }
            }
        }
        /// <summary>
        /// Stored under Mne2.ScsLactFirstTest. A missing key or a stored null gives null, and a
        /// stored double comes back with its value. It is separate from the previous-lactation key.
        /// </summary>
        public double? ScsLactFirstTestCurrLact {
            get {
                double? retval = 0.0;
                if (Data.ContainsKey(Mne2.ScsLactFirstTest)) {
                    retval = (double?)Data[Mne2.ScsLactFirstTest];
                    return retval;
                }
                return null;
            }
            set {
                if (Data.ContainsKey(Mne2.ScsLactFirstTest)) {
                    Data[Mne2.ScsLactFirstTest] = value;
                } else {
                    Data.Add(Mne2.ScsLactFirstTest, value);
                }
            }
        }
        
        /// <summary>
        /// Stored under Mne2.SCORE. The setter writes through the indexer, which adds or replaces
        /// the entry. The getter needs a boxed int and reads 0 when the key is absent.
        /// </summary>
        public int ClassificationScore {
            get {
                int retval = 0;
                if (Data.ContainsKey(Mne2.SCORE)) {
                    retval = (int)Data[Mne2.SCORE];
                }
                return (retval);
            }
            set {
                Data[Mne2.SCORE] = value;

            }
        }

        public Measurements GetMeasurments(DateTime Beg, DateTime End, string type) {
            Measurements retval = new Measurements();
            return retval;
        }
    }
}
