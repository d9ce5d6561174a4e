/*
 * Holds animal evaluation data and converts herd values between their stored and display forms.
 * PtaEvent and PtaEventA copy fields from a UsdaEta record: PtaEvent takes the animal, sire, dam
 * and SvSire groups, and PtaEventA mainly the animal group. Both sort by an evaluation month
 * packed into a short. ExtensionMethods parses ini attributes, builds Prod1 records from
 * ProdEvent, converts control numbers to and from text, converts between SCC and SCS, and formats
 * ages. HerdCtl and its comparer give four-part identity for collections. Db must be opened before
 * Put or Get, which store and read text split over 2000-character records.
 */
using LANNOLOR.DB4CLR;
using System.Collections.Generic;
using System;
using System.Text;
using RENREVIO.Common.Dpw.Cow.DB4Recs;

namespace RENREVIO.Common {

    /// <summary>
    /// Instances sort by AnmlEvlDate alone through CompareTo, so a List&lt;PtaEvent&gt;.Sort() puts
    /// events in evaluation-month order and leaves equal months in no guaranteed order.
    /// </summary>
    public class PtaEvent : IComparable  {

    /// <summary>
    /// One flag per group (animal, sire, dam, SvSire). The constructor copies each one unchanged.
    /// </summary>
    public byte    AnmlEtaFlag;      
    public byte    SireEtaFlag;      
    public byte    DamEtaFlag;       
    public byte    SvSireFlag;       

    public short   AnmlEtaMlk;       
    public short   AnmlEtaFat;       
    public short   AnmlEtaFatPct;    
    public short   AnmlEtaPro;       
    public short   AnmlEtaProPct;    
    public short   AnmlEtaDol;       
    public byte    AnmlEtaRpt;       
    /// <summary>
    /// Date_Time reads and writes this packed field, so it is the only field that decides sort
    /// order.
    /// </summary>
    public short   AnmlEvlDate;      

    public short   SireEtaMlk;       
    public short   SireEtaFat;       
    public short   SireEtaFatPct;    
    public short   SireEtaPro;       
    public short   SireEtaProPct;    
    public short   SireEtaDol;       
    public byte    SireEtaRpt;       
    public short   SireEvlDate;      

    public short   DamEtaMlk;        
    public short   DamEtaFat;        
    public short   DamEtaFatPct;     
    public short   DamEtaPro;        
    public short   DamEtaProPct;     
    public short   DamEtaDol;        
    public byte    DamEtaRpt;        
    public short   DamEvlDate;       

    public short   SvSireEtaMlk;     
    public short   SvSireEtaFat;     
    public short   SvSireEtaFatPct;  
    public short   SvSireEtaPro;     
    public short   SvSireEtaProPct;  
    public short   SvSireEtaDol;     
    public byte    SvSireRpt;        
    public short   SvSireEvlDate;    

    /// <summary>
    /// The string fields stay null after the parameterless constructor and hold whatever UsdaEta
    /// supplies after the copying one.
    /// </summary>
    public string  AnmlRegStat;      
    public byte    AnmlNetMeritPctile;  
    public short   AnmlInbrdCoeff;        
    public short   AnmlFluidMeritDol;      
    public short   AnmlCheeseMeritDol;     
    public byte    AnmlPedCompletePct;     
    public short   AnmlDghtrPregRate;      
    public byte    AnmlDPRReliability;     
    public short   AnmlSCS;                
     
    public string  SireRegStat;      
    public byte    SireNetMeritPctile;     
    public short   SireInbrdCoeff;        
    public short   SireFluidMeritDol;      
    public short   SireCheeseMeritDol;     
    public byte    SirePedCompletePct;     
    public short   SireDghtrPregRate;      
    public byte    SireDPRReliability;     
    public short   SireSCS;                
     
    public string  DamRegStat;       
    public byte    DamNetMeritPctile;      
    public short   DamInbrdCoeff;         
    public short   DamFluidMeritDol;       
    public short   DamCheeseMeritDol;      
    public byte    DamPedCompletePct;      
    public short   DamDghtrPregRate;       
    public byte    DamDPRReliability;      
    public short   DamSCS;                 
     
    public string  SvSireRegStat;    
    public byte    SvSireNetMeritPctile;   
    public short   SvSireInbrdCoeff;      
    public short   SvSireFluidMeritDol;    
    public short   SvSireCheeseMeritDol;   
    public byte    SvSirePedCompletePct;   
    public short   SvSireDghtrPregRate;    
    public byte    SvSireDPRReliability;   
    public short   SvSireSCS;              

    public string  AnmlOsCd;          
    public string  DamOsCd;           

    public short   SireProdLife;      
    public byte    SireProtReliability; 
    public byte    HaploType;           
    public short   BPI;                 
    public short   UDC;                 
    public short   FLC;                 
    public short   CADLR;               
    public short   PTAT;                
    /// <summary>
    /// Filled from UsdaEta.CowPL, not from a field called PL.
    /// </summary>
    public short   PL;

