/*
 * Runs one client session to a host over TCP: the caller sets connection and logon properties,
 * queues blocks with Send, then calls BeginReceive and waits in EndReceive while socket callbacks
 * drive the exchange. The first Send starts InitSession, which reads registry settings, resolves
 * the host, connects, sends an open request, reads back a conversation id (plus a nonce and host
 * key in enhanced mode), sends logon data and, once the logon reply is accepted, starts sending
 * the queued application blocks. Outgoing blocks get a 12-byte header and are padded to at least
 * 32 bytes in the shared 64 KB buffer m_work, which also receives the length-prefixed replies that
 * are passed to HostDataEvent subscribers. Every field is guarded by locking the instance;
 * m_status moves through NotInit, Initting, Sending, Receiving and Ready, and any failure stores
 * m_error, resets the status to NotInit and notifies the client. A static timer walks all
 * registered sessions and sends a keep-alive on idle Ready ones.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;

using LANNOLOR.Trace;

namespace LANNOLOR.Host
{
	/// <summary>
	/// Each instance joins the static session list when constructed and leaves it in Dispose, so
	/// the keep-alive timer only sees live sessions.
	/// </summary>
	internal class TcpSession : IDisposable , IInternalSession
	{
		/// <summary>
		/// Component names passed to Tracer.Trace: session events go under the first, request and
		/// response timings under the second.
		/// </summary>
		private const string HostTraceComp = "Host";
		private const string HostTimeComp = "HostTiming";

		#region Web Graphical NG

		/// <summary>
		/// Copied from Session.EnableEnhancedUsersMode at construction; it picks open request type
		/// 7 instead of 5, a 148-byte instead of 9-byte open response, an 81-byte instead of
		/// 25-byte logon block, and keeps User and Password in their given case.
		/// </summary>
		public bool EnhancedMode { get; set; }
		/// <summary>
		/// Filled by ReceiveConvId from an enhanced-mode open response: 8 bytes of nonce followed
		/// by 131 bytes of host key.
		/// </summary>
		public byte[] Nonce { get; set; }
		public byte[] HostKey { get; set; }
		
		#endregion
		
		#region public session object members

		/// <summary>
		/// The first instance creates the shared timer, which first fires 10 seconds later and then
		/// every 10 seconds; later instances reuse it.
		/// </summary>
		public TcpSession()
		{
			EnhancedMode = Session.EnableEnhancedUsersMode;
			lock (s_session_list)
			{
				s_session_list.Add(this);
				if (s_keepalive_timer == null) 
				{
					// This timer is for the keep-alive mechanism.
					s_keepalive_timer = new System.Threading.Timer( new System.Threading.TimerCallback(KeepAliveCheck), null, 10 * 1000, 10 * 1000 );
				}
			}
		}

		/// <summary>
		/// Passes false, the path that runs Cleanup and marks the object disposed; the finalizer
		/// passes true, which only removes it from the session list.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(false);
		}

		/// <summary>
		/// Every property below throws ObjectDisposedException after Dispose. Setters for
		/// connection settings also throw SessionAlreadyInitException unless the status is NotInit,
		/// so they must be set before the first Send, or again after a failure or Cleanup has reset
		/// the status.
		/// </summary>
		public string Host 
		{
			get
			{
				string result;

				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					result = m_host;
				}

				return result;
			}
			set
			{
				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

					m_host = value;
				}
			}
		}

		public string HostApp
		{
			get
			{
				string result;

				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					result = m_host_app;
				}

				return result;
			}
			set 
			{
				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

					// Stored upper-cased; a null value makes ToUpper throw NullReferenceException.
					m_host_app = value.ToUpper();
				}
			}
		}

		public string User
		{
			get 
			{
				string result;

				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					result = m_user;
				}

				return result;
			}
			set
			{
				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

                    // Enhanced mode keeps the name exactly as given; otherwise "jsmith" is stored
                    // as "JSMITH".
                    if (EnhancedMode)
                        m_user = value;
                    else
					    m_user = value.ToUpper();
				}
			}
		}

		public string Password
		{
			get 
			{
				string result;

				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					result = m_pwd;
				}

				return result;
			}
			set
			{
				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

                    // Same rule as User: only enhanced mode keeps the case of the password.
                    if (EnhancedMode)
                        m_pwd = value;
                    else
					    m_pwd = value.ToUpper();
				}
			}
		}

		public HostLogonType LogonType
		{
			get
			{
				HostLogonType result;

				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					result = m_logontype;
				}

				return result;
			}
			set
			{
				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

					m_logontype = value;
				}
			}
		}

		public string TerminalLocation
		{
			get
			{
				string result;

				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					result = m_tloc;
				}

				return result;
			}
			set
			{
				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

					// Unlike HostApp, null is accepted here and means GetSettings reads the
					// location from the registry; otherwise it may hold several locations
					// separated by backslashes.
					m_tloc = value;
					if (m_tloc != null) m_tloc = m_tloc.ToUpper();
				}
			}
		}

		public int Port 
		{
			get 
			{
				int result;

				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					result = m_port;
				}

				return result;
			}
			set 
			{
				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

					// The cast keeps only the low 16 bits, so 70000 becomes 4464. A port of 0
					// makes GetSettings look the port up in the registry.
					m_port = (ushort) value;
				}
			}
		}

		/// <summary>
		/// Seconds allowed for DNS lookup and connect; this can be changed at any status. -1 means
		/// GetSettings reads it from the registry (default 30) and 0 means no limit in GetHost and
		/// OpenSocket.
		/// </summary>
		public int NetworkTimeout
		{
			get 
			{
				int result;

				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					result = m_timeout;
				}

				return result;
			}
			set
			{
				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					m_timeout = value;
				}
			}
		}

		/// <summary>
		/// When true, an Expired logon response fails the session in ReceiveLogonInfo; when false
		/// it is accepted and left to the application.
		/// </summary>
		public bool HandleSecurityExpired 
		{
			get
			{
				bool result;

				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					result = m_cleanup_on_sec_exp;
				}

				return result;
			}
			set
			{
				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

					m_cleanup_on_sec_exp = value;
				}
			}
		}

		/// <summary>
		/// When true, ReceiveAppData keeps every payload in m_recv_buffers for GetDataBuffer and
		/// GetAllData; switching it off also drops any kept payloads.
		/// </summary>
		public bool Buffering 
		{
			get 
			{
				bool result;

				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					result = m_buffering;
				}

				return result;
			}
			set
			{
				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

					m_buffering = value;
					if (!m_buffering)
						m_recv_buffers = null;
				}
			}
		}

		/// <summary>
		/// When false, ReceiveAppData discards the single byte that follows the host header before
		/// taking the payload.
		/// </summary>
		public bool KeepWriteCode
		{
			get
			{
				bool result;

				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					result = m_want_wcc;
				}

				return result;
			}
			set
			{
				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					m_want_wcc = value;
				}
			}
		}

		public Exception SessionError 
		{
			get 
			{
				Exception result;

				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					result = m_error;
				}

				return result;
			}
		}

		/// <summary>
		/// A stored error is raised as SessionErrorException instead of returning a status, which
		/// is how EndReceive and other callers see asynchronous failures.
		/// </summary>
		public SessionStatus Status 
		{
			get 
			{
				SessionStatus result;

				lock (this)
				{
					if (m_disposed)
						throw new ObjectDisposedException(this.GetType().ToString());

					if (m_error != null)
						throw new SessionErrorException(m_error);
					
					result = m_status;
				}

				return result;
			}
		}

		public string NewPassword 
		{
			get 
			{
				return _new_pwd;
			}
			set 
			{
				_new_pwd = value;
			}
		}

		public LogonResponse HostLogonResponse 
		{
			get 
			{
				if (m_disposed)
					throw new ObjectDisposedException(this.GetType().ToString());

				return m_lr;
			}
		}

		/// <summary>
		/// Stays 0 until ReceiveConvId parses the open response, and goes back to 0 after Cleanup.
		/// </summary>
		public long GetConvId()
		{
			return m_conv_id;
		}

		/// <summary>
		/// The getter hands out a copy, but the setter keeps the caller's 16-byte array itself, so
		/// the zeroing done by Cleanup also reaches that array.
		/// </summary>
		public byte[] SecurityBits 
		{
			get 
			{
				if (m_disposed)
					throw new ObjectDisposedException(this.GetType().ToString());

				byte[] result = new byte[m_sec_bits.Length];
				m_sec_bits.CopyTo(result, 0);
				return result;
			}
			set 
			{
				if (m_disposed)
					throw new ObjectDisposedException(this.GetType().ToString());

				if (value.Length != 16)
					throw new SessionException("Invalid length on security bits.");
				m_sec_bits = value;
			}
		}

		/// <summary>
		/// Keeps a clone, so later changes by the caller have no effect; any non-null value adds 29
		/// bytes of terminal info to the logon block built in SendLogon.
		/// </summary>
		public void SetTerminalInfo(TerminalInfo ti)
		{
			lock (this)
			{
				if (m_disposed)
					throw new ObjectDisposedException(this.GetType().ToString());

				m_ti = null;
				if (ti != null)
					m_ti = (TerminalInfo) ti.Clone();
			}
		}

		public TerminalInfo GetTerminalInfo()
		{
			TerminalInfo result;

			lock (this)
			{
				if (m_disposed)
					throw new ObjectDisposedException(this.GetType().ToString());

				if (m_ti == null)
				{
					result = null;
				}
				else
				{
					result = (TerminalInfo) m_ti.Clone();
				}
			}

			return result;
		}

		/// <summary>
		/// Copies the block into the send queue and, depending on status, starts the work: NotInit
		/// starts InitSession, Ready starts SendAppData, while Initting or Sending only append
		/// because a running send loop will pick the block up. Sending while Receiving throws, so a
		/// new request can only begin once the reply has made the session Ready.
		/// </summary>
		public void Send(byte[] data, int start_index, int len)
		{
			if (start_index < 0 || start_index + len > data.Length)
				throw new IndexOutOfRangeException("Length or index of data buffer passed to Send is invalid.");

			lock (this)
			{
				if (m_disposed)
					throw new ObjectDisposedException(this.GetType().ToString());

				if (m_error != null)
					throw new SessionErrorException(m_error);

				if (m_status == SessionStatus.Receiving)
					throw new SessionReceivingException();

				if (m_status == SessionStatus.NotInit)
				{
					// Cleanup and CloseSession leave m_killed true; without clearing it the new
					// InitSession would stop at its first CheckForKilled.
					m_killed = false;
					m_status = SessionStatus.Initting;

					InternalSessionCallback cb = new InternalSessionCallback(this.InitSession);
					AsyncHelper.FireAndForget(cb, null);
				}
				else if (m_status == SessionStatus.Ready)
				{
					m_status = SessionStatus.Sending;

					InternalSessionCallback cb = new InternalSessionCallback(this.SendAppData);
					AsyncHelper.FireAndForget(cb, null);
				}

				// The block is queued while the lock is still held, so the worker started above
				// cannot look at the queue before the block is in it.
				if (m_send_queue == null)
					m_send_queue = new ArrayList();

				byte[] block = new byte[len];
				Array.Copy(data, start_index, block, 0, len);				
				m_send_queue.Add(block);

				// Old replies are dropped so buffer indexes from the next reply start at 0.
				m_recv_buffers = null;
			}
		}
 
		/// <summary>
		/// Marks the end of the request: SendAppData holds the last queued block back until the
		/// status is Receiving, then sends it with the flag that asks the host to respond.
		/// </summary>
		public void BeginReceive()
		{
			lock (this)
			{
				if (m_disposed)
					throw new ObjectDisposedException(this.GetType().ToString());

				if (m_error != null)
					throw new SessionErrorException(m_error);

				if (m_status != SessionStatus.Sending && m_status != SessionStatus.Initting)
					throw new SessionNotSendingException();

				m_status = SessionStatus.Receiving;
			}
		}

		/// <summary>
		/// Polls Status every millisecond until the reply makes the session Ready. A seconds value
		/// of 0 waits without limit; 2.5 waits until now plus 2.5 seconds and then throws
		/// SessionTimeoutException.
		/// </summary>
		public void EndReceive(double seconds)
		{
			SessionStatus status;
			lock (this) 
			{
				if (m_disposed)
					throw new ObjectDisposedException(this.GetType().ToString());
			}

			status = this.Status;
			// Ready is accepted as well, because the reply may already have arrived before this
			// call.
			if (status != SessionStatus.Receiving && status != SessionStatus.Ready)
				throw new SessionNotReceivingException();
			
			DateTime limit = System.DateTime.Now.AddSeconds(seconds);
			if (seconds == 0)
				limit = System.DateTime.MaxValue;

			while (System.DateTime.Now <= limit)
			{
				status = this.Status;
				if (status == SessionStatus.Ready)
					return;
				// Any other status means the session left the receive path; most failures are
				// thrown earlier by Status itself, since it raises the stored error.
				if (status != SessionStatus.Receiving)
					throw new SessionErrorException(m_error);
				System.Threading.Thread.Sleep(1);
			}
			throw new SessionTimeoutException();
		}

		/// <summary>
		/// When set, NotifyClient passes this control to the AsyncHelper.FireAndForget overload
		/// that takes a Control; when null, callbacks go through the plain overload.
		/// </summary>
		public void SetCallbackControl(Control control)
		{
			lock (this) 
			{
				if (m_disposed)
					throw new ObjectDisposedException(this.GetType().ToString());

				m_client_control = control;
			}
		}

		/// <summary>
		/// The index is the BufferIndex carried by the SessionEventArgs of a data event. Returns
		/// null when nothing is kept (buffering off, or cleared by Send); an index past the end
		/// throws from the ArrayList.
		/// </summary>
		public byte[] GetDataBuffer(int buffer_index)
		{
			byte[] result = null;

			lock (this) 
			{
				if (m_disposed)
					throw new ObjectDisposedException(this.GetType().ToString());

				if (m_recv_buffers == null)
					return null;
					
				byte[] buf = (byte[]) m_recv_buffers[buffer_index];
				result = new byte[buf.Length];
				buf.CopyTo(result, 0);
			}

			return result;
		}

        public bool ForcePasswordChange
        {
            get
            {
                return _force_pwd_change;
            }
            set
            {
                _force_pwd_change = value;
            }
        }

		/// <summary>
		/// Concatenates all kept payloads in arrival order in two passes, one to size the result
		/// and one to copy; buffers of 10 and 5 bytes give a 15-byte array with the second starting
		/// at offset 10.
		/// </summary>
		public byte[] GetAllData()
		{
			byte[] result = null;

			lock (this)
			{
				if (m_disposed)
					throw new ObjectDisposedException(this.GetType().ToString());

				if (m_recv_buffers == null)
					return null;
				
				int total_len = 0;
				foreach (byte[] b in m_recv_buffers)
					total_len += b.Length;
				result = new byte[total_len];

				total_len = 0;
				foreach (byte[] b in m_recv_buffers)
				{
					b.CopyTo(result, total_len);
					total_len += b.Length;
				}
			}

			return result;
		}

		/// <summary>
		/// Stores the given array itself; GetHostHeaderData below returns a copy of it.
		/// </summary>
		public void SetHostHeaderData(byte[] header)
		{
			lock (this)
			{
				if (m_disposed)
					throw new ObjectDisposedException(this.GetType().ToString());

				m_header_data = header;
			}
		}

		public byte[] GetHostHeaderData()
		{
			lock (this) 
			{
				if (m_disposed)
					throw new ObjectDisposedException(this.GetType().ToString());

				if (m_header_data == null)
					return null;

				byte[] result = new byte[m_header_data.Length];
				m_header_data.CopyTo(result, 0);
				return result;
			}
		}

		#endregion

		#region private session object members

		/// <summary>
		/// Raises m_killed under the lock so that in-flight callbacks stop at their next
		/// CheckForKilled, closes the socket outside the lock because CloseSession takes the lock
		/// itself, and then resets every connection setting as well as the session state. An object
		/// reused after this must be configured again.
		/// </summary>
		private void Cleanup() 
		{
			if (m_disposed)
				throw new ObjectDisposedException(this.GetType().ToString());
			
			long conv = 0;
			Socket sock = null;

			lock (this) 
			{				
				conv = m_conv_id;
				m_killed = true;
				sock = m_sock;				
			}

			if (sock != null) 
			{
				SessionHelpers.Trace( SessionTraceLevel.AppData, conv, null, 0, 0, "Cleanup: Closing session", null );
				this.CloseSession();
				Tracer.Trace(TraceLevel.Info, HostTraceComp, "Id: {0:x16}, Session closed", conv);
			}

			lock (this) 
			{
				m_status = SessionStatus.NotInit;
				// When we clean up, null out all variables associated with a session.
				m_sock = null;
				m_send_queue = null;
				m_recv_buffers = null;
				m_header_data = null;
				m_error = null;
				m_conv_id = 0;
				m_lr = LogonResponse.NotFound;
				m_host_ip = null;
				m_host_name = null;

				// Zeroed in place rather than replaced, so the array keeps its 16-byte length for
				// the SecurityBits getter.
				System.Array.Clear(m_sec_bits, 0, m_sec_bits.Length);

				m_ti = null;
				m_host = null;
				m_host_app = null;
				m_user = null;
				m_pwd = null;
				m_tloc = null; 
				m_port = 0;
				// The -1 values bring back the registry lookups in GetSettings for the next
				// session.
				m_timeout = -1;
				m_forcedLatency = 0;
				_keep_alive_mins = -1;				
				m_logontype = HostLogonType.Prod;
				_last_activity = System.DateTime.Now;				
			}
		}

		#endregion

		#region internal session object members

        /// <summary>
        /// Raised through NotifyClient for each data buffer and for every failure that ends the
        /// session.
        /// </summary>
        public event Session.HostDataCallback HostDataEvent;

        /// <summary>
        /// Dispose(true) only removes the object from the session list; the socket and tracer are
        /// not touched here.
        /// </summary>
        ~TcpSession()
        {
            this.Dispose(true);
            Console.WriteLine("Error!!!  Finalizer was called on a LANNOLOR.Host.TcpSession object.  These objects should be Disposed.");
        }

        #endregion
		
		#region private members

		/// <summary>
		/// Runs on the timer thread. It locks the session list first and then each session in turn;
		/// Dispose takes the list lock on its own before anything else. A session idle longer than
		/// its keep-alive minutes gets the 4-byte message, sent synchronously: with 10 minutes set
		/// and the last activity 11 minutes ago it is sent, and the activity time is renewed.
		/// </summary>
		private static void KeepAliveCheck(Object state)
		{
			byte[] message = new Byte[] {6,0,0,0};
			int i;
			TcpSession session;			
			
			lock (s_session_list)
			{
				for (i = 0; i < s_session_list.Count; i++)
				{
					session = (TcpSession) s_session_list[i];
					lock (session) 
					{
						try 
						{
							if (!session.m_disposed &&
								session.m_status == SessionStatus.Ready &&
								session.m_sock != null &&
								session._keep_alive_mins > 0 &&
								session._last_activity + new TimeSpan(0, session._keep_alive_mins, 0) < System.DateTime.Now)
							{
								SessionHelpers.Trace( SessionTraceLevel.Internal, session.m_conv_id, message, 0, message.Length, "Sending keep-alive on idle session", null );
								session.m_sock.Send(message);
								session._last_activity = System.DateTime.Now;
							}
						}
						catch (Exception e)
						{
							// A failed send is only traced, so one broken session does not stop
							// the check of the others.
							SessionHelpers.Trace( SessionTraceLevel.Warning, session.m_conv_id, null, 0, 0, "Send of keep-alive failed", e );
						}
					}
				}
			}
		}

		/// <summary>
		/// Leaves the session list on every call. Later steps run only once, for an explicit
		/// Dispose, because a second call or a call from the finalizer returns early.
		/// </summary>
		private void Dispose(bool final)
		{
			lock (s_session_list) 
			{
				s_session_list.Remove(this);					
			}

			if (final || m_disposed)
				return;

            this.Cleanup();

			lock (this) 
			{
				// The tracer is disposed and the flag set under the same lock, so property
				// accessors on other threads see either a live object or ObjectDisposedException.
				_tracer.Dispose();
			    m_disposed = true;
			}

			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Saves m_timeout, sets it to 3 and clears m_killed while the socket is shut down, then
		/// restores the timeout and leaves m_killed set with no socket. Close errors are traced,
		/// not thrown.
		/// </summary>
		private void CloseSession()
		{
			long conv = 0;
			int hold_timeout = 0;
			Socket sock = null;
			
			lock (this) 
			{
				hold_timeout = m_timeout;
				m_timeout = 3;
				conv = m_conv_id;
				m_killed = false;				
				sock = m_sock;
			}
			try
			{			
				if (sock != null)
				{
					SessionHelpers.Trace( SessionTraceLevel.Internal, conv, null, 0, 0, "CloseSession: Closing socket.", null );
					// The using statement disposes the socket even if CloseSocket fails part way.
					using (sock) 
					{
						this.CloseSocket(sock);
						SessionHelpers.Trace( SessionTraceLevel.Internal, conv, null, 0, 0, "CloseSession: Close complete.", null );
					}
				}
			}
			catch (Exception e)
			{
				SessionHelpers.Trace( SessionTraceLevel.Internal, conv, null, 0, 0, "CloseSession: Failed to close socket.", e );					
			}
			
			lock (this)
			{
				m_killed = true;
				m_timeout = hold_timeout;				
				m_sock = null;
			}
		}

		/// <summary>
		/// Runs on the worker started by Send. It loads settings, splits the location list,
		/// resolves the host and starts the open request; the rest of the handshake continues in
		/// socket callbacks. Any exception here is stored as SessionInitException, the status
		/// returns to NotInit and the client is notified.
		/// </summary>
		private void InitSession()
		{
			try 
			{                
				GetSettings();

				string init_msg = null;
				lock (this) 
				{
					StringBuilder sb = new StringBuilder("InitSession: New IP session to ", 256);
					sb.Append(m_host_name); sb.Append(", app: "); sb.Append(m_host_app);
					sb.Append(", port: "); sb.Append(m_port); sb.Append(", TID: "); sb.Append(m_tloc);
					sb.Append(", Timeout: "); sb.Append(m_timeout);
					sb.Append(", KeepAliveMins: "); sb.Append(_keep_alive_mins);
					init_msg = sb.ToString();

					// GetSettings has already ensured a non-empty location string. Empty parts are
					// dropped, so "A\\B\\" gives the two candidates A and B for BeginSendConvId to
					// pick from.
					string[] parts = m_tloc.Split( new char[] {'\\'} );
					m_locations = new ArrayList();
					for (int i = 0; i < parts.Length; i++)
						if (parts[i] != null && parts[i].Length > 0)
							m_locations.Add(parts[i]);
				}

				SessionHelpers.Trace( SessionTraceLevel.AppData, 0, null, 0, 0, init_msg, null );
				
				_tracer.Begin( LANNOLOR.Trace.TraceLevel.Debug, HostTraceComp, "Session init" );

				SessionHelpers.Trace( SessionTraceLevel.AppData, 0, null, 0, 0, "InitSession: Resolving host", null );
				this.GetHost();
				
				SessionHelpers.Trace( SessionTraceLevel.AppData, 0, null, 0, 0, "InitSession: Send conv open request", null );
				this.BeginSendConvId();
			}
			catch (Exception e) 
			{
				lock (this) 
				{
					// Unhandled exception resulted in failure to initialize session.
					m_error = new SessionInitException(e);
					m_status = SessionStatus.NotInit;
					SessionHelpers.Trace( SessionTraceLevel.Error, m_conv_id, null, 0, 0, "InitSession: Session initialization failed", m_error );
					Tracer.Trace(TraceLevel.Warning, HostTraceComp, "Id: {0:x16}, Session init failed (InitSession): {1}", m_conv_id, e.Message);						
					_tracer.End();
					this.NotifyClient( new SessionEventArgs(m_error) );
				}
			}
		}

		/// <summary>
		/// Fills missing settings from the machine-wide IP registry key while holding the lock. A
		/// value named "Host: " plus Host can replace the name to resolve; location, port, timeout
		/// (default 30) and keep-alive minutes (default 10) are read only when unset, and
		/// ForcedLatency (default 0) is read whenever the key exists. A missing host name, location
		/// or port throws SessionConfigException.
		/// </summary>
		private void GetSettings()
		{
			lock (this)
			{				
				// Get host settings from registry.			
				RegistryKey classic_key = Registry.LocalMachine;
				using (classic_key = classic_key.OpenSubKey("Software\\CORe\\IP")) 
				{
					m_host_name = this.Host;
					if (classic_key != null) 
					{
						string host_reg_key = "Host: " + this.Host;
						string host_name = (string) classic_key.GetValue(host_reg_key);
						if (host_name != null)
							m_host_name = host_name;
					}					

					// All settings already given, nothing more to read.
					if (m_tloc != null && m_tloc.Length > 0 && m_port != 0 && m_timeout != -1 && _keep_alive_mins != -1) 
						return;

					// Get host address and port...
					if (classic_key != null && m_tloc == null) 
						m_tloc = (string) classic_key.GetValue("TTable ID");
				
					if (classic_key != null && m_port == 0) 
					{
						// The port value is named after the Host property, not after the name from
						// the registry.
						string t_port = (string) classic_key.GetValue(this.Host + " Port");
						if (t_port != null)
							m_port = Convert.ToUInt16(t_port);
					}

					if (classic_key != null && m_timeout == -1) 
					{
						string timeout_str = (string) classic_key.GetValue("OpenSocketTimeout", "30");		
						m_timeout = Convert.ToInt32(timeout_str);
					}

					if (classic_key != null && _keep_alive_mins == -1) 
					{
						string keep_alive = (string) classic_key.GetValue("Keep Alive Mins", "10");
						_keep_alive_mins = Convert.ToInt32(keep_alive);
					}

					if (classic_key != null)
					{
						string tmp = (string)classic_key.GetValue("ForcedLatency", "0");
						m_forcedLatency = Convert.ToInt32( tmp );
					}

					if (m_host_name == null || m_host_name.Length <= 0 || m_tloc == null || m_tloc.Length <= 0 || m_port == 0)
						throw new SessionConfigException();
				}

				// Get client settings from registry.				
				string clientname = System.Environment.GetEnvironmentVariable("CLIENTNAME");
				// A per-client subkey named after the CLIENTNAME environment variable may override
				// the location, except when the name is "console" in any case.
				if (clientname != null && clientname.Length > 0 && string.Compare(clientname, "console", true) != 0)
				{
					RegistryKey workstation_key = Registry.LocalMachine;
					using (workstation_key = workstation_key.OpenSubKey("Software\\CORe\\IP\\" + clientname))
					{
						string tloc = null;
						if (workstation_key != null)
							tloc = (string) workstation_key.GetValue("TTable ID");
						if (tloc != null && tloc.Length > 0)
							m_tloc = tloc;
					}
				}
			}
		}

		/// <summary>
		/// Picks a random candidate location and removes it, so retries after a "no tables" answer
		/// try each location at most once. It connects synchronously and then sends a 26-byte open
		/// request asynchronously: one type byte, the location padded or cut to 15 ASCII bytes, the
		/// application padded or cut to 8, and a 2-byte offset. For example "AB" is sent as AB
		/// followed by 13 spaces.
		/// </summary>
		private void BeginSendConvId()
		{			
			string host_app = null;
			string tloc = null;
			ushort utc_offset = 0;
			lock (this) 
			{
				if (this.CheckForKilled())
					return;

				host_app = m_host_app;
				int chosen = 0;
				lock (s_rand) 
				{
					chosen = s_rand.Next(m_locations.Count);
				}
				tloc = (string) m_locations[chosen];
				m_locations.RemoveAt(chosen);					
			}

			Socket sock;
			SessionHelpers.Trace( SessionTraceLevel.AppData, 0, null, 0, 0, "BeginSendConvId: Opening socket", null );
			// Blocks this worker until connected, timed out or killed; see OpenSocket.
			sock = this.OpenSocket();
			if (!sock.Connected)
				throw new SessionCantConnectException();
			
			SessionHelpers.Trace( SessionTraceLevel.AppData, 0, null, 0, 0, "BeginSendConvId: Check kill flag", null );
			lock (this) 
			{
				_last_activity = System.DateTime.Now;
				// The socket is stored before the kill check, so a pending Cleanup makes
				// CheckForKilled close it instead of leaving it open.
				m_sock = sock;
				if (this.CheckForKilled())
					return;
			}

			if (tloc == null) tloc = "";
			if (host_app == null) host_app = "";
			
			if (tloc.Length < 15)
				tloc = tloc.PadRight(15, ' ');
			if (host_app.Length < 8)
				host_app = host_app.PadRight(8, ' ');
			if (tloc.Length > 15)
				tloc = tloc.Substring(0, 15);
			if (host_app.Length > 8)
				host_app = host_app.Substring(0, 8);

			byte[] raw_tloc = System.Text.Encoding.ASCII.GetBytes(tloc);
			byte[] raw_host_app = System.Text.Encoding.ASCII.GetBytes(host_app);
			byte[] message = new byte[26];
			MemoryStream stream = new MemoryStream(message);
			BinaryWriter writer = new BinaryWriter(stream);

            if (EnhancedMode)
                writer.Write((byte)7); // Enhanced mode open session request.
            else
			    writer.Write((byte)5); // This is an open session request.
			
			writer.Write(raw_tloc);
			writer.Write(raw_host_app);
			// utc_offset is never changed from 0, so this field is always sent as 0.
			writer.Write((ushort) System.Net.IPAddress.HostToNetworkOrder((short)(utc_offset / 60)));			
			writer.Close();
			stream.Close();

			SessionHelpers.Trace( SessionTraceLevel.Internal, 0, message, 0, message.Length, "BeginSendConvId: Sending open session request", null );
			AsyncSendState st = new AsyncSendState();
			st.data = message; st.index = 0; st.len = message.Length;
			sock.BeginSend(message, 0, message.Length, SocketFlags.None, new AsyncCallback(EndSendConvId), st);
		}

		/// <summary>
		/// Completes the open request, reposting the unsent remainder after a partial send. It then
		/// reads only the first response byte, with 0 as the count of bytes read so far, so that
		/// ReceiveConvId can check the status before expecting more.
		/// </summary>
		private void EndSendConvId(IAsyncResult ar) 
		{
			try
			{
				Socket sock = null;
				lock (this) 
				{
					if (this.CheckForKilled())
						return;

					sock = m_sock;	
					_last_activity = System.DateTime.Now;			
				}

				AsyncSendState st = (AsyncSendState) ar.AsyncState;
				int bytes = sock.EndSend(ar);

				if (bytes < st.len) 
				{
					// We haven't sent all of it yet.
					st.index += bytes;
					st.len -= bytes;
					sock.BeginSend(st.data, st.index, st.len, SocketFlags.None, new AsyncCallback(EndSendConvId), st);
					return;
				}

				// This read runs outside the lock and is not protected by a kill check between
				// EndSend and here; the next callback performs it.
				sock.BeginReceive(m_work, 0, 1, SocketFlags.None, new AsyncCallback(ReceiveConvId), 0);				
			}
			catch (Exception e) 
			{
				lock (this) 
				{
					// Unhandled exception resulted in failure to initialize session.
					m_error = new SessionInitException(e);
					m_status = SessionStatus.NotInit;
					SessionHelpers.Trace( SessionTraceLevel.Error, m_conv_id, null, 0, 0, "EndSendConvId: Session initialization failed", m_error );
					Tracer.Trace(TraceLevel.Warning, HostTraceComp, "Id: {0:x16}, Session init failed (EndSendConvId): {1}", m_conv_id, e.Message);						
					_tracer.End();
					this.NotifyClient( new SessionEventArgs(m_error) );
				}
			}
		}

		/// <summary>
		/// The first byte is a status. 10 retries with another location while any remain and
		/// otherwise falls through to the refusal below; any other non-zero value is a refusal. On
		/// 0 the reply is gathered until 9 bytes (148 in enhanced mode) are in m_work, with the
		/// byte count carried in AsyncState. For example 1 byte, then 8 more, reaches 9 and is
		/// parsed.
		/// </summary>
		private void ReceiveConvId(IAsyncResult ar) 
		{
			try
			{				
				if (this.CheckForKilled())
					return;

				Socket sock = null;
				lock (this) 
				{
					sock = m_sock;	
					_last_activity = System.DateTime.Now;
				}

				int received_before = (int) ar.AsyncState;
				int received_now = sock.EndReceive(ar);

				if (received_now == 0) 
				{
					SessionProtocolException pe = new SessionProtocolException();
					SessionHelpers.Trace( SessionTraceLevel.Internal, 0, m_work, 0, 9, "ReceiveConvId: Tcp session has been terminated unexpectedly.", pe );
					throw pe;
				}

				if (m_work[0] == 10) 
				{
					// There are no terminal tables available for this location.
					SessionHelpers.Trace( SessionTraceLevel.Internal, 0, null, 0, 0, "ReceiveConvId: No terminal tables available for this location.", null );

					// Can we retry?
					int count = 0;
					lock (this) 
					{
						count = m_locations.Count;
					}
					if (count > 0)
					{
						lock (this) 
						{
							// The old socket is detached before closing so that the kill check in
							// BeginSendConvId cannot close it a second time.
							m_sock = null;
						}
						if (sock != null)
							sock.Close();
						this.BeginSendConvId();
						return;
					}
					// Pass the error to the client if there are no more 
					// tables to retry.
				}

				if (m_work[0] != 0)
				{
					SessionBadInitResponseException be = new SessionBadInitResponseException();
					SessionHelpers.Trace( SessionTraceLevel.Internal, 0, m_work, 0, 9, "ReceiveConvId: Open request refused by host.", be );
					throw be;
				}

				// This is the size of the minimum response to an open
				// request or 148 if this is an enhanced-mode session.
				int len = 9;
				if (this.EnhancedMode)
				{
					len += 139;
				}

				received_before += received_now;
				if (received_before < len) 
				{
					sock.BeginReceive(m_work, received_before, len - received_before, SocketFlags.None, new AsyncCallback(ReceiveConvId), received_before);
					return;
				}

				SessionHelpers.Trace( SessionTraceLevel.Internal, 0, m_work, 0, len, "ReceiveConvId: Received open response from host.", null );				

				Int64 conv = 0;
				// The reader starts after the status byte: an 8-byte conversation id read by
				// BinaryReader in little-endian order, then in enhanced mode 8 nonce bytes and 131
				// key bytes, for 1 + 8 + 139 = 148 bytes.
				MemoryStream output_stream = new MemoryStream(m_work, 1, len-1);
				BinaryReader input = new BinaryReader(output_stream);

				conv = input.ReadInt64();
                if (this.EnhancedMode)
                {
                    this.Nonce = input.ReadBytes(8);
                    this.HostKey = input.ReadBytes(131);
                }

				input.Close();
				output_stream.Close();
				
				string convid_msg = null;
				lock (this) 
				{
					m_conv_id = conv;

					StringBuilder sb = new StringBuilder("ReceiveConvId: Convid acquired for session to ", 256);
					sb.Append(m_host_name); sb.Append(", app: "); sb.Append(m_host_app);
					sb.Append(", port: "); sb.Append(m_port); sb.Append(", TID: "); sb.Append(m_tloc);
					sb.Append(", Timeout: "); sb.Append(m_timeout);
					convid_msg = sb.ToString();
				}

				SessionHelpers.Trace( SessionTraceLevel.AppData, conv, null, 0, 0, convid_msg, null );
				this.SendLogon();
			}
			catch (Exception e) 
			{
				lock (this) 
				{
					// Unhandled exception received during init session.
					m_error = new SessionInitException(e);
					m_status = SessionStatus.NotInit;
					SessionHelpers.Trace( SessionTraceLevel.Error, m_conv_id, null, 0, 0, "ReceiveConvId: Session initialization failed", m_error );
					Tracer.Trace(TraceLevel.Warning, HostTraceComp, "Id: {0:x16}, Session init failed (ReceiveConvId): {1}", m_conv_id, e.Message);						
					_tracer.End();
					this.NotifyClient( new SessionEventArgs(m_error) );
				}
			}
		}

		/// <summary>
		/// Builds the logon block in m_work through SessionHelpers, adds the 12-byte header with
		/// the respond flag, and sends it. Sizes: 25 bytes (81 in enhanced mode), plus 29 with
		/// terminal info; 25 + 29 + 12 gives 66 bytes on the wire, and an enhanced block without
		/// terminal info gives 93.
		/// </summary>
		private void SendLogon()
		{
			long conv = 0;

			bool need_ti = false;

			Socket sock = null;

			lock (this) 
			{
				conv = m_conv_id;

				if (m_ti != null)
					need_ti = true;

				sock = m_sock;	
				_last_activity = System.DateTime.Now;
			}

			SessionHelpers.Trace( SessionTraceLevel.Internal, conv, null, 0, 0, "BeginSendLogon: Opening a socket to send logon info.", null );
			
			// This is the minimum buffer size for a logon packet or 81 if this is an Enhanced mode session.
			int to_send = 25;

            if (this.EnhancedMode)
            {
                to_send = 81;
            }

			if (need_ti) 
			{
				// Plus room for terminal info.
				to_send += 29;
			}		
					
			MemoryStream mem = new MemoryStream(m_work);

			BinaryWriter bwrit = new BinaryWriter(mem);
			if (this.EnhancedMode)
				SessionHelpers.PrepareEnhancedLogonInfo(this, bwrit, _force_pwd_change, false);
			else
				SessionHelpers.PrepareLogonInfo(this, bwrit, _force_pwd_change, false);
			bwrit.Close();
			mem.Close();

			// Source and target are both m_work; Array.Copy handles the overlap as if through a
			// temporary copy, and PrepareSendBuffer writes the header only after the copy so the
			// logon bytes are not overwritten.
			to_send = this.PrepareSendBuffer(conv, m_work, to_send, true);

			SessionHelpers.Trace( SessionTraceLevel.Internal, conv, m_work, 0, to_send, "SendLogon: Sending logon info.", null );
			Tracer.Trace(TraceLevel.Debug, HostTraceComp, m_work, 0, to_send, "Id: {0:x16}, SendLogon", conv);
			
			AsyncSendState st = new AsyncSendState();
			st.data = m_work; st.index = 0; st.len = to_send;
			sock.BeginSend(m_work, 0, to_send, SocketFlags.None, new AsyncCallback(EndSendLogon), st);
		}

		/// <summary>
		/// Completes the logon send, reposting any remainder, and then reads the 3-byte reply
		/// header with a logon-flagged state so that ReceiveDataBuffer hands the reply to
		/// ReceiveLogonInfo.
		/// </summary>
		private void EndSendLogon(IAsyncResult ar) 
		{
			try 
			{
				Socket sock = null;
				lock (this) 
				{
					sock = m_sock;				
					_last_activity = System.DateTime.Now;
				}

				AsyncSendState st = (AsyncSendState) ar.AsyncState;
				int bytes = sock.EndSend(ar);

				if (bytes < st.len) 
				{
					// We haven't sent all of it yet.
					st.index += bytes;
					st.len -= bytes;
					sock.BeginSend(st.data, st.index, st.len, SocketFlags.None, new AsyncCallback(this.EndSendLogon), st);
					return;
				}

				sock.BeginReceive(m_work, 0, 3, SocketFlags.None, new AsyncCallback(ReceiveDataBuffer), new ReceiveBufferType(true));
			} 
			catch (Exception e) 
			{
				lock (this) 
				{
					// Unhandled exception during logon.
					m_error = new SessionInitException(e);
					m_status = SessionStatus.NotInit;
					SessionHelpers.Trace( SessionTraceLevel.Error, m_conv_id, null, 0, 0, "EndSendLogon: Session initialization failed.", m_error );
					Tracer.Trace(TraceLevel.Warning, HostTraceComp, "Id: {0:x16}, Session init failed (EndSendLogon): {1}", m_conv_id, e.Message);						
					_tracer.End();
					this.NotifyClient( new SessionEventArgs(m_error) );
				}
			}
		}

		/// <summary>
		/// Reads one length-prefixed message into m_work: bytes 0 and 1 hold the total length in
		/// network order, counting these 3 header bytes, and byte 2 holds the type. Header 00 40 00
		/// gives a total of 64, so 61 more bytes are read at offset 3. A complete message goes to
		/// ReceiveLogonInfo or ReceiveAppData depending on the state's logon flag.
		/// </summary>
		private void ReceiveDataBuffer(IAsyncResult ar) 
		{
			try 
			{
				Socket sock = null;
				long conv = 0;
				lock (this) 
				{
					if (this.CheckForKilled())
						return;

					sock = m_sock;	
					conv = m_conv_id;
					_last_activity = System.DateTime.Now;
				}

				// ReceiveBufferType is a struct, so this is an unboxed copy; progress survives
				// only because st is passed again to each BeginReceive.
				ReceiveBufferType st = (ReceiveBufferType) ar.AsyncState;
				int read = sock.EndReceive(ar);

				if (read == 0) 
				{
					// Socket received 0 bytes, that means it gracefully closed the connection.
					SessionProtocolException pe = new SessionHostTerminatedException();
					SessionHelpers.Trace( SessionTraceLevel.Internal, conv, m_work, 0, st.current_len + read, "ReceiveDataBuffer: Tcp session has been terminated unexpectedly or received invalid data.", pe );
					throw pe;
				}
		
				// 2 bytes for buffer length, one for buffer type. Enough to read
				// the whole message.
				st.current_len = st.current_len + read;
				if (st.current_len < 3) 
				{
					// Less than minimum amount read, so keep waiting. Some apps return a different number of bytes.
					sock.BeginReceive(m_work, st.current_len, 3 - st.current_len, SocketFlags.None, new AsyncCallback(ReceiveDataBuffer), st);
					return;
				}
				
				// A type of 255 is rejected as soon as 3 bytes are in, before the length is used.
				if (m_work[2] == 255) 
				{				
					SessionProtocolException pe = new SessionHostProgramCheckException();					
					SessionHelpers.Trace( SessionTraceLevel.Internal, conv, m_work, 0, st.current_len, "ReceiveDataBuffer: Tcp session has been terminated unexpectedly or received invalid data.", pe );
					throw pe;
				}
			
				if (st.current_len == 3) 
				{
					// Read the length of the full buffer to come.
					MemoryStream mem = new MemoryStream(m_work);
					BinaryReader brdr = new BinaryReader(mem);
					st.total_len = (ushort) System.Net.IPAddress.NetworkToHostOrder((short) brdr.ReadUInt16());
					brdr.Close();
					mem.Close();

					// Check that this is what we are expecting (data, logon or status buffer).
					if (m_work[2] != 0 && m_work[2] != 0x10) {
						throw new SessionProtocolException();
					}
					
					// The whole message must fit the 64 KB work buffer, because every read goes
					// into it.
					if (st.total_len > m_work.Length)
					{
						throw new SessionProtocolException();
					}

					// Read the rest of the full buffer.
					sock.BeginReceive(m_work, 3, st.total_len - 3, SocketFlags.None, new AsyncCallback(ReceiveDataBuffer), st);
					return;
				}
			
				if (st.current_len < st.total_len) 
				{
					sock.BeginReceive(m_work, st.current_len, st.total_len - st.current_len, SocketFlags.None, new AsyncCallback(ReceiveDataBuffer), st);
					return;
				}
				
				if (st.current_len != st.total_len) 
				{
					SessionProtocolException unk = new SessionProtocolException();
					SessionHelpers.Trace( SessionTraceLevel.Internal, conv, m_work, 0, st.current_len, "ReceiveDataBuffer: Unknown error occurred.", unk );
					throw unk;
				}

				if (st.logon) 
				{
					// We got the whole logon info...
					this.ReceiveLogonInfo(conv, sock, st.total_len);
				}
				else 
				{
					// We got the whole data buffer...
					this.ReceiveAppData(conv, sock, st.total_len);
				}
			}
			catch (SessionSecurityFailedException se)
			{
				lock (this) 
				{
					// Session failed due to an invalid username or password.
					m_error = se;
					m_status = SessionStatus.NotInit;
					SessionHelpers.Trace( SessionTraceLevel.Error, m_conv_id, null, 0, 0, "ReceiveDataBuffer: Session failed due to invalid credentials", m_error );
					Tracer.Trace(TraceLevel.Warning, HostTraceComp, "Id: {0:x16}, Session failed (ReceiveDataBuffer): {1}", m_conv_id, se.Message);						
					_tracer.End();
					this.NotifyClient( new SessionEventArgs(m_error) );
				}
			}
			catch (Exception e) 
			{
				lock (this) 
				{
					// Unhandled exception received.
					m_error = new SessionReceiveException(e);
					m_status = SessionStatus.NotInit;
					SessionHelpers.Trace( SessionTraceLevel.Error, m_conv_id, null, 0, 0, "ReceiveDataBuffer: Session failed to receive expected data", m_error );
					Tracer.Trace(TraceLevel.Warning, HostTraceComp, "Id: {0:x16}, Session failed (ReceiveDataBuffer): {1}", m_conv_id, e.Message);						
					_tracer.End();
					this.NotifyClient( new SessionEventArgs(m_error) );
				}
			}
		}

		/// <summary>
		/// Parses the logon reply through SessionHelpers and records the response. The status moves
		/// from Initting to Sending only, so a BeginReceive that already set Receiving is kept. Any
		/// result other than LogonOk fails the session, except Expired when HandleSecurityExpired
		/// is false. On success it runs SendAppData on this callback thread to start draining the
		/// queue.
		/// </summary>
		private void ReceiveLogonInfo(long convid, Socket s, int length) 
		{
			SessionHelpers.Trace( SessionTraceLevel.Internal, convid, m_work, 0, length, "ReceiveLogonInfo: Received logon data.", null );

			LogonResponse lr = LogonResponse.LogonOk;
			lock (this)
			{
				lr = SessionHelpers.ReadLogonInfo(this, m_work, length, true, true);
				m_lr = lr;
				if (m_status == SessionStatus.Initting)
				{
					m_status = SessionStatus.Sending;
				}
			}

			if (lr == LogonResponse.Expired && !this.HandleSecurityExpired)
			{
				SessionHelpers.Trace( SessionTraceLevel.Internal, convid, null, 0, 0, "ReceiveLogonInfo: Security expired, but app wants to handle it.", null );
			}
			else if (lr != LogonResponse.LogonOk) 
			{
				throw new SessionSecurityFailedException();
			}
			
			Tracer.Trace(TraceLevel.Debug, HostTraceComp, m_work, 0, length, "Id: {0:x16}, ReceiveLogonInfo", convid);
            Tracer.Trace(TraceLevel.Info, HostTraceComp, "Id: {0:x16}, Session established", convid);
			_tracer.End();

            // Checks if a password-change-debugger was sent from the host, this is used internally for debugging the 
            // login process.
            SessionHelpers.CheckForDebugger(this);

			this.SendAppData();
		}

		/// <summary>
		/// Takes apart a data message: after the 2 length bytes and the type byte comes a host
		/// header whose size SessionHelpers returns, then optionally one discarded byte, then the
		/// payload. With length 64, a 10-byte header and the byte discarded, header_length becomes
		/// 11 and the payload is 64 - 3 - 11 = 50 bytes.
		/// </summary>
		private void ReceiveAppData(long convid, Socket s, int length) 
		{
			SessionEventArgs sea = new SessionEventArgs();

			int header_length = 0;
			lock (this) 
			{
				sea.DataType = HostDataType.DataComplete;

				MemoryStream mem = new MemoryStream(m_work);
				BinaryReader bdata = new BinaryReader(mem);
				bdata.ReadUInt16(); // Skip over length...
			
				int dtype = bdata.ReadByte();
				// Type 0x10 marks the last message of the reply, after which the session may send
				// again; type 0 means more messages follow.
				if (dtype == 0x10)
					sea.DataType = HostDataType.DataCompleteAndSend;
				else if (dtype != 0)
					throw new SessionProtocolException();

				header_length = SessionHelpers.ReadHostHeader(this, bdata, length-3, false);

				// Eliminate any leading WCC bytes that we don't need.
				if (!m_want_wcc) 
				{
					bdata.ReadByte();
					header_length++;
				}

				sea.Data = bdata.ReadBytes(length-3-header_length);
				if (sea.Data.Length != (length-3-header_length)) 
				{
					throw new SessionProtocolException();
				}

				bdata.Close();
				mem.Close();

				if (m_buffering) 
				{
					if (m_recv_buffers == null)
						m_recv_buffers = new ArrayList();

					sea.BufferIndex = m_recv_buffers.Add(sea.Data);
				}

				Tracer.Trace(TraceLevel.Info, HostTraceComp, sea.Data, 0, sea.Data.Length,
				     "Id: {0:x16}, Receive, type: {1}", convid, sea.DataType);

				// Measures the time since SendBuffer last sent a request, then restarts the clock
				// so the next message is timed from here.
				TimeSpan diff = System.DateTime.Now - _trace_start;
				double seconds = diff.TotalSeconds;
				_trace_start = System.DateTime.Now;
				Tracer.Trace(TraceLevel.Info, HostTimeComp, sea.Data, 0, sea.Data.Length,
				     "Response - {0:f3} secs (Id: {1:x16})", seconds, convid);

				// The configured delay in milliseconds is slept while the lock is held, so other
				// calls on this session wait too.
				if( this.m_forcedLatency != 0 && sea.DataType == HostDataType.DataCompleteAndSend )
				{
					SessionHelpers.Trace( SessionTraceLevel.Internal, convid, null, 0, 0, "Forcing latency (" + this.m_forcedLatency + "ms)", null );
					System.Threading.Thread.Sleep( this.m_forcedLatency );
				}

				// The session is made Ready before the client is told, so its handler may send.
				if (sea.DataType == HostDataType.DataCompleteAndSend)
					m_status = SessionStatus.Ready;

				// NotifyClient takes the same lock again, which the monitor allows on this thread.
				this.NotifyClient( sea );
			}
			SessionHelpers.Trace( SessionTraceLevel.Internal, convid, m_work, 0, 3 + header_length, "ReceiveAppData: Received header.", null );

			if (sea.DataType == HostDataType.DataCompleteAndSend) 
			{					
				SessionHelpers.Trace( SessionTraceLevel.AppData, convid, sea.Data, 0, sea.Data.Length, "ReceiveAppData: Received data buffer, now ready to send.", null );
			}
			else 
			{					
				SessionHelpers.Trace( SessionTraceLevel.AppData, convid, sea.Data, 0, sea.Data.Length, "ReceiveAppData: Received a data buffer.", null );
				// Not the last message, so another 3-byte header read is posted for the next one.
				s.BeginReceive(m_work, 0, 3, SocketFlags.None, new AsyncCallback(this.ReceiveDataBuffer), new ReceiveBufferType(false));
			}
		}

		/// <summary>
		/// Passes this session to SessionHelpers together with the window handle and parameter.
		/// </summary>
		public int DebugWndCallback( int hWnd, int param )
		{
			return SessionHelpers.DebugWndCallback( this, hWnd, param );
		}

		/// <summary>
		/// Takes the next eligible block from the queue, polling every millisecond until one is
		/// available or the session is killed. A block is taken when more than one is queued, or
		/// when one remains and the status is Receiving. With [A, B] queued while Sending, A is
		/// sent with no respond flag and B waits for BeginReceive. Empty blocks are dropped by
		/// restarting the loop.
		/// </summary>
		private void SendAppData()
		{
			try 
			{				
				byte[] send_data = null;
				SessionStatus s = SessionStatus.Ready;
				int send_count = 0;

				long convid = 0; 
				lock (this) 
				{
					convid = m_conv_id;
				}

				while (true)
				{					
					// Is the session dead and operation aborted?
					lock (this) 
					{
						if (CheckForKilled())
							return;

						s = m_status;
						send_count = m_send_queue.Count;
						if (send_count > 1 || (send_count == 1 && s == SessionStatus.Receiving)) 
						{
							send_data = (byte[]) m_send_queue[0];
							m_send_queue.RemoveAt(0);
							send_count = m_send_queue.Count;
							if (send_data.Length == 0)
								continue;
							else
								break;
						}
					}
									
					// Give host a chance to queue another buffer...
					System.Threading.Thread.Sleep(1);
				}

				// If it is the last buffer to send and we are ready to receive...
				bool request_no_del = false;
				// Only the final block of a request, sent after BeginReceive, asks the host to
				// respond.
				if (send_count == 0 && s == SessionStatus.Receiving) 
				{
					request_no_del = true;
				}

				// Add session header.
				int real_len = this.PrepareSendBuffer(convid, send_data, send_data.Length, request_no_del);
				this.SendBuffer(real_len, send_data.Length);
			}
			catch (Exception e) 
			{
				lock (this) 
				{
					// Unhandled exception received during send.
					m_error = new SessionSendException(e);
					m_status = SessionStatus.NotInit;
					SessionHelpers.Trace( SessionTraceLevel.Error, m_conv_id, null, 0, 0, "SendAppData: Sending app data failed.", m_error );
					this.NotifyClient( new SessionEventArgs(m_error) );
				}
			}
		}

		/// <summary>
		/// Sends the header and block that PrepareSendBuffer has already placed in m_work, after
		/// tracing the payload that starts at offset 12 and any padding. A 5-byte block is sent as
		/// 32 bytes, 15 of them padding. The clock set here is what ReceiveAppData reports as
		/// response time.
		/// </summary>
		private void SendBuffer(int len, int app_len) 
		{
			Socket sock = null;
			long convid = 0;

			lock (this) 
			{
				convid = m_conv_id;
				sock = m_sock;
				if (this.CheckForKilled())
					return;

				_last_activity = System.DateTime.Now;
			}
			
			SessionHelpers.Trace( SessionTraceLevel.Internal, convid, m_work, 0, 12, "SendBuffer: Sending ip header.", null );
			Tracer.Trace(TraceLevel.Info, HostTraceComp, m_work, 12, app_len,
			    "Id: {0:x16}, Send", convid);				
			Tracer.Trace(TraceLevel.Info, HostTimeComp, m_work, 12, app_len,
			    "Sent request (Id: {0:x16})", convid);
			_trace_start = System.DateTime.Now;
			
			// Was the last one and we'll be waiting...
			if (m_work[3] == 0x10) 
			{
				SessionHelpers.Trace( SessionTraceLevel.AppData, convid, m_work, 12, app_len, "SendBuffer: Sending data buffer and waiting for response.", null );
			}
			else 
			{
				SessionHelpers.Trace( SessionTraceLevel.AppData, convid, m_work, 12, app_len, "SendBuffer: Sending data buffer.", null );
			}

			if (len - 12 - app_len > 0) 
			{
				SessionHelpers.Trace( SessionTraceLevel.Internal, convid, m_work, 12 + app_len, len - 12 - app_len, "SendBuffer: Sending data buffer padding.", null );
			}

			AsyncSendState st = new AsyncSendState();
			st.data = m_work; st.index = 0; st.len = len;
			sock.BeginSend(m_work, 0, len, SocketFlags.None, new AsyncCallback(EndSendBuffer), st);
		}

		/// <summary>
		/// Completes a data send, reposting any remainder. It then sends the next block when blocks
		/// are queued or the caller is still Sending, or posts a read for the reply header when
		/// Receiving with an empty queue; a Ready or NotInit status here is treated as a protocol
		/// error. Status and queue size are read before EndSend.
		/// </summary>
		private void EndSendBuffer(IAsyncResult ar) 
		{
			try 
			{
				Socket sock = null;
				SessionStatus s = SessionStatus.Ready;
				int send_count = 0;
				lock (this) 
				{
					if (this.CheckForKilled())
						return;

					sock = m_sock;
					s = m_status;
					send_count = m_send_queue.Count;
					_last_activity = System.DateTime.Now;
				}

				AsyncSendState st = (AsyncSendState) ar.AsyncState;
				int bytes = sock.EndSend(ar);

				if (bytes < st.len) 
				{
					// We haven't sent all of it yet.
					st.index += bytes;
					st.len -= bytes;
					sock.BeginSend(st.data, st.index, st.len, SocketFlags.None, new AsyncCallback(this.EndSendBuffer), st);
					return;
				}

				if (send_count > 0 || s == SessionStatus.Sending) 
				{
					// There are more buffers to send...
					this.SendAppData();
				}
				else if (s == SessionStatus.Receiving) 
				{
					// No more buffers to send...
					sock.BeginReceive(m_work, 0, 3, SocketFlags.None, new AsyncCallback(ReceiveDataBuffer), new ReceiveBufferType(false));						
				}
				else 
				{
					throw new SessionProtocolException();
				}
			}
			catch (Exception e) 
			{
				lock (this) 
				{
					// Unhandled exception caused the failure to send buffers.
					m_error = new SessionSendException(e);
					m_status = SessionStatus.NotInit;
					SessionHelpers.Trace( SessionTraceLevel.Error, m_conv_id, null, 0, 0, "EndSendBuffer: Sending data failed.", m_error );
					this.NotifyClient( new SessionEventArgs(m_error) );
				}
			}
		}

		/// <summary>
		/// Writes the 12-byte header in front of the data in m_work: type byte 3, the total length
		/// including the header in network order, the respond flag (0x10 or 0), and the
		/// conversation id as BinaryWriter writes it. Lengths under 32 are zero-padded to 32 while
		/// the length field keeps the real size, so a 5-byte block says 17 but sends 32. Returns
		/// the number of bytes to send.
		/// </summary>
		private int PrepareSendBuffer(long convid, byte[] data, int len, bool done) 
		{
			byte no_response = 0x10;
			if (!done) 
			{
				// More buffers follow, so no response is requested yet.
				no_response = 0;
			}
	
			// Add an ip header to the data buffer.
			if (len + 12 > m_work.Length) 
			{
				throw new SessionProtocolException();
			}

			// Copy data into the buffer.
			Array.Copy(data, 0, m_work, 12, len);

			// Prepare the ip header.
			MemoryStream m = new MemoryStream(m_work);
			BinaryWriter w = new BinaryWriter(m);
			w.Write((byte) 3);
	
			w.Write(System.Net.IPAddress.HostToNetworkOrder((short)(len + 12)));

			w.Write(no_response);
			w.Write(convid);
			w.Close();
			m.Close();

			len = len + 12; // Bump len up to actual # of bytes to send.
			
			// Send 32 bytes at a time.
			if (len < 32)
			{
				SessionHelpers.Trace( SessionTraceLevel.Internal, convid, null, 0, 0, "PrepareSendBuffer: Padding data buffer to 32 bytes.", null );
				for (int i=len; i<32; i++)
					m_work[i] = 0;
				len = 32;
			}

			return len;
		}

		/// <summary>
		/// Returns the kill flag and, on the first check after a kill, closes the socket and
		/// records SessionCleanedUpException with status NotInit. Callers return at once when it is
		/// true, so no further socket operations are posted.
		/// </summary>
		public bool CheckForKilled() 
		{
			bool killed = false;		
			Socket sock = null;
			lock (this) 
			{
				killed = m_killed;
				sock = m_sock;
			}
			if (killed && sock != null)
			{
				this.CloseSocket(sock);
				lock (this)
				{
					m_sock = null;
					m_status = SessionStatus.NotInit;
					m_error = new SessionCleanedUpException();
				}
			}
			return killed;
		}

		/// <summary>
		/// Connects to the first resolved address only. It polls every millisecond until the
		/// connect completes, the timeout passes (none when 0) or the session is killed. A
		/// completed attempt goes through EndConnect, which raises any connection error; otherwise
		/// the socket is disposed and SessionOpenSocketTimeoutException is thrown, also after a
		/// kill.
		/// </summary>
		private Socket OpenSocket()
		{
			int timeout = 0;
			ushort port = 0;
			IPHostEntry entry = null;
			lock (this) 
			{
				timeout = m_timeout;
				entry = m_host_ip;
				port = m_port;
			}

			Socket result = new Socket(entry.AddressList[0].AddressFamily, SocketType.Stream, ProtocolType.Tcp);
			SessionHelpers.Trace( SessionTraceLevel.Internal, 0, null, 0, 0, "OpenSocket: Connecting socket", null );
			IAsyncResult status = result.BeginConnect(entry.AddressList[0], port, null, null);
			// Determine timeout limit.
			DateTime limit = DateTime.MaxValue;
			if (timeout != 0) 
				limit = System.DateTime.Now.AddSeconds(timeout);
			SessionHelpers.Trace( SessionTraceLevel.Internal, 0, null, 0, 0, "OpenSocket: Waiting for connect", null );
			while (System.DateTime.Now <= limit && !status.AsyncWaitHandle.WaitOne(0)) 
			{
				lock (this) 
				{
					if (m_killed)
						break;
				}
				System.Threading.Thread.Sleep(1);
			}

			if (status.AsyncWaitHandle.WaitOne(0)) 
			{
				SessionHelpers.Trace( SessionTraceLevel.Internal, 0, null, 0, 0, "OpenSocket: Connected", null );
				result.EndConnect(status);
				return result;
			}

			using (result) 
			{
				throw new SessionOpenSocketTimeoutException();
			}
		}

		/// <summary>
		/// Shuts down both directions before closing; errors are ignored because the socket is
		/// being discarded either way.
		/// </summary>
		private void CloseSocket(Socket s)
		{
			using (s) 
			{
				try 
				{
					s.Shutdown(SocketShutdown.Both);
					s.Close();
				}
				catch (Exception) 
				{
					// Ignore close exceptions.
				}
			}
		}

		/// <summary>
		/// A host name that parses as an IP address is used directly; otherwise an asynchronous DNS
		/// lookup is polled with the same timeout and kill rules as OpenSocket. Every failure,
		/// including the timeout, reaches InitSession wrapped in SessionDnsException.
		/// </summary>
		private void GetHost()
		{
			// Get timeout and host name.
			try 
			{
				string host_name = null;
				int timeout = 0;
				lock (this) 
				{
					timeout = m_timeout;
					host_name = m_host_name;
				}

				// Determine timeout limit.
				DateTime limit = DateTime.MaxValue;
				if (timeout != 0) 
					limit = System.DateTime.Now.AddSeconds(timeout);

				IPAddress ipa;
				if (IPAddress.TryParse(host_name, out ipa))
				{
					m_host_ip = new IPHostEntry();
					m_host_ip.AddressList = new IPAddress[]{ipa};
				}
				else
				{
					IAsyncResult hosten = Dns.BeginGetHostEntry(host_name, null, null);
					while (System.DateTime.Now <= limit && !hosten.IsCompleted) 
					{
						lock (this) 
						{
							if (m_killed)
								break;
						}
						System.Threading.Thread.Sleep(1);
					}

					if (hosten.IsCompleted) 
					{						
						IPHostEntry entry = Dns.EndGetHostEntry(hosten);
						lock (this) 
						{
							m_host_ip = entry;
						}
                    }
					else
					{
						throw new SessionDnsTimeoutException();
					}
				}
			}
			catch (Exception e) 
			{
				throw new SessionDnsException(e);
			}
		}

		/// <summary>
		/// Takes a snapshot of the control and the subscriber list under the lock, then dispatches
		/// each subscriber separately through AsyncHelper.FireAndForget, with the control when one
		/// was set. Nothing is sent after a kill, so failures raised by cleanup are never reported
		/// as events.
		/// </summary>
		private void NotifyClient(SessionEventArgs dr)
		{
			Control window_handle = null;
			Delegate[] recipients = null;
			lock (this) 
			{
				if (m_killed)
					return;

				window_handle = m_client_control;

				if (this.HostDataEvent != null)
                    recipients = this.HostDataEvent.GetInvocationList();
			}

			if (recipients == null)
				return;

            foreach (Delegate subscriber in recipients)
            {
                Session.HostDataCallback cb = (Session.HostDataCallback)subscriber;
                if (window_handle != null)
                {
                    object[] args = { this, dr };
                    AsyncHelper.FireAndForget(window_handle, cb, args);
                }
                else
                {
                    AsyncHelper.FireAndForget(cb, this, dr);
                }
            }
		}

		#region private members

		/// <summary>
		/// Progress of one incoming message: whether it is the logon reply, the total length from
		/// its header, and the bytes read so far.
		/// </summary>
		private struct ReceiveBufferType
		{
			public bool logon;
			public int total_len;
			public int current_len;
			public ReceiveBufferType(bool l) 
			{
				logon = l;
				total_len = 0;
				current_len = 0;
			}
		}
		/// <summary>
		/// A class rather than a struct, so EndSend callbacks update the same object across partial
		/// sends: after 10 of 26 bytes, index becomes 10 and len 16.
		/// </summary>
		private class AsyncSendState 
		{
			public byte[] data = null;
			public int index = 0;
			public int len = 0;
		}		
		private delegate void InternalSessionCallback();
		/// <summary>
		/// -1 and the other -1 fields below mean "not configured", which GetSettings fills from the
		/// registry.
		/// </summary>
		private int m_timeout = -1;
		private bool m_buffering = true;
        private bool _force_pwd_change = false;
        private bool m_cleanup_on_sec_exp = true;
		private HostLogonType m_logontype = HostLogonType.Prod;
		/// <summary>
		/// Shared by every send and receive of this session; this works because the protocol runs
		/// one direction at a time, and it limits any message to 65536 bytes.
		/// </summary>
		private byte[] m_work = new byte[65536];
        private LogonResponse m_lr = LogonResponse.NotFound;
        private byte[] m_sec_bits = new byte[16];
		/// <summary>
		/// Started in InitSession, ended when the session is established or fails, and disposed in
		/// Dispose.
		/// </summary>
		private LANNOLOR.Trace.Tracer _tracer = new LANNOLOR.Trace.Tracer();
		private DateTime _trace_start = DateTime.MinValue;
		/// <summary>
		/// Renewed by each socket operation and by the keep-alive itself; KeepAliveCheck measures
		/// idle time from it.
		/// </summary>
		private DateTime _last_activity = System.DateTime.Now;
		/// <summary>
		/// Minutes of idle time before a keep-alive; 0 or less turns keep-alives off.
		/// </summary>
		private int _keep_alive_mins = -1;
		/// <summary>
		/// Shared by all sessions and locked in BeginSendConvId while choosing a location.
		/// </summary>
		private static Random s_rand = new Random();
		private static ArrayList s_session_list = new ArrayList();
		private static System.Threading.Timer s_keepalive_timer = null;
		private string m_host;
		private string m_host_app;
		private string m_user;
		private string m_pwd;
		private string m_tloc;
		/// <summary>
		/// Locations still untried for this session; BeginSendConvId removes each one it uses.
		/// </summary>
		private ArrayList m_locations;
		private string m_host_name;
		private ushort m_port;
		private int m_forcedLatency;
		private bool m_want_wcc;
		private ArrayList m_recv_buffers;
		private ArrayList m_send_queue;
		private byte[] m_header_data;
		/// <summary>
		/// Set by Cleanup and CloseSession and cleared by Send when a new session starts; every
		/// callback stops through CheckForKilled while it is set.
		/// </summary>
		private volatile bool m_killed;
		private SessionStatus m_status;
		private bool m_disposed;
		/// <summary>
		/// The failure that ended the session; Status, Send, BeginReceive and EndReceive raise it
		/// until Cleanup clears it.
		/// </summary>
		private SessionException m_error;
		private Control m_client_control;
		private long m_conv_id;
		private IPHostEntry m_host_ip;
		private Socket m_sock;
		private TerminalInfo m_ti;
		private string _new_pwd;
		#endregion

		#endregion
	}

}
