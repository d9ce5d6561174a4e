/*
 * Runs a host logon on a background thread and keeps its results: per-application security bit
 * arrays, terminal info, credentials and the final LogonResponse. BeginLogon starts LogonProcess,
 * which opens one Session per host application, asks LogonEvent handlers for a new password when
 * the host reports it expired, then resolves a legacy user id and may send a logon record.
 * Handlers are called through NotifyClient, on the client control's thread when one is set.
 * Callers wait with EndLogon or poll Response, then use CheckSecurity, CheckAndResetTimeout or
 * SetupSession; Save and Load turn the state into an encoded string and back, and Logoff stops the
 * thread and clears the state.
 */
namespace LANNOLOR.Host
{
	using System;
	using System.Text;
	using System.Threading;
	using System.Windows.Forms;
	using System.IO;
	using System.Net;

	//
	// Logon Class.
	// Encapsulates the host logon procedure.
	//
	public class Logon: IDisposable {
		/// <summary>
		/// Handler signature for LogonEvent; handlers receive this Logon as sender and may write
		/// NewPassword into the args when the response is Expired.
		/// </summary>
		public delegate void LogonEventCallback(object sender,LogonEventArgs e);

		/// <summary>
		/// Subscription is lock-free: each accessor builds the combined or reduced delegate from a
		/// snapshot of LogonDelegates and publishes it with CompareExchange, retrying when another
		/// thread changed the field in between, so concurrent add and remove calls do not lose each
		/// other's handlers.
		/// </summary>
		public event LogonEventCallback LogonEvent {
			add {
				LogonEventCallback handler, prev_handler;
				do {
					prev_handler = LogonDelegates;
					handler = (LogonEventCallback)System.Delegate.Combine(prev_handler,value);
					handler = System.Threading.Interlocked.CompareExchange(ref LogonDelegates,handler,prev_handler);
				} while (handler != prev_handler);
			}
			remove {
				LogonEventCallback handler, prev_handler;
				do {
					prev_handler = LogonDelegates;
					handler = (LogonEventCallback)System.Delegate.Remove(prev_handler,value);
					handler = System.Threading.Interlocked.CompareExchange(ref LogonDelegates,handler,prev_handler);
				} while (handler != prev_handler);
			}
		}
		/// <summary>
		/// Written by the logon thread and read by callers polling Response or LoggedOn, hence
		/// volatile; NotFound also serves as the not-logged-on state after a failure, a kill or
		/// Logoff.
		/// </summary>
		private volatile	LogonResponse	_lr = LogonResponse.NotFound;
		private				TerminalInfo	_term_info;
		private				string			_user, _pwd, _host;
		private				string			_prod_code;
		private				byte[]			_prod_ver;
		private				Exception		_error;
		/// <summary>
		/// Base time for the security timeout in CheckAndResetTimeout; LogonProcess sets it when a
		/// logon finishes and Load when settings are restored.
		/// </summary>
		private				DateTime		_last_timeout = DateTime.MinValue;
		private				bool			_write_logon = true;
		private				Thread			_thread;
		private				Control			_client_control;
		private				bool			_force_pwd_change;
		private				Exception		_rec_error;
		private				string			_location;
		private				string[]		_host_apps = new string[0];
		//Hashtable of byte[]; indexed by host app
		private				System.Collections.Hashtable _sec_bits = new System.Collections.Hashtable();
		private				HostLogonType	_logon_type = HostLogonType.Prod;
		/// <summary>
		/// Three-character header that Save writes first and Load requires before reading anything
		/// else.
		/// </summary>
		private		const	string			HostLogonMarker = "HL1";
		//set when Logoff() kills the logon thread
		private volatile bool		_killed;
		//the thread running a LogonEvent handler, while it runs
		private volatile Thread		_notifying;
		//properties
		public TerminalInfo TerminalInfo { get { return _term_info; } set { _term_info = value; } }
		public bool LoggedOn { get { return (_lr == LogonResponse.LogonOk) ? true : false; } }
		public LogonResponse Response { get { return _lr; } set { _lr = value; } }
		public Exception Error { get { return _error; } set { _error = value; } }
		public bool RecordLogon { get { return _write_logon; } set { _write_logon = value; } }
		public string TerminalLocation { get { return _location; } set { _location = value; } }
		public string[] Applications { get { return _host_apps; } set { _host_apps = value; } }
		public	string ProductCode { get { return _prod_code; } set { _prod_code = value; } }
		public	bool ForcePasswordChange { get { return _force_pwd_change; } set { _force_pwd_change = value; } }
		public byte[] ProductVersion { get { return _prod_ver; } set { _prod_ver = value; } }
		public Exception LogonRecordingError { get { return _rec_error; } set { _rec_error = value; } }
		public HostLogonType LogonType { get { return _logon_type; } set { _logon_type = value; } }
		public string User { get { return _user; } set { _user = value; } }
		public string Password { get { return _pwd; } set { _pwd = value; } }
		public string Host { get { return _host; } set { _host = value; } }
		public int Port { get; set; }
		public Session.SessionType SessionType { get; set; }
		public int NetworkTimeout { get; set; }

		//methods
		public byte[] GetSecurityBits(string host_app) { return (byte[])_sec_bits[host_app]; }
		/// <summary>
		/// Stores or replaces the bit array for one host application; CheckSecurity reads it back
		/// by the same key.
		/// </summary>
		public void SetSecurityBits(string host_app,byte[] bits) { _sec_bits[host_app] = bits; }

		/// <summary>
		/// Waits without limit for any running logon to finish, then tests one bit of the
		/// application's array. Bits are numbered from 1, most significant bit first within each
		/// byte, and fm moves the lookup 8 bytes further in. Example: bit 10 without fm becomes
		/// index 9, byte 1, bit 1 of that byte, so the byte is shifted right by 6 and its
		/// second-highest bit decides; with fm the same bit is read from byte 9. An unknown
		/// application or a bit below 1 returns false; the computed byte index must lie inside the
		/// array.
		/// </summary>
		public bool CheckSecurity(string application,int bit,bool fm)
		{ 
			EndLogon(0,true);
			
			var ba = (byte[])_sec_bits[application];
                                         
			if ( ba == null ) 
                return false;
			 
			bit--;
				
			if ( bit < 0 )
				return false;

			int shift_count = 0;

			if ( fm )
				shift_count = 8;

			int byte_in_array = bit / 8;

			int bit_in_byte = bit - byte_in_array * 8;

			byte_in_array += shift_count;
		
			byte b2 = ba[byte_in_array];
      
			b2 >>= (7 - bit_in_byte);

			if ( (b2 & 1) == 0 )
				return false;

			return true;
		}


