/*
 * Declares the COM interfaces of the database component: IDB4 with most operations, and IDB43,
 * IDB4DatabaseInfo, IDB4BulkUpdate and IDB4ChkVerDelete with one to three methods each. Each is
 * dual with a fixed GUID, so the GUID and the member order form a binary contract. Reordering,
 * inserting or removing a member moves vtable slots and breaks clients built against the old
 * layout. Where a status comes back it is an out short, named pRet, poutRC or pOutRC, rather than
 * a return value. Every string parameter marshals as LPWStr, a zero-terminated UTF-16 string.
 */
namespace LANNOLOR.DB4CLR
{
    using System;
    using System.Runtime.InteropServices;

    #region IDB4
    /// <summary>
    /// The managed, able-to-be-exposed to VB in a COM-callable wrapper (CCW), interface.
    /// Same as unmanaged, legacy interface for backward compatibility.
    /// </summary>
    [CLSCompliant(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [GuidAttribute("E18952A1-0A33-11D2-AC95-00062965C912")]
    public interface IDB4
    {
        /// <include file='doc/DB4Com_Edit1x.xml' path='DB4Com/IDB4/Add/*'/>
        void        Add();

        void        Close(out short poutRC);

        void        Compress();

        /// <summary>
        /// Pointer parameters need an unsafe context and memory that stays put for the call, such
        /// as a fixed block or stackalloc. Pointers and unsigned types are outside the CLS, which
        /// matches the CLSCompliant(false) on IDB4. A ushort length such as wOutLth can't exceed
        /// 65535.
        /// </summary>
        unsafe void CompressNext(
            byte *pOutInfo,
            ushort wOutLth,
            out short pRet);

        void CopyDatabase();

        /// <summary>
        /// cfCompression crosses as the int value of DB4COMPRESSTYPE; the byte parameters are plain
        /// 8-bit values, with no bool conversion by the marshaler.
        /// </summary>
        void        CreateDatabase(
            [MarshalAs(UnmanagedType.LPWStr)]	string	pFileName, 
            uint dwKeyLth,
            uint dwMaxRecLth,
            byte bDataCompress,
            byte bKeyCompress,
            uint dwBlkSize,
            uint dwMaxDataCache,
            uint dwMaxIndexCache,
            byte nSizeLenFld,
            DB4COMPRESSTYPE cfCompression,
            out short pRet,
            [MarshalAs(UnmanagedType.LPWStr)] string pMachine);
        
        unsafe void DatabaseList(
            [MarshalAs(UnmanagedType.LPWStr)]	string	strFileName, 
            byte *pFileList, 
            uint dwOutLen,
            out uint pdwActual,
            out uint pdwNeededLen,
            out short pnEntriesReturned,
            byte bWantDir,
            out short pRet,
            [MarshalAs(UnmanagedType.LPWStr)] string pMachine);

        void DatabaseListCount();

        void Delete();

        void Destroy(
            [MarshalAs(UnmanagedType.LPWStr)] string pFileName,
            out short pRet,
            [MarshalAs(UnmanagedType.LPWStr)] string pMachine);

        unsafe void GetDatabaseStats(
            [MarshalAs(UnmanagedType.LPWStr)] string strFileName,
            byte *pStatOutput, 
            ushort wOutLth, 
            short nVersion, 
            byte bClear,
            out short pRet,
            [MarshalAs(UnmanagedType.LPWStr)] string pMachine);
            
        /// <summary>
        /// In C# char* points to 16-bit UTF-16 units, so pOut is a wide-character buffer, not a
        /// byte buffer. rc is a short, which holds every DB4RETCODES value, the largest being 154.
        /// </summary>
        unsafe void GetErrorText(
            short   rc,
            char *  pOut,
            uint    wMaxLth,
            short   nLCID,
            out short pRet);

        void GetFileInfo();

        /// <summary>
        /// pstrDate is also a 16-bit char buffer, and its ushort nMaxLth is capped at 65535.
        /// </summary>
        unsafe void GetHiSpeedRollBackDate(
            [MarshalAs(UnmanagedType.LPWStr)] string  pFileName,
            out uint  pdwTime,
            char *    pstrDate,
            ushort    nMaxLth,
            out short pRet,
            [MarshalAs(UnmanagedType.LPWStr)] string pMachine);

        unsafe void GetOpenDatabaseStats(
            byte * pStatOutput, 
            ushort wOutLth, 
            short nVersion, 
            byte bClear,
            out short pRet);
                
        /// <summary>
        /// Same parameter list as GetErrorText, so the same buffer rules apply.
        /// </summary>
        unsafe void GetShortErrorText(
            short   rc,
            char *  pOut,
            uint    wMaxLth,
            short   nLCID,
            out short pRet);

        unsafe void GetStatus(
            byte *  pStatus, 
            ushort wOutLth, 
            short   nVersion,
            out short pRet,
            [MarshalAs(UnmanagedType.LPWStr)] string  pMachine);
            
        void        HiSpeed(
            byte    bCopy,
            out short pRet);

        /// <summary>
        /// pInBuffer and pLoadResp are two separate raw buffers; both must stay in place until the
        /// call returns.
        /// </summary>
        unsafe void Load(
            byte *  pInBuffer, 
            uint    dwInBufferLth, 
            byte    bCopy,
            short nPercFreeData,
            short   nPercFreeIndex,
            byte *  pLoadResp,
            ushort wRespLth,
            byte    nSizeLthFld,
            out short pRet);
        
        void        LockServer(
            byte bLock,
            out short pRet,
            [MarshalAs(UnmanagedType.LPWStr)] string pMachine);
        
        void        LoSpeed(
            out short pRet);

        void MarkReadOnly(
            [MarshalAs(UnmanagedType.LPWStr)] string pFileName,
            byte bMark,
            out short pRet,
            [MarshalAs(UnmanagedType.LPWStr)] string pMachine);
        
        /// <summary>
        /// Next, Prev and Read share the output part of their signature: a record pointer, an out
        /// length, a maximum length and a protect byte.
        /// </summary>
        unsafe void Next(
            byte *pOutRecord, 
            out uint pdwOutLth,
            uint dwMaxLth,
            byte bProtect,
            out short pRet);
           
        void        Open(
            [MarshalAs(UnmanagedType.LPWStr)] string pFileName, 
            byte bReadOnly, 
            uint dwMaxDataCache, 
            uint dwMaxIndexCache, 
            uint dwInitDataCache, 
            uint dwInitIndexCache,
            ushort wKeyVerPairs, 	
            short nStaleSeconds, 
            out uint pdwKeyLth, 
            out short pOutRC,
            [MarshalAs(UnmanagedType.LPWStr)] string pMachine);

        unsafe void Prev(
            byte *pOutRecord, 
            out uint pdwOutLth,
            uint dwMaxLth,
            byte bProtect,
            out short pRet);

        /// <summary>
        /// SizeParamIndex=0 tells the marshaler that dwKeyLth, the first parameter, holds the
        /// element count of pKey, so the two must agree; an 8-byte key goes with dwKeyLth 8.
        /// </summary>
        unsafe void Read(
            uint dwKeyLth,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)]
            byte [] pKey, 
            byte *pOutRecord, 
            out uint pdwOutLth,
            uint dwMaxLth,
            byte bProtect,
            out short pRet);

        void RebuildIndex();

        void RebuildIndexNext();

        void RecoverCompress(
            [MarshalAs(UnmanagedType.LPWStr)] string pFileName,
            out byte pbCompressed,
            out short pRet,
            [MarshalAs(UnmanagedType.LPWStr)] string pMachine);

        void RecoverHiSpeed(
            [MarshalAs(UnmanagedType.LPWStr)] string pFileName,
            out short pRet,
            [MarshalAs(UnmanagedType.LPWStr)] string pMachine);

        void RenameDatabase();

        /// <summary>
        /// Its length is a uint rather than the ushort of GetOpenDatabaseStats and
        /// GetDatabaseStats, so values above 65535 can be passed.
        /// </summary>
        unsafe void ServerStats(
            byte * pStatOutput, 
            uint dwOutLen, 
            out uint pdwNeededLen, 
            out short pnEntriesReturned,
            short nVersion, 
            out short pRet,
            [MarshalAs(UnmanagedType.LPWStr)] string pMachine);

        unsafe void Unload(
            byte *pOutBuffer, 
            out uint pdwOutLth, 
            uint dwMaxOutLth,
            byte nSizeLthFld,
            out uint pdwOutNumbRecs, 
            uint dwNewKeyLth,
            out short pRet);

        void        Update( );

        void        GetLastComError( 
            out int pHR );

        void        IsEngineConnected( 
            out byte pConnected );
    }
    #endregion

