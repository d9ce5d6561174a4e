/*
 * Declares an IUnknown-based COM interface, matched by GUID, whose calls each report a short
 * status through pRet; only ApplyDiffs takes a file name, and only GetCheckpointStatus writes
 * through a raw byte pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using LANNOLOR.DB4CLR;

namespace LANNOLOR.DB4CLR
{
	[ Guid("D5A68AE4-C187-4e07-ACC8-1A030F34D04A"), InterfaceType (ComInterfaceType.InterfaceIsIUnknown ) ]
	internal interface IDB4Replication
	{
		void DemandRepl(out short pRet);
		
		void ReplaceDatabase(out short pRet);
		
		void VerifySame(byte bSendRecords, out short pRet);
		
		void ApplyDiffs(
			[MarshalAs(UnmanagedType.LPWStr)] string pDeltaFileName
			, out short pRet);
		
		unsafe void GetCheckpointStatus(byte* pStatus, out short pRet);
		
		void TerminateCheckpoint(out short pRet);
		
		void SetReplicationState(byte bActive, out short pRet);
		
		
	}
}
