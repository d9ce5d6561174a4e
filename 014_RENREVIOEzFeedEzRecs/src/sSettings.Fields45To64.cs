/*
 * Maps a run of one-byte settings in the sSettings record onto typed properties that read and
 * write the record's shared buffer directly. Each setting is described by constant metadata
 * properties (length, repetition count, byte offset, constancy and CLR type), and is accessed
 * through a value property. The value getter calls _DB4Rec_ChkNullGets and then reads one byte
 * with DB4.GetByte. The setter calls _DB4Rec_ChkEmpty with the field's nDeletedVerN and then
 * writes with DB4.PutByte. Every value property locates its byte through its own entry in the
 * _DB4Rec_Flds table and shares the same stream _DB4Rec_ms, reader _DB4Rec_br and writer
 * _DB4Rec_bw, so all of them act on whatever record image the instance currently holds.
 */
using System;

namespace RENREVIO.EzFeed.EzRecs {
  public partial class sSettings : LANNOLOR.DB4CLR.IDB4Record, ICloneable {
    /// <summary>
    /// Only the value properties carry DB4RecordField; the metadata properties carry
    /// DB4RecordToolGendProp alone. This property works on table entry 45, and both accessors take
    /// the byte position from that entry's nOffset at run time instead of a constant, so the index
    /// is the only location hard-coded here.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte newDelManualSetBrokerWt {
      get {
        // The check comes before the read, so whatever _DB4Rec_ChkNullGets enforces is applied
        // before any byte is taken from the stream.
        _DB4Rec_ChkNullGets();
        // The getter returns the raw byte with no conversion, so the result is anywhere from 0 to
        // 255; any reading of it as a flag or option code is left to callers.
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[45].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        // The setter passes this field's own nDeletedVerN, so the check works on per-field table
        // data rather than a record-wide value. It runs before PutByte, so the buffer is not
        // written until the check has returned.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[45].nDeletedVerN);
        // The setter writes exactly one byte at the table offset through the writer _DB4Rec_bw,
        // over the same stream _DB4Rec_ms that the getter reads through _DB4Rec_br.
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[45].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    /// <summary>
    /// A length of 1 is the size of one System.Byte, which matches the GetByte and PutByte calls in
    /// the value property below.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int newDelManualSetOnsiteWt__Length {
      get {
        return 1;
      }
    }

    /// <summary>
    /// A repetition count of 1 marks a single value, not an array, so the field spans Length × Reps
    /// = 1 × 1 = 1 byte of the record.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int newDelManualSetOnsiteWt__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 158 plus the field's 1 byte gives 159, which is the RecordOffset declared for the
    /// next setting, exportDairyNameToEZweightsTag. The offsets in this file rise by one per
    /// setting from 158 to 177 with no gaps.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int newDelManualSetOnsiteWt__RecordOffset {
      get {
        return 158;
      }
    }