    /// <summary>
    /// All numeric fields start at zero, so Date_Time is DateTime.MinValue and such an event sorts
    /// before any evaluated one.
    /// </summary>
    public PtaEvent(){}

    /// <summary>
    /// Copies each field by assignment, so pta must not be null. Every field declared above is
    /// assigned here.
    /// </summary>
    public PtaEvent(UsdaEta pta)
    {          
        this.AnmlEtaFlag            =   pta.AnmlEtaFlag   ;
        this.SireEtaFlag            =   pta.SireEtaFlag   ;
        this.DamEtaFlag             =   pta.DamEtaFlag    ;
        this.SvSireFlag             =   pta.SvSireFlag    ;
                                                            
        this.AnmlEtaMlk             =   pta.AnmlEtaMlk    ;
        this.AnmlEtaFat             =   pta.AnmlEtaFat    ;
        this.AnmlEtaFatPct          =   pta.AnmlEtaFatPct ;
        this.AnmlEtaPro             =   pta.AnmlEtaPro    ;
        this.AnmlEtaProPct          =   pta.AnmlEtaProPct ;
        this.AnmlEtaDol             =   pta.AnmlEtaDol    ;
        this.AnmlEtaRpt             =   pta.AnmlEtaRpt    ;
        this.AnmlEvlDate            =   pta.AnmlEvlDate   ;
                                                            
        this.SireEtaMlk             =   pta.SireEtaMlk    ;
        this.SireEtaFat             =   pta.SireEtaFat    ;
        this.SireEtaFatPct          =   pta.SireEtaFatPct ;
        this.SireEtaPro             =   pta.SireEtaPro    ;
        this.SireEtaProPct          =   pta.SireEtaProPct ;
        this.SireEtaDol             =   pta.SireEtaDol    ;
        this.SireEtaRpt             =   pta.SireEtaRpt    ;
        this.SireEvlDate            =   pta.SireEvlDate   ;
                                                            
        this.DamEtaMlk              =   pta.DamEtaMlk     ;
        this.DamEtaFat              =   pta.DamEtaFat     ;
        this.DamEtaFatPct           =   pta.DamEtaFatPct  ;
        this.DamEtaPro              =   pta.DamEtaPro     ;
        this.DamEtaProPct           =   pta.DamEtaProPct  ;
        this.DamEtaDol              =   pta.DamEtaDol     ;
        this.DamEtaRpt              =   pta.DamEtaRpt     ;
        this.DamEvlDate             =   pta.DamEvlDate    ;
                                                            
        this.SvSireEtaMlk           =   pta.SvSireEtaMlk  ;
        this.SvSireEtaFat           =   pta.SvSireEtaFat  ;
        this.SvSireEtaFatPct        =   pta.SvSireEtaFatPct;
        this.SvSireEtaPro           =   pta.SvSireEtaPro  ;
        this.SvSireEtaProPct        =   pta.SvSireEtaProPct;
        this.SvSireEtaDol           =   pta.SvSireEtaDol  ;
        this.SvSireRpt              =   pta.SvSireRpt     ;
        this.SvSireEvlDate          =   pta.SvSireEvlDate ;
                                                               
        this.AnmlRegStat            =   pta.AnmlRegStat           ;
        this.AnmlNetMeritPctile     =   pta.AnmlNetMeritPctile    ;                 
        this.AnmlInbrdCoeff         =   pta.AnmlInbrdCoeff        ;         
        this.AnmlFluidMeritDol      =   pta.AnmlFluidMeritDol     ;          
        this.AnmlCheeseMeritDol     =   pta.AnmlCheeseMeritDol    ;          
        this.AnmlPedCompletePct     =   pta.AnmlPedCompletePct    ;          
        this.AnmlDghtrPregRate      =   pta.AnmlDghtrPregRate     ;          
        this.AnmlDPRReliability     =   pta.AnmlDPRReliability    ;          
        this.AnmlSCS                =   pta.AnmlSCS               ;             
                                                                   
        this.SireRegStat            =   pta.SireRegStat           ;
        this.SireNetMeritPctile     =   pta.SireNetMeritPctile    ;                 
        this.SireInbrdCoeff         =   pta.SireInbrdCoeff        ;         
        this.SireFluidMeritDol      =   pta.SireFluidMeritDol     ;          
        this.SireCheeseMeritDol     =   pta.SireCheeseMeritDol    ;          
        this.SirePedCompletePct     =   pta.SirePedCompletePct    ;          
        this.SireDghtrPregRate      =   pta.SireDghtrPregRate     ;          
        this.SireDPRReliability     =   pta.SireDPRReliability    ;          
        this.SireSCS                =   pta.SireSCS               ;             
                                                                   
        this.DamRegStat             =   pta.DamRegStat            ;
        this.DamNetMeritPctile      =   pta.DamNetMeritPctile     ;                
        this.DamInbrdCoeff          =   pta.DamInbrdCoeff         ;           
        this.DamFluidMeritDol       =   pta.DamFluidMeritDol      ;           
        this.DamCheeseMeritDol      =   pta.DamCheeseMeritDol     ;           
        this.DamPedCompletePct      =   pta.DamPedCompletePct     ;           
        this.DamDghtrPregRate       =   pta.DamDghtrPregRate      ;           
        this.DamDPRReliability      =   pta.DamDPRReliability     ;           
        this.DamSCS                 =   pta.DamSCS                ;           
                                                                   
        this.SvSireRegStat          =   pta.SvSireRegStat         ;
        this.SvSireNetMeritPctile   =   pta.SvSireNetMeritPctile  ;                  
        this.SvSireInbrdCoeff       =   pta.SvSireInbrdCoeff      ;            
        this.SvSireFluidMeritDol    =   pta.SvSireFluidMeritDol   ;           
        this.SvSireCheeseMeritDol   =   pta.SvSireCheeseMeritDol  ;           
        this.SvSirePedCompletePct   =   pta.SvSirePedCompletePct  ;           
        this.SvSireDghtrPregRate    =   pta.SvSireDghtrPregRate   ;           
        this.SvSireDPRReliability   =   pta.SvSireDPRReliability  ;           
        this.SvSireSCS              =   pta.SvSireSCS             ;            
                                                                   
        this.AnmlOsCd               =   pta.AnmlOsCd              ;
        this.DamOsCd                =   pta.DamOsCd               ;
                                                                   
        this.SireProdLife           =   pta.SireProdLife          ;            
        this.SireProtReliability    =   pta.SireProtReliability   ;            
        this.HaploType              =   pta.HaploType             ;
        this.BPI                    =   pta.BPI                   ;            
        this.UDC                    =   pta.UDC                   ;            
        this.FLC                    =   pta.FLC                   ;            
        this.CADLR                  =   pta.CADLR                 ;            
        this.PTAT                   =   pta.PTAT                  ;            
        // The source name differs here: CowPL on UsdaEta becomes PL.
        this.PL                     =   pta.CowPL                 ;            
    }