		/// <summary>
		/// Returns true without prompting when not logged on, when there is no terminal info or
		/// when SecurityTimeout is 0. Otherwise, once SecurityTimeout milliseconds have passed
		/// since the last reset, it shows a modal PasswordChangeForm owned by the client control;
		/// any result other than OK returns false and leaves the timer as it was, so the next call
		/// prompts again. Every call that gets past the first check and returns true restarts the
		/// timer.
		/// </summary>
		public bool CheckAndResetTimeout()
		{
			//first check if we are logged on. If not just return true so caller does not bother us

			if ( _lr != LogonResponse.LogonOk || _term_info == null || _term_info.SecurityTimeout == 0 ) 
                return true;

			// if > time set, if not OK exit

			if ( _last_timeout.AddMilliseconds(_term_info.SecurityTimeout) < DateTime.Now ) 
			{
				var dlg = new PasswordChangeForm();

				dlg.CheckSecurity = true;
				dlg.Username = _user;
				dlg.NewPassword = _pwd;

				DialogResult r = dlg.ShowDialog(_client_control);

				if ( r != DialogResult.OK ) 
                    return false;
			}

			_last_timeout = DateTime.Now;

			return true;
		}

		/// <summary>
		/// Exposes the timer base used by CheckAndResetTimeout so a caller can force or postpone
		/// the next prompt.
		/// </summary>
		public DateTime LastReset { get { return _last_timeout; } set { _last_timeout = value; } }


		/// <summary>
		/// The -1 is passed on to every Session this object configures, through OpenNewSession and
		/// SetupSession.
		/// </summary>
		public Logon() 
		{ 
			NetworkTimeout = -1;
		}

		/// <summary>
		/// Public disposal cancels any running logon and clears state through Logoff; the finalizer
		/// path does no cleanup.
		/// </summary>
		public void Dispose() { Dispose(false);}

		/// <summary>
		/// Copies the logged-on state into a caller's session: host, port, credentials, terminal
		/// info and the first host application. It throws unless Response is LogonOk and waits for
		/// the logon thread before copying. Unlike OpenNewSession it sets HandleSecurityExpired to
		/// true and leaves ForcePasswordChange and KeepWriteCode untouched.
		/// </summary>
		public void SetupSession(Session session)
		{
			//first check if we are logged on.
			//NOTE  that the caller can obtain the current status by polling Response property

			if ( _lr != LogonResponse.LogonOk )
				throw new LogonNotCompleteException("SetupSession called, but logon process has not completed or has not completed successfully.");

			EndLogon(0,true);

			session.Host = _host;
			session.Port = Port;
			session.LogonType = _logon_type;
			session.User = _user;
			session.Password = _pwd;
			session.HandleSecurityExpired = true;
			session.SetTerminalInfo(_term_info);
			// Only the first entry is used; an empty array makes this index throw.
			session.HostApp = _host_apps[0];
			session.TerminalLocation = _location;
			session.NetworkTimeout = NetworkTimeout;
		}

		/// <summary>
		/// The control is used to run LogonEvent handlers on its thread, to own the timeout dialog,
		/// and is disabled while EndLogon waits.
		/// </summary>
		public void SetCallbackControl(Control c) { _client_control = c; }

		public void Cancel() { Logoff(); }

		/// <summary>
		/// Starts an asynchronous logon whose results arrive through LogonEvent and Response. It
		/// refuses to start while a previous logon thread is alive and requires at least one host
		/// application, because the first one supplies the terminal info and decides a NotFound
		/// answer.
		/// </summary>
		public void BeginLogon()
		{
			if ( _thread != null )
				if ( _thread.IsAlive )
					throw new LogonNotCompleteException("BeginLogon called, but a previous logon is still going");

			if ( _host_apps == null )
				throw new LogonNoHostAppsException("BeginLogon called, but no host applications to get security for have been specified");

			if ( _host_apps.Length < 1 )
				throw new LogonNoHostAppsException("BeginLogon called, but no host applications to get security for have been specified");

			//initialize any results from a previous logon

			_killed = false;
			// Reset before the thread starts, so Response reads NotFound until the new attempt
			// decides otherwise.
			_lr = LogonResponse.NotFound;
			_sec_bits.Clear();
			_rec_error = null;
			_error = null;
			_thread = new Thread(new ThreadStart(LogonProcess));
			_thread.Start();
		}

		/// <summary>
		/// TimeSpan overload; a zero span also means wait without limit.
		/// </summary>
		public void EndLogon(TimeSpan timeout,bool disable_client_control) { EndLogon(timeout.TotalSeconds,disable_client_control); }

