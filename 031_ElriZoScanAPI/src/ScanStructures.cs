/*
 * Declares fixed-layout value types and a flag enum for scanner device data. InternalScanDevInfo
 * is a 16-byte sequential struct holding a size field, a scanner type, flags and a symbol type.
 * InternalCommandFeature packs an RFID AFI, a tag type, up to 16 tag-ID bytes and an ID length
 * into 32 bytes. It can hand the ID back as a byte array.
 */
using System;
using System.Runtime.InteropServices;
using ElriZo.ScanAPI;

namespace ElriZo.ScanAPI
{

    /// <summary>
    /// Size = 16 pins the layout to the four 4-byte fields (one uint plus three ints = 16 bytes).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    struct InternalScanDevInfo
    {
        /// <summary>
        /// The constructor sets this to 16, the same value as the layout Size. A
        /// default-constructed instance leaves it at 0.
        /// </summary>
        internal uint structSize;
        internal int scannerType;
        internal int flags;
        internal int symbolType;

        /// <summary>
        /// All values arrive as plain ints, so no check ties scannerType to the ScannerTypes
        /// values.
        /// </summary>
        public InternalScanDevInfo(int typeOfScanner, int flag, int typeOfSymbol)
        {
            structSize = 16;
            scannerType = typeOfScanner;
            flags = flag;
            symbolType = typeOfSymbol;
        }

        
    }

    /// <summary>
    /// Flag values are tested bitwise.
    /// </summary>
    [Flags]
    public enum ScannerAttributes
    {
        /// <summary>
        /// A zero member lets an empty combination be named and tested, since no bit is set.
        /// </summary>
        None = 0,
        /// <summary>Scanner has a hardware trigger switch</summary>
        HardwareTrigger = 0x01,
        /// <summary>Scanner can receive software trigger switch commands</summary>
        SoftwareTrigger = 0x02,
        /// <summary>Scanner can receive software trigger abort commands</summary>
        SoftwareAbortTrigger = 0x04,
        /// <summary>Scanner is equiped with a good read light</summary>
        GoodReadLight = 0x08,
        /// <summary> Scanner is equipped with a good read sound</summary>
        GoodReadSound = 0x10
    };
    
}

namespace ElriZo.NET_CF.ScanAPI
{
        /// <summary>
        /// With no layout attribute, C# still gives a struct sequential layout. The fields add up
        /// to three 4-byte ints, 16 single bytes and one more int, 32 bytes in all.
        /// </summary>
        internal struct InternalCommandFeature
        {
            internal int structSize;
            internal int rfidAfi;
            internal int rfidTagType;
            // tag ID contains a max of 16 bytes
            internal byte tagId1;
            internal byte tagId2;
            internal byte tagId3;
            internal byte tagId4;
            internal byte tagId5;
            internal byte tagId6;
            internal byte tagId7;
            internal byte tagId8;
            internal byte tagId9;
            internal byte tagId10;
            internal byte tagId11;
            internal byte tagId12;
            internal byte tagId13;
            internal byte tagId14;
            internal byte tagId15;
            internal byte tagId16;
            /// <summary>
            /// Stored exactly as the caller passes it; the constructor does not derive it from
            /// tagId.Length.
            /// </summary>
            internal int rfidTagIdLength;

            internal InternalCommandFeature(int rfidAfi, 
                                                int rfidTagType, 
                                                byte[] tagId,
                                                int rfidTagIdLength)
            {
                // Every byte is zeroed first because a struct constructor must assign all fields.
                // This also means a null tagId leaves an all-zero ID.
                tagId1 = tagId2 = tagId3 = tagId4 = 
                    tagId5 = tagId6 = tagId7 = tagId8 = 
                    tagId9 = tagId10 = tagId11 = tagId12 = 
                    tagId13 = tagId14 = tagId15 = tagId16 = 0x00;
                if (tagId != null)
                {
                    // IDs longer than the 16 available byte fields are rejected with a
                    // SocketScannerException before anything is copied.
                    if (tagId.Length > 16)
                    {
                        throw new SocketScannerException(ScanResult.SR_SUCCESS,
                            "Tagid cannot be longer than " + 16 + " bytes");
                    }
                    
                    //let's initialize each member,  in case they are not copied
                    byte[] tempTagId = new byte[16];
                    // Copying into a 16-byte scratch array pads shorter IDs with zeros, so indexes
                    // 0 to 15 below are always in range. For example, an 8-byte ID fills tagId1 to
                    // tagId8 and leaves tagId9 to tagId16 at 0.
                    tagId.CopyTo(tempTagId, 0);
                    tagId1 = tempTagId[0];
                    tagId2 = tempTagId[1];
                    tagId3 = tempTagId[2];
                    tagId4 = tempTagId[3];
                    tagId5 = tempTagId[4];
                    tagId6 = tempTagId[5];
                    tagId7 = tempTagId[6];
                    tagId8 = tempTagId[7];
                    tagId9 = tempTagId[8];
                    tagId10 = tempTagId[9];
                    tagId11 = tempTagId[10];
                    tagId12 = tempTagId[11];
                    tagId13 = tempTagId[12];
                    tagId14 = tempTagId[13];
                    tagId15 = tempTagId[14];
                    tagId16 = tempTagId[15];
                
                }
                // 32 = 3 ints × 4 bytes + 16 ID bytes + 1 int × 4 bytes.
                structSize = 32;
                this.rfidAfi = rfidAfi;
                this.rfidTagIdLength = rfidTagIdLength;
                this.rfidTagType = rfidTagType;
            }

            /// <summary>
            /// Builds a new 16-byte array on each call, including any zero padding after the real
            /// ID bytes.
            /// </summary>
            internal byte[] tagIdAsByteArray
            {
                get
                {
                    // All 16 stored bytes are returned.
                    byte[] retValue = new byte[16];
                    retValue[0] = this.tagId1;
                    retValue[1] = this.tagId2;
                    retValue[2] = this.tagId3;
                    retValue[3] = this.tagId4;
                    retValue[4] = this.tagId5;
                    retValue[5] = this.tagId6;
                    retValue[6] = this.tagId7;
                    retValue[7] = this.tagId8;
                    retValue[8] = this.tagId9;
                    retValue[9] = this.tagId10;
                    retValue[10] = this.tagId11;
                    retValue[11] = this.tagId12;
                    retValue[12] = this.tagId13;
                    retValue[13] = this.tagId14;
                    retValue[14] = this.tagId15;
                    retValue[15] = this.tagId16;
                    return retValue;
                }
            }
        }
    
}
