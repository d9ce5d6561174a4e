#pragma warning disable 649, 219, 169, 162, 105
using System.IO;

namespace RENREVIO.EzFeed.EzRecs
{
  ///<summary>
  ///<para>sSettings is based on EZf_GlobalSettings, which is the C struct that stores various persistent</para>
  ///<para>global settings for EZfeed including most of the options on the options screen.  A full EZfeed</para>
  ///<para>dataset will normally not have more than one record in this file.  The last record in the file</para>
  ///<para>is the only valid record.</para><para>Keep up with this definintion as it changes and modify the ezrpc_settings.ecs.</para>
  ///</summary>
  public partial class sSettings  : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
  {
    /// <summary>
    /// <para>Possible values:</para>
    /// When non 0, this record is marked as deleted from the database.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public byte deletedFlag {
      get
      {
        // Every getter checks first, so a read fails in the library rather than returning bytes
        // from an unbound stream.
        _DB4Rec_ChkNullGets();
        // Field slot 126 holds the byte at its offset. The nOffset in the field table is used, not
        // the generated RecordOffset constant.
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[126].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        // Every setter checks the field's nDeletedVerN before writing. This rule applies to all
        // field setters below.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[126].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[126].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>length of the 'backupPpcLogFiles' field in bytes</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int backupPpcLogFiles__Length { get  { return 1; } }

    /// <summary>number of repetitions of the 'backupPpcLogFiles' field</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int backupPpcLogFiles__Reps { get  { return 1; } }

    /// <summary>offset to the 'backupPpcLogFiles' field from the beginning of the record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int backupPpcLogFiles__RecordOffset { get  { return 317; } }

    /// <summary>true when 'backupPpcLogFiles' field is a constant</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool backupPpcLogFiles__IsConstant { get  { return false; } }

    /// <summary>.NET type of the 'backupPpcLogFiles' field is a constant</summary>
    /// <returns>.NET types: System.Boolean, System.Byte, System.SByte, System.Int16,</returns>
    /// <returns>System.UInt16, System.Int32, System.UInt32, System.Int64,</returns>
    /// <returns>System.UInt64, System.Char, System.String, System.Single,</returns>
    /// <returns>System.Double, DB4Date</returns>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type backupPpcLogFiles__Type { get  { return System.Type.GetType("System.Byte"); } }

    ///<summary>
    ///<para>Possible values:</para>
    ///<para>AW_NO : don't</para><para>AW_YES: do</para>
    ///</summary>
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public byte backupPpcLogFiles {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 127 corresponds to offset 317, one byte.
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[127].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[127].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[127].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>length of the 'setDeliveryWeighWithOnsiteNet' field in bytes</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int setDeliveryWeighWithOnsiteNet__Length { get  { return 1; } }

    /// <summary>number of repetitions of the 'setDeliveryWeighWithOnsiteNet' field</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int setDeliveryWeighWithOnsiteNet__Reps { get  { return 1; } }

    /// <summary>offset to the 'setDeliveryWeighWithOnsiteNet' field from the beginning of the record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int setDeliveryWeighWithOnsiteNet__RecordOffset { get  { return 318; } }

    /// <summary>true when 'setDeliveryWeighWithOnsiteNet' field is a constant</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool setDeliveryWeighWithOnsiteNet__IsConstant { get  { return false; } }

    /// <summary>.NET type of the 'setDeliveryWeighWithOnsiteNet' field is a constant</summary>
    /// <returns>.NET types: System.Boolean, System.Byte, System.SByte, System.Int16,</returns>
    /// <returns>System.UInt16, System.Int32, System.UInt32, System.Int64,</returns>
    /// <returns>System.UInt64, System.Char, System.String, System.Single,</returns>
    /// <returns>System.Double, DB4Date</returns>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type setDeliveryWeighWithOnsiteNet__Type { get  { return System.Type.GetType("System.Byte"); } }

    /// <summary>
    /// <para>if this flag is set to 1, the value for the weight of each delivery when</para>
    /// <para>the batch is saved is obtained from the in-motion onsite scale rather than </para>
    /// <para>being obtained from the batch weights.  </para>
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public byte setDeliveryWeighWithOnsiteNet {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 128 corresponds to offset 318. The flag is read as a raw byte, and any nonzero
        // value is returned unchanged.
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[128].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[128].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[128].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>length of the 'setMilkWeightWithOnsiteNet' field in bytes</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int setMilkWeightWithOnsiteNet__Length { get  { return 1; } }

    /// <summary>number of repetitions of the 'setMilkWeightWithOnsiteNet' field</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int setMilkWeightWithOnsiteNet__Reps { get  { return 1; } }

    /// <summary>offset to the 'setMilkWeightWithOnsiteNet' field from the beginning of the record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int setMilkWeightWithOnsiteNet__RecordOffset { get  { return 319; } }

    /// <summary>true when 'setMilkWeightWithOnsiteNet' field is a constant</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool setMilkWeightWithOnsiteNet__IsConstant { get  { return false; } }

    /// <summary>.NET type of the 'setMilkWeightWithOnsiteNet' field is a constant</summary>
    /// <returns>.NET types: System.Boolean, System.Byte, System.SByte, System.Int16,</returns>
    /// <returns>System.UInt16, System.Int32, System.UInt32, System.Int64,</returns>
    /// <returns>System.UInt64, System.Char, System.String, System.Single,</returns>
    /// <returns>System.Double, DB4Date</returns>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type setMilkWeightWithOnsiteNet__Type { get  { return System.Type.GetType("System.Byte"); } }

    /// <summary>
    /// <para>if &quot;this.setDeliveryWeighWithOnsiteNet&quot; is set to 1,  this flag controls whether</para>
    /// <para>onsite net will be saved as the onsite weight of each delivery, and also</para>
    /// <para>the weight of the load if the weight cannot be retrieved from the PPC.</para>
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public byte setMilkWeightWithOnsiteNet {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 129 corresponds to offset 319. Per the field note, it matters only when
        // setDeliveryWeighWithOnsiteNet is 1.
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[129].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[129].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[129].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>length of the 'maxOnsiteTicketNum' field in bytes</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int maxOnsiteTicketNum__Length { get  { return 4; } }

    /// <summary>number of repetitions of the 'maxOnsiteTicketNum' field</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int maxOnsiteTicketNum__Reps { get  { return 1; } }

    /// <summary>offset to the 'maxOnsiteTicketNum' field from the beginning of the record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int maxOnsiteTicketNum__RecordOffset { get  { return 320; } }

    /// <summary>true when 'maxOnsiteTicketNum' field is a constant</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool maxOnsiteTicketNum__IsConstant { get  { return false; } }

    /// <summary>.NET type of the 'maxOnsiteTicketNum' field is a constant</summary>
    /// <returns>.NET types: System.Boolean, System.Byte, System.SByte, System.Int16,</returns>
    /// <returns>System.UInt16, System.Int32, System.UInt32, System.Int64,</returns>
    /// <returns>System.UInt64, System.Char, System.String, System.Single,</returns>
    /// <returns>System.Double, DB4Date</returns>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type maxOnsiteTicketNum__Type { get  { return System.Type.GetType("System.Int32"); } }

    /// <summary>
    /// <para>maximum value to use when auto-generating onsite ticket numbers</para>
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int maxOnsiteTicketNum {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 130 holds four bytes at offset 320.
        return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[130].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        // No check against minOnsiteTicketNum happens here, so the min/max ordering must be kept
        // by callers.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[130].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[130].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>length of the 'minOnsiteTicketNum' field in bytes</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int minOnsiteTicketNum__Length { get  { return 4; } }

    /// <summary>number of repetitions of the 'minOnsiteTicketNum' field</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int minOnsiteTicketNum__Reps { get  { return 1; } }

    /// <summary>offset to the 'minOnsiteTicketNum' field from the beginning of the record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int minOnsiteTicketNum__RecordOffset { get  { return 324; } }

    /// <summary>true when 'minOnsiteTicketNum' field is a constant</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool minOnsiteTicketNum__IsConstant { get  { return false; } }

    /// <summary>.NET type of the 'minOnsiteTicketNum' field is a constant</summary>
    /// <returns>.NET types: System.Boolean, System.Byte, System.SByte, System.Int16,</returns>
    /// <returns>System.UInt16, System.Int32, System.UInt32, System.Int64,</returns>
    /// <returns>System.UInt64, System.Char, System.String, System.Single,</returns>
    /// <returns>System.Double, DB4Date</returns>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type minOnsiteTicketNum__Type { get  { return System.Type.GetType("System.Int32"); } }

    /// <summary>
    /// <para>minimum value to use when auto-generating onsite ticket numbers</para>
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int minOnsiteTicketNum {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 131 holds four bytes at offset 324, directly after maxOnsiteTicketNum.
        return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[131].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        // Any int is accepted, including values above maxOnsiteTicketNum.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[131].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[131].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>length of the 'sortOption' field in bytes</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int sortOption__Length { get  { return 4; } }

    /// <summary>number of repetitions of the 'sortOption' field</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int sortOption__Reps { get  { return 1; } }

    /// <summary>offset to the 'sortOption' field from the beginning of the record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int sortOption__RecordOffset { get  { return 328; } }

    /// <summary>true when 'sortOption' field is a constant</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool sortOption__IsConstant { get  { return false; } }

    /// <summary>.NET type of the 'sortOption' field is a constant</summary>
    /// <returns>.NET types: System.Boolean, System.Byte, System.SByte, System.Int16,</returns>
    /// <returns>System.UInt16, System.Int32, System.UInt32, System.Int64,</returns>
    /// <returns>System.UInt64, System.Char, System.String, System.Single,</returns>
    /// <returns>System.Double, DB4Date</returns>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type sortOption__Type { get  { return System.Type.GetType("System.Int32"); } }

    /// <summary>
    /// <para>ID for the customized custom comment column name</para>
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int sortOption {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 132 holds four bytes at offset 328.
        return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[132].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[132].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[132].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>length of the 'deliveryCustComment1Name' field in bytes</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment1Name__Length { get  { return 20; } }

    /// <summary>number of repetitions of the 'deliveryCustComment1Name' field</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment1Name__Reps { get  { return 1; } }

    /// <summary>offset to the 'deliveryCustComment1Name' field from the beginning of the record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment1Name__RecordOffset { get  { return 332; } }

    /// <summary>true when 'deliveryCustComment1Name' field is a constant</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool deliveryCustComment1Name__IsConstant { get  { return false; } }

    /// <summary>.NET type of the 'deliveryCustComment1Name' field is a constant</summary>
    /// <returns>.NET types: System.Boolean, System.Byte, System.SByte, System.Int16,</returns>
    /// <returns>System.UInt16, System.Int32, System.UInt32, System.Int64,</returns>
    /// <returns>System.UInt64, System.Char, System.String, System.Single,</returns>
    /// <returns>System.Double, DB4Date</returns>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type deliveryCustComment1Name__Type { get  { return System.Type.GetType("System.String"); } }

    /// <summary>
    /// <para>Display name for the customized Delivery Screen custom comment 1</para>
    /// <para>field</para>
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public string deliveryCustComment1Name {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 133 is a 20-byte zero-terminated ASCII field at offset 332. The length passed is
        // the field table's nLth.
        return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[133].nOffset, _DB4Rec_Flds[133].nLth, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[133].nDeletedVerN);
        // The write is bounded by nLth, so longer text cannot spill into the next field, which
        // starts 20 bytes later at 352.
        LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[133].nOffset, _DB4Rec_Flds[133].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>length of the 'deliveryCustComment2Name' field in bytes</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment2Name__Length { get  { return 20; } }

    /// <summary>number of repetitions of the 'deliveryCustComment2Name' field</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment2Name__Reps { get  { return 1; } }

    /// <summary>offset to the 'deliveryCustComment2Name' field from the beginning of the record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment2Name__RecordOffset { get  { return 352; } }

    /// <summary>true when 'deliveryCustComment2Name' field is a constant</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool deliveryCustComment2Name__IsConstant { get  { return false; } }

    /// <summary>.NET type of the 'deliveryCustComment2Name' field is a constant</summary>
    /// <returns>.NET types: System.Boolean, System.Byte, System.SByte, System.Int16,</returns>
    /// <returns>System.UInt16, System.Int32, System.UInt32, System.Int64,</returns>
    /// <returns>System.UInt64, System.Char, System.String, System.Single,</returns>
    /// <returns>System.Double, DB4Date</returns>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type deliveryCustComment2Name__Type { get  { return System.Type.GetType("System.String"); } }

    /// <summary>
    /// <para>Display name for the customized Delivery Screen custom comment 2</para>
    /// <para>field</para>
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public string deliveryCustComment2Name {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 134 is 20 bytes at offset 352.
        return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[134].nOffset, _DB4Rec_Flds[134].nLth, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[134].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[134].nOffset, _DB4Rec_Flds[134].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>length of the 'deliveryCustComment3Name' field in bytes</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment3Name__Length { get  { return 20; } }

    /// <summary>number of repetitions of the 'deliveryCustComment3Name' field</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment3Name__Reps { get  { return 1; } }

    /// <summary>offset to the 'deliveryCustComment3Name' field from the beginning of the record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment3Name__RecordOffset { get  { return 372; } }

    /// <summary>true when 'deliveryCustComment3Name' field is a constant</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool deliveryCustComment3Name__IsConstant { get  { return false; } }

    /// <summary>.NET type of the 'deliveryCustComment3Name' field is a constant</summary>
    /// <returns>.NET types: System.Boolean, System.Byte, System.SByte, System.Int16,</returns>
    /// <returns>System.UInt16, System.Int32, System.UInt32, System.Int64,</returns>
    /// <returns>System.UInt64, System.Char, System.String, System.Single,</returns>
    /// <returns>System.Double, DB4Date</returns>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type deliveryCustComment3Name__Type { get  { return System.Type.GetType("System.String"); } }

    /// <summary>
    /// <para>Display name for the customized Delivery Screen custom comment 3</para>
    /// <para>field</para>
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public string deliveryCustComment3Name {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 135 is 20 bytes at offset 372.
        return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[135].nOffset, _DB4Rec_Flds[135].nLth, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[135].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[135].nOffset, _DB4Rec_Flds[135].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>length of the 'deliveryCustComment4Name' field in bytes</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment4Name__Length { get  { return 20; } }

    /// <summary>number of repetitions of the 'deliveryCustComment4Name' field</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment4Name__Reps { get  { return 1; } }

    /// <summary>offset to the 'deliveryCustComment4Name' field from the beginning of the record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment4Name__RecordOffset { get  { return 392; } }

    /// <summary>true when 'deliveryCustComment4Name' field is a constant</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool deliveryCustComment4Name__IsConstant { get  { return false; } }

    /// <summary>.NET type of the 'deliveryCustComment4Name' field is a constant</summary>
    /// <returns>.NET types: System.Boolean, System.Byte, System.SByte, System.Int16,</returns>
    /// <returns>System.UInt16, System.Int32, System.UInt32, System.Int64,</returns>
    /// <returns>System.UInt64, System.Char, System.String, System.Single,</returns>
    /// <returns>System.Double, DB4Date</returns>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type deliveryCustComment4Name__Type { get  { return System.Type.GetType("System.String"); } }

    /// <summary>
    /// <para>Display name for the customized Delivery Screen custom comment 4</para>
    /// <para>field</para>
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public string deliveryCustComment4Name {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 136 is 20 bytes at offset 392.
        return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[136].nOffset, _DB4Rec_Flds[136].nLth, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[136].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[136].nOffset, _DB4Rec_Flds[136].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>length of the 'deliveryCustComment5Name' field in bytes</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment5Name__Length { get  { return 20; } }

    /// <summary>number of repetitions of the 'deliveryCustComment5Name' field</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment5Name__Reps { get  { return 1; } }

    /// <summary>offset to the 'deliveryCustComment5Name' field from the beginning of the record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int deliveryCustComment5Name__RecordOffset { get  { return 412; } }

    /// <summary>true when 'deliveryCustComment5Name' field is a constant</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool deliveryCustComment5Name__IsConstant { get  { return false; } }

    /// <summary>.NET type of the 'deliveryCustComment5Name' field is a constant</summary>
    /// <returns>.NET types: System.Boolean, System.Byte, System.SByte, System.Int16,</returns>
    /// <returns>System.UInt16, System.Int32, System.UInt32, System.Int64,</returns>
    /// <returns>System.UInt64, System.Char, System.String, System.Single,</returns>
    /// <returns>System.Double, DB4Date</returns>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type deliveryCustComment5Name__Type { get  { return System.Type.GetType("System.String"); } }

    /// <summary>
    /// <para>Display name for the customized Delivery Screen custom comment 5</para>
    /// <para>field</para>
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public string deliveryCustComment5Name {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 137 is 20 bytes at offset 412. It is the last field and ends at RecordLth, 432.
        return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[137].nOffset, _DB4Rec_Flds[137].nLth, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[137].nDeletedVerN);
        // A value written here must fit in 20 bytes, because that is the full space to the end of
        // the record.
        LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[137].nOffset, _DB4Rec_Flds[137].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>
    /// Touches every per-field member so each stays referenced. It is private and not called
    /// anywhere in this part, so it has no effect at run time. Add a line here whenever a field is
    /// added to the record.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
      _locID.dummy = 0;
      _extraID1.dummy = 0;
      _recType.dummy = 0;
      _dateTime.dummy = 0;
      _extraID2.dummy = 0;
      _extraID3.dummy = 0;
      _extraID4.dummy = 0;
      _extraID5.dummy = 0;
      _extraID6.dummy = 0;
      _extraID7.dummy = 0;
      _extraID8.dummy = 0;
      _userID.dummy = 0;
      _lastBackupDateTime.dummy = 0;
      _initialEZweightsExportDate.dummy = 0;
      _makeMissingLoadsStartDate.dummy = 0;
      _makeMissingAmtsStartDate.dummy = 0;
      _convertDate.dummy = 0;
      _defaultExportIngrAllowSettingsToEZweights.dummy = 0;
      _defaultExportBrokerInfoToEZweights.dummy = 0;
      _defaultExportContractInfoToEZweights.dummy = 0;
      _setMilkWeightWithBrokerWeight.dummy = 0;
      _errorsAutoExport.dummy = 0;
      _errorsAutoEmail.dummy = 0;
      _securityEnabled.dummy = 0;
      _wirelessIdiotBoxOn.dummy = 0;
      _entityId.dummy = 0;
      _dispOrder.dummy = 0;
      _defaultMixerLoadSize.dummy = 0;
      _defaultPenMotion.dummy = 0;
      _defaultIngrMotion.dummy = 0;
      _defaultPauseLength.dummy = 0;
      _actualPremixNumDaysBack.dummy = 0;
      _deviceNormalTimeout.dummy = 0;
      _deviceDB4Timeout.dummy = 0;
      _serverSendTimeout.dummy = 0;
      _serverRecvTimeout.dummy = 0;
      _version.dummy = 0;
      _devicID.dummy = 0;
      _refusalDaysBack.dummy = 0;
      _serverCommPortNum.dummy = 0;
      _language.dummy = 0;
      _unitOfMeas.dummy = 0;
      _sepScaleEff.dummy = 0;
      _gridlines.dummy = 0;
      _exportIngrClassificationToEZweightsTag.dummy = 0;
      _newDelManualSetBrokerWt.dummy = 0;
      _newDelManualSetOnsiteWt.dummy = 0;
      _exportDairyNameToEZweightsTag.dummy = 0;
      _allowMultiProgramInstances.dummy = 0;
      _spreadRfslDaysBack.dummy = 0;
      _deliveryScreenEditable.dummy = 0;
      _scaleticketStyle.dummy = 0;
      _scaleTicketPreview.dummy = 0;
      _deliveryOnsiteNetEnabled.dummy = 0;
      _disallowReconciledEditing.dummy = 0;
      _doNotLoadQuickSummaryAtStart.dummy = 0;
      _autoGenerateDeliveryPOs.dummy = 0;
      _backupToRemoteDevice.dummy = 0;
      _importEzwLdsIfMarkedReadyForExport.dummy = 0;
      _doNotImportEzwLdsIfMarkedReconciled.dummy = 0;
      _ezwDeleteActionIngr.dummy = 0;
      _ezwDeleteActionBroker.dummy = 0;
      _ezwDeleteActionContract.dummy = 0;
      _defaultExportIngrNameToEZweights.dummy = 0;
      _defaultExportIngrDmPercToEZweights.dummy = 0;
      _defaultExportIngrCostToEZweights.dummy = 0;
      _defaultExportIngrTransferSettingsToEZweights.dummy = 0;
      _importEZwLds_SetPreshrinkFromPrevDelivery.dummy = 0;
      _convertedLoadMixingPauses.dummy = 0;
      _spareByte03.dummy = 0;
      _spareByte04.dummy = 0;
      _spareByte05.dummy = 0;
      _weatherStationID.dummy = 0;
      _externalBatchingTcpPort.dummy = 0;
      _spareInt03.dummy = 0;
      _spareInt04.dummy = 0;
      _regionalTgtEcmBfPerc.dummy = 0;
      _regionalTgtEcmProtPerc.dummy = 0;
      _wthrNoteHighTempCond.dummy = 0;
      _wthrNoteHighTempValue1.dummy = 0;
      _wthrNoteHighTempValue2.dummy = 0;
      _wthrNoteAvgTempCond.dummy = 0;
      _wthrNoteAvgTempValue1.dummy = 0;
      _wthrNoteAvgTempValue2.dummy = 0;
      _wthrNoteLowTempCond.dummy = 0;
      _wthrNoteLowTempValue1.dummy = 0;
      _wthrNoteLowTempValue2.dummy = 0;
      _wthrNoteHighHeatIndexCond.dummy = 0;
      _wthrNoteHighHeatIndexValue1.dummy = 0;
      _wthrNoteHighHeatIndexValue2.dummy = 0;
      _wthrNoteLowHeatIndexCond.dummy = 0;
      _wthrNoteLowHeatIndexValue1.dummy = 0;
      _wthrNoteLowHeatIndexValue2.dummy = 0;
      _wthrNoteHighWindChillTempCond.dummy = 0;
      _wthrNoteHighWindChillTempValue1.dummy = 0;
      _wthrNoteHighWindChillTempValue2.dummy = 0;
      _wthrNoteAvgWindChillTempCond.dummy = 0;
      _wthrNoteAvgWindChillTempValue1.dummy = 0;
      _wthrNoteAvgWindChillTempValue2.dummy = 0;
      _wthrNoteLowWindChillTempCond.dummy = 0;
      _wthrNoteLowWindChillTempValue1.dummy = 0;
      _wthrNoteLowWindChillTempValue2.dummy = 0;
      _wthrNoteRelHumCond.dummy = 0;
      _wthrNoteRelHumValue1.dummy = 0;
      _wthrNoteRelHumValue2.dummy = 0;
      _wthrNoteWindSpeedCond.dummy = 0;
      _wthrNoteWindSpeedValue1.dummy = 0;
      _wthrNoteWindSpeedValue2.dummy = 0;
      _wthrNotePercSunshineCond.dummy = 0;
      _wthrNotePercSunshineValue1.dummy = 0;
      _wthrNotePercSunshineValue2.dummy = 0;
      _wthrNoteHrsSunshineCond.dummy = 0;
      _wthrNoteHrsSunshineValue1.dummy = 0;
      _wthrNoteHrsSunshineValue2.dummy = 0;
      _wthrNotePrecipCond.dummy = 0;
      _wthrNotePrecipValue1.dummy = 0;
      _wthrNotePrecipValue2.dummy = 0;
      _defaultBunkCallType.dummy = 0;
      _spareDouble08.dummy = 0;
      _spareByte06.dummy = 0;
      _spareByte07.dummy = 0;
      _spareByte08.dummy = 0;
      _spareByte09.dummy = 0;
      _avgCalfBirthWt.dummy = 0;
      _dairyName.dummy = 0;
      _serverIPAddr.dummy = 0;
      _deletedFlag.dummy = 0;
      _backupPpcLogFiles.dummy = 0;
      _setDeliveryWeighWithOnsiteNet.dummy = 0;
      _setMilkWeightWithOnsiteNet.dummy = 0;
      _maxOnsiteTicketNum.dummy = 0;
      _minOnsiteTicketNum.dummy = 0;
      _sortOption.dummy = 0;
      _deliveryCustComment1Name.dummy = 0;
      _deliveryCustComment2Name.dummy = 0;
      _deliveryCustComment3Name.dummy = 0;
      _deliveryCustComment4Name.dummy = 0;
      _deliveryCustComment5Name.dummy = 0;
    }

    #region database structure update functions
    /// <summary>read a record from a data base</summary>
    /// <param name='aRec'>next record from data set</param>
    /// <param name='nRecLth'>number of bytes from the aRec array to move to this record to</param>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void SetByteArray(byte[] aRec, short nRecLth) {
      // The length is stored before loading so GetByteArray can hand back the same length later.
      _DB4Rec_nRecLth = nRecLth;
      // The (short)1 must equal RecDefVer. The library fills the stream, reader, writer, version
      // and data array by ref, so every accessor depends on this call having run first.
      LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, (short)1, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
    }

    /// <summary>read a record from a data base</summary>
    /// <param name='aRec'>next record from data set</param>
    /// <param name='nRecLth'>number of bytes from the aRec array to move to this record to</param>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void SetByteArrayNxt(byte[] aRec, short nRecLth) {
      _DB4Rec_nRecLth = nRecLth;
      // This is the same as SetByteArray, but it reuses the streams built over WorkBuffer instead
      // of allocating new ones for each record. When scanning many records, call this one.
      LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, (short)1, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
    }

    /// <summary>Version of the read record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public short RecVer {
      get { return _DB4Rec_nVerN; }
    }
    /// <summary>Default version of the record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public short RecDefVer {
      // Records read from disk can report a different version through RecVer.
      get { return 1; }
    }
    /// <summary>The length of key's for data base records of this type</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public short KeyLth {
      // The first 11 fields of the record make up this 44-byte key.
      get { return 44; }
    }
    /// <summary>Returns true if this is a legacy record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public bool Legacy {
      // Always true for this record type.
      get { return true; }
    }
    /// <summary>Work buffer to use when reading or writing the database</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public byte[] WorkBuffer {
      get
      {
        if (_DB4Rec_baWorkBuffer == null)
        {
          // The buffer is sized from the field table plus 50 spare bytes, which matches
          // ExtraBytes. For this record that is 432 + 50 = 482 bytes.
          _DB4Rec_baWorkBuffer = new byte[LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds) + 50];
          // The preallocated stream, reader and writer wrap this same buffer. They exist only
          // after this getter has run once, and SetByteArrayNxt passes them on, so read WorkBuffer
          // before calling SetByteArrayNxt.
          _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
        }
        return _DB4Rec_baWorkBuffer;
      }
    }
    /// <summary>Gets the record's byte array</summary>
    /// <param name='nRecLth'>record length of the returned byte array</param>
    /// <returns>byte array containing the record</returns>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public byte[] GetByteArray(out short nRecLth) {
      // This returns the stored length from the last load, SetEmpty or Initialize. It is not
      // recomputed from the current field values.
      nRecLth = _DB4Rec_nRecLth;
      // The version 1 and key length 44 here must stay in step with RecDefVer and KeyLth.
      return LANNOLOR.DB4CLR.DB4.GetByteArray(this, (short)1, (short)44);
    }

