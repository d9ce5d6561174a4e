/*
 * Declares shared types with no logic: the choice of serialization method, a COM bulk loader
 * contract and a source reader contract for database conversion, the host session contract with
 * its logon types, logon responses and status values, and trace levels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Versioning;
using System.Windows.Forms;
using System.Xml.Serialization;
 
/// <summary>
/// Neither dictionary has an initializer, so each stays null until some code assigns it.
/// </summary>
internal class SwitchTables
{
	internal static Dictionary<string, int> FirstMap;

	internal static Dictionary<string, int> SecondMap;
}
namespace LANNOLOR.Common
{
	public enum SerializationMethod
	{
		Invalid = -1,
		Soap,
		Binary,
		String,
		/// <summary>
		/// Xml shares value 2 with String, and BinarySerializer shares value 1 with Binary, so
		/// converting either value back to a name cannot tell the aliases apart.
		/// </summary>
		Xml = String,
		BinarySerializer = Binary
	}
}
namespace LANNOLOR.Database.Conversion
{
	/// <summary>
	/// With an IUnknown-only COM interface, the order of the members fixes the vtable slots, so
	/// reordering, inserting or removing a method breaks calls into the native object.
	/// </summary>
	[Guid("E0147238-BA33-42B1-A169-5D032817716E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface ISQLLoader
	{
		void Open(out int ret);
		void Close();
		void AddColumn(int ordinal, string name, int type, int length, int in_type);
		void SetOpenInfo(string server, string database, string table);
		/// <summary>
		/// rows_data is a raw pointer, so the caller must keep the buffer pinned, for example with
		/// fixed, for the whole call.
		/// </summary>
		unsafe void InsertRows(int rows, byte* rows_data, int rows_data_len);
		void Commit(int done);
		void GetColumnStatus(string name, out int status);
	}
	public interface ISourceDataReader
	{
		DataSource[] GetSources();
		void SetSource(Converter converter, DataSource source);
		bool Next(out DataRecord[] recs);
	}
}
namespace LANNOLOR.Host
{
	public enum HostDataType
	{
		DataIncomplete,
		DataComplete,
		DataCompleteAndSend
	}
	/// <summary>
	/// The values are byte-sized and not contiguous, and they are not in numeric order: ProdChange
	/// (249) is declared after Bypass (253).
	/// </summary>
	public enum HostLogonType : byte
	{
		LookupLegacy = 100,
		Prod = 125,
		Editor = 250,
		Bypass = 253,
		ProdChange = 249,
		EditorChange = 252,
		Violation = byte.MaxValue
	}
	/// <summary>
	/// SessionError, Status and HostLogonResponse have getters only, so only the implementation
	/// sets them.
	/// </summary>
	internal interface IInternalSession
	{
		bool EnhancedMode
		{
			get;
			set;
		}
		byte[] Nonce
		{
			get;
			set;
		}
		byte[] HostKey
		{
			get;
			set;
		}
		string Host
		{
			get;
			set;
		}
		string HostApp
		{
			get;
			set;
		}
		string User
		{
			get;
			set;
		}
		string Password
		{
			get;
			set;
		}
		HostLogonType LogonType
		{
			get;
			set;
		}
		string TerminalLocation
		{
			get;
			set;
		}
		int Port
		{
			get;
			set;
		}
		int NetworkTimeout
		{
			get;
			set;
		}
		bool HandleSecurityExpired
		{
			get;
			set;
		}
		bool Buffering
		{
			get;
			set;
		}
		bool KeepWriteCode
		{
			get;
			set;
		}
		Exception SessionError
		{
			get;
		}
		SessionStatus Status
		{
			get;
		}
		string NewPassword
		{
			get;
			set;
		}
		LogonResponse HostLogonResponse
		{
			get;
		}
		byte[] SecurityBits
		{
			get;
			set;
		}
		bool ForcePasswordChange
		{
			get;
			set;
		}
		event Session.HostDataCallback HostDataEvent;
		void SetTerminalInfo(TerminalInfo ti);
		TerminalInfo GetTerminalInfo();
		void Send(byte[] data, int start_index, int len);
		void BeginReceive();
		void EndReceive(double seconds);
		void SetCallbackControl(Control control);
		byte[] GetDataBuffer(int buffer_index);
		byte[] GetAllData();
		byte[] GetHostHeaderData();
		void SetHostHeaderData(byte[] header);
		long GetConvId();
		int DebugWndCallback(int hWnd, int param);
		/// <summary>
		/// Dispose is declared here rather than inherited from IDisposable, so a variable typed as
		/// this interface cannot be used in a using statement.
		/// </summary>
		void Dispose();
	}
	public enum LogonResponse
	{
		LogonOk,
		NotActive,
		Profile,
		Reset,
		Expired,
		WorkArea,
		NotFound,
		NewInvalid,
		NewUsed,
		NotOld,
		NotDiff,
		EmployeeNotFound,
		/// <summary>
		/// EmployeeNotFound is 11 and Violation is explicitly 13, so no member has the value 12.
		/// </summary>
		Violation = 13
	}
	public enum SessionStatus
	{
		NotInit,
		Initting,
		Ready,
		Sending,
		Receiving
	}
	internal enum SessionTraceLevel
	{
		Nothing,
		Error,
		Warning,
		AppData,
		Internal
	}
}
namespace LANNOLOR.Trace
{
	public enum TraceLevel : byte
	{
		Off = 0,
		Error = 1,
		Warn = 2,
		/// <summary>
		/// Warning shares value 2 with Warn; All is 100, well above Debug's 5.
		/// </summary>
		Warning = Warn,
		Info = 3,
		Success = 4,
		Debug = 5,
		All = 100
	}
}