		/// <summary>
		/// Blocks until the logon thread ends or the time runs out; 0 seconds waits without limit,
		/// and a negative value throws at once because the deadline is already past. It returns
		/// immediately when no logon thread exists or when called from inside a LogonEvent handler,
		/// because the logon thread is itself waiting for that handler to return.
		/// </summary>
		public void EndLogon(double seconds,bool disable_client_control) 
		{ 
			if ( _thread == null || _notifying == Thread.CurrentThread ) return;

			Control c = null;
			// Only the reference is taken under the lock; the control is used outside it.
			lock(this) { c = _client_control; }		

			bool was_disabled = false;
			DateTime timeout_date = DateTime.Now.AddSeconds(seconds);
			if ( seconds == 0 )
				timeout_date = DateTime.MaxValue;

			while ( DateTime.Now <= timeout_date ) {

				if ( ! _thread.IsAlive )
				{
					_thread.Join();
					_thread = null;
					// The control is re-enabled only when this call disabled it, on both the
					// finished and the timed-out path.
					if ( disable_client_control ) { if ( was_disabled && c != null) c.Enabled = true; }
					return;
				}

				if ( disable_client_control && ! was_disabled && c != null ) { c.Enabled = false; was_disabled = true; }

				// With a client control, NotifyClient uses Control.Invoke, which needs the control
				// thread's message loop; pumping messages here lets those calls run when EndLogon
				// is called on the control's thread, instead of both threads waiting on each
				// other.
				if ( c != null ) { Application.DoEvents(); }

				// The 1 ms sleep keeps the poll from spinning a core.
				Thread.Sleep(1);
			}
			if ( disable_client_control ) { if ( was_disabled && c != null) c.Enabled = true; }
			// Raised when a nonzero deadline passes with the thread still alive; the thread keeps
			// running and _thread still refers to it.
			throw new SessionTimeoutException();
		}

		#region Internal Routines

		/// <summary>
		/// final is true only from the finalizer, where nothing is done.
		/// </summary>
		private void Dispose(bool final)
		{
			if ( final )
				return;

			Cancel();
			GC.SuppressFinalize(this);
		}

		~Logon(){ Dispose(true);}

		/// <summary>
		/// Every session used during logon is built here from the current credentials and terminal
		/// info. HandleSecurityExpired is false so an expired password is left to
		/// HandlePasswordExpired, and KeepWriteCode starts true; the legacy user lookup turns it
		/// off.
		/// </summary>
		private Session OpenNewSession() 
		{
			var s = new Session(SessionType);

			s.Host = _host;
			s.Port = Port;
			s.LogonType = _logon_type;
			s.ForcePasswordChange = _force_pwd_change;
			s.HandleSecurityExpired = false;
			s.User = _user;
			s.Password = _pwd;
			s.KeepWriteCode = true;
			s.SetTerminalInfo(_term_info);
			s.NetworkTimeout = NetworkTimeout;

			return s;
		}

		/// <summary>
		/// Reads ASCII characters up to a NUL terminator, which is consumed; reaching the end of
		/// the stream first throws, so Load treats a truncated required field as an error.
		/// </summary>
		private string ReadString(BinaryReader br)
		{
			StringBuilder sb = new StringBuilder();

			while ( true ) {

				char byte_data = br.ReadChar();

				if ( byte_data == (char)0 )
					break;

				sb.Append(byte_data);
			}

			return sb.ToString();
		}

		/// <summary>
		/// Like ReadString but stops quietly at the end of the stream and returns what was read,
		/// for the trailing fields that may be absent from the settings data.
		/// </summary>
		private string ReadStringWithEOF(BinaryReader br)
		{
			var sb = new StringBuilder();

			while ( true ) {

				var data = br.ReadChars(1);

				if (data.Length <= 0 || data[0] == (char)0 )
					break;

				sb.Append(data);
			}

			return sb.ToString();
		}

		/// <summary>
		/// Body of the logon thread. For each host application in order it opens a session, waits
		/// for the host's logon answer and records that application's security bits; the first
		/// application also supplies the terminal info. On the first application any answer other
		/// than LogonOk or Expired ends the logon with a notification and an immediate return.
		/// Afterwards it resolves the legacy user name and, if requested and logged on, writes the
		/// logon record. Any exception ends the logon as NotFound with Error set, and a kill ends
		/// it without notification.
		/// </summary>
		private void LogonProcess()
		{
			try {

				for ( int i=0; i<_host_apps.Length; i++) {

					using ( Session s = OpenNewSession() ) {
		
						string host_app = _host_apps[i];

						s.TerminalLocation = _location;
						s.HostApp = host_app;

						// An empty payload is sent; the loop below then polls the status until the
						// session has left Initting.
						s.Send(new byte[0]);

						while ( _killed == false ) {

							SessionStatus ss = SessionStatus.Initting;

							try {
								ss = s.Status;
							} catch (SessionException) {
								// A security failure surfaces as a session error rather than a
								// status, so it is mapped to Sending to let HostLogonResponse be
								// examined below; any other session error is rethrown and ends the
								// logon.
								if (s.SessionError.GetType().Equals(typeof(SessionSecurityFailedException)))
									ss = SessionStatus.Sending;
								else
									throw s.SessionError;
							}

							if ( ss == SessionStatus.Initting ) {

								Thread.Sleep(1);

								continue;
							}

							// Any status other than Initting or Sending is a failure and rethrows
							// the session's error.
							if ( ss != SessionStatus.Sending )
								throw s.SessionError;

							if ( s.HostLogonResponse == LogonResponse.LogonOk ) {
								_lr = LogonResponse.LogonOk;
							} else {

								if ( s.HostLogonResponse == LogonResponse.Expired ) {
			
									HandlePasswordExpired(s);

								} else {

									if ( s.HostLogonResponse == LogonResponse.NotFound ) {
										// NotFound from a later application only skips storing its
										// bits and moves on, while on the first application it
										// ends the logon at once.
										if ( i != 0 ) {
											 break;
										}
										_lr = LogonResponse.NotFound;
										var lea1 = new LogonEventArgs();
										lea1.Response = _lr;
										NotifyClient(lea1);
										return;
									}

									// Any other response ends the logon as that response; the
									// session is disposed as the using block exits through the
									// return.
									_lr = s.HostLogonResponse;

									var lea = new LogonEventArgs();

									lea.Response = _lr;

									NotifyClient(lea);

									return;
								}
							}

							// Reached after HandlePasswordExpired when the new password was not
							// accepted; this application's bits are not stored.
							if ( _lr != LogonResponse.LogonOk )
								break;

							_sec_bits[host_app] = s.SecurityBits;

							// Terminal info is taken only from the first application's session.
							if ( i == 0 ) 
						 		_term_info = s.GetTerminalInfo();

							break;
						}

						// After a kill the remaining applications are not contacted.
						if (this._killed == true) 
							break;
					}  //End session scope

				} //End host app scope

				// In enhanced users mode the 8-character user id for the logon record is looked up
				// from the host; otherwise the entered user name is used unchanged.
				if ( Session.EnableEnhancedUsersMode )
					GetLegacyUser();
				else
					legacyUserName = _user;

				if ( ! _killed ) {

					if ( _write_logon && _lr == LogonResponse.LogonOk)
						WriteLogonRecord();
				}

			} catch (Exception e) {

				// An exception anywhere above, including a rethrown session error, lands here;
				// Error carries it into the final notification.
				_lr = LogonResponse.NotFound;
				_error = e;
			}

			// A killed logon reports nothing and drops its bits; NotifyClient would skip the call
			// anyway once the kill flag is set.
			if ( _killed ) {
				_lr = LogonResponse.NotFound;
				_sec_bits.Clear();
				return;
			}

			// Starting the security timer here means the first CheckAndResetTimeout prompt comes
			// SecurityTimeout milliseconds after this logon ends, whatever its result.
			_last_timeout = DateTime.Now;

			// The final notification carries the response plus any error and any logon-recording
			// error; recording errors do not change the response.
			var lea2 = new LogonEventArgs();

			lea2.LogonRecordingError = _rec_error;
				
			lea2.Error = _error;

			lea2.Response = _lr;

			NotifyClient(lea2);
		}