        public DateTime Date_Time
        {
        // AnmlEvlDate packs year and month as (year - 2000) * 100 + month, so 2403 reads as 1
        // March 2024. 0, an event without an evaluation, reads as DateTime.MinValue.
        get {return this.AnmlEvlDate == 0 ? DateTime.MinValue : new DateTime(this.AnmlEvlDate/100+2000, this.AnmlEvlDate%100, 1); }
        // The day is dropped: setting 15 July 2031 stores 3107, and reading it back gives 1 July
        // 2031. The short cast only holds values up to year 2327, since 2327 gives 32712.
        set {this.AnmlEvlDate = (short) ((value.Year - 2000) * 100 + value.Month); }
        }

        /// <summary>
        /// Orders events by evaluation month. Equal months return 0.
        /// </summary>
        public int CompareTo(Object obj)
        {
        // obj must be a non-null PtaEvent. Any other type throws InvalidCastException, and null
        // throws NullReferenceException on the next line.
        PtaEvent pe = (PtaEvent) obj;
        if (this.Date_Time < pe.Date_Time) return -1;
        if (this.Date_Time > pe.Date_Time) return 1;
        return 0;
        }
    }

    /// <summary>
    /// Keeps all four flags but only the animal's evaluation group, plus origin codes and type
    /// traits. It sorts by the same packed month as PtaEvent.
    /// </summary>
    public class PtaEventA : IComparable  {

    public byte    AnmlEtaFlag;      
    public byte    SireEtaFlag;      
    public byte    DamEtaFlag;       
    public byte    SvSireFlag;       

    public short   AnmlEtaMlk;       
    public short   AnmlEtaFat;       
    public short   AnmlEtaFatPct;    
    public short   AnmlEtaPro;       
    public short   AnmlEtaProPct;    
    public short   AnmlEtaDol;       
    public byte    AnmlEtaRpt;       
    public short   AnmlEvlDate;      

    public string  AnmlRegStat;      
    public byte    AnmlNetMeritPctile;  
    public short   AnmlInbrdCoeff;        
    public short   AnmlFluidMeritDol;      
    public short   AnmlCheeseMeritDol;     
    public byte    AnmlPedCompletePct;     
    public short   AnmlDghtrPregRate;      
    public byte    AnmlDPRReliability;     
    public short   AnmlSCS;                
     
    public short   SvSireSCS;                

    public string  AnmlOsCd;          
    public string  DamOsCd;           

    public short   SireProdLife;      
    public byte    SireProtReliability; 
    public byte    HaploType;           
    public short   BPI;                 
    public short   UDC;                 
    public short   FLC;                 
    public short   CADLR;               
    public short   PTAT;                
    public short   PL;

    public PtaEventA(){}

