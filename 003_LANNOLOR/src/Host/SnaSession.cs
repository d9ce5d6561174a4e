using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Soap;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using LANNOLOR.Trace;

namespace LANNOLOR.Host
{
	internal class SnaSession : System.IDisposable, IInternalSession
	{
		private delegate void InternalSessionCallback();

		public bool EnhancedMode { get; set; }
		public byte[] Nonce { get; set; }
		public byte[] HostKey { get; set; }

		public const int CM_SEND_RECEIVED = 1;
		public const int CM_COMPLETE_DATA_RECEIVED = 2;

		//
		//  Private data
		//
		private const string HostTraceComp = "Host";
		private const string HostTimeComp = "HostTiming";

		private Session.HostDataCallback m_host_data_callback;

		private bool m_buffering = true;
		private bool m_cleanup_on_sec_exp = true;
		private HostLogonType m_logontype = HostLogonType.Prod;

		private bool _force_pwd_change;
		private byte[] m_work = new Byte[65536];

		private string m_host;
		private string m_host_app;
		private string m_user;
		private string m_pwd;
		private bool m_want_wcc;
		private ArrayList m_recv_buffers;
		private ArrayList m_send_queue;
		private byte[] m_header_data;

		private volatile bool m_killed;
		private SessionStatus m_status = SessionStatus.NotInit;
		private bool m_disposed;
		private SessionException m_error;
		private Control m_client_control;

		private long m_conv_id;
		LogonResponse m_lr = LogonResponse.NotFound;
		private int m_work_len;
		private byte[] m_sec_bits = new byte[16];

		private TerminalInfo m_ti;
		private string _new_pwd;
		DateTime _trace_start = DateTime.MinValue;
		private System.Threading.Thread _thread;

		//
		//  DLL routines
		//
		[DllImport("corecomm32.dll", CharSet=CharSet.Ansi, ExactSpelling=true)]
		unsafe public static extern void CommInit(long *convid, ref int rc, string partner_tp, string remote_lu, int override_timeout, string mode);
		[DllImport("corecomm32.dll", CharSet=CharSet.Ansi, ExactSpelling=true)]
		unsafe public static extern void CommSend(long *convid, ref int rc, byte *data, int len, int override_timeout, int send_header);
		[DllImport("corecomm32.dll", CharSet=CharSet.Ansi, ExactSpelling=true)]
		unsafe public static extern void CommReceive(long *convid, ref int rc, byte *data, int max_len, 
			ref int recv_len, ref int type, ref int state, int strip_header);
		[DllImport("corecomm32.dll", CharSet=CharSet.Ansi, ExactSpelling=true)]
		unsafe public static extern void CommCleanup(long *convid);
		[DllImport("corecomm32.dll", CharSet=CharSet.Ansi, ExactSpelling=true)]
		public static extern int RegisterApp();
		//
		//  Global init
		//
		static SnaSession()
		{
			// Runs once per process, before first use. A failure is only traced, so sessions can
			// still be created.
			try {RegisterApp();} 
			catch (Exception e)
			{SessionHelpers.Trace(SessionTraceLevel.Error, 0, null, 0, 0, "RegisterApp call failed.", e);}
		}

		public SnaSession()
		{}

		/// <summary>
		/// Free up all resources, and close active session if any is found.
		/// </summary>
		public void Dispose()
		{
			Dispose(false);
		}

		/// <summary>
		/// Specifies the name of the host mainframe to connect to. Only valid if Status==NotInit.
		/// </summary>
		public string Host
		{
			get
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					return m_host;
				}
			}
			set
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

