/*
 * Declares a public IUnknown-based COM interface that reports index entry counts and, through a
 * raw byte pointer refid, whether an interface is supported.
 */
using System;
using System.Runtime.InteropServices;

namespace LANNOLOR.DB4CLR
{
	[ Guid("30D8DAF4-162E-4b47-A296-2EDC8A8B523C"), InterfaceType (ComInterfaceType.InterfaceIsIUnknown ) ]
	[CLSCompliant(false)]
	public interface IDB4Status
	{
		void IndexStatus(
			out uint pdwTotalL1Entries
			, out uint pdwUsedL1Entires
			, out short pRet);
		unsafe void IsInterfaceSupported(
			byte* refid
			, out short pRet
			, [ MarshalAs ( UnmanagedType.LPWStr ) ] string pMachine );
	}
}
