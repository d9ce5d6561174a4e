namespace LANNOLOR.Trace
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using LANNOLOR.Host;
    using LANNOLOR.Internal;

    /// <summary>
    ///  This class serves as a trace listener.  It receives trace data packets and calls back
    ///  with the data when it is available.
    ///  
    ///  If GlobalMode is true then it listens on a TCP-IP port for data that is sent
    ///  to its configured port.  
    ///  
    ///  If GlobalMode is false, then it listens on a named shared memory region and an associated
    ///  set of named synchronization objects for the current user.
    ///
    ///  Every TraceData packet that is received is passed back to the application through the
    ///  OnData event.
    ///  
    ///  The static methods of this class provide a means to stream TraceData to and from a
    ///  stream, such as network stream.
    /// </summary>
    public sealed class Listener : IDisposable
	{
		#region "Local Data"

        /// <summary>
        /// OnData Delegate
        /// </summary>
        public delegate void OnDataDelegate(object sender, TraceDataEventArgs args);

        /// <summary>
        /// Raised when trace data or an error is received
        /// </summary>
        public event OnDataDelegate OnData;

        private Thread _thread;
		/// <summary>
		/// Volatile because Dispose sets it on one thread while the listening loop reads it on
		/// another.
		/// </summary>
		private volatile bool _die;
		private Socket _listener;
        internal static readonly int SHARED_DATA_LEN = 1048576;

		#endregion

        #region "Construction"

		/// <summary>
		/// Create a new listener
		/// </summary>
		public Listener()
		{
			// nothing;
		}

        ~Listener()
		{
			Dispose(true);
		}

        #endregion

        #region "Properties"

        /// <summary>
        /// True to listen in global mode
        /// </summary>
		public bool GlobalMode
		{
			get { return _global; }
			set
			{
				// The mode is fixed once Initialize has created the listener thread.
				if (_thread != null)
					throw new Exception( "GlobalMode cannot be changed after initialization" );
				_global = value;
			}
		}
		private bool _global = true;

        /// <summary>
        /// Port to listen on for data
        /// </summary>
		public short ListenPort
		{
			get { return _port; }
			set { _port = value; }
		}
		/// <summary>
		/// Stored as a short, so only ports up to 32767 can be set. The port is read once when the
		/// listener thread binds, so later changes do not affect a running listener.
		/// </summary>
		private short _port = 9000;
		
		#endregion
		#region "Public Methods"

        /// <summary>
        /// Start listening
        /// </summary>
		public void Initialize()
		{
			_die = false;
			_thread = new Thread( new ThreadStart( ListenGo ) );
			_thread.Start();
		}

        /// <summary>
        /// Stop listening
        /// </summary>
		public void Uninitialize()
		{
			Dispose();
		}

        /// <summary>
        /// Write the TraceData packet to the stream
        /// </summary>
        /// <param name="s"></param>
        /// <param name="data"></param>
        /// <param name="sig"></param>
        public static void WriteTraceData(Stream s, TraceData data, bool sig)
		{
            WriteTraceData(s, data, sig, 0, data.Data.Length);
		}
    
        /// <summary>
        /// Write the TraceData packet to the stream
        /// </summary>
        /// <param name="s"></param>
        /// <param name="data"></param>
        /// <param name="sig"></param>
        /// <param name="index"></param>
        /// <param name="len"></param>
		public static void WriteTraceData( Stream s, TraceData data, bool sig, int index, int len )
		{
            byte[] b = GetSerializedTraceData(data, sig, index, len);
			if ( sig )
				s.Write(s_sig, 0, 2);
			s.Write( b, 0, b.Length );
		}

        /// <summary>
        /// Returns the TraceData object as a serializes byte array.
        /// </summary>
        public static byte[] GetSerializedTraceData(TraceData data, bool sig, int index, int len)
        {
            int tl = 1;      // version
            tl += 1;         // level
            tl += 4;         // processid
            tl += 4;         // threadid
            tl += 4 + data.Component.Length;
            tl += 4 + data.Machine.Length;
            tl += 4 + data.ProcessName.Length;
            tl += 4 + data.Module.Length;
            tl += 4 + data.Message.Length;
            tl += 4 + len;
            tl += 8;
            tl += 4 + data.Username.Length;
            tl += 8;

            // The leading Int32 holds tl, which excludes its own 4 bytes. With all strings empty
            // and len 0, tl is 54 and the array is 58 bytes.
            byte[] b = new byte[4 + tl];
            MemoryStream bs = new MemoryStream(b, true);
            BinaryWriter bw = new BinaryWriter(bs, Encoding.ASCII);
            bw.Write(tl);
            bw.Write(data.Version);
            bw.Write((byte) data.Level);
            bw.Write(data.ProcessId);
            bw.Write(data.ThreadId);
            // Lengths are character counts. They match the bytes written only while every
            // character is ASCII.
            bw.Write(data.Component.Length);
            bw.Write(Encoding.ASCII.GetBytes(data.Component));
            bw.Write(data.Machine.Length);
            bw.Write(Encoding.ASCII.GetBytes(data.Machine));
            bw.Write(data.ProcessName.Length);
            bw.Write(Encoding.ASCII.GetBytes(data.ProcessName));
            bw.Write(data.Module.Length);
            bw.Write(Encoding.ASCII.GetBytes(data.Module));
            bw.Write(data.Message.Length);
            bw.Write(Encoding.ASCII.GetBytes(data.Message));
            bw.Write(len);
            // Only the slice of Data from index to index + len is written.
            if (len > 0)
                bw.Write(data.Data, index, len);
            bw.Write(data.Time.Ticks);
            bw.Write(data.Username.Length);
            bw.Write(Encoding.ASCII.GetBytes(data.Username));
            bw.Write(data.ClientTime.Ticks);
            bw.Close();
            bs.Close();
            return b;
        }

        /// <summary>
        /// Read a TraceData packet from a stream
        /// </summary>
        /// <param name="s">Stream</param>
        /// <returns>TraceData object</returns>
		public static TraceData ReadTraceData( Stream s )
		{
            return ReadTraceData(s, true, -1);
		}

        /// <summary>
        /// Read tracedata packet from a stream
        /// </summary>
        /// <param name="s"></param>
        /// <param name="sig"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static TraceData ReadTraceData( Stream s, bool sig, int len )
		{
			// Read the signature mark from the beginning of the message first
			if ( sig ) 
			{
				int b1 = s.ReadByte();
				// End of stream before the signature is a clean end of data and returns null. A
				// wrong signature is an error.
				if ( b1 < 0 )  return null;
				int b2 = s.ReadByte();
				if ( b2 < 0 ) return null;
				if (b1 != s_sig[0] || b2 != s_sig[1] )
					throw new ApplicationException( "Invalid signature in trace data stream" );
			}

			// we must now read in the DWORD from the beginning of the message to determine the
			// message length
			MemoryStream ms = null;
			BinaryReader br = null;
			byte [] bytes = null;

            // A positive len means the caller already knows the body length, and the stream starts
            // at the version byte.
            if ( len <= 0 )
			{
				// we get data format v1
				bytes = new byte[4];
				if ( !ReadAll( s, bytes, 4 ) ) return null;
				ms = new MemoryStream(bytes);
				br = new BinaryReader(ms);
				len = br.ReadInt32();
				br.Close();
				ms.Close();
			}

			// Packets are limited to 262144 bytes. The TCP client path checks the same limit.
			if ((len <= 0) || (len > 262144) )
				throw new ApplicationException( "Invalid length in trace data stream" );

			// now we can read all the data
			bytes = new byte[len];
			if ( !ReadAll( s, bytes, len ) ) return null;

			TraceData ci = new TraceData();

			try 
			{
				ms = new MemoryStream(bytes);
				br = new BinaryReader(ms, Encoding.ASCII);
				ci.Version = br.ReadByte();
                if ( ci.Version < 1 || ci.Version > 2 )
					throw new ApplicationException( "Bad version number in trace message: " + ci.Version );
				ci.Level = (TraceLevel) br.ReadByte();
				ci.ProcessId = br.ReadInt32();
                ci.ThreadId = br.ReadInt32();

                // component
				len = br.ReadInt32();
                // ReadBytes returns fewer bytes when the buffer runs out. The Int32 and Int64
                // reads throw EndOfStreamException instead, which yields null below.
                bytes = br.ReadBytes(len);
                ci.Component = Encoding.ASCII.GetString(bytes);

                // computer
				len = br.ReadInt32();
                bytes = br.ReadBytes(len);
                ci.Machine = Encoding.ASCII.GetString(bytes);

                // process
				len = br.ReadInt32();
                bytes = br.ReadBytes(len);
                ci.ProcessName = Encoding.ASCII.GetString(bytes);

                // module
				len = br.ReadInt32();
                bytes = br.ReadBytes(len);
                ci.Module = Encoding.ASCII.GetString(bytes);

                // message
				len = br.ReadInt32();
                bytes = br.ReadBytes(len);
                ci.Message = Encoding.ASCII.GetString(bytes);

				// raw data
				len = br.ReadInt32();
                ci.Data = br.ReadBytes(len);

				// timestamp
				long t = br.ReadInt64();
                
                ci.Time = new DateTime( t );
                // A zero or year-1 timestamp is replaced with the receiver's local time.
                if (t == 0 || ci.Time.Year == DateTime.MinValue.Year)
                    ci.Time = DateTime.Now;

                ci.Username = String.Empty;
                // Only version 2 carries the username and client time. Version 1 packets leave
                // ClientTime at its default.
                if (ci.Version > 1)
                {
                    // username
                    len = br.ReadInt32();
                    bytes = br.ReadBytes(len);
                    ci.Username = Encoding.ASCII.GetString(bytes);

                    // client time
                    t = br.ReadInt64();
                    ci.ClientTime = new DateTime(t);
                }

				br.Close();
			} 
			catch ( EndOfStreamException ) 
			{
				return null;
			}

			return ci;
		}

		#endregion
		#region "Private Methods"

		private static bool ReadAll( Stream s, byte[] buf, int count )
		{
			int pos = 0;
			while ( pos < count )
			{
				int n = s.Read( buf, pos, count - pos );
				// A read of zero bytes means the stream ended before count bytes arrived.
				if ( n <= 0 )
					return false;
				pos += n;
			}
			return true;
		}

		/// <summary>
		/// Stop listening and release resources
		/// </summary>
		public void Dispose()
		{
			Dispose( false );
		}

		/// <summary>
		/// Termination; called from Dispose (above) and the dtor
		/// </summary>
		/// <param name="final">Don't close the listener or wait for the thread when true</param>
		private void Dispose( bool final )
		{
			// Set first so the listener thread treats the exception caused by closing its socket
			// as shutdown and does not report it.
			_die = true;

			// From the finalizer only the flag is set. Closing sockets or joining a thread there
			// could touch already finalized objects or block the finalizer thread.
			if ( final )
				return;

			// if we are terminating then explicitly close the listener and wait for the thread
            Socket l = _listener;
			if ( l != null ) 
			{
				try 
				{
					// Closing the listening socket unblocks Accept in the listener thread.
					l.Close();
				} 
				catch ( Exception ) 
				{
				}
			}

			if ( _thread != null )
				_thread.Join();
		}

		/// <summary>
		/// Run on a specific thread waiting for data off the network port
		/// </summary>
		private void ListenGo()
		{
			if ( _global ) 
				DoGlobalListener();
			else 
				DoPerUserListener();
		}

		#endregion
		#region "Per User Mode Methods"

		internal static void InitShared( ref IntPtr handle, ref IntPtr pointer, 
			ref Mutex guard, ref EventWaitHandle evt, ref Mutex listener, bool setListener )
		{
			// Names are per user. Backslashes are replaced because Windows treats a backslash in a
			// kernel object name as a namespace separator.
			string name = GetSafeName( "LANNOLORTraceListenerEvt-" + Environment.UserName );
			listener = new Mutex( false, name );
			if ( setListener ) 
			{
				try 
				{
					// A zero timeout tries to take the mutex without waiting. Failure means
					// another listener for this user holds it. An abandoned mutex still grants
					// ownership, so that exception is ignored.
					if ( !listener.WaitOne( 0, false ) )
					{
						listener.Close();
						listener = null;
						throw new Exception( "A listener is already attached to events for '" + Environment.UserName + "'" );
					}
				}
				catch ( AbandonedMutexException ) 
				{
					// ignore it
				}
			}
				
			name = GetSafeName( "LANNOLORTraceDataMux-" + Environment.UserName );
			guard = new Mutex( false, name );

			name = GetSafeName( "LANNOLORTraceData-" + Environment.UserName );
			// A handle of -1 backs the mapping with the paging file. If a mapping with this name
			// exists it is opened instead, so all parties share one region of SHARED_DATA_LEN
			// bytes.
			handle = Win32Native.CreateFileMapping(
				new IntPtr( -1 ), 
				IntPtr.Zero, 
				Win32Native.ProtectionLevel.PAGE_READWRITE,
				0, 
				SHARED_DATA_LEN,
				name);
			if ( handle == IntPtr.Zero )
				throw new Exception( "Unable to create or open shared memory region" );

			// A size of 0 maps the whole region.
			pointer = Win32Native.MapViewOfFile( 
				handle, 
				Win32Native.FileMap.FILE_MAP_ALL_ACCESS,
				0,
				0,
				0);
			if ( pointer == IntPtr.Zero )
				throw new Exception( "Unable to map shared memory region" );

			name = GetSafeName( "LANNOLORTraceDataEvent-" + Environment.UserName );
			// Auto-reset, so each successful wait consumes one signal.
			evt = new EventWaitHandle( false, EventResetMode.AutoReset, name );
		}
		
		internal static string GetSafeName(string name)
		{
			return name.Replace( "\\", "_" );
		}

		private void DoPerUserListener()
		{
			IntPtr handle = IntPtr.Zero;
			IntPtr pointer = IntPtr.Zero;
			Mutex guard = null;
			EventWaitHandle evt = null;
			Mutex listener = null;

			try			
			{
				InitShared( ref handle, ref pointer, ref guard, ref evt, ref listener, true );				

				while ( _die == false ) 
				{
					// The timeout lets the loop notice _die within about a second even when no
					// writer signals.
					if ( evt.WaitOne( 1000, false ) )
						CheckForData( pointer, guard );
				}
			}
			catch ( Exception e )
			{
				if ( _die == false && OnData != null )
					AsyncHelper.FireAndForget( OnData, this, new TraceDataEventArgs( e ) );
			}
			finally
			{
				CleanupShared( ref handle, ref pointer, ref guard, ref evt, ref listener, true );
			}
		}

		private unsafe void CheckForData( IntPtr data, Mutex guard )
		{
			byte *src = (byte *) data.ToPointer();

			try
			{
				// An AbandonedMutexException here still grants ownership. It is reported through
				// OnData, the entries are skipped, and the region is cleared.
				guard.WaitOne();
				
				ProcessDataEntries( src );
			}
			catch ( AbandonedMutexException e ) 
			{
				if ( OnData != null )
					AsyncHelper.FireAndForget( OnData, this, new TraceDataEventArgs( e ) );
			}
			catch ( Exception e )
			{
				if ( OnData != null )
					AsyncHelper.FireAndForget( OnData, this, new TraceDataEventArgs( e ) );
			}
			finally
			{
				// This runs even when processing failed, so a bad region is discarded rather than
				// read again on the next signal.
				int *p1 = (int *) data.ToPointer();
				*p1 = 0;
				guard.ReleaseMutex();
			}
		}

		private unsafe void ProcessDataEntries( byte *data )
		{
			int *p1 = (int *) data;
			// A first word of -1 is left by a detaching listener. It is reset to 0 so the region
			// reads as empty.
			if ( *p1 == -1 )
				*p1 = 0;

			if ( *p1 == 0 )
				return;

			int idx = 0;

			// Entries follow one another until a zero length word.
			while ( *p1 != 0 )
			{
				int entryLen = *p1;
				// An entry occupies 4 + entryLen bytes from idx, so it must end inside the region.
				// A length of 4 or less would leave no body.
				if ( entryLen <= 4 || entryLen > SHARED_DATA_LEN - 4 - idx )
					throw new ApplicationException( "Invalid length in shared trace data" );

				byte[] bytes = new byte[entryLen - 4];

				// Each entry's packet body starts 8 bytes past its length word: 4 for the word
				// itself and 4 for an inner length prefix. With entryLen 58, 54 bytes are copied
				// from idx + 8 and the next entry starts at idx + 62.
				Marshal.Copy( new IntPtr( ((byte *) p1) + 8 ), bytes, 0, entryLen-4 );

				MemoryStream s = new MemoryStream( bytes );
				TraceData td = ReadTraceData( s, false, entryLen-4 );
				if ( td != null && OnData != null )
					AsyncHelper.FireAndForget( OnData, this, new TraceDataEventArgs( td ) );

				idx += 4 + entryLen;
				// Stop when there is no room left for another 4-byte length word.
				if ( idx > SHARED_DATA_LEN - 4 )
					break;
				p1 = (int *) (data+idx);
			}

			// Clearing the first word marks the whole region as consumed for writers.
			p1 = (int *) data;
			*p1 = 0;
		}
			
		internal static unsafe void CleanupShared( ref IntPtr handle, ref IntPtr pointer, 
			ref Mutex guard, ref EventWaitHandle evt, ref Mutex listener, bool detachingListener )
		{
			if ( detachingListener ) 
			{
				try
				{
					// Taken so that no writer is mid-update while the region is marked -1.
					if ( guard != null )
						guard.WaitOne();
				} 
				catch ( AbandonedMutexException ) 
				{
					// don't care
				}

				if ( pointer != IntPtr.Zero ) 
				{
					int *p = (int *) pointer.ToPointer();
					*p = -1;
				}
			}

			if ( listener != null ) 
			{
				// Released only when detaching, the case in which this thread acquired both
				// mutexes. Otherwise the handles are only closed.
				if ( detachingListener )
					listener.ReleaseMutex();
				listener.Close();				
			}
			listener = null;

			if ( pointer != IntPtr.Zero ) 
				Win32Native.UnmapViewOfFile( pointer );
			pointer = IntPtr.Zero;

			if ( handle != IntPtr.Zero )
				Win32Native.CloseHandle( handle );
			handle = IntPtr.Zero;

			if ( guard != null ) 
			{
				if ( detachingListener )
					guard.ReleaseMutex();
				guard.Close();
			}
			guard = null;

			if ( evt != null )
				evt.Close();
			evt = null;
		}

		#endregion
		#region "Global Mode Methods"

        /// <summary>
        /// Event args class
        /// </summary>
        public class TraceDataEventArgs : EventArgs
        {
            /// <summary>
            /// Construction
            /// </summary>
            /// <param name="e"></param>
            public TraceDataEventArgs( Exception e ) { _ex = e; }

            /// <summary>
            ///  Construction.
            /// </summary>
            /// <param name="data"></param>
            public TraceDataEventArgs( TraceData data ) { _data = data; }

            /// <summary>
            /// The trace data that was received
            /// </summary>
            public TraceData Data 
            { 
                get { return _data; }
                set { _data = value; }
            }
            private TraceData _data = null;

            /// <summary>
            /// The error received when attempting to get TraceData
            /// </summary>
            public Exception Error 
            { 
                get { return _ex; }
                set { _ex = value; }
            }
            private Exception _ex = null;
        }

        /// <summary>
        /// Holds context information for a client that connects with the listener
        /// </summary>
		private class ClientThreadData
		{
            /// <summary>
            /// Owning listener
            /// </summary>
            public Listener Owner
            {
                get { return _owner; }
                set { _owner = value; }
            }

            /// <summary>
            /// For shutting down thread
            /// </summary>
            public bool Die
            {
                get { return _die; }
                set { _die = value; }
            }

            /// <summary>
            /// Object wrapper for the reading thread
            /// </summary>
            public Thread ClientThread
            {
                get { return _thread; }
                set { _thread = value; }
            }

            /// <summary>
            /// client socket
            /// </summary>
            public Socket ClientSocket
            {
                get { return _sock; }
                set { _sock = value; }
            }

            /// <summary>
            /// Reads in packets
            /// </summary>
            public void Go()
			{
                Socket dm = _sock;
                try
                {
				    try 
				    {
					    // read the length of the message from the client
					    byte [] lenBuf = new byte[4];

					    while ( _die == false )
					    {
						    // read in the data from the socket
						    if ( !ReceiveAllData( lenBuf ) )
							    break;

						    // now we get a value for the message length.
						    MemoryStream ms = new MemoryStream( lenBuf );
						    BinaryReader br = new BinaryReader( ms );
						    uint len = br.ReadUInt32();
						    br.Close();
						    ms.Close();

						    // validate the message
                            if (len > 262144)
							    throw new ApplicationException( "Client sent too much data in a message" );

						    // now read the bytes of the message
						    byte[] dataBytes = new byte[len];
						    if ( !ReceiveAllData( dataBytes ) )
							    break;

						    ProcessMessage( dataBytes );
					    }

					    // close the socket and get outta here
					    _sock.Shutdown(SocketShutdown.Both);
					    _sock.Close();
				    } 
				    catch ( Exception e ) 
				    {
                        if (_owner.OnData != null)
						    AsyncHelper.FireAndForget( _owner.OnData, _owner, new TraceDataEventArgs( e ) );
				    }
				    finally 
				    {
					    // get the client out of the list of clients
                        lock (_clients)
                        {
                            for (int i = 0; i < _clients.Count; i++)
                            {
                                if (_clients[i] == this)
                                {
                                    _clients.RemoveAt(i);
                                    break;
                                }
                            }
                        }
				    }
                }
                finally
                {
                    // close the socket
                    if (dm != null)
                        dm.Dispose();
                }
			}
			
            private bool ReceiveAllData( byte[] data )
			{
				try 
				{
					int pos = 0;
					while ( pos < data.Length ) 
					{
						int num = _sock.Receive( data, pos, data.Length-pos, 0 );
                    
						// Zero bytes means the peer closed the connection.
						if ( num == 0 )
							return false;
				        
						pos += num;
					}

					return true;
				}
				catch ( SocketException )
				{
				}

				return false;
			}

			private void ProcessMessage( byte[] data )
			{
				Stream s = new MemoryStream( data );
				TraceData ti = ReadTraceData( s, false, data.Length );
				s.Close();
				
                if (ti != null && _owner.OnData != null )
                    _owner.OnData(_owner, new TraceDataEventArgs(ti));
			}

            private Socket _sock;
            private Thread _thread;
            private volatile bool _die = false;
            private Listener _owner = null;
        }

		private void DoGlobalListener()
		{
            Socket ti = null;
			try 
			{
				ti = new Socket( AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp );

				// Binds to all IPv4 interfaces.
				IPEndPoint ep = new IPEndPoint( IPAddress.Any, _port );
				ti.Bind( ep );

				ti.Listen( 5 );
				// Published only after binding, so Dispose always finds a bound socket to close.
				_listener = ti;

				while ( _die == false ) 
				{
					Socket client = ti.Accept();
					if ( client == null ) 
						break;

                    ClientThreadData ctd = new ClientThreadData();
					ctd.ClientSocket = client;
                    ctd.ClientThread = new Thread(new ThreadStart(ctd.Go));
					ctd.Owner = this;
					ctd.ClientThread.Start();
					lock ( _clients ) 
					{
						_clients.Add( ctd );
					}
				}
			} 
			catch ( Exception e ) 
			{
				if ( !_die && OnData != null )
					AsyncHelper.FireAndForget( OnData, this, new TraceDataEventArgs( e ) );
			}
			finally 
			{
				// Marks the listener as finished even when it ended with an error.
				_die = true;
				_listener = null;

				if ( ti != null )
					ti.Close();

				// close the connections to all clients
				ArrayList savedClients = null;
				lock ( _clients ) 
				{
					// Copy under the lock and join outside it. Each client thread removes itself
					// under the same lock on exit, so joining while holding it would deadlock.
					savedClients = new ArrayList( _clients );
				}

				foreach ( ClientThreadData d in savedClients ) 
				{
					d.Die = true;
					Socket s = d.ClientSocket;
					// Closing the socket makes the pending Receive fail. ReceiveAllData reports
					// that as a disconnect, which ends the client loop.
					if ( s != null )
						s.Close();
					d.ClientThread.Join();
				}
			}
		}

        static private byte[] s_sig = new byte[] { (byte)'T', (byte)'M' };
        /// <summary>
        /// Static, so the list is shared by every Listener instance. Shutting one down closes and
        /// joins every client in it, whichever listener accepted them.
        /// </summary>
        static private ArrayList _clients = new ArrayList();
		#endregion
	}
}