    /// <summary>
    /// Reports false, consistent with the value property having a setter that writes into the
    /// record.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool newDelManualSetOnsiteWt__IsConstant {
      get {
        return false;
      }
    }

    /// <summary>
    /// Reports Byte, the same type the value property returns and passes to PutByte.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type newDelManualSetOnsiteWt__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 46, while its declared RecordOffset is 158. From here to the
    /// end, each table index plus 112 equals the RecordOffset constant of the same setting: 46 +
    /// 112 = 158, and 64 + 112 = 176.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte newDelManualSetOnsiteWt {
      get {
        _DB4Rec_ChkNullGets();
        // The getter reads the byte from entry 46's nOffset; keeping the index in step with the
        // setter below is what ties both accessors to the same byte.
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        // The setter checks against entry 46's nDeletedVerN, the same table entry the write below
        // uses.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[46].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int exportDairyNameToEZweightsTag__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int exportDairyNameToEZweightsTag__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 159 follows directly on 158 + 1 from the previous setting and is followed by 160 for
    /// allowMultiProgramInstances.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int exportDairyNameToEZweightsTag__RecordOffset {
      get {
        return 159;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool exportDairyNameToEZweightsTag__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type exportDairyNameToEZweightsTag__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 47, which maps to offset 159 (47 + 112). The getter performs
    /// the check and then the read; the setter performs the check and then the write.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte exportDairyNameToEZweightsTag {
      get {
        _DB4Rec_ChkNullGets();
        // Returns the stored byte as is; reading a fresh record image through the shared stream
        // changes what this returns without any change to this property.
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[47].nDeletedVerN);
        // Changing the index in only one accessor would make the getter and setter address
        // different bytes, so the getter line above and this line must name the same slot.
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int allowMultiProgramInstances__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int allowMultiProgramInstances__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 160 is the third consecutive single-byte slot after 158; the next setting starts at
    /// 161.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int allowMultiProgramInstances__RecordOffset {
      get {
        return 160;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool allowMultiProgramInstances__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type allowMultiProgramInstances__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 48, matching RecordOffset 160 = 48 + 112. Like every value
    /// property here, it exposes the whole byte, so any value up to 255 can be stored.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte allowMultiProgramInstances {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[48].nDeletedVerN);
        // Writes a single byte at entry 48's offset; neighbouring settings at 159 and 161 are not
        // touched, because each field is exactly one byte wide.
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int spreadRfslDaysBack__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int spreadRfslDaysBack__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 161, length 1 and one repetition give a span of 161 to 161 inclusive, and the next
    /// field begins at 162.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int spreadRfslDaysBack__RecordOffset {
      get {
        return 161;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool spreadRfslDaysBack__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type spreadRfslDaysBack__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 49, which maps to offset 161. Because the value is a raw
    /// Byte, a count stored here is limited to 0 to 255 by its type alone; this property applies no
    /// further range check.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte spreadRfslDaysBack {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        // The nDeletedVerN from entry 49 is passed to the check before the byte is written.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[49].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int deliveryScreenEditable__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int deliveryScreenEditable__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 162 equals 50 + 112, matching the table index used by the value property below.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int deliveryScreenEditable__RecordOffset {
      get {
        return 162;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool deliveryScreenEditable__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type deliveryScreenEditable__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 50 and the same check-then-read and check-then-write pattern
    /// as its neighbours.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte deliveryScreenEditable {
      get {
        _DB4Rec_ChkNullGets();
        // The read goes through the shared reader _DB4Rec_br at the position held in entry 50.
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[50].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int scaleticketStyle__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int scaleticketStyle__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 163 is followed by 164 for scaleTicketPreview, continuing the one-byte stride.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int scaleticketStyle__RecordOffset {
      get {
        return 163;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool scaleticketStyle__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type scaleticketStyle__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 51, which maps to offset 163. The stored value is returned
    /// and written as a raw byte, so the code here does not limit which styles may be represented.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte scaleticketStyle {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[51].nDeletedVerN);
        // Writes to entry 51's offset through the shared writer; the check on entry 51's
        // nDeletedVerN runs first.
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int scaleTicketPreview__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int scaleTicketPreview__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 164 = 52 + 112, pairing this metadata with table index 52 in the value property.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int scaleTicketPreview__RecordOffset {
      get {
        return 164;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool scaleTicketPreview__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type scaleTicketPreview__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 52; its getter runs _DB4Rec_ChkNullGets before reading, in
    /// the same order as every other value property in this class file.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte scaleTicketPreview {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[52].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[52].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[52].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int deliveryOnsiteNetEnabled__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int deliveryOnsiteNetEnabled__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 165; length 1 × repetitions 1 puts the next setting at 166.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int deliveryOnsiteNetEnabled__RecordOffset {
      get {
        return 165;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool deliveryOnsiteNetEnabled__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type deliveryOnsiteNetEnabled__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 53, which maps to offset 165.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte deliveryOnsiteNetEnabled {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[53].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        // This check uses entry 53, the same entry as the PutByte call, so the version data
        // checked belongs to the byte being written.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[53].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[53].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int disallowReconciledEditing__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int disallowReconciledEditing__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 166 = 54 + 112.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int disallowReconciledEditing__RecordOffset {
      get {
        return 166;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool disallowReconciledEditing__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type disallowReconciledEditing__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 54, which maps to offset 166. Only the byte is stored; any
    /// rule about which records may be edited is enforced elsewhere, not in this accessor.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte disallowReconciledEditing {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[54].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[54].nDeletedVerN);
        // Writes one byte at entry 54's offset after the check on that entry has returned.
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[54].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int doNotLoadQuickSummaryAtStart__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int doNotLoadQuickSummaryAtStart__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 167 follows 166 + 1; the next setting takes 168.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int doNotLoadQuickSummaryAtStart__RecordOffset {
      get {
        return 167;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool doNotLoadQuickSummaryAtStart__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type doNotLoadQuickSummaryAtStart__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 55, which maps to offset 167. The name describes the meaning
    /// with a negative, but the property itself only moves the byte and does not invert or
    /// interpret it.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte doNotLoadQuickSummaryAtStart {
      get {
        _DB4Rec_ChkNullGets();
        // Returns entry 55's byte unchanged, so any inversion implied by the name is up to the
        // caller.
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[55].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[55].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[55].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int autoGenerateDeliveryPOs__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int autoGenerateDeliveryPOs__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 168 = 56 + 112.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int autoGenerateDeliveryPOs__RecordOffset {
      get {
        return 168;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool autoGenerateDeliveryPOs__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type autoGenerateDeliveryPOs__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 56, which maps to offset 168, and applies the same checks as
    /// the other byte settings.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte autoGenerateDeliveryPOs {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[56].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[56].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[56].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int backupToRemoteDevice__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int backupToRemoteDevice__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 169 continues the run; 169 + 1 = 170 is the next setting's offset.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int backupToRemoteDevice__RecordOffset {
      get {
        return 169;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool backupToRemoteDevice__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type backupToRemoteDevice__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 57, which maps to offset 169.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte backupToRemoteDevice {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[57].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[57].nDeletedVerN);
        // The write lands only on entry 57's byte; the settings on either side stay as they were.
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[57].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int importEzwLdsIfMarkedReadyForExport__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int importEzwLdsIfMarkedReadyForExport__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 170 = 58 + 112.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int importEzwLdsIfMarkedReadyForExport__RecordOffset {
      get {
        return 170;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool importEzwLdsIfMarkedReadyForExport__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type importEzwLdsIfMarkedReadyForExport__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 58, which maps to offset 170. Its getter and setter both
    /// address entry 58, so a value set here is read back from the same byte.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte importEzwLdsIfMarkedReadyForExport {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[58].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[58].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[58].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int doNotImportEzwLdsIfMarkedReconciled__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int doNotImportEzwLdsIfMarkedReconciled__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 171 sits directly after 170 and directly before 172.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int doNotImportEzwLdsIfMarkedReconciled__RecordOffset {
      get {
        return 171;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool doNotImportEzwLdsIfMarkedReconciled__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type doNotImportEzwLdsIfMarkedReconciled__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 59, which maps to offset 171. Like the earlier setting
    /// phrased with a negative, it stores the raw byte without inverting it.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte doNotImportEzwLdsIfMarkedReconciled {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[59].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        // The check on entry 59's nDeletedVerN comes before the write to entry 59's offset.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[59].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[59].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int ezwDeleteActionIngr__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int ezwDeleteActionIngr__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 172 = 60 + 112; it is the first of three adjacent delete-action bytes at 172, 173 and
    /// 174.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int ezwDeleteActionIngr__RecordOffset {
      get {
        return 172;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool ezwDeleteActionIngr__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type ezwDeleteActionIngr__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 60, which maps to offset 172. The byte can encode up to 256
    /// distinct actions; no mapping of values to actions is applied here.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte ezwDeleteActionIngr {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[60].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[60].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[60].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int ezwDeleteActionBroker__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int ezwDeleteActionBroker__Reps {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int ezwDeleteActionBroker__RecordOffset {
      get {
        return 173;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool ezwDeleteActionBroker__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type ezwDeleteActionBroker__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 61, which maps to offset 173; it has the same structure as
    /// the delete-action properties on either side.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte ezwDeleteActionBroker {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[61].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[61].nDeletedVerN);
        // Writes only entry 61's byte, so setting this action leaves the neighbouring action bytes
        // at 172 and 174 unchanged.
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[61].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int ezwDeleteActionContract__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int ezwDeleteActionContract__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 174 = 62 + 112, the last of the three adjacent delete-action bytes.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int ezwDeleteActionContract__RecordOffset {
      get {
        return 174;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool ezwDeleteActionContract__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type ezwDeleteActionContract__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 62, which maps to offset 174.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte ezwDeleteActionContract {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[62].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int defaultExportIngrNameToEZweights__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int defaultExportIngrNameToEZweights__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 175 starts three consecutive default-export bytes at 175, 176 and 177.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int defaultExportIngrNameToEZweights__RecordOffset {
      get {
        return 175;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool defaultExportIngrNameToEZweights__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type defaultExportIngrNameToEZweights__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 63, which maps to offset 175, with the usual check before
    /// each read and write.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte defaultExportIngrNameToEZweights {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[63].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int defaultExportIngrDmPercToEZweights__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int defaultExportIngrDmPercToEZweights__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 176 = 64 + 112, the highest table index used by a value property here.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int defaultExportIngrDmPercToEZweights__RecordOffset {
      get {
        return 176;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool defaultExportIngrDmPercToEZweights__IsConstant {
      get {
        return false;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type defaultExportIngrDmPercToEZweights__Type {
      get {
        return typeof(global::System.Byte);
      }
    }

    /// <summary>
    /// This property uses table index 64, which maps to offset 176; its getter and setter follow
    /// the same pattern as entries 45 through 63.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordField]
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Byte defaultExportIngrDmPercToEZweights {
      get {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_br
           );
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[64].nDeletedVerN);
        // Writes entry 64's byte after checking that entry's nDeletedVerN.
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_bw
          , value);
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int defaultExportIngrCostToEZweights__Length {
      get {
        return 1;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int defaultExportIngrCostToEZweights__Reps {
      get {
        return 1;
      }
    }

    /// <summary>
    /// Offset 177 is 176 + 1, continuing the one-byte stride of the settings before it.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public int defaultExportIngrCostToEZweights__RecordOffset {
      get {
        return 177;
      }
    }

    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public bool defaultExportIngrCostToEZweights__IsConstant {
      get {
        return false;
      }
    }

    /// <summary>
    /// Reports Byte, the same single-byte type as every other setting described here.
    /// </summary>
    [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
    public System.Type defaultExportIngrCostToEZweights__Type {
      get {
        return typeof(global::System.Byte);
      }
    }
  }
}
