/*
 * Wraps one internal session object that is chosen when the wrapper is built, and forwards nearly
 * every property and method to it. Callers set the host, user, logon and terminal details here,
 * then send data and receive replies through this class. CreateSession picks the transport: IP
 * gives a TCP session, SNA throws, and Default reads a UseIP flag from the current-user registry
 * and then from the local-machine registry. Data events from the inner session are raised again,
 * with this wrapper as sender, to handlers added through a lock-free event accessor. Terminal info
 * must be set while the inner session is still NotInit.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

using System.Xml.Serialization;
using System.Security.Policy;

namespace LANNOLOR.Host
{
	/// <summary>
	/// Abstracts the low-level communication with the TCore host screen orinted applications.
	/// </summary>
	public sealed class Session : IDisposable
	{
		public enum SessionType
		{
			/// <summary>
			/// Read from current user registry
			/// </summary>
			Default,
			/// <summary>
			/// Use SNA connection
			/// </summary>
			SNA,
			/// <summary>
			/// Use IP connection
			/// </summary>
			IP
		}

		/// <summary>
		/// CreateSession reads this to pick the transport. The parameterless constructor never sets
		/// it, so it keeps its zero value, Default, and the registry decides.
		/// </summary>
		private SessionType _session_type;
		private IInternalSession _ses;

		public static bool EnableEnhancedUsersMode	{ get; set; }

		public Session()
		{
			_ses = CreateSession();
			// The subscription routes each inner-session data event through _ses_HostDataEvent to
			// this wrapper's own subscribers.
			_ses.HostDataEvent += new HostDataCallback(_ses_HostDataEvent);
		}
		public Session(SessionType type)
		{
			// This must be set before CreateSession runs, because that method reads it to choose
			// the transport.
			_session_type = type;
			_ses = CreateSession();
			_ses.HostDataEvent += new HostDataCallback(_ses_HostDataEvent);
		}

		public bool EnhancedMode
		{
			get{ return _ses.EnhancedMode; }
		}

		internal IInternalSession GetInternalSession()
		{
			return _ses;
		}
		
		public void Dispose()
		{
			_ses.Dispose();
		}

		public string Host
		{
			get{ return _ses.Host; }
			set{ _ses.Host = value; }
		}

		public SessionType Type
		{
			get{ return _session_type; }
		}

		public string HostApp
		{
			get{ return _ses.HostApp; }
			set{  _ses.HostApp = value;  }
		}

		public string User
		{
			get{ return _ses.User; }
			set{ _ses.User = value; }
		}

		public string Password
		{
			get{ return _ses.Password; }
			set{ _ses.Password = value; }
		}

		public HostLogonType LogonType
		{
			get{ return _ses.LogonType; }
			set{ _ses.LogonType = value; }
		}

		public string TerminalLocation
		{
			get{ return _ses.TerminalLocation; }
			set{ _ses.TerminalLocation = value; }
		}

		public int Port
		{
			get{ return _ses.Port; }
			set{ _ses.Port = value; }
		}

		/// <summary>
		/// Timeout in seconds
		/// </summary>
		public int NetworkTimeout
		{
			get{ return _ses.NetworkTimeout; }
			set{ _ses.NetworkTimeout = value; }
		}

		public bool HandleSecurityExpired
		{
			get{ return _ses.HandleSecurityExpired; }
			set{ _ses.HandleSecurityExpired = value; }
		}

		public bool Buffering
		{
			get{ return _ses.Buffering; }
			set{ _ses.Buffering = value; }
		}

		public bool KeepWriteCode
		{
			get{ return _ses.KeepWriteCode; }
			set{ _ses.KeepWriteCode = value; }
		}

		public Exception SessionError
		{
			get{ return _ses.SessionError; }
		}

		public SessionStatus Status
		{
			get{ return _ses.Status;  }
		}

		public string NewPassword
		{
			get{ return _ses.NewPassword;  }
			set{ _ses.NewPassword = value; }
		}

		public LogonResponse HostLogonResponse
		{
			get{ return _ses.HostLogonResponse; }
		}

		public byte[] SecurityBits
		{
			get{ return _ses.SecurityBits; }
			set{ _ses.SecurityBits = value; }
		}

		/// <summary>
		/// Only allowed while the status is NotInit; after that it throws
		/// SessionAlreadyInitException.
		/// </summary>
		public void SetTerminalInfo(TerminalInfo ti)
		{
			if (_ses.Status != SessionStatus.NotInit)
				throw new SessionAlreadyInitException();

			_ses.SetTerminalInfo(ti);
		}

		public TerminalInfo GetTerminalInfo()
		{
			return _ses.GetTerminalInfo();
		}

		public void Send(byte[] data)
		{
			// Sends the whole array. A null array throws here on data.Length before the inner
			// session is called.
			Send(data, 0, data.Length);
		}

		public void Send(byte[] data, int start_index, int len)
		{
			_ses.Send(data, start_index, len);
		}

		public void BeginReceive()
		{
			_ses.BeginReceive();
		}

		public void EndReceive(TimeSpan timeout)
		{
			// Converts the timeout to fractional seconds, so 1500 ms becomes 1.5 and both
			// overloads reach the same inner call.
			EndReceive(timeout.TotalSeconds);
		}

		public void EndReceive(double seconds)
		{
			_ses.EndReceive(seconds);
		}

		public void SetCallbackControl(Control control)
		{
			_ses.SetCallbackControl(control);
		}

		public byte[] GetDataBuffer(int buffer_index)
		{
			return _ses.GetDataBuffer(buffer_index);
		}

		internal bool ForcePasswordChange
		{
			get{ return _ses.ForcePasswordChange; }
			set{ _ses.ForcePasswordChange = value; }
		}

		public byte[] GetAllData()
		{
			return _ses.GetAllData();
		}

		public byte[] GetHostHeaderData()
		{
			return _ses.GetHostHeaderData();
		}

		internal void SetHostHeaderData(byte[] header)
		{
			_ses.SetHostHeaderData(header);
		}



		internal long GetConvId()
		{
			return _ses.GetConvId();
		}

		/// <summary>
		/// Backing delegate for HostDataEvent. It holds the combined subscriber list and is null
		/// when there are no subscribers.
		/// </summary>
		private HostDataCallback Handler;

		public event HostDataCallback HostDataEvent
		{
			add
			{
				// Lock-free update: build the combined delegate from a snapshot and store it only
				// if Handler still equals that snapshot. If another thread changed it in the
				// meantime, CompareExchange returns the newer value and the loop retries with it,
				// so no concurrent subscription is lost.
				HostDataCallback handler = Handler;
				HostDataCallback oldHandler;
				do
				{
					oldHandler = handler;
					HostDataCallback newHandler = (HostDataCallback)Delegate.Combine(oldHandler, value);
					handler = System.Threading.Interlocked.CompareExchange<HostDataCallback>(ref Handler, newHandler, oldHandler);
				} while (handler != oldHandler);
			}
			remove
			{
				// Uses the same retry loop as add, but with Delegate.Remove. Removing a handler
				// that was never added leaves the list unchanged.
				HostDataCallback handler = Handler;
				HostDataCallback oldHandler;
				do
				{
					oldHandler = handler;
					HostDataCallback newHandler = (HostDataCallback)Delegate.Remove(oldHandler, value);
					handler = System.Threading.Interlocked.CompareExchange<HostDataCallback>(ref Handler, newHandler, oldHandler);
				} while (handler != oldHandler);
			}
		}

		public delegate void HostDataCallback(object sender, SessionEventArgs e);

		#region private members

		private IInternalSession CreateSession()
		{
			// An explicit SNA request is rejected before any registry lookup.
			if (_session_type == SessionType.SNA)
					throw new SessionException("SNA is no longer supported");

			if(_session_type == SessionType.IP)
				return new TcpSession();

			// Catches integers cast into the enum that match none of its members.
			if (_session_type != SessionType.Default)
				throw new SessionException("Invalid session type specified.");

			// For Default, the current-user setting wins. The lookup falls through to the
			// local-machine key only when that key or its UseIP value is absent.
			RegistryKey rkey_user = Registry.CurrentUser;
			using (RegistryKey rkey_sna = rkey_user.OpenSubKey(@"Software\CORe\IP"))
			{
				if (rkey_sna != null)
				{
					// The cast throws InvalidCastException if the stored value is not a string.
					string ip_msg_type_x = (string)rkey_sna.GetValue("UseIP");
					if (ip_msg_type_x != null)
					{
						// Only the first character is checked, so "Yes" or "y" selects TCP. Any
						// other present value, including an empty string, counts as an explicit
						// choice and throws instead of falling through to the machine setting.
						if (ip_msg_type_x.Length > 0 && (ip_msg_type_x[0] == 'y' || ip_msg_type_x[0] == 'Y'))
						{
							return new TcpSession();
						}

						throw new SessionException("SNA is no longer supported");
					}
				}
			}

			RegistryKey rkey_hkey = Registry.LocalMachine;
			using (RegistryKey rkey_sna = rkey_hkey.OpenSubKey(@"Software\CORe\IP"))
			{
				// At machine level, a missing key, a missing value or a value not starting with
				// 'y' all throw. So Default succeeds only when one of the two keys says yes.
				if (rkey_sna == null)
					throw new SessionException("SNA is no longer supported");

				string ip_msg_type = (string)rkey_sna.GetValue("UseIP");
				if (ip_msg_type != null && ip_msg_type.Length > 0 && (ip_msg_type[0] == 'y' || ip_msg_type[0] == 'Y'))
				{
					return new TcpSession();
				}
				else
				{
					throw new SessionException("SNA is no longer supported");
				}
			}
		}

		private void _ses_HostDataEvent(object sender, SessionEventArgs e)
		{
			// Replaces the inner session's sender with this wrapper, so subscribers see the public
			// Session object.
			if (Handler != null)
				Handler(this, e);
		}

		#endregion

	}
}