    /// <summary>
    /// pta must not be null. As in PtaEvent, PL comes from CowPL.
    /// </summary>
    public PtaEventA(UsdaEta pta)
    {          
        this.AnmlEtaFlag            =   pta.AnmlEtaFlag   ;
        this.SireEtaFlag            =   pta.SireEtaFlag   ;
        this.DamEtaFlag             =   pta.DamEtaFlag    ;
        this.SvSireFlag             =   pta.SvSireFlag    ;
                                                            
        this.AnmlEtaMlk             =   pta.AnmlEtaMlk    ;
        this.AnmlEtaFat             =   pta.AnmlEtaFat    ;
        this.AnmlEtaFatPct          =   pta.AnmlEtaFatPct ;
        this.AnmlEtaPro             =   pta.AnmlEtaPro    ;
        this.AnmlEtaProPct          =   pta.AnmlEtaProPct ;
        this.AnmlEtaDol             =   pta.AnmlEtaDol    ;
        this.AnmlEtaRpt             =   pta.AnmlEtaRpt    ;
        this.AnmlEvlDate            =   pta.AnmlEvlDate   ;
                                                            

        this.AnmlRegStat            =   pta.AnmlRegStat           ;
        this.AnmlNetMeritPctile     =   pta.AnmlNetMeritPctile    ;                 
        this.AnmlInbrdCoeff         =   pta.AnmlInbrdCoeff        ;         
        this.AnmlFluidMeritDol      =   pta.AnmlFluidMeritDol     ;          
        this.AnmlCheeseMeritDol     =   pta.AnmlCheeseMeritDol    ;          
        this.AnmlPedCompletePct     =   pta.AnmlPedCompletePct    ;          
        this.AnmlDghtrPregRate      =   pta.AnmlDghtrPregRate     ;          
        this.AnmlDPRReliability     =   pta.AnmlDPRReliability    ;          
        this.AnmlSCS                =   pta.AnmlSCS               ;             
                                                                   
        this.AnmlOsCd               =   pta.AnmlOsCd              ;
        this.DamOsCd                =   pta.DamOsCd               ;        
        this.HaploType              =   pta.HaploType             ;
        this.BPI                    =   pta.BPI                   ;            
        this.UDC                    =   pta.UDC                   ;            
        this.FLC                    =   pta.FLC                   ;            
        this.CADLR                  =   pta.CADLR                 ;            
        this.PTAT                   =   pta.PTAT                  ;            
        this.PL                     =   pta.CowPL                 ;            
    }

        public DateTime AnmlEvlDateTime
        {
        // Uses the same packing as PtaEvent.Date_Time: 2403 is 1 March 2024, and 0 is DateTime.MinValue.
        get {return this.AnmlEvlDate == 0 ? DateTime.MinValue : new DateTime(this.AnmlEvlDate/100+2000, this.AnmlEvlDate%100, 1); }
        // 15 July 2031 stores 3107, so the day is lost on a round trip.
        set {this.AnmlEvlDate = (short) ((value.Year - 2000) * 100 + value.Month); }
        }

        /// <summary>
        /// Equal months return 0.
        /// </summary>
        public int CompareTo(Object obj)
        {
        // obj must be a non-null PtaEventA, or the cast or the next line throws.
        PtaEventA pe = (PtaEventA) obj;
        if (this.AnmlEvlDateTime < pe.AnmlEvlDateTime) return -1;
        if (this.AnmlEvlDateTime > pe.AnmlEvlDateTime) return 1;
        return 0;
        }
    }



    public static class ExtensionMethods
    {

        /// <summary>
        /// Reads the herd section's StringAttributes value and splits it on '|'. An entry is kept
        /// only if it has at least two comma-separated parts and the second part starts with
        /// Constraint. With "a,AB1|b,CD" and Constraint "AB", only the first entry is kept. An
        /// empty ini value gives one empty entry with no comma, so the result is an empty
        /// dictionary. An empty Constraint matches every entry that has a second part.
        /// </summary>
        public static Dictionary<int, StringAttributes> ToStringAttributes(this IniFile ini, string herd, string Constraint)
        {
            Dictionary<int, StringAttributes> Attributes = new Dictionary<int, StringAttributes>();
            String Sa = ini.IniReadValue(herd, "StringAttributes", "");
            String[] SaArray = Sa.Split('|');
            foreach (String item in SaArray)
            {
                String[] tmp = item.Split(',');

                if (tmp.Length > 1 && tmp[1].StartsWith(Constraint)) // if constraint met
                {
                    StringAttributes att = new StringAttributes(item);
                    // Indexer assignment, not Add, so a later entry with the same Value replaces
                    // an earlier one instead of throwing.
                    Attributes[att.Value]= att;
                }
            }
            return Attributes;
        }