		//
		// Password Expiration handling routine
		//
		private void HandlePasswordExpired(Session ses) 
		{
			// Each round notifies handlers with Expired and reads back lea.NewPassword, which
			// works because NotifyClient calls handlers synchronously, directly or through
			// Control.Invoke. A null password gives up by setting the kill flag, which ends the
			// logon without further notifications. Otherwise the new password is sent on the same
			// session and the round repeats until the host answers with more than one byte.
			_lr = LogonResponse.Expired;
				
			//call back to the caller and give them a chance to deal with it
			//we will loop until they give up or give us a new password that we can use
				
				while ( _killed == false ) {

					var lea = new LogonEventArgs();

					lea.Response = _lr;

					NotifyClient(lea);

					if ( lea.NewPassword == null ) {
						this._killed = true;
						return;
					}

					// Buffer sizes are fixed: 25 bytes for legacy and 265 for enhanced logon info,
					// plus 29 when terminal info is present, e.g. 294 for enhanced mode with
					// terminal info. The MemoryStream over this array cannot grow, so writing past
					// it throws.
					int bytes_needed = 25;

					if ( ses.EnhancedMode )
						bytes_needed = 265;  //0 to 264 offset

					if ( _term_info != null )
						bytes_needed += 29;

					ses.NewPassword = lea.NewPassword;

					byte[] data = new byte[bytes_needed];
					using ( var ms = new MemoryStream(data) ) 
					using ( var bw = new BinaryWriter(ms) ) 
					{
						if ( ses.EnhancedMode )
							SessionHelpers.PrepareEnhancedLogonInfo(ses.GetInternalSession(),bw,false,true);						
						else
							SessionHelpers.PrepareLogonInfo(ses.GetInternalSession(),bw,false,true);
						
						bw.Close();
						ms.Close();
					}

					ses.Send(data);

					// Polls while the session reports Receiving; a kill also stops the wait.
					ses.BeginReceive();


					while ( _killed == false ) {

						if ( ses.Status != SessionStatus.Receiving )
							break;

						Thread.Sleep(1);
					}

					// A session error or any final status other than Ready aborts the logon
					// through LogonProcess's catch.
					if ( ses.SessionError != null )
						throw ses.SessionError;

					if ( ses.Status != SessionStatus.Ready )
						throw new SessionBadInitResponseException();


					byte[] assumed_logon_data = ses.GetAllData();

					// An answer of one byte or less is not parsed and the loop asks the handlers
					// again. A longer one is parsed into the response, which may still be Expired
					// or another failure, and the loop ends regardless.
					if ( assumed_logon_data.Length > 1 ) {

						_lr = SessionHelpers.ReadLogonInfo(ses.GetInternalSession(),assumed_logon_data,assumed_logon_data.Length,false,false);

						//keep the new password so later sessions use it
						_pwd = lea.NewPassword;

						break;
					}
				}
		}

		private string legacyUserName { get; set; }

		/// <summary>
		/// Looks up the 8-character user id for the entered user through the CORESEC0 application
		/// and stores it in legacyUserName. Failures do not stop the logon: any exception,
		/// including one from missing terminal info, is stored as the recording error and
		/// legacyUserName keeps its previous value.
		/// </summary>
		private void GetLegacyUser()
		{
            using (Session s = OpenNewSession())
            {

                try
                {

                    // The institution is sent as a 16-bit value, so only its low 16 bits are used.
                    short inst = (short)_term_info.Institution;

                    //software installation -- use inst 0
                    if (_logon_type == HostLogonType.Editor)
                        inst = 0;

                    s.KeepWriteCode = false;

                    string padded_user_id = _user.PadRight(40, ' ');

                    s.HostApp = "CORESEC0";

                    // Request layout: one record-code byte, the institution as a big-endian short,
                    // and the user id padded to 40 ASCII characters, 43 bytes in all; a user id
                    // longer than 40 characters overflows the fixed buffer and the exception
                    // becomes the recording error.
                    int bytes_needed = 1 + 2 + 40;

                    byte[] data = new byte[bytes_needed];

                    using (var ms = new MemoryStream(data))
                    using (var bw = new BinaryWriter(ms, Encoding.ASCII))
                    {
                        bw.Write((byte)100);              //get 100 record
                        bw.Write(System.Net.IPAddress.HostToNetworkOrder(inst));
                        bw.Write(padded_user_id.ToCharArray());
                        bw.Close();
                        ms.Close();
                    }

                    s.Send(data);

                    s.BeginReceive();

                    s.EndReceive(60);

                    byte[] sec_data = s.GetAllData();

                    if (sec_data != null && sec_data.Length > 1)
                    {

                        // A first byte of 0 marks a found record; the id comes from bytes 2 to 9
                        // with trailing spaces and NULs removed, so "AB      " becomes "AB". Other
                        // answers leave legacyUserName unchanged.
                        if (sec_data[0] == 0)
                        {

                            string uid = Encoding.ASCII.GetString(sec_data, 2, 8).TrimEnd(' ', '\0');

                            legacyUserName = uid;
                        }
                    }
                }
                catch (SessionException)
                {

                    // For session failures the session's own error is recorded rather than the
                    // caught exception.
                    _rec_error = s.SessionError;

                }
                catch (Exception e)
                {

                    _rec_error = e;
                }
            }
		}