					m_host = value;
				}
			}
		}

		/// <summary>
		/// Specifies the name of the application to communicate with on the host. Only valid if
		/// Status==NotInit. Value specified here is automatically converted to upper-case.
		/// </summary>
		public string HostApp
		{
			get
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					return m_host_app;
				}
			}
			set
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

					m_host_app = value.ToUpper();
				}
			}
		}

		/// <summary>
		/// Specifies the user ID for the session. May be changed during a session login if necessary.
		/// Only valid if Status==NotInit. Value specified here is automatically converted to upper-case.
		/// </summary>
		public string User
		{
			get
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					return m_user;
				}
			}
			set
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

					m_user = value.ToUpper();
				}
			}
		}

		/// <summary>
		/// Specifies the user password for the session. Only valid if Status==NotInit. Value 
		/// specified here is automatically converted to upper-case.
		/// </summary>
		public string Password
		{
			get
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					return m_pwd;
				}
			}
			set
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

					m_pwd = value.ToUpper();
				}
			}
		}

		/// <summary>
		/// Specifies the selector to the host for production/test environment. If value set equals 
		/// HostLogonType.Prod, a production environment is selected, if HostLogonType.Test is specified, 
		/// the test environment is selected.
		/// </summary>
		public HostLogonType LogonType
		{
			get
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					return m_logontype;
				}
			}
			set
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}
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
				return "";
			}
			set { }
		}

		public int Port
		{
			get
			{
				return 0;
			}
			set { }
		}

		public int NetworkTimeout
		{
			get
			{
				return 0;
			}
			set { }
		}

		/// <summary>
		/// Determines if the session has status SessionStatus.SecExp to nonexpired status.
		/// Only valid if Status==NotInit. If value is false, the application is responsible for trapping 
		/// SecExp status and change the password if necessary. This can be done via 
		/// Session.HostLogonResponse.
		/// </summary>
		public bool HandleSecurityExpired
		{
			get
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					return m_cleanup_on_sec_exp;
				}
			}
			set
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

					m_cleanup_on_sec_exp = value;
				}
			}
		}

		/// <summary>
		/// Specifies whether the session is to use buffering.  Enabling buffering enables
		/// message boundaries to be respected and also enables access to the buffers for 
		/// recieved data via the Session.GetDataBuffer method.  If buffering is disabled, only 
		/// the fixed header bytes, if any, are allowed to be modified.  Modifying any of the 
		/// data after those bytes is illegal and will cripple the session.  Only valid if 
		/// Status==NotInit.  The default value is true.
		/// </summary>
		public bool Buffering
		{
			get
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					return m_buffering;
				}
			}
			set
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					if (m_status != SessionStatus.NotInit)
						throw new SessionAlreadyInitException();

					m_buffering = value;
					// Turning buffering off also drops any stored buffers, so GetDataBuffer and
					// GetAllData return null.
					if (!m_buffering)
						m_recv_buffers = null;
				}
			}
		}

		/// <summary>
		/// Determines whether the first byte in a returned data buffer will be the 3270 Write
		/// code value.  Only valid if Status==NotInit.  The default value is false, though
		/// some applications will prefer to be able to examine this value.
		/// </summary>
		public bool KeepWriteCode
		{
			get
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					return m_want_wcc;
				}
			}
			set
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					m_want_wcc = value;
				}
			}
		}

		/// <summary>
		/// Gets the current error state of the session.
		/// </summary>
		public Exception SessionError
		{
			get
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					return m_error;
				}
			}
		}

		/// <summary>
		/// Gets the current status of the session.
		/// </summary>
		public SessionStatus Status
		{
			get
			{
				lock(this)
				{
					if (m_disposed) {
						throw new ObjectDisposedException(GetType().ToString());
					}

					if (m_error != null)
						throw new SessionErrorException(m_error);

					return m_status;
				}
			}
		}
		
		/// <summary>
		/// New password to assign if changed password option chosen
		/// </summary>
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
		
		/// <summary>
		/// Gets the internal logon response.
		/// </summary>
		public LogonResponse HostLogonResponse
		{
			get
			{
				if (m_disposed) {
					throw new ObjectDisposedException(GetType().ToString());
				}

				return m_lr;
			}
		}

		/// <summary>
		/// Used for retrieving the conversation ID in internal cases.
		/// </summary>
		/// <!-- Internal method, doesn't need lock (already handled in InternalSessionThread) -->
		public long GetConvId()
		{
			return m_conv_id;
		}

		/// <summary>
		/// Get the the current 16-byte security bits.
		/// </summary>
		public byte[] SecurityBits
		{
			get
			{
				if (m_disposed) {
					throw new ObjectDisposedException(GetType().ToString());
				}

				byte[] res = new byte[m_sec_bits.Length];
				m_sec_bits.CopyTo(res, 0);
				return res;
			}
			set
			{
				if (m_disposed) {
					throw new ObjectDisposedException(GetType().ToString());
				}

				// Exactly 16 bytes are required. The caller's array is kept by reference, not
				// copied.
				if (value.Length != 16)
					throw new SessionException("Invalid length on security bits.");

				m_sec_bits = value;
			}
		}

		/// <summary>
		/// Set the current terminal info.  Only valid if Status==NotInit.
		/// </summary>
		public void SetTerminalInfo(TerminalInfo ti)
		{
			lock (this)
			{
				if (m_disposed) {
					throw new ObjectDisposedException(GetType().ToString());
				}

				m_ti = null;
				if (ti != null)
					m_ti = (TerminalInfo)ti.Clone();
			}
		}

		/// <summary>
		/// Get the current terminal info (null if none).  Only valid if Status==NotInit.
		/// </summary>
		public TerminalInfo GetTerminalInfo()
		{
			lock (this)
			{
				if (m_disposed) {
					throw new ObjectDisposedException(GetType().ToString());
				}

				if (m_ti == null)
					return null;

				return (TerminalInfo)m_ti.Clone();
			}
		}

		/// <summary>
		/// Send data to the host session.  If Status==NotInit, the session connection 
		/// and logon occur transparently when needed.
		/// </summary>
		public void Send(byte[] data, int start_index, int len)
		{
			// A negative len is not rejected here. It passes this check and fails in the array
			// allocation.
			if (start_index < 0 || start_index + len > data.Length) 
			{
				throw new IndexOutOfRangeException("Length or index of data buffer passed to Send is invalid.");
			}

			lock(this)
			{
				if (m_disposed) {
					throw new ObjectDisposedException(GetType().ToString());
				}

				if (m_error != null)
					throw new SessionErrorException(m_error);

				if (m_status == SessionStatus.Receiving)
					throw new SessionReceivingException();

				// The first Send starts the session thread, which connects and logs on before
				// sending the queued data. Later sends reuse the same thread.
				if (m_status == SessionStatus.NotInit)
				{
					m_killed = false;
					m_status = SessionStatus.Initting;
					//
					//  Start the thread.
					//
					_thread = new System.Threading.Thread(new System.Threading.ThreadStart(InternalSessionThread));
					_thread.Start();
				}
				else if (m_status == SessionStatus.Ready) 
				{
					//
					//  We're sending another buffer on an existing session
					//
					m_status = SessionStatus.Sending;
				}
				//
				//  Put the data in the queue
				//
				byte[] data2;

				if (m_send_queue == null)
					m_send_queue = new ArrayList();

				// The caller's array is copied, so it may be reused right after Send returns.
				data2 = new byte[len];
				Array.Copy(data, start_index, data2, 0, len);

				m_send_queue.Add(data2);
				// Buffers from the previous reply are discarded, so indexes from earlier callbacks
				// become invalid once a new Send is made.
				m_recv_buffers = null;
			}
		}

		/// <summary>
		/// Indicate that it is expected that the host will return data.
		/// </summary>
		public void BeginReceive()
		{
			lock(this)
			{
				if (m_disposed) {
					throw new ObjectDisposedException(GetType().ToString());
				}

				if (m_error != null)
					throw new SessionErrorException(m_error);

				// Initting is accepted, so a client may call BeginReceive straight after its first
				// Send, before logon finishes.
				if (m_status != SessionStatus.Sending && m_status != SessionStatus.Initting)
					throw new SessionNotSendingException();

				m_status = SessionStatus.Receiving;
			}
		}

		/// <summary>
		/// Wait for the completion of receiving a buffer.  The completion is known through
		/// Status. On return Status == Ready if buffer successfully received.  <i>seconds</i> 
		/// specifies the number of seconds to wait for completion. If zero, wait forever.
		/// </summary>
		public void EndReceive(double seconds)
		{
			SessionStatus status;

			lock(this)
			{
				if (m_disposed) {
					throw new ObjectDisposedException(GetType().ToString());
				}
			}

			// The disposed check and this read are separate locks. Status also throws if the
			// session has failed.
			status = Status;		// includes checking for Error
			if (status != SessionStatus.Receiving && status != SessionStatus.Ready)
				throw new SessionNotReceivingException();
			
			// A zero timeout waits without limit. Otherwise status is polled about every
			// millisecond until the deadline.
			DateTime timeout = DateTime.Now.AddSeconds(seconds);
			if (seconds == 0)
				timeout = DateTime.MaxValue;		// infinity
			
			while(DateTime.Now <= timeout)
			{
				status = Status;			// includes checking for Error
				if (status == SessionStatus.Ready)
					return;
				// Any status other than Receiving or Ready, for example NotInit after an error or
				// Cleanup, ends the wait.
				if (status != SessionStatus.Receiving)
					throw new SessionErrorException(m_error);
				System.Threading.Thread.Sleep(1);
			}

			throw new SessionTimeoutException();
		}

		/// <summary>
		/// Specifies a client control to use in order to trigger events.
		/// </summary>
		public void SetCallbackControl(Control control)
		{
			lock(this)
			{
				if (m_disposed) {
					throw new ObjectDisposedException(GetType().ToString());
				}

				m_client_control = control;
			}
		}

		/// <summary>
		/// Obtain a received buffer from buffering.  Where null is returned, there are
		/// no more buffers to be returned for the last Send.  A data buffer is returned
		/// at receive time by raising the HostDataCallback event.  The value of "buffer_index"
		/// is set in the SessionEventArgs struct passed to the callback, so the buffer
		/// can be retrived at any time by the application by calling this function.
		/// </summary>
		public byte[] GetDataBuffer(int buffer_index)
		{
			byte[] data = null;

			lock(this)
			{
				if (m_disposed) {
					throw new ObjectDisposedException(GetType().ToString());
				}

				if (m_recv_buffers == null)
					return null;

				// An index outside the range received since the last Send throws
				// ArgumentOutOfRangeException.
				data = (byte[])m_recv_buffers[buffer_index];
				byte[] res = new byte[data.Length];
				data.CopyTo(res, 0);

				return res;
			}
		}

		/// <summary>
		/// Gets/sets whether the session should be configured to request a password change, 
		/// when logging in at a later point.
		/// </summary>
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
		/// Obtain all of the accumulated returned data so far since the last Send.  Returns
		/// null if there were no buffers, or buffering is disabled.
		/// </summary>
		public byte[] GetAllData()
		{
			byte[] data = null;

			lock(this)
			{
				if (m_disposed) {
					throw new ObjectDisposedException(GetType().ToString());
				}

				if (m_recv_buffers == null)
					return null;

				int recv_len = 0;
				// The first pass sums the lengths so the result is allocated once: buffers of 10
				// and 5 bytes give a 15-byte array.
				foreach (byte[] recv_buffer in m_recv_buffers)
				{
					recv_len += recv_buffer.Length;
				}

				data = new byte[recv_len];
				recv_len = 0;
				foreach (byte[] recv_buffer in m_recv_buffers)
				{
					recv_buffer.CopyTo(data, recv_len);
					recv_len += recv_buffer.Length;
				}
			}

			return data;
		}

		/// <summary>
		/// Set the data for the internal header.
		/// </summary>
		public void SetHostHeaderData(byte[] header)
		{
			lock (this)
			{
				if (m_disposed) {
					throw new ObjectDisposedException(GetType().ToString());
				}

				m_header_data = header;
			}
		}

		/// <summary>
		/// Get the data for the internal header.  Will return null if not present.
		/// </summary>
		public byte[] GetHostHeaderData()
		{
			byte[] data;

			lock (this)
			{
				if (m_disposed) {
					throw new ObjectDisposedException(GetType().ToString());
				}

				if (m_header_data == null)
					return null;

				data = new byte[m_header_data.Length];
				m_header_data.CopyTo(data, 0);
				return data;
			}
		}

		/// <summary>
		/// Must run on a thread other than the session thread, because it joins that thread. The
		/// teardown order is: set m_killed, call CommCleanup to release the blocking native calls,
		/// then wait for the thread to exit.
		/// </summary>
		private unsafe void Cleanup()
		{
			if (m_disposed) {
				return;
			}
			System.Threading.Thread th = null;
			long conv = 0;
			lock(this)
			{
				conv = m_conv_id;
				th = _thread;
				// Setting m_killed first makes every worker loop exit and stops NotifyClient from
				// raising further events.
				m_killed = true;
			}
			// With no thread there is nothing native to close, and only the state is reset.
			if (th != null)
			{
				long *conv_ptr = &conv;
				if (conv != 0)
				{
					SessionHelpers.Trace(SessionTraceLevel.AppData, conv, null, 0, 0, "Cleanup: Closing session", null);
					CommCleanup(conv_ptr);
				}
				th.Join();	// exiting th thread
				if (conv == 0)
				{
					lock(this)
					{conv = m_conv_id;}
					if (conv != 0)
						CommCleanup(conv_ptr);
				}
				Tracer.Trace(TraceLevel.Info, HostTraceComp, "Id: {0:x16}, Session closed", conv);
			}

			lock(this)
			{
				// Everything configured since construction is cleared, so a reused object must
				// have Host, HostApp, User and Password set again before the next Send.
				m_status = SessionStatus.NotInit;
				m_send_queue = null;
				m_recv_buffers = null;
				m_header_data = null;
				m_error = null;
				m_conv_id = 0;
				m_lr = LogonResponse.NotFound;
				Array.Clear(m_sec_bits, 0, m_sec_bits.Length);
				m_ti = null;
				//
				//  Clear copied-in items at close
				//
				m_host = null;
				m_host_app = null;
				m_user = null;
				m_pwd = null;
				m_logontype = HostLogonType.Prod;
				_thread = null;
			}
		}

		public event LANNOLOR.Host.Session.HostDataCallback HostDataEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { m_host_data_callback += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { m_host_data_callback -= value; }
		}

		//
		//  Internal methods
		//
		~SnaSession()
		{
			// Only reached when Dispose was never called, since Dispose suppresses finalization.
			Dispose(true);

			Console.WriteLine("Error!!!  Finalizer was called on a LANNOLOR.Host.SnaSession object.  These objects should be Disposed.");
		}

		/// <summary>
		/// The finalizer passes true and does nothing, because Cleanup would touch native state and
		/// join a thread during finalization.
		/// </summary>
		private void Dispose(bool final)
		{
			if (final)
				return;

			Cleanup();
			 
			lock(this)
			{
				m_disposed = true;
			}

			GC.SuppressFinalize(this);
		}

		private unsafe void InternalSessionThread()
		{
			try
			{
				using(new Tracer(LANNOLOR.Trace.TraceLevel.Debug, HostTraceComp, "Session init"))
				{
					int rc = 0;

					string desc = null;
					lock(this)
					{
						StringBuilder sb = new StringBuilder(256);
						sb.Append("InternalSessionThread: New SNA session to ");
						sb.Append(m_host);
						sb.Append(", app: ");
						sb.Append(m_host_app);
						desc = sb.ToString();
					}
					SessionHelpers.Trace(SessionTraceLevel.AppData, 0, null, 0, 0, desc, null);

					rc = 0;
					long conv = 0;
					// m_conv_id is pinned so CommInit can write the conversation ID straight into
					// the field.
					fixed(long *conv_ptr = &m_conv_id)
					{
						// The 1 passed here is the same override_timeout value used for every
						// CommSend.
						CommInit(conv_ptr, ref rc, m_host_app, m_host, 1, null);
						conv = m_conv_id;
					}
					
					if (rc != 0)
						throw new SessionException("CommInit call failed: " + rc);
				
					//
					//  Send the logon information
					//
					SendLogon();
					//
					//  Receive logon results
					//
					ReceiveLogon();
				
					Tracer.Trace(TraceLevel.Info, HostTraceComp, "Id: {0:x16}, Session established", conv);
				}
				//
				//  Check the buffer queue, and send, receive if necessary
				//
				SendAndReceiveAppData();
			}
			catch (SessionSecurityFailedException sec_e)
			{
				lock(this)
				{
					m_error = sec_e;
					// Status returns to NotInit, but m_error stays set, so Status and Send throw
					// SessionErrorException until Cleanup clears it.
					m_status = SessionStatus.NotInit;
					SessionHelpers.Trace(SessionTraceLevel.Error, m_conv_id, null, 0, 0, "InternalSessionThread: Session failed due to invalid credentials", m_error);
					Tracer.Trace(TraceLevel.Error, HostTraceComp, 
						"Id: {0:x16}, Session init failed (InternalSessionThread): {1}", m_conv_id, sec_e.Message);
					NotifyClient(new SessionEventArgs(m_error));
				}
			}
			catch (Exception e)
			{
				lock(this)
				{
					m_error = new SessionInitException(e);
					m_status = SessionStatus.NotInit;
					SessionHelpers.Trace(SessionTraceLevel.Error, m_conv_id, null, 0, 0, "InternalSessionThread: SnaSession initialization failed", m_error);
					Tracer.Trace(TraceLevel.Error, HostTraceComp, 
						"Id: {0:x16}, Session init failed (InternalSessionThread): {1}", m_conv_id, e.Message);
					NotifyClient(new SessionEventArgs(m_error));
				}
			}
		}

		private unsafe void SendLogon()
		{
			long conv = 0;
			bool has_ti = false;
			lock(this)
			{
				conv = m_conv_id;
				if (m_ti != null)
					has_ti = true;
			}
			SessionHelpers.Trace(SessionTraceLevel.Internal, conv, null, 0, 0, "SendLogon: sending logon info.", null);
			
			// The logon message is 25 bytes, or 54 with terminal info. PrepareLogonInfo must write
			// exactly this layout, because only len bytes of m_work are sent.
			int len = 25;
			if (has_ti)
			{
				len += 29;
			}		
			//
			//  Write logon info into work buffer
			//
			MemoryStream ms = new MemoryStream(m_work);
			BinaryWriter bw = new BinaryWriter(ms);

			// The writer is over m_work, which is 65536 bytes, so the logon data is written in
			// place without a separate array.
			SessionHelpers.PrepareLogonInfo(this, bw, _force_pwd_change, false);

			bw.Close();
			ms.Close();
		
			SessionHelpers.Trace(SessionTraceLevel.Internal, conv, m_work, 0, len, "SendLogon: Sending logon info.", null);
			Tracer.Trace(TraceLevel.Debug, HostTraceComp, m_work, 0, len, "Id: {0:x16}, SendLogon", conv);

			int rc = 0;
			fixed(byte *work_ptr = m_work)
			{
				long *conv_ptr = &conv;
				CommSend(conv_ptr, ref rc, work_ptr, len, 1, 1);
			}

			if (rc != 0)
				throw new SessionException("CommSend failed: " + rc);
		}

		private void ReceiveLogon()
		{
			long conv = 0;
			lock(this)
			{conv = m_conv_id;}

			//
			//  Read back logon results
			//
			int state = 0;
			do
			{
				System.Threading.Thread.Sleep(1);		// little pause
				ReceiveBuffer(ref state);
			}
			while (state != 1 && !CheckForKilled());			// 2 - buffer full, 1 - data complete
			if (state != 1)
				return;

			SessionHelpers.Trace(SessionTraceLevel.Internal, conv, m_work, 0, m_work_len, "ReceiveLogon: Received logon data.", null);
			Tracer.Trace(TraceLevel.Debug, HostTraceComp, m_work, 0, m_work_len, "Id: {0:x16}, ReceiveLogon", conv);

			LogonResponse lr = LogonResponse.LogonOk;
			lock(this)
			{
				lr = SessionHelpers.ReadLogonInfo(this, m_work, m_work_len, true, false);
				
				m_lr = lr;
				// Initting becomes Sending so BeginReceive is accepted. If the client already
				// called BeginReceive, Receiving is left untouched.
				if (m_status == SessionStatus.Initting)
					m_status = SessionStatus.Sending;
			}

			// An expired password is accepted here only when HandleSecurityExpired is false,
			// leaving the application to act on HostLogonResponse. Any other non-OK response fails
			// the session.
			if (lr == LogonResponse.Expired && !HandleSecurityExpired)
			{
				SessionHelpers.Trace(SessionTraceLevel.Internal, conv, null, 0, 0, "ReceiveLogon: Security expired, but app wants to handle it.", null);
			}
            else if (lr != LogonResponse.LogonOk)
				throw new SessionSecurityFailedException();
			// test for debugger requirements //
			SessionHelpers.CheckForDebugger(this);
		}

		private void SendAndReceiveAppData()
		{
			try
			{
				while(!CheckForKilled())
				{
					SendAllData();
					ReceiveAllData();
				}
			}
			catch (Exception e)
			{
				lock(this)
				{
					m_error = new SessionException("Error during host communications.", e);
					m_status = SessionStatus.NotInit;
					SessionHelpers.Trace(SessionTraceLevel.Error, m_conv_id, null, 0, 0, "SendAndReceiveAppData: communications failed.", m_error);
					NotifyClient(new SessionEventArgs(m_error));
				}
			}
		}

		private unsafe void ReceiveBuffer(ref int state)
		{
			long conv = 0;
			lock(this)
			{conv = m_conv_id;}

			// Reset on every call, so each ReceiveBuffer starts filling m_work at offset 0 and
			// overwrites the previous message; callers must consume m_work before calling again.
			m_work_len = 0;				// if re-called, just re-read buffer
			while (!CheckForKilled())
			{
				int rc = 0;
				int recv_len = 0;
				int type = 0;

				long *conv_ptr = &conv;
				fixed(byte* work_ptr = m_work)
				{
					byte *work_ptr2 = work_ptr + m_work_len;
					int l = m_work.Length - m_work_len;
					//
					//  Fixes SnaGui only getting 32K on data transfers
					//
					if (l >= Int16.MaxValue) 
						l = Int16.MaxValue - 1;
					CommReceive(conv_ptr, ref rc, work_ptr2, l, ref recv_len, ref type, ref state, 0);
				}

				if (rc != 0)
					throw new SessionException("CommReceive failed: " + rc);
		
				// Offsets accumulate across partial reads, so two reads of 32766 and 100 bytes
				// leave m_work_len at 32866.
				m_work_len += recv_len;
				// Type 2 is treated as the end of this receive, and state tells the caller whether
				// the message is complete (1) or the buffer was full (2).
				if (type == 2)
					break;
			}
		}

		/// <summary>
		/// Receive a complete application buffer from the session, storing data in 
		/// string or further semantic analysis
		/// </summary>
		private void ReceiveAllData()
		{
			while(!CheckForKilled())
			{
				//
				//  If m_want_wcc, then first byte is write control code byte, else skip
				//
				int state = 0;
				System.Threading.Thread.Sleep(1);		// avoid thread hog
				ReceiveBuffer(ref state);
				HostDataType ht = HostDataType.DataComplete;
				// State 1 marks the last buffer of a reply, which hands the turn back to the
				// client. ProcessAppData then sets Ready so Send and EndReceive can proceed.
				if (state == 1) 
				{
					ht = HostDataType.DataCompleteAndSend;
				}	

				ProcessAppData(ht);
				// On state 1 control returns to SendAndReceiveAppData, which loops back into
				// SendAllData for the next request.
				if (state == 1)
				{
					return;
				}
			}
		}

		/// <summary>
		/// Processes application data after it was received from the host
		/// 
		/// Does two things:
		///  1) Optionally buffers data (ready to be fetched via various other methods in here)
		///  2) Raises the HostDataCallback callback to the application
		/// </summary>
		private void ProcessAppData(HostDataType hdt)
		{
			SessionEventArgs ht_event_data = new SessionEventArgs();
			int hdr_length = 0;
			long conv = 0;

			lock(this)
			{
				conv = m_conv_id;
				ht_event_data.DataType = hdt;
				// A bit ugly, but no other way works, as ReadHostHeader 
				// needs a BinaryReader object to work...
				MemoryStream ms = new MemoryStream(m_work);
				BinaryReader br = new BinaryReader(ms);

				// ReadHostHeader consumes the header from the reader and returns its length, so
				// the reader is positioned at the first byte after it.
				hdr_length = SessionHelpers.ReadHostHeader(this, br, m_work_len, false);

				// Without KeepWriteCode the first data byte is dropped and counted as header. A
				// 20-byte message with a 6-byte header then yields 13 data bytes.
				if (!m_want_wcc)
				{
					// Remove the Write Control Code.
					br.ReadByte();
					hdr_length++;
				}

				ht_event_data.Data = br.ReadBytes(m_work_len - hdr_length);

				// A short read means m_work_len and the parsed header disagree, which is reported
				// as a protocol error instead of passing on truncated data.
				if (ht_event_data.Data.Length != (m_work_len - hdr_length))
					throw new SessionProtocolException();

				br.Close();
				ms.Close();

				if (m_buffering)
				{
					if (m_recv_buffers == null)
						m_recv_buffers = new ArrayList();

					// The index returned by ArrayList.Add is what the client later passes to
					// GetDataBuffer.
					ht_event_data.BufferIndex = m_recv_buffers.Add(ht_event_data.Data);
				}

				// Called while the lock is held. NotifyClient only copies state under the lock and
				// fires the handlers asynchronously.
				NotifyClient(ht_event_data);
			}

			SessionHelpers.Trace(SessionTraceLevel.Internal, conv, m_work, 0, hdr_length, "ReceiveAppData: Received header.", null);
			Tracer.Trace(TraceLevel.Info, HostTraceComp, ht_event_data.Data, 0, ht_event_data.Data.Length, 
				"Id: {0:x16}, Received buffer, datatype: {1}", conv, ht_event_data.DataType);

			// _trace_start is set when a request is sent, so this measures host response time. For
			// a second buffer of the same reply it measures the gap since the previous buffer.
			TimeSpan span = DateTime.Now - _trace_start;
			double secs = span.TotalSeconds;
			_trace_start = DateTime.Now;
			Tracer.Trace(TraceLevel.Info, HostTimeComp, ht_event_data.Data, 0, ht_event_data.Data.Length, 
				"Response - {0:f3} secs (Id: {1:x16})", secs, conv);
			// Ready is set only after tracing, so a client polling EndReceive does not see
			// completion before the trace entries are written.
			if (ht_event_data.DataType == HostDataType.DataCompleteAndSend)
			{
				SessionHelpers.Trace(SessionTraceLevel.AppData, conv, ht_event_data.Data, 0, ht_event_data.Data.Length, 
					"ReceiveAppData: Received data buffer, now ready to send.", null);
				lock(this)
				{
					m_status = SessionStatus.Ready;
				}
			}
			else
			{
				SessionHelpers.Trace(SessionTraceLevel.AppData, conv, ht_event_data.Data, 0, ht_event_data.Data.Length, 
					"ReceiveAppData: Received a data buffer.", null);
			}
		}

		public int DebugWndCallback(int hWnd, int param)
		{
			return SessionHelpers.DebugWndCallback(this, hWnd, param);
		}

		/// <summary>
		/// Send outbound data.  This method loops until a Receive is issued, then returns
		/// to ReceiveAppData.
		/// </summary>
		private unsafe void SendAllData()
		{
			while(!CheckForKilled())
			{
				byte[] send_buffer = null;
				SessionStatus status = SessionStatus.Ready;
				int queue_len = 0;
				long conv = 0;

				lock(this)
				{
					conv = m_conv_id;
					status = m_status;
				
					// Once Cleanup or an error resets the status to NotInit, sending stops even if
					// data remains queued.
					if (status == SessionStatus.NotInit)
						break;
					
					// m_send_queue is always created by Send before the thread starts, so it is
					// non-null here.
					queue_len = m_send_queue.Count;
					if (queue_len > 0)
					{
						send_buffer = (byte[])m_send_queue[0];
						m_send_queue.RemoveAt(0);
						queue_len = m_send_queue.Count;
						// Empty buffers are dequeued but never passed to CommSend.
						if (send_buffer.Length <= 0)
							send_buffer = null;
					}
				}

				if (send_buffer != null)
				{
					int rc = 0;
					SessionHelpers.Trace(SessionTraceLevel.AppData, conv, send_buffer, 0, send_buffer.Length, 
						"SendAllData: Sending app data.", null);
					Tracer.Trace(TraceLevel.Info, HostTraceComp, send_buffer, 0, send_buffer.Length, 
						"Id: {0:x16}, Send buffer", conv);
					Tracer.Trace(TraceLevel.Info, HostTimeComp, send_buffer, 0, send_buffer.Length, 
						"Sent request (Id: {0:x16})", conv);

					// Marks the request time used by the response timing trace in ProcessAppData.
					_trace_start = DateTime.Now;
					fixed (byte *send_ptr = send_buffer)
					{
						long *conv_ptr = &conv;
						// The last argument is 0 for application data and 1 for the logon message
						// in SendLogon.
						CommSend(conv_ptr, ref rc, send_ptr, send_buffer.Length, 1, 0);
					}

					if (rc != 0)
						throw new SessionException("CommSend failed: " + rc);
				}

				// Sending ends only when the queue is drained and the client has called
				// BeginReceive. Until then the thread keeps polling for more Send calls.
				if (queue_len == 0 && status == SessionStatus.Receiving)
				{
					break;				// break out of while("!CheckForKilled") loop //
				}

				System.Threading.Thread.Sleep(1);
			}
		}

		public bool CheckForKilled()
		{
			bool tmp = false;
			lock(this)
			{
				tmp = m_killed;
			}
			return tmp;
		}

		private void NotifyClient(SessionEventArgs dr)
		{
			Control client = null;
			Delegate[] tmpx = null;
			lock(this)
			{
				// No events are raised after Cleanup has marked the session killed.
				if (m_killed)
					return;
				client = m_client_control;
				if (m_host_data_callback != null) 
				{
					tmpx = m_host_data_callback.GetInvocationList();
				}
			}
			if (tmpx == null)
				return;
			// Each handler is fired separately, on the client control if one was set, otherwise
			// without it. Exceptions from one handler do not stop the others being scheduled.
			foreach(Delegate d in tmpx) {
				Session.HostDataCallback hdc = (Session.HostDataCallback) d;
				if (client != null) {
					object[] arg = new object[] {this, dr};
					AsyncHelper.FireAndForget(client, hdc, arg);
				} else {
					AsyncHelper.FireAndForget(hdc, new object[] {this, dr});
				}
			}
		}
	}
}