        /// <summary>
        /// Returns null for any event whose Mno is not 1; callers must check for null. The
        /// narrowing casts below keep only the low bits of values that do not fit, since code is
        /// unchecked by default.
        /// </summary>
        public static Prod1 ToProd1(this ProdEvent prodEvent)
        {
            Prod1 rec = prodEvent.Mno == 1 ? new Prod1() : null;
            if (rec == null) return null;

            rec.herd = prodEvent.Herd;
            rec.ctl = prodEvent.Ctl;
            // DateRoutine.Dates converts the event's DateTime to the integer date the record
            // stores.
            rec.date = DateRoutine.Dates.DateTimeToInt(prodEvent.Date_Time);
            rec.tstr = (byte)prodEvent.Tstr;
            rec.mlk1 = (short)prodEvent.Milk1;
            rec.mlk2 = (short)prodEvent.Milk2;
            rec.mlk3 = (short)prodEvent.Milk3;
            rec.smpl = (short)prodEvent.SampleNo;
            rec.tcar = prodEvent.TCar;
            rec.time1 = prodEvent.Time1;
            rec.time2 = prodEvent.Time2;
            rec.time3 = prodEvent.Time3;
            rec.data1 = prodEvent.Data1;
            rec.data2 = prodEvent.Data2;
            rec.data3 = prodEvent.Data3;
            rec.fat = (short)prodEvent.Fat;
            rec.pro = (short)prodEvent.Pro;
            rec.scc = (short)prodEvent.Scc;
            rec.snf = (short)prodEvent.Snf;
            rec.lactose = (short)prodEvent.Lactose;
            rec.urea = (short)prodEvent.MUN;
            rec.milk305 = (short)prodEvent.milk305;
            rec.pcar = prodEvent.PCar;
            // These three fields come from nothing on the event and are always written as zero.
            rec.starttime = 0;
            rec.endtime = 0;
            rec.pastd = 0;
            rec.mlk4 = (short)prodEvent.Milk4;
            rec.time4 = prodEvent.Time4;
            rec.data4 = prodEvent.Data4;

            return rec;
        }

        /// <summary>
        /// Turns a control number into display text. When live is false, the input carries four
        /// extra low digits that are stripped first: 123450007 becomes 12345. Only the alpha
        /// options turn values from 10000 to 31999 into a letter plus three digits. Every other
        /// value is printed as a plain number.
        /// </summary>
        public static string FmtCtl(this int inCtl,CtlOption ctlOpt, CtlFormat ctlFmt, bool live  )
        {

            String _out = string.Empty;
            
            int alpha;
            // 22 letters with H, I, O and Q left out. Index 0 stands for the 10000s, so 31999 maps
            // to the last letter, Z.
            string Alph = "ABCDEFGJKLMNPRSTUVWXYZ";
            string tmp;
            int sess;



            if (live == false)
            {
                sess = inCtl % 10000;
                inCtl /= 10000;
            }
            else
                sess = 0;

            // The 9999 to 32000 range keeps alpha between 0 and 21, inside Alph.
            if ((ctlOpt == CtlOption.AlphaPlus3 || ctlOpt == CtlOption.FiveDigitAndAlphaPlus3) && inCtl > 9999 && inCtl < 32000)
            {
                // 12345 gives 12 - 10 = 2, which is letter C.
                alpha = inCtl / 1000 - 10;
                // ZeroFill keeps leading zeros in the three-digit part: 12005 becomes "C005",
                // while the other format gives "C5". Both give "C345" for 12345.
                if (ctlFmt == CtlFormat.ZeroFill)
                {
                    tmp = String.Format("{0:00000}", inCtl);
                    tmp = tmp.Remove(0, 2);
                }
                else
                {
                    inCtl %= 1000;
                    tmp = inCtl.ToString();
                }
                tmp = tmp.Insert(0, Alph[alpha].ToString());
            }
            else
                tmp = inCtl.ToString();

            _out = tmp;
            return _out;
        }


        /// <summary>
        /// Reverses the int FmtCtl for live numbers: "C345" returns 12345. Session digits are never
        /// restored. With a non-alpha option, the result is just Int32.TryParse, and unparsable
        /// text gives 0.
        /// </summary>
        public static int FmtCtl(this string inCtl, CtlOption ctlOpt)
        {
            string retVal =  string.Empty;
            int Ctl = 0;
            if (Int32.TryParse(inCtl, out Ctl) == false)
            { Ctl = 0; }

            retVal = inCtl;

            if (ctlOpt == CtlOption.AlphaPlus3 || ctlOpt == CtlOption.FiveDigitAndAlphaPlus3) // check to use alpha short type
            {
                // Text that starts with a digit is taken as a plain number, so "12A" returns 0
                // because TryParse fails. An empty string throws IndexOutOfRangeException here.
                if (inCtl[0] >= '0' && inCtl[0] <= '9') return Ctl; // first char is a digit

                // Takes the characters after the letter, at most six. Convert.ToInt32 throws
                // FormatException when they are not all digits, as in "C3X".
                string numericPart = inCtl.Substring(1, (inCtl.Length < 6) ? inCtl.Length-1 : 6);
                Int32 numericCtl = Convert.ToInt32(numericPart);

                char[] testArray = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                if (inCtl.Substring(1, (inCtl.Length < 6) ? inCtl.Length-1 : 6).IndexOfAny(testArray) == inCtl.Length) return 0;
                // A letter form carries at most three digits, so "C1000" returns 0.
                if (numericCtl > 999) return 0;

                string Alph = "ABCDEFGJKLMNPRSTUVWXYZ";
                // A letter outside Alph, including lower case, returns 0.
                int index = Alph.IndexOf(inCtl[0]);

                if (index == -1) return 0;
                // The letter index plus 10 gives the thousands: "C5" and "C005" both give
                // 12*1000+5 = 12005, matching what the int FmtCtl formats back.
                int value = (index+10)*1000+numericCtl;
                Ctl = value ;

            }

            return Ctl;
        }

