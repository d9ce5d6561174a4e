/*
 * Declares the kernel32 file-mapping calls and their flag values. CreateFileMapping makes a named
 * mapping, MapViewOfFile maps it into the process, and UnmapViewOfFile and CloseHandle release the
 * view and the handle.
 */
namespace LANNOLOR.Internal
{
	using System;
	using System.Runtime.InteropServices;

	//
	// Win32 calls used by the trace shared memory (Listener, Tracer).
	//
	internal sealed class Win32Native
	{
		private Win32Native() {}

		public enum ProtectionLevel : uint
		{
			PAGE_READONLY = 0x02,
			PAGE_READWRITE = 0x04,
		}

		public enum FileMap : uint
		{
			FILE_MAP_WRITE = 0x0002,
			FILE_MAP_READ = 0x0004,
			FILE_MAP_ALL_ACCESS = 0x000F001F,
		}

		/// <summary>
		/// CharSet.Unicode binds the wide-character export, so lpName is passed as UTF-16.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		public static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpAttributes, ProtectionLevel flProtect,
			int dwMaximumSizeHigh, int dwMaximumSizeLow, string lpName);

		[DllImport("kernel32.dll", SetLastError = true)]
		public static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject, FileMap dwDesiredAccess,
			int dwFileOffsetHigh, int dwFileOffsetLow, int dwNumberOfBytesToMap);

		[DllImport("kernel32.dll", SetLastError = true)]
		public static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);

		[DllImport("kernel32.dll", SetLastError = true)]
		public static extern bool CloseHandle(IntPtr hObject);
	}
}