    #region IDB43
    /// <summary>
    /// IDB43, IDB4BulkUpdate and IDB4ChkVerDelete are internal, so code outside this assembly can't
    /// name them, while IDB4 and IDB4DatabaseInfo are public.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [GuidAttribute("FA5EC1A0-7B3C-11d3-969F-00062916620F")]	// {FA5EC1A0-7B3C-11d3-969F-00062916620F}
    internal interface IDB43
    {
        /// <include file='doc/DB4Com_Edit1x.xml' path='DB4Com/IDB43/ClearClientCache/*'/>
        void        ClearClientCache(out short pRet);
    }
    #endregion

    #region IDB4DatabaseInfo
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [GuidAttribute("90AEC49A-1B0C-4d71-9EFA-AA63C89DD603")]	// {90AEC49A-1B0C-4d71-9EFA-AA63C89DD603}
    public interface IDB4DatabaseInfo
    {
        /// <include file='doc/DB4Com_Edit1x.xml' path='DB4Com/IDB4DatabaseInfo/GetSizeLthFld/*'/>
        void			GetSizeLthFld(out byte sizeLthFld, out short pRet);
    }
    #endregion

    #region IDB4BulkUpdate
    /// <summary>
    /// Counts come back as out short, capped at 32767, while pdwOffsetErr is an out uint; each
    /// buffer pointer pairs with a uint length.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [GuidAttribute("54A34F34-9192-483f-ABEA-6E9235F14127")]	// {54A34F34-9192-483f-ABEA-6E9235F14127}
    internal interface IDB4BulkUpdate
    {
        /// <include file='doc/DB4Com_Edit1x.xml' path='DB4Com/IDB4BulkUpdate/BulkAdd/*'/>
        unsafe void BulkAdd(byte *pBuffer, uint dwBufferLth,
                byte bSuppressRecordLog, byte bNonUpdateRange,
                out short pnAdded, out uint pdwOffsetErr, 
                out short pRet);