        /// <summary>
        /// Converts a cell count to a score scaled by 100, with 0.5 added so that a caller
        /// truncating to int rounds. SCC 200 gives ln 200 / .6931 = 7.6443, minus 3.6439 is 4.0004,
        /// and the method returns 400.54. Counts that produce a negative score, such as 12, return
        /// 0. A negative SCC makes Math.Log return NaN, which passes the &lt; 0 test and comes back
        /// as NaN.
        /// </summary>
        public static double CalcSCS(int SCC )
        {
            double	retVal;

            // Math.Log(0) is negative infinity, so zero is answered directly.
            if (SCC == 0 )
                retVal = 0.0;
            else
            {
                retVal = (Math.Log(SCC)/.6931 -3.6439);

                if (retVal < 0 )
                    retVal = 0.0;
                else
                    retVal = retVal * 100 + 0.5;
            }

            return retVal;
        }

         /// <summary>
         /// Takes the unscaled score (4.0, not the 400 that CalcSCS returns). For 4.0, (4.0 +
         /// 3.6439) * .6931 = 5.298, and Exp gives about 199.9, which rounds to 200. A score of
         /// exactly 0 returns 0 by special case, although the formula would give about 13.
         /// </summary>
         public static int CalcSCC(double scs )
        {
            int	retVal;

            if (scs == 0 )
                retVal = 0;
            else
            {
                double tmpVal = Math.Exp((scs + 3.6439)*.6931);
                // Adding 0.5 before truncation rounds positive results to the nearest integer.
                retVal = (int)(tmpVal + 0.5);
            }
            return retVal;
        }

         /// <summary>
         /// Gives whole years and months from dob to endDate as "Y-M", borrowing from the larger
         /// unit the way manual date subtraction does. For dob 20 March 2020 and endDate 10
         /// February 2024, days go negative, so a month is borrowed: the date becomes 10 January
         /// 2024, then months 1 - 3 = -2 borrow a year to give 10 January 2023 and 10 months, so
         /// the result is "3-10". An endDate before dob gives negative years.
         /// </summary>
         public static string ToAgeString(this DateTime dob, DateTime endDate)
         {
             DateTime birthDate = endDate;
             int intDays = birthDate.Day - dob.Day;
             if (intDays < 0)
             {
                 // The month is stepped back before DaysInMonth, so the borrowed days are the
                 // length of the month before endDate's month. The day count itself is not part of
                 // the output.
                 birthDate = birthDate.AddMonths(-1);
                 intDays += DateTime.DaysInMonth(birthDate.Year, birthDate.Month);
             }
             int intMonths = birthDate.Month - dob.Month;
             if (intMonths < 0)
             {
                 birthDate = birthDate.AddYears(-1);
                 intMonths += 12;
             }
             // Uses the year after any borrow, so a borrowed year is not counted.
             int intYears = birthDate.Year - dob.Year;
             
             return string.Format("{0}-{1}", intYears, intMonths);
         }

    }

    /// <summary>
    /// Identity is all four values: Context, Herd, Hfr and Ctl. GetHashCode is not overridden, so
    /// hashed collections need HerdCtlEqualityComparer to find equal keys.
    /// </summary>
    public class HerdCtl : IEquatable<HerdCtl>
    {
        public HerdCtl()
        {
            Context = 0;
            Herd = 0;
            Hfr = false;
            Ctl = 0;
        }
        public HerdCtl(int _herd, bool hfr, int _ctl, int _context = 0)
        {
            Context = _context;
            Herd = _herd;
            Hfr = hfr;
            Ctl = _ctl;
        }
        private int contxt;             // context
        public int Context
        {
            get { return contxt; }
            set { contxt = value; }
        }

        private int hrd;               // herd

        public int Herd
        {
            get { return hrd; }
            set { hrd = value; }
        }

        private bool hfed;             // hfr indicator

        public bool Hfr
        {
            get { return hfed; }
            set { hfed = value; }
        }

        private int _ctl;               // ctl number
        public int Ctl
        {
            get { return _ctl; }
            set { _ctl = value; }
        }