		//
		// Write Logon Record Routine
		//
		private void WriteLogonRecord()
		{
			//never write for editor profiling installations
			if ( _logon_type == HostLogonType.Editor )
				return;

			// Sends one 32-byte logon record to CORSYNC0 for non-editor logons; any failure,
			// including a bad product code or version, is stored in LogonRecordingError instead of
			// failing the logon.
			using ( Session s = OpenNewSession() ) {
	
				try {

					// The product code must be 1 to 5 characters and is padded with spaces to
					// exactly 5, e.g. "AB" becomes "AB   "; the padded value is stored back, so
					// ProductCode reads padded afterwards. The version must be 1 to 3 bytes.
					if ( _prod_code == null || _prod_code.Length <= 0 || _prod_code.Length > 5 )
						throw new ApplicationException("Bad product code in Logon object -- must be 1 to 5 characters.");

					_prod_code = _prod_code.PadRight(5,' ');

					if ( _prod_ver == null || _prod_ver.Length <= 0 || _prod_ver.Length > 3 )
						throw new ApplicationException("Bad product version in Logon object -- must be 3 bytes.");

					// legacyUserName is set earlier by GetLegacyUser or LogonProcess; only its
					// first 8 characters are sent.
					string uid = legacyUserName.PadRight(8,' ');

					ushort major_version = (ushort)Environment.OSVersion.Version.Major;
					ushort minor_version = (ushort)Environment.OSVersion.Version.Minor;
					uint build_number = (uint)Environment.OSVersion.Version.Build;
					byte[] machine_hash = GetMachineHash();

					s.HostApp = "CORSYNC0";

					// Two zero bytes, 5 for the product code, 3 for the version, 8 for the user
					// id, 6 for the machine hash, then OS major and minor as big-endian 16-bit
					// values and the build as a big-endian 32-bit value.
					int bytes_needed = 2 + 5 + 3 + 8 + 6 + 2 + 2 + 4;			
                    byte[] data = new byte[bytes_needed];

                    using (var ms = new MemoryStream(data))
                    using (var bw = new BinaryWriter(ms, Encoding.ASCII))
                    {
                        bw.Write((ushort)IPAddress.HostToNetworkOrder((short)0));
                        bw.Write(_prod_code.ToCharArray());
                        bw.Write(_prod_ver);

                        bw.Write(uid.ToCharArray(0, 8));
                        bw.Write(machine_hash);

                        bw.Write((ushort)IPAddress.HostToNetworkOrder((short)major_version));
                        bw.Write((ushort)IPAddress.HostToNetworkOrder((short)minor_version));
                        bw.Write((uint)IPAddress.HostToNetworkOrder((int)build_number));

                        bw.Close();
                        ms.Close();
                    }   

					s.Send(data);

					s.BeginReceive();

					// The answer is awaited but not examined; only errors are recorded.
					s.EndReceive(60);

				} catch (SessionException) {

					_rec_error = s.SessionError;

				} catch (Exception e) {

					_rec_error = e;
				}
			}
		}

		//
		// Get a unique on this machine value.. CORSYNC0 will eventually need this to merge products down..
		//
		private byte[] GetMachineHash()
		{
			// Folds each character's low byte into a 64-bit value as hash = 5 * hash + byte,
			// wrapping on overflow in the default unchecked context. On a little-endian machine,
			// NetworkToHostOrder followed by BinaryWriter's little-endian write lays the value out
			// most significant byte first, so bytes 2 to 7 are its low 6 bytes. Example: "AB"
			// gives 5*65+66 = 391 = 0x187, the array is 00 00 00 00 00 00 01 87 and the result 00
			// 00 00 00 01 87.
			byte[] machine_hash_full = new byte[8];

			uint multiplier = 5;

			string machine_name = System.Environment.MachineName;

			ulong hash=0;

			for (int i=0; i<machine_name.Length; i++)
				hash = multiplier * hash + (byte)machine_name[i];

            using (var ms = new MemoryStream(machine_hash_full))
            using (var bw = new BinaryWriter(ms, Encoding.ASCII))
            {
                bw.Write((ulong)System.Net.IPAddress.NetworkToHostOrder((long)hash));
                bw.Close();
                ms.Close();
            }			

			byte[] machine_hash = new byte[6];

			Array.Copy(machine_hash_full, 2, machine_hash,0, 6);

			return machine_hash;
		}
		
		//
		//LogonDelegate processing routine = We keep a list of handlers for the Delegate so objects have the 
		//choice to handle logging or not..
		//
		private void NotifyClient(LogonEventArgs lea)
		{
			// The kill check and the snapshot of the control and handler list happen under one
			// lock, so handlers added or removed during a notification do not change the current
			// round.
			Control c = null;
			
			Delegate[] d = null;
			
			lock(this)
			{
				//no notifications once the logon has been killed

				if ( _killed == true ) return;

				c = _client_control;

				if ( LogonDelegates != null )
                    d = (Delegate[])LogonDelegates.GetInvocationList().Clone();
            }

			if ( d != null ) {

				foreach (var item in d) {

					var cb = (LogonEventCallback)item;

					// With a client control each handler runs on that control's thread through
					// Control.Invoke, which waits until the handler returns; without one, handlers
					// run on the logon thread. Either way the args object is shared, so a
					// handler's NewPassword is visible to HandlePasswordExpired afterwards.
					if ( c != null )
						c.Invoke(new Action<LogonEventCallback,LogonEventArgs>(Notify), cb, lea);
					else
						Notify(cb,lea);
				}
			}
		}