        /// <include file='doc/DB4Com_Edit1x.xml' path='DB4Com/IDB4BulkUpdate/BulkUpdate/*'/>
        unsafe void BulkUpdate(byte *pBuffer, uint dwBufferLth,
                byte bChkVersion, byte bSuppressRecordLog, 
                byte bNonUpdateRange, out short pnUpdated,
                out uint pdwOffsetErr, out short pRet);

        /// <include file='doc/DB4Com_Edit1x.xml' path='DB4Com/IDB4BulkUpdate/BulkAddOrUpdate/*'/>
        unsafe void BulkAddOrUpdate(byte *pBuffer, uint dwBufferLth,
                byte bChkVersion, byte bSuppressRecordLog, 
                byte bNonUpdateRange, out short pnAdded, 
                out short pnUpdated, out uint pdwOffsetErr, 
                out short pRet);
    }
    #endregion

    #region IDB4ChkVerDelete
    /// <summary>
    /// pKey uses the same SizeParamIndex=0 pairing with dwKeyLth as IDB4.Read.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [GuidAttribute("1884175B-7150-4111-BF0C-E5E9554DABB2")]
    // {1884175B-7150-4111-BF0C-E5E9554DABB2}
    internal interface IDB4ChkVerDelete
    {
        /// <include file='doc/DB4Com_Edit1x.xml' path='DB4Com/IDB4ChkVerDelete/ChkVerDelete/*'/>
        void ChkVerDelete(uint dwKeyLth,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)]
            byte [] pKey, 
            byte bSuppressRecordLog, 
            byte bNonUpdateRange,
            out short pRet);
    }
    #endregion
}