    /// <summary>Inits constant valued fields to their constant values and does nothing otherwise</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void InitConstants() {
      LANNOLOR.DB4CLR.DB4.InitConstants(this);
    }

    /// <summary>Returns the byte array of the key for this record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public byte[] RetrieveKey() {
      // The 44 must equal KeyLth. The key is read from the current data array, so the record must
      // have been loaded or initialized first.
      return LANNOLOR.DB4CLR.DB4.RetrieveKey(_DB4Rec_baDataRecord, (short)44, this);
    }
    #endregion
    #region record maintenance
    ///<summary>
    ///<para>Set this record's field values to the empty field values</para>
    ///</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void SetEmpty() {
      // This replaces the data array and rebinds the stream, reader and writer, so any array taken
      // earlier from ByteArray no longer belongs to this record.
      _DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
    }

    ///<summary>
    ///<para>Set this record's fields values to the initial field values, del flag</para>
    ///<para>is set to empty, date-time field is set to current machine time, and</para>
    ///<para>any field used to identify a user or terminal will be set to this</para>
    ///<para>device's pre-assigned user identifier if it has one.  If user id has</para>
    ///<para>not been pre-assigned, it identifier fields are nulled.  Fixed string</para>
    ///<para>fields are initialized to the empty string.  Other fixed sized fields</para>
    ///<para>are set to 0.  Complex types with substantial data are not initialized.</para>
    ///<para>(Same as InitRec.)</para>
    ///</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void Initialize() {
      // Like SetEmpty, this swaps in a new data array and streams and updates the stored record
      // length.
      _DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
    }

    /// <summary>Has no effect on record if no unused named bit fields exist.</summary>
    /// <param name='nIndex'>field index of the structure to set to its initial state</param>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void InitBitFldState(short nIndex) {
    }

    /// <summary>Has no effect on record if no unused named bit fields exist.</summary>
    /// <param name='nIndex'>field index of the structure to reset the  field's initial state</param>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void ResetBitFldState(short nIndex) {
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void InitKey() {
      //--- if record has never been initialized, initialize it now...
      if (_DB4Rec_ms == null)
      {
        // A record that has never been loaded has no stream. Without this step InitKey would have
        // nothing to write into.
        SetEmpty();
      }
      // The 11 is the key field count and must equal CountKeyFields. The key is written through
      // the stream, which is why a missing stream is created by SetEmpty just above.
      LANNOLOR.DB4CLR.DB4.InitKey(_DB4Rec_Flds, (short)11, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }

    /// <summary>Has no effect on record if no unused named bit fields exist.</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void InitUnusedBitFlds() {
    }
    #endregion
    #region properties
    /// <summary>Gets an array of DB4Fld objects that compose this record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray {
      get { return _DB4Rec_Flds; }
    }

    /// <summary>Gets a the number of extra bytes in the work buffer for internal use.</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public short ExtraBytes {
      // Kept equal to the padding added in WorkBuffer.
      get { return 50; }
    }

    /// <summary>Gets the number of bytes that compose this record's data</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public short RecordLth {
      // This must equal the end of the last field: deliveryCustComment5Name starts at offset 412
      // and takes 20 bytes, and 412 + 20 = 432.
      get { return 432; }
    }

    /// <summary>Gets the 4 char type code associated with this record type</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public string RecordType {
      // Set outside this part. It is the 4-character type code used by the library.
      get { return _DB4Rec_strRecType; }
    }
    /// <summary>Gets the memory stream associated with this record
    /// (using by the DB4 Librarys)</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public MemoryStream MemStream {
      get { return _DB4Rec_ms; }
    }

    /// <summary>Gets the binary reader associated with this record
    /// (using by the DB4 Librarys)</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public BinaryReader BReader {
      get { return _DB4Rec_br; }
    }

    /// <summary>Gets the binary writer associated with this record
    /// (using by the DB4 Librarys)</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public BinaryWriter BWriter {
      get { return _DB4Rec_bw; }
    }

    /// <summary>Gets the data byte array associated with this record</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public byte[] ByteArray {
      // The array is replaced by SetEmpty, Initialize and loads, so do not cache it.
      get { return _DB4Rec_baDataRecord; }
    }

    /// <summary>Gets the number of fields that compose the key of this record type</summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public short CountKeyFields {
      // Must agree with the 11 passed to InitKey.
      get { return 11; }
    }
    #endregion
  }
}