		//runs one handler; EndLogon called from it does not wait for the logon thread, which waits for the handler
		private void Notify(LogonEventCallback cb, LogonEventArgs lea)
		{
			// Cleared in finally so a throwing handler does not leave EndLogon short-circuited on
			// that thread.
			_notifying = Thread.CurrentThread;
			try {
				cb(this,lea);
			} finally {
				_notifying = null;
			}
		}
	

		#endregion

		#region Internal Data

		/// <summary>
		/// Backing field for LogonEvent, changed only through the CompareExchange loops in its
		/// accessors.
		/// </summary>
		private LogonEventCallback LogonDelegates;

		#endregion

		#region New 5.0 functions

		//sort of reverse logon, user had a HLS file, now create all the data
		public void Load(string settings) 
		{ 
			//reset object
			Logoff();

			// Logoff has cleared credentials, terminal info and bits but kept Host, which the data
			// then overwrites. The settings are read field by field in exactly the order Save
			// writes them.
			_term_info = new TerminalInfo();

			_sec_bits.Clear();

			string marker = null;

			// Decode reverses the Encode call at the end of Save.
			byte[] HLD = Convert.Decode(settings);

			MemoryStream ms = new MemoryStream(HLD);

			BinaryReader br = new BinaryReader(ms,Encoding.ASCII);
			
			marker = new string(br.ReadChars(HostLogonMarker.Length));

			// Data not starting with the marker is rejected before any field is read.
			if ( marker != HostLogonMarker )
				throw new ApplicationException("Invalid settings data specified in Load method");
  
			//
			// ..Terminal Info....
			//

			_term_info.ImacSet = br.ReadInt32();
			_term_info.Institution = br.ReadInt32();
			_term_info.Client = br.ReadInt32();
			_term_info.Office = br.ReadInt32();
			_term_info.Tranlog = br.ReadInt32();
			_term_info.Country = br.ReadInt32();
			_term_info.Printer = br.ReadInt32();
			_term_info.SecurityTimeout = br.ReadInt32();
			// The lock-time slot is read and discarded to keep the following fields aligned.
			br.ReadInt32();  //space for lock time
			// BypassHelp is one ASCII character and PrintOptions one byte, matching Save's writes.
			_term_info.BypassHelp = br.ReadChar();
			_term_info.PrintOptions = br.ReadByte();

			//
			// Host Logon params to restore..
			//
			_logon_type = (HostLogonType)br.ReadByte();

			// Only logged-on or not is stored, so a non-zero flag becomes LogonOk and anything
			// else NotFound.
			byte b = br.ReadByte(); if ( b != 0 ) _lr = LogonResponse.LogonOk; else _lr = LogonResponse.NotFound;

            // The host date travels as an OLE Automation date double.
            _term_info.HostDate = System.DateTime.FromOADate(br.ReadDouble());

			_term_info.Node = this.ReadString(br);
			_term_info.Vtam = this.ReadString(br);
			_term_info.InitProgram = this.ReadString(br);

			// The stored user name also becomes the legacy user id, because Save writes the legacy
			// id into this slot.
			_user = this.ReadString(br);
			legacyUserName = _user;

			// This is the password Save cut to 8 characters and uppercased; the full password may
			// follow in the trailer.
			_pwd = this.ReadString(br);
			_host = this.ReadString(br);

			// A 16-bit count precedes the applications; each entry is a NUL-terminated name
			// followed by exactly 16 security bytes, and a short read of those bytes throws.
			short how_many_applications = br.ReadInt16();

			_host_apps = new string[how_many_applications];

			for ( int i=0; i<_host_apps.Length; i++) {

				_host_apps[i] = this.ReadString(br);

				_sec_bits[_host_apps[i]] = br.ReadBytes(16);

				if ( ((byte[])_sec_bits[_host_apps[i]]).Length != 16 )
					throw new ApplicationException("End of settings data reached unexpectedly");
			}

			//
			// new in 5.0 -- hidden in what would have been terminated string
			//
			byte[] next = br.ReadBytes(1); 
			
			// Everything from here on is optional trailer data read with ReadBytes, which returns
			// fewer bytes at the end of the stream, so missing fields leave the disaster flag
			// false and Port and SessionType unchanged.
			if ( next.Length >= 1 ) 
				_term_info.AtDisasterRecoverySite = (next[0]==0) ? false : true;
			else
				_term_info.AtDisasterRecoverySite = false;
		

			byte[] iport = br.ReadBytes(4);
			
			// BitConverter uses machine byte order while BinaryWriter in Save writes
			// little-endian, so the two agree on a little-endian machine.
			if ( iport.Length >= 4 )
				Port = BitConverter.ToInt32(iport,0);

	
			byte[] styp = br.ReadBytes(1);

			if ( styp.Length >= 1 )
				SessionType = (Session.SessionType) styp[0];

			byte[] hlemode = br.ReadBytes(1);

			byte mode = 0;

			// The mode byte is 1 when Save ran in enhanced users mode; a missing byte counts as 0,
			// legacy.
			if ( hlemode.Length >= 1 )
				mode = hlemode[0];

			//make sure do not try to load legacy mode settings in enhanced mode
			if ( mode == 0 && Session.EnableEnhancedUsersMode ) 
				throw new ApplicationException("Cannot Load legacy mode settings in enhanced mode");

			// The full user id and password replace the legacy values only when both the data and
			// the current process are in enhanced mode; otherwise they are read and ignored.
			string dlluid = this.ReadStringWithEOF(br);
			string dllpwd = this.ReadStringWithEOF(br);

			//make sure we do not try to stuff enhanced data into current settings in legacy mode
			if ( mode != 0 && Session.EnableEnhancedUsersMode ) {
				_user = dlluid;
				_pwd = dllpwd;
			}

			// After closing, _last_timeout is set to now so the security timeout counts from the
			// load.
			br.Close();
			ms.Close();
			//
			// Mark the state as timed out in case the caller wants to force expiration
			//
			_last_timeout = DateTime.Now;
		}