        /// <summary>
        /// obj must not be null, since q.Context is read without a check. Two instances match only
        /// when all four values are equal.
        /// </summary>
        public bool Equals(HerdCtl obj)
        {
            HerdCtl q = obj;
            if (this.Context == q.Context)
            {
                if (this.Herd == q.Herd)
                {
                    if (this.Ctl == q.Ctl)
                    {
                        if (this.Hfr == q.Hfr)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Gives the same equality as HerdCtl.Equals, in a form that Dictionary and HashSet accept.
    /// Null arguments throw.
    /// </summary>
    public class HerdCtlEqualityComparer : IEqualityComparer<HerdCtl>
    {
        public bool Equals(HerdCtl hc1, HerdCtl hc2)
        {
            // The non-short-circuit & evaluates all four comparisons, but the result is the same
            // as with &&.
            if (hc1.Context == hc2.Context & hc1.Herd == hc2.Herd
                & hc1.Ctl == hc2.Ctl & hc1.Hfr == hc2.Hfr)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public int GetHashCode(HerdCtl hc)
        {
            // XOR of the four values, so equal instances always hash alike, but distinct ones can
            // collide. Herd 3, Hfr true, Ctl 1 gives 3 ^ 1 ^ 1 = 3, the same as Herd 3 with Ctl 0
            // and Hfr false.
            return (hc.Context ^ hc.Herd ^ (hc.Hfr ? 1 : 0) ^ hc.Ctl).GetHashCode();
        }
    }
}

namespace RENREVIO.Common.Herd
{
    /// <summary>
    /// Wraps one DB4 handle for a herd's activity file. The constructor only creates an unconnected
    /// DB4, and Open must run before Put, Get or GetHSInv. Dispose releases the handle.
    /// </summary>
    public class Db : IDisposable
    {
        //   Read herd file info

        public DB4 _db;
        int _Herd;
        /// <summary>
        /// Starts as "DB4" so the constructor creates a handle. Open overwrites it with the
        /// settings value and compares it to "Db4" with exact case.
        /// </summary>
        string _DbType = "DB4";

        public Db()
        {
            if (_DbType == "DB4")
            {
                _db = new DB4();
            }
        }

        /// <summary>
        /// Passes finalizing = true, which skips disposal, so the DB4 handle is released only by an
        /// explicit Dispose.
        /// </summary>
        ~Db()
        {
            Dispose(true);
        }

        /// <summary>
        /// Only the explicit path disposes _db and suppresses finalization, so the finalizer does
        /// not run after Dispose.
        /// </summary>
        protected void Dispose(bool finalizing)
        {
            if (!finalizing)
            {
                if (_db != null) _db.Dispose();
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            Dispose(false);
        }

        /// <summary>
        /// Stores Data as consecutive records keyed by herd, dt.Ticks and sequence number. 4500
        /// characters give (4500 + 1999) / 2000 = 3 records of 2000, 2000 and 500 with Seq 0, 1 and
        /// 2. Empty Data writes nothing and returns 0. Each record is updated if its key reads back
        /// with status 0 and added otherwise. The first nonzero status is returned at once, and
        /// records already written stay in place.
        /// </summary>
        public int Put(int Herd, DateTime dt, string Data)
        {

            // update message into Herd Info record
            int j = 0;
            for (int i = 0; i < (Data.Length + 1999) / 2000; i++)
            {
                HerdRecs.Activity keyActivity = new HerdRecs.Activity();
                keyActivity.Herd = Herd;
                // Uses full tick precision, so Get finds these records only with the same DateTime
                // to the tick.
                keyActivity.Date = dt.Ticks;

                keyActivity.FldNo = 0;
                keyActivity.FldCode = 0;

                // The loop index becomes the sequence character, which orders the records.
                keyActivity.Seq = (char)i;

                HerdRecs.Activity act = new HerdRecs.Activity();

                act.Herd = Herd;
                act.Date = dt.Ticks;
                act.FldNo = 0;
                act.FldCode = 0;

                act.Seq = (char)i;
                // Takes 2000 characters or whatever remains, and j moves on by the actual length
                // taken.
                act.Data = Data.Substring(j, (Data.Length - j < 2000 ? (Data.Length - j) : 2000));
                j += act.Data.Length;

                try
                {
                    DB4RC st = _db.Read (keyActivity,true);
                    if (st == 0)
                        st = _db.Update(act);
                    else
                        st = _db.Add(act);

                    if (st != 0)
                    {
                        return (int)st;
                    }  
                }
                catch (DB4Exception e)
                {
                    // A DB4Exception is wrapped with the original as its inner exception, while a
                    // nonzero status is returned instead of thrown.
                    throw new Exception("Herd Sumry Record Write Failed", e);
                }
            }


            return 0;
        }


        /// <summary>
        /// Builds a text list of HS records for the herd by positioning at the herd and date and
        /// reading raw records with Next. Each record adds one line with a short date and its
        /// FldNo, followed by a blank line. Always returns 0, and DB4Exception is rethrown wrapped.
        /// </summary>
        public int GetHSInv(int Herd, DateTime dt, ref string Data)
        {
            HerdRecs.HS key = new HerdRecs.HS();
            key.Herd = Herd;
            key.Date = dt.Ticks;

            key.FldNo = 0;
            key.FldCode = 0;
            key.Seq = 0;


            StringBuilder sOutStr = new StringBuilder(""); System.Text.StringBuilder st;

            try
            {
                DB4RC ret = _db.Read(key, true);
                byte[] outbuf = new byte[1];
                short outlth = 0;
                byte[] buf = new byte[5000];
                // The body runs at least once, even if the positioning Read failed. It ends when
                // Next reports a non-normal status or a record of another herd appears.
                do
                {
                    DB4RC st2 = DB4RC.SS_NORMAL;
                    // Clears the buffer so a shorter record does not leave bytes from the previous
                    // one behind.
                    for (int i = 0; i < buf.Length; i++)
                        buf[i] = 0;
                    
                    int outlth2 = 0;
                    bool skip = false;

                    st2 = _db.Next(buf, out outlth2, skip);

                    if (st2 != DB4RC.SS_NORMAL)
                    {
                        break;
                    }

                    key.SetByteArray(buf, key.RecordLth);
                    
                    // Records are read in key order, so the first key with another herd means this
                    // herd's records are done.
                    if (key.Herd != Herd)
                        break;

                    DateTime dte = new DateTime();
                    var ddesc = String.Format("{0}\t{1}\n",dte.ToString("d"), key.FldNo );
                    st = sOutStr.Append(ddesc + "\n");

                } while (ret == DB4RC.SS_NORMAL);
                Data = sOutStr.ToString();
            }
            catch (DB4Exception e)
            {
                throw new Exception("Herd Sumry Record Read Failed", e);
            }

            return 0;
        }


        /// <summary>
        /// Rebuilds the text Put stored. It reads the Seq 0 record, then appends each following
        /// record while herd and dt.Ticks still match. If the first read fails, its status is
        /// returned and Data is left as it was. Otherwise the result is 0, with chunks joined in
        /// the order Next returns them.
        /// </summary>
        public int Get(int Herd, DateTime dt, ref string Data)
        {
            HerdRecs.Activity key = new HerdRecs.Activity();
            key.Herd = Herd;
            key.Date = dt.Ticks;

            key.FldNo = 0;
            key.FldCode = 0;
            key.Seq = (char)0;

            try
            {
                DB4RC newHdrRes = _db.Read(key, true);

                if (newHdrRes != DB4RC.SS_NORMAL)
                    return (int)newHdrRes;

                // The Read fills key with the found record, so its Data is the first chunk.
                Data = key.Data;
                do
                {
                    newHdrRes = _db.Next(key);
                    if (newHdrRes != DB4RC.SS_NORMAL)
                    {
                        break;
                    }
                    // Stops at the first record of another herd or date, so later entries are
                    // never appended.
                    if (key.Herd != Herd || key.Date != dt.Ticks )
                        break;

                    Data = Data + key.Data;

                } while (newHdrRes == DB4RC.SS_NORMAL);
              

            }
            catch (DB4Exception e)
            {
                throw new Exception("Herd Sumry Record Read Failed", e);
            }

            return 0;
        }




        /// <summary>
        /// Only lannolor203h.hw and lannolor202h.hw are accepted. Any other name is replaced by lannolor202h.hw.
        /// </summary>
        public int Open(string Path, string Machine, int Herd, string File)
        {
            // Any name other than the two accepted ones is replaced, as the summary states.
            if (File == "lannolor203h.hw" || File == "lannolor202h.hw")
            {

            } else File = "lannolor202h.hw";
            _Herd = Herd;

            // The settings file is read on every Open. Its DBType entry defaults to "Db4" and is
            // written back, so the file holds the entry after the first run.
            var st = new LANNOLOR.Common.Settings(@"C:\Updates settings.xml", LANNOLOR.Common.SerializationMethod.Xml, 10); 
            _DbType = (string) st.GetEntry("Updates", "DBType", "Db4");
            st.SetEntry("Updates", "DBType", _DbType, true);

            // Only the exact string "Db4" opens a file. Any other stored value returns -1 and
            // leaves the current handle unchanged.
            if (_DbType == "Db4")
            {
                // Reopening disposes the previous handle, so one Db can switch files.
                if (_db != null) _db.Dispose();

                _db = new DB4();
                // The name is plain concatenation, so Path must end with a directory separator.
                _db.DatabaseName = Path + File;
                _db.MachineName = Machine;
                DB4RC outStat = _db.Open();

                // A failed open is treated as a missing file. A new file is created with
                // compressed 17-byte keys and records of up to 32000 bytes (the herd 'T' file's
                // layout, as Dpw.Db.OpenT creates it), then reopened. A failed
                // create returns its status without throwing.
                if (outStat != DB4RC.SS_NORMAL)
                {

                    _db.KeyCompressed = true;
                    _db.KeyLth = 17;
                    _db.MaxRecLth = 32000;

                    outStat = _db.Create();
                    if (outStat == DB4RC.SS_NORMAL)
                    {
                        outStat = _db.Open();
                        if (outStat != DB4RC.SS_NORMAL)
                        {
                            throw new Exception("Unable to open Update database: " + outStat);
                        }
                    }
                }

                return (int)outStat;
            }
            else return -1;

        }

        /// <summary>
        /// Counts days from 28 December 1800, so 1 gives 29 December 1800.
        /// </summary>
        private DateTime ConvertToDateTime(long lDate)
        {
            DateTime dtStart = new DateTime(1800, 12, 28);
            return dtStart.AddDays(lDate);
        }

        /// <summary>
        /// Returns whole days from 28 December 1800, dropping any time of day: 1 January 1801 gives
        /// 4. Dates before the base give negative counts.
        /// </summary>
        private long ConvertFromDateTime(DateTime dt)
        {
            DateTime dtStart = new DateTime(1800, 12, 28);
            TimeSpan ts = (dt - dtStart);
            return ts.Days;

        }



    }


}