		//Save the logon state and stuff in a string
		public string Save() 
		{ 
			//
			// Put term info into structure..
			//
			string userid = _user == null? "" : _user;
			// Null credentials and host are written as empty strings.
			string pwd = _pwd == null? "" : _pwd;

			string uname = legacyUserName == null? "" : legacyUserName;

			// The legacy password slot holds at most 8 characters in upper case, e.g. "secret123"
			// becomes "SECRET12"; the full password goes into the trailer.
			string no_more_than_8 = pwd;

			if ( no_more_than_8.Length > 8 )
				no_more_than_8 = no_more_than_8.Substring(0,8);

			no_more_than_8 = no_more_than_8.ToUpper();

			// Outside enhanced mode, with no looked-up legacy id, the entered user name cut to 8
			// characters and uppercased stands in, e.g. "operator1" becomes "OPERATOR". In
			// enhanced mode an empty legacy id stays empty.
			if ( !Session.EnableEnhancedUsersMode )
				if ( uname == "" )
				{
					uname = userid;
					if ( uname.Length > 8 )
						uname = uname.Substring(0,8);

					uname = uname.ToUpper();
				}

			TerminalInfo ti = this._term_info;

			string host = _host == null? "" : _host;

			// With no terminal info a fresh TerminalInfo supplies the field values.
			if ( ti == null )
				ti = new TerminalInfo();
		
			//
			// Get the size needed
			//  allow room for 5.0 probram independent logon record and future expansion
			//  
			long size_needed = HostLogonMarker.Length +		//HLS marker
				4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 +		//term info items
				1 + 1 + 1 + 1 +				//logon type: session type, current logon state, PDLL client
				8 +							//host date marker
				ti.Node.Length + 1 +
				ti.Vtam.Length + 1 + 
				ti.InitProgram.Length + 1 + 
				uname.Length + 1 +
				no_more_than_8.Length + 1 +
				host.Length + 1 + 
				2;							//space for no of apps

			// The buffer is sized to fit exactly what is written below, one byte per character
			// under ASCII encoding, and the MemoryStream over it cannot grow. Each application
			// adds its name, a NUL and 16 bytes, e.g. "APP1" adds 21; a stored bit array longer
			// than 16 bytes would not fit and the write would throw.
			for (int i=0; i<_host_apps.Length; i++){
				size_needed += _host_apps[i].Length+1; // the name and EOS
				size_needed += 16; // the security bits
			}

			// Trailer: disaster-recovery flag, port, session type, enhanced-mode flag, then the
			// full user and password, each NUL-terminated.
			size_needed += 1 + 4;  //disaster recovery, PDLL Port number
			size_needed += 1;   //Session type
			size_needed += 1;   //Enhanced mode name/mode flag
			size_needed += userid.Length + 1; //enhanced mode user/mode length fields
			size_needed += pwd.Length + 1; //enhanced mode password/mode length fields

			byte[] HLD = new byte[size_needed];
			MemoryStream ms = new MemoryStream(HLD);
			BinaryWriter bw = new BinaryWriter(ms,Encoding.ASCII);
			//
			// Write as many bytes as we can -- if array runs out, we will crash
			//
			bw.Write(HostLogonMarker.ToCharArray());
			bw.Write(ti.ImacSet);
			bw.Write(ti.Institution);
			bw.Write(ti.Client);
			bw.Write(ti.Office);
			bw.Write(ti.Tranlog);	
			bw.Write(ti.Country);
			bw.Write(ti.Printer);
			bw.Write(ti.SecurityTimeout);
			// Zero placeholder for the lock-time slot that Load skips.
			bw.Write(0);  //space for lock time
			bw.Write(ti.BypassHelp);
			bw.Write(ti.PrintOptions);
			bw.Write((byte)_logon_type);
			// Only LoggedOn is stored, not the full response.
			bw.Write((byte)((LoggedOn) ? 1 : 0));
			bw.Write(ti.HostDate.ToOADate());
			bw.Write(ti.Node.ToCharArray());
			bw.Write((byte)0x0);
			bw.Write(ti.Vtam.ToCharArray());
            			bw.Write((byte)0x0);
            			bw.Write(ti.InitProgram.ToCharArray());
            			bw.Write((byte)0x0);  
            			bw.Write(uname.ToCharArray());
            			bw.Write((byte)0x0);
            			bw.Write(no_more_than_8.ToCharArray());
            			bw.Write((byte)0x0);
            			bw.Write(host.ToCharArray());
            			bw.Write((byte)0x0);
            			bw.Write((short)_host_apps.Length);  
            
            			for ( int i=0; i<_host_apps.Length; i++) {
            				bw.Write(_host_apps[i].ToCharArray());
            				bw.Write((byte)0x0);
            				byte[] b = (byte[])_sec_bits[_host_apps[i]];
            
            				// An application without stored bits gets 16 zero bytes so Load's
            				// fixed-length read stays aligned.
            				if ( b == null )
            					b = new byte[16];
            
            				bw.Write(b);
            			}
            
            			bw.Write((byte)((ti.AtDisasterRecoverySite) ? 1 : 0));
            			bw.Write(this.Port);
            			bw.Write((byte)this.SessionType);
            			// Load compares this flag with its own mode setting and rejects legacy
            			// data when enhanced mode is on.
            			bw.Write((byte)((Session.EnableEnhancedUsersMode) ? 1 : 0));
            			bw.Write(userid.ToCharArray());
            			bw.Write((byte)0x0);
            			bw.Write(pwd.ToCharArray());
            			bw.Write((byte)0x0);
		
			bw.Close();
			ms.Close();

			// The encoded string is what Load accepts.
			return Convert.Encode(HLD,HLD.Length);
		}

		//mark the logon object as timed out -- so that the caller is forced to go get a new validated logon object
		//using the GUI or some other means

		public void Logoff() 
		{
			// The kill flag stops the logon and password loops and suppresses notifications;
			// EndLogon then waits without limit for the thread. From inside a LogonEvent handler
			// EndLogon returns at once, so the reference is dropped while the thread finishes on
			// its own.
			if ( _thread != null ) {

				_killed = true;
				//wait for the object to terminate, disabling the client is done for safety but is not really required because
				//the worker thread cannot call while we are waiting
				EndLogon(0,true);
			}
			_thread = null;

			// Results and credentials are cleared; Applications, Port, SessionType and the product
			// settings are kept, so a new BeginLogon or Save can reuse them.
			_lr = LogonResponse.NotFound;
			_user = null;
			legacyUserName = null;

			_pwd = null;
			_term_info = null;

			// the host is kept so that Load can maintain this value

			_error = null;
			_sec_bits.Clear();
			_rec_error = null;

		}

		#endregion
	}

	//
	// Exceptions
	//

	[Serializable]
	public class SessionAlreadyInitException: SessionException 
	{
		internal SessionAlreadyInitException()
            :base("Session has already been initialized -- initialization parameters cannot be changed.")
        { }

	}

	[Serializable]
	public class SessionErrorException: SessionException 
	{
		internal SessionErrorException(Exception inner)
            :base("Session has failed due to an error -- see inner expection or use SessionError property.", inner)
        { }
	}

	[Serializable]
	public class SessionReceivingException: SessionException
	{
		internal SessionReceivingException()
            :base("Session cannot send until all data from the host has been received.")
        { }
	}

	[Serializable]
	public class SessionNotSendingException: SessionException 
	{
		internal SessionNotSendingException()
            :base("Session must be sending in order to start receiving.")
        { }
	}

	[Serializable]
	public class SessionNotReceivingException: SessionException 
	{
		internal SessionNotReceivingException()
            :base("Session is not receiving data from the host.")
        { }
	}


	[Serializable]
	public class SessionTimeoutException: SessionException 
	{
		/// <summary>
		/// EndLogon in this file throws this when its deadline passes.
		/// </summary>
		internal SessionTimeoutException()
            :base("Timeout limit exceeded on EndReceive call.")
        { }
	}


	[Serializable]
	public class SessionInitException: SessionException 
	{
		internal SessionInitException(Exception e)
            :base("Session failed to initialize.", e)
        { }
	}

	[Serializable]
	public class SessionSendException: SessionException 
	{
        internal SessionSendException(Exception e)
            :base("Session failed to send data.", e)
        { }
    }

	[Serializable]
	public class SessionReceiveException: SessionException 
	{
		internal SessionReceiveException(Exception e)
            :base("Session failed to receive data.", e)
        { }
    }

	[Serializable]
	public class SessionDnsException: SessionException
	{
		internal SessionDnsException(Exception e)
            :base("DNS lookup failed.", e)
        { }
    }

	[Serializable]
	public class SessionConfigException: SessionException 
	{
		internal SessionConfigException()
            :base("Invalid configuration detected -- either registry or programmatic configuration is required.")
        { }
    }


	[Serializable]
	public class SessionOpenSocketTimeoutException: SessionException 
	{
		internal SessionOpenSocketTimeoutException()
            :base("Timeout expired on call to OpenSocket.")
        { }
    }


	[Serializable]
	public class SessionDnsTimeoutException: SessionException 
	{
		internal SessionDnsTimeoutException()
            :base("Timeout expired while trying to resolve host name information.")
        { }
    }


	[Serializable]
	public class SessionCantConnectException: SessionException 
	{
		internal SessionCantConnectException()
            :base("Unable to Connect to remote host.")
        { }
    }


	[Serializable]
	public class SessionProtocolException : SessionException 
	{
		internal SessionProtocolException()
            :base("A protocol violation has occurred.")
        { }

		internal SessionProtocolException(string message)
            :base(message)
        { }
    }


	/// <summary>
	/// Thrown by HandlePasswordExpired when the session does not end up Ready after the new
	/// password is sent.
	/// </summary>
	[Serializable]
	public class SessionBadInitResponseException: SessionException 
	{
		internal SessionBadInitResponseException()
            :base("Session open request was denied.")
        { }
    }


	[Serializable]
	public class SessionCleanedUpException: SessionException 
	{
		internal SessionCleanedUpException()
            :base("Session was cleaned up.")
        { }
    }


	/// <summary>
	/// LogonProcess maps this error from a session to the Sending status so the host's logon
	/// response can still be read.
	/// </summary>
	[Serializable]
	public class SessionSecurityFailedException: SessionException 
	{
		internal SessionSecurityFailedException()
            :base("Host security check failed.")
        { }
    }


	[Serializable]
	public class SessionBadTerminalInfoException: SessionException 
	{
		internal SessionBadTerminalInfoException()
            :base("Invalid terminal information detected.")
        { }
    }


	/// <summary>
	/// Derives from SessionProtocolException, so handlers catching protocol violations also catch
	/// host program checks and host terminations.
	/// </summary>
	[Serializable]
	public class SessionHostProgramCheckException : SessionProtocolException 
	{
		internal SessionHostProgramCheckException()
            :base("The host terminated the session -- probably the host application program checked.")
        { }
    }

	[Serializable]
	public class SessionHostTerminatedException : SessionProtocolException 
	{
		internal SessionHostTerminatedException()
            :base("The host unexpectedly terminated the session.")
        { }
    }

	/// <summary>
	/// Event data carrying a block of host data with its index and type, or a session error.
	/// </summary>
	[Serializable]
	public class SessionEventArgs : EventArgs 
	{
		private   byte[]				_data;
		private	  int					_buffer_index;
		private	  Exception				_session_error;
		private	  HostDataType			_data_type;

		public	byte[]	Data { get { return _data; } set { _data = value; } }
		public	int		BufferIndex { get { return _buffer_index; } set { _buffer_index = value; } }
		public	Exception  SessionError { get { return _session_error; } set { _session_error = value; } }
		public	HostDataType DataType { get { return _data_type; } set { _data_type = value; } }

		// CTOR
		public SessionEventArgs() {}

		/// <summary>
		/// Builds the args for an error event: the error is kept, there is no data, BufferIndex is
		/// -1 and the type is DataIncomplete.
		/// </summary>
		internal SessionEventArgs(Exception e) 
		{
			_session_error = e;
			_buffer_index = -1;
			_data = null;
			_data_type = HostDataType.DataIncomplete;
		}
	}
}
