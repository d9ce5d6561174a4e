using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Microsoft.Win32;
using LANNOLOR.Internal;
using System.Collections.Generic;

namespace LANNOLOR.Trace
{
	/// <summary>
	/// Provides a common interface for clients that wish to utilize the LANNOLOR Trace Utility to log statements to a trace log.
	/// </summary>
	/// <remarks>
	/// The Tracer class has a toggling semantic such that trace statements are only logged when the specified trace level
	/// meets the current criteria for that particular component. Trace statements utilize three different TraceLevels:
	/// <list type="bullet">
	/// <item>
	/// <term>Warning</term>
	/// <description>Something that doesn't demand immediate action, but requires attention if trace statements of a greater detail are being logged.</description>
	/// </item>
	/// <item>
	/// <term>Info</term>
	/// <description>Events that only provide information intended for understanding the state and occurrences of an application (i.e. operation success or failure, method state).</description>
	/// </item>
	/// <item>
	/// <term>Debug</term>
	/// <description>Detailed statements which can include method behaviors, function states, and variable dumps. This is available for diagnosing specific problems</description>
	/// </item>
	/// </list>
	/// 
	/// In many cases, a function will have a prologue and an epilogue. A useful pattern in this scenario is to create a
	/// Tracer instance at the start of the function, which logs a "Begin" statement, and to call <see cref="End"/> (or dispose
	/// the instance) at the end, which logs an "End" statement carrying the elapsed time.
	/// </remarks>
	public sealed class Tracer : IDisposable
	{
		static private object          s_lock;
		private System.Diagnostics.Stopwatch _stopwatch; 
		private string              _message;
		static private Socket       s_sock;
		static private DateTime     s_last_try;
		static private IntPtr       s_handle;
		static private IntPtr       s_pointer;
		static private Mutex        s_listener;
		static private EventWaitHandle	 s_dataAvailable;
		static private Mutex        s_dataGuard;        

		private string     _comp;
		private TraceLevel _level;

		[DllImport("kernel32.dll")]
		private static extern uint GetCurrentThreadId();

		static Tracer()
		{
			s_lock             = new object();
			s_sock             = null;
			s_last_try         = DateTime.MinValue;
			s_handle           = IntPtr.Zero;
			s_pointer          = IntPtr.Zero;
			s_listener         = null;
			s_dataAvailable    = null;
			s_dataGuard        = null;
		}

		/// <summary>
		/// Creates an uninitialized <see cref="Tracer"/> instance.
		/// </summary>
		public Tracer()
		{
			
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		~Tracer()
		{
			// Passing true makes this a no-op, so a Tracer that is never disposed logs no End.
			Dispose(true);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Tracer"/> class, logging a "Begin..." trace statement using the given
		/// trace message, level, and component. Any resulting "End..." trace statement will utilize the same trace level
		/// but will have a message of the form: "End..." where "..." is the original begin message.
		/// </summary>
		/// <param name="level">The trace level for the given statement.</param>
		/// <param name="component">The component associated with the log statement.</param>
		/// <param name="message">The message to associate with the log statement.</param>
		public Tracer(TraceLevel level, string component, string message, params object[] parms)
		{ 
			this.Begin(level, component, null, 0, 0, message, parms);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Tracer"/> class, logging a "Begin..." trace statement using the given
		/// trace message, level, and component. Any resulting "End..." trace statement will utilize the same trace level
		/// but will have a message of the form: "End..." where "..." is the original begin message.
		/// </summary>
		/// <param name="level">The trace level for the given statement.</param>
		/// <param name="component">The component associated with the log statement.</param>
		/// <param name="data">The trace byte data for the given statement.</param>
		/// <param name="index">The index of the beginning of the byte range.</param>
		/// <param name="len">The length of the byte range.</param>
		/// <param name="message">The message to associate with the log statement.</param>
		public Tracer(TraceLevel level, string component, byte[] data, int index, int len, string message, params object[] parms)
		{ 
			this.Begin(level, component, data, index, len, message, parms);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Tracer"/> class, logging a "Begin..." trace statement using the given
		/// trace message, level, data, and component. Any resulting "End..." trace statement will utilize the same trace level
		/// but will have a message of the form: "End..." where "..." is the original begin message.
		/// </summary>
		/// <param name="level">The trace level for the given statement.</param>
		/// <param name="component">The component associated with the log statement.</param>
		/// <param name="data">The trace byte data for the given statement.</param>
		/// <param name="message">The message to associate with the log statement.</param>
		public Tracer(TraceLevel level, string component, byte[] data, string message, params object[] parms)
		{
			// A null data array throws here, before any level check.
			this.Begin( level, component, data, 0, data.Length, message, parms);
		}

		/// <summary>
		/// Begins a trace "block" by having the Tracer instance log an "begin" message and also storing the information
		/// for logging the "end" message.
		/// </summary>
		/// <param name="level">The trace level for the given statement.</param>
		/// <param name="component">The component associated with the log statement.</param>
		/// <param name="message">The message to associate with the log statement.</param>
		public void Begin(TraceLevel level, string component, string message, params object[] parms)
		{
			Begin(level, component, null, 0, 0, message, parms);
		}

		/// <summary>
		/// Begins a trace "block" by having the Tracer instance log an "begin" message and also storing the information
		/// for logging the "end" message.
		/// </summary>
		/// <param name="level">The trace level for the given statement.</param>
		/// <param name="component">The component associated with the log statement.</param>
		/// <param name="data">The trace byte data for the given statement.</param>
		/// <param name="message">The message to associate with the log statement.</param>
		public void Begin(TraceLevel level, string component, byte[] data, string message, params object[] parms)
		{
			Begin(level, component, data, 0, data.Length, message, parms);
		}

		/// <summary>
		/// Begins a trace "block" by having the Tracer instance log an "begin" message and also storing the information
		/// for logging the "end" message.
		/// </summary>
		/// <param name="level">The trace level for the given statement.</param>
		/// <param name="component">The component associated with the log statement.</param>
		/// <param name="data">The trace byte data for the given statement.</param>
		/// <param name="index">The index of the beginning of the byte range.</param>
		/// <param name="len">The length of the byte range.</param>
		/// <param name="message">The message to associate with the log statement.</param>
		public void Begin(TraceLevel level, string component, byte[] data, int index, int len, string message, params object[] parms)
		{
			// A trace level above the component's configured level is filtered out. Nothing is
			// stored, so a later End, Pause or Unpause does nothing when the stopwatch was never
			// created.
			if(level > GetCurrentLevel(component))
			{
				return;
			}

			lock (this)
			{
				if(_stopwatch == null)
				{
					_stopwatch = new Stopwatch();
				}

				// Start resumes without resetting, so calling Begin twice without End adds to the
				// running time. End resets the stopwatch.
				_stopwatch.Start();

				_comp = component;
				_level = level;
				if(parms != null && parms.Length > 0)
				{
					_message = String.Format(message, parms);
				}
				else
				{
					_message = message;
				}
				Trace(_level, _comp, data, index, len, "Begin: {0}", _message);
			}
		}

		/// <summary>
		/// Pauses the tracer without setting the end. Maintains the "begin" trace message associations.
		/// </summary>
		public void Pause()
		{
			lock (this)
			{
				// Pause logs only while the stopwatch is running, and Unpause only while it is
				// stopped. Repeated calls therefore add no extra entries.
				if(_stopwatch == null || !_stopwatch.IsRunning)
				{
					return;
				}

				_stopwatch.Stop();

				string endMessageStr = String.Format("Paused: {0}", _message);

				Trace(_level, _comp, endMessageStr);
			}
		}

		/// <summary>
		/// Unpauses the tracer. Does not reset the message.
		/// </summary>
		public void Unpause()
		{
			lock (this)
			{
				if(_stopwatch == null || _stopwatch.IsRunning)
				{
					return;
				}

				string endMessageStr = String.Format("Unpaused: {0}", _message);

				_stopwatch.Start();

				Trace(_level, _comp, endMessageStr);
			}
		}

		/// <summary>
		/// Ends a trace "block" by logging an "end" message and also resetting the trace "block" semantics for the instance.
		/// </summary>
		public void End()
		{
			lock (this)
			{
				if(_stopwatch == null)
				{
					return;
				}

				_stopwatch.Stop();

				// Elapsed is read before Reset. Reversing the two lines would always log 0.000
				// secs.
				string endMessageStr = String.Format("End ({0} secs): {1}", _stopwatch.Elapsed.TotalSeconds.ToString("f3"), _message);

				_stopwatch.Reset();

				Trace(_level, _comp, endMessageStr);
			}
		}

		/// <summary>
		/// The level is cached per component, with case-insensitive names. The 300 ms timer marks
		/// every entry stale, so a registry change takes effect within about 300 ms on the next
		/// trace call.
		/// </summary>
		static public TraceLevel GetCurrentLevel(string component)
		{
			lock(s_lastLevels)
			{
				TraceLevelFetchInfo fetchInfo = null;
				if(s_lastLevels.TryGetValue(component, out fetchInfo) == false)
				{
					fetchInfo = new TraceLevelFetchInfo();
					fetchInfo.Refresh       = true;
					// A component with no registry value stays Off, so its statements are dropped.
					fetchInfo.LastTraceLevel = TraceLevel.Off;

					s_lastLevels[component] = fetchInfo;
				}

				if(fetchInfo.Refresh == false)
				{
					return fetchInfo.LastTraceLevel;
				}

				if(s_refreshTimer == null)
				{
					// The timer is created on the first lookup and is never disposed. Its callback
					// takes the same lock as this method.
					s_refreshTimer = new Timer(new TimerCallback(RefreshTimer_Pop), null, 0, 300);
				}

				using(RegistryKey rk = GetRegistryKey())
				{
					if(rk != null)
					{
						// The key comes from the global or per-user hive, depending on the
						// GlobalTracing setting.
						string level = (string)rk.GetValue("LANNOLORTraceLevel-" + component);
						if(level != null && level.Length > 0)
						{
							// The registry value is parsed as an integer and cast directly. A
							// non-numeric value throws out of the trace call.
							fetchInfo.LastTraceLevel = (TraceLevel)Int32.Parse(level);
						}
					}
				}

				fetchInfo.Refresh = false;
				return fetchInfo.LastTraceLevel;
			}
		}

		/// <summary>
		/// Logs a trace statement with level, component, message, and optional additional parameters.
		/// </summary>
		/// <param name="level">The trace level for the given statement. This has a default value of Info since most trace statements will be of type Info.</param>
		/// <param name="component">The component associated with the log statement.</param>
		/// <param name="message">The message to associate with the log statement.</param>
		/// <param name="parms">An optional list of parameters that match the tokens in the given message. This list of parameters will be stringized
		/// if necessary and placed in the traced message based on pairwise token association (ie. 1st parameter replaces {0} in message, 2nd parameter
		/// replaces {1} in message, and so on.</param>
		static public void Trace(TraceLevel level, string component, byte[] data, string message, params object[] parms)
		{
			Trace(level, component, data, 0, data.Length, message, parms);
		}

		/// <summary>
		/// Logs a trace statement with level, component, message, and optional additional parameters.
		/// </summary>
		/// <param name="level">The trace level for the given statement. This has a default value of Info since most trace statements will be of type Info.</param>
		/// <param name="component">The component associated with the log statement.</param>
		/// <param name="message">The message to associate with the log statement.</param>
		/// <param name="parms">An optional list of parameters that match the tokens in the given message. This list of parameters will be stringized
		/// if necessary and placed in the traced message based on pairwise token association (ie. 1st parameter replaces {0} in message, 2nd parameter
		/// replaces {1} in message, and so on.</param>
		static public void Trace(TraceLevel level, string component, string message, params object[] parms)
		{
			Trace(level, component, null, 0, 0, message, parms);
		}

		/// <summary>
		/// Logs a trace statement with level, component, message, and optional additional parameters.
		/// </summary>
		/// <param name="level">The trace level for the given statement. This has a default value of Info since most trace statements will be of type Info.</param>
		/// <param name="component">The component associated with the log statement.</param>
		/// <param name="message">The message to associate with the log statement.</param>
		/// <param name="parms">An optional list of parameters that match the tokens in the given message. This list of parameters will be stringized
		/// if necessary and placed in the traced message based on pairwise token association (ie. 1st parameter replaces {0} in message, 2nd parameter
		/// replaces {1} in message, and so on.</param>
		static public void Trace(TraceLevel level, string component, byte[] data, int index, int len, string message, params object[] parms)
		{
			if(level > GetCurrentLevel(component))
			{
				return;
			}

			TraceData     e  = new TraceData();

			// The version number and the field layout must match what the listener expects from
			// Listener.GetSerializedTraceData.
			e.Version     = 2;
			e.Component   = component;
			e.Data        = data;
			e.Level       = level;
			e.Message     = message;
			if(parms != null && parms.Length > 0)
			{
				e.Message = String.Format(message, parms);
			}
			e.ProcessId   = System.Diagnostics.Process.GetCurrentProcess().Id;
			e.ThreadId    = (int)GetCurrentThreadId();
			e.Module      = "";
			e.Machine     = System.Environment.MachineName;
			e.ProcessName = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
			e.Time        = DateTime.MinValue;
			e.ClientTime  = DateTime.Now;
			e.Username    = System.Environment.UserName;

			// The index and length describe the data byte range. The whole serialized buffer is
			// then sent.
			byte[] test    = Listener.GetSerializedTraceData(e, false, index, len);
			SendTrace(test, 0, test.Length);
		}

		static public void Initialize()
		{
		}

		static public void Uninitialize()
		{
			lock (s_lock)
			{
				CloseSocket(true);
				CleanupShared();
			}
		}

		static private void RefreshTimer_Pop(object state)
		{
			lock(s_lastLevels)
			{
				foreach(string comp in s_lastLevels.Keys)
				{
					s_lastLevels[comp].Refresh = true;
				}
			}
		}
        
		static private void SendTrace(byte[] msg, int index, int len)
		{
			// Entries larger than 256 KB (262144 bytes) are dropped silently.
			if(len > 262144)
			{
				return;
			}

			// One lock covers the socket and the shared memory, so entries from different threads
			// are never interleaved.
			lock (s_lock)
			{
				if (GetGlobalMode() == true)
				{
					SendGlobalTrace(msg, index, len);
				}
				else
				{
					SendUserTrace(msg, index, len);
				}
			}
		}

		static private bool GetGlobalMode()
		{
			using (RegistryKey key = GetRegistryKey(false))
			{
				if (key == null)
				{
					// When the settings key is missing, global mode is used, which sends over TCP.
					return true;
				}

				// The value is cast to int, so it must be stored as a DWORD. A string value would
				// throw.
				int mode = (int)key.GetValue("GlobalTracing", 1); // default to global mode is the registry value is not found
				return (mode == 0 ? false : true);
			}
		}

		static private bool IsListenerActive()
		{
			try
			{
				// The listener holds this mutex for as long as it runs. A zero timeout turns the
				// wait into a probe, and the mutex is released at once when taken.
				if (s_listener.WaitOne(0, false) == true)
				{
					// We got it, ok ... listener is not active
					s_listener.ReleaseMutex();

					return false;
				}

				// Could not aquire mutex, listener process is active
				return true;
			}
			catch(AbandonedMutexException)
			{
				// This is not expected to happend, but is here just in case
				s_listener.ReleaseMutex();
			}

			return false;
		}

		static private unsafe void SendUserTrace(byte[] msg, int index, int len)
		{
			if (s_handle == IntPtr.Zero)
			{
				InitShared();
			}

			if (s_handle == IntPtr.Zero)
			{
				return; // no handle
			}

			int attempt = 0;

			// This is here to prevent starvation of events ...
			while (attempt < 5)
			{
				try
				{
					// When the listener's mutex can be taken, no listener is running. The entry is
					// dropped so nothing piles up in the block.
					if(IsListenerActive() == false)
					{
						// No listener, we're done here ... no use trying to cram something into the queue maybe
						break;
					}

					// On AbandonedMutexException this thread already owns the mutex, so the
					// finally release stays balanced.
					s_dataGuard.WaitOne();
				}
				catch (AbandonedMutexException)
				{
					//Clear shared memory if a thread aborts/terminates while reading/writing
					int* pNum = (int*)s_pointer.ToPointer();
					*pNum = 0;
				}

				try
				{
					// The listener is signalled before the write. It cannot read until the guard
					// mutex is released in the finally block.
					s_dataAvailable.Set();

					if(WriteTraceEntry(msg, index, len) == true)
					{
						// Try again ...
						attempt++;
						Thread.Sleep(10); // Give the listener a chance to consume it
					}
					else
					{
						break; // The while loop ...
					}
				}
				catch(Exception)
				{
					int* pNum = (int*)s_pointer.ToPointer();
					*pNum = 0;
					attempt++;
				}
				finally
				{
					s_dataGuard.ReleaseMutex();
				}
			}
		}

		static private unsafe bool WriteTraceEntry(byte[] msg, int index, int len)
		{
			byte* memPool = (byte*)s_pointer.ToPointer();
			int* pLen = (int*)memPool;

			// -1 means that the listener process has taken over the pump ... we're done here
			if (*pLen == -1)
			{
				return false; // The while loop ...
			}

			// find the open slot ...
			int offset = 0;
			// Shared block layout: a run of [int length][payload] slots ending at a zero length. A
			// first int of -1 means the listener has taken the block over, so nothing more is
			// written.
			while (*pLen != 0)
			{
				// move the offset a full 4 bytes to skip over the length
				offset += 4 + *pLen;

				// if it will not fit at all, give up
				if (offset + 4 + len >= Listener.SHARED_DATA_LEN)
				{
					return true; // The while loop ...
				}

				// This trace entry wasn't null, check the next slot ...
				pLen = (int*)(memPool + offset);
			}

			// the entry and its 4-byte zero terminator must both fit
			if (offset + 4 + len + 4 > Listener.SHARED_DATA_LEN)
			{
				return true; // The while loop ...
			}

			// msg[0] throws on an empty array. SendUserTrace catches that, resets the block's
			// first length to zero and releases the guard.
			fixed (byte* p = &msg[0])
			{
				// set length
				*pLen = len;

				// write data
				Marshal.Copy(msg, 0, new IntPtr(memPool + offset + 4), len);

				// null-terminate the array
				pLen = (int*)((memPool + offset + 4) + len);
				*pLen = 0;
			}

			return false; // The while loop ...
		}

		static private void InitShared()
		{
			try
			{
				Listener.InitShared(
						ref s_handle, 
						ref s_pointer, 
						ref s_dataGuard, 
						ref s_dataAvailable, 
						ref s_listener, 
						false);
			}
			catch (Exception)
			{
				// If setup fails partway, everything is released so the handle stays zero. The
				// next trace call then retries.
				CleanupShared();
			}
		}

		static private void CleanupShared()
		{
			Listener.CleanupShared(
					ref s_handle, 
					ref s_pointer, 
					ref s_dataGuard, 
					ref s_dataAvailable, 
					ref s_listener, 
					false);
		}

		static private void SendGlobalTrace(byte[] msg, int index, int len)
		{
			try
			{
				if (s_sock == null)
				{
					s_sock = OpenSocket(); // will return NULL if it can't (i.e. listener is not running)
				}

				if (s_sock == null)
				{
					return; // no socket connection
				}

				int sent = s_sock.Send(msg, index, len, SocketFlags.None);
				// A short send is treated as a broken connection. The socket is closed and
				// reopened on a later trace call.
				if (sent != len)
				{
					throw new ApplicationException("Failed to send full message");
				}
			}
			catch (Exception)
			{
				// The socket is closed without a shutdown. The entry that failed is lost.
				CloseSocket(false);
			}
		}

		static private IPAddress GetHost(int tmo)
		{
			try
			{
				string name = "127.0.0.1";
				using (RegistryKey key = GetRegistryKey())
				{
					if (key != null)
					{
						string host = (string)key.GetValue("LANNOLORTraceHost");
						if (host != null && host.Length > 0)
						{
							name = host;
						}
					}
				}

				IPAddress ip = null;
				if (IPAddress.TryParse(name, out ip))
				{
					return ip;
				}

				// A timeout of zero means the DNS lookup is waited on with no limit.
				DateTime expireTime = DateTime.MaxValue;
				if (tmo != 0)
				{
					expireTime = DateTime.Now.AddMilliseconds(tmo);
				}

				IAsyncResult ar = Dns.BeginGetHostEntry(name, null, null);
				while (DateTime.Now <= expireTime && !ar.IsCompleted)
				{
					Thread.Sleep(1);
				}

				if (ar.IsCompleted)
				{
					//Find the first IPv4 address and return that
					IPHostEntry ie = Dns.EndGetHostEntry(ar);
					for (int i = 0; i < ie.AddressList.Length; i++)
					{
						if (ie.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
						{
							ip = ie.AddressList[i];
							break;
						}
					}
					// When the name has no IPv4 address, this returns null and no connection is
					// made.
					return ip;
				}
			}
			catch (Exception)
			{
			}

			return null;
		}

		static private Socket OpenSocket()
		{
			Socket sock = null;

			try
			{
				int tmo = 1000;

				//Default Port
				ushort port = 9000;

				//10 seconds
				int tempDelay = 10;

				using (RegistryKey key = GetRegistryKey())
				{
					if (key != null)
					{
						string val = (string)key.GetValue("LANNOLORTracePort");
						if (val != null && val.Length > 0)
						{
							// The port, timeout and retry interval must be stored as registry
							// strings. A value that does not parse fails the connect and starts
							// the backoff.
							port = UInt16.Parse(val);
						}

						val = (string)key.GetValue("LANNOLORTraceTimeout");
						if (val != null && val.Length > 0)
						{
							tmo = Int32.Parse(val);
						}

						val = (string)key.GetValue("LANNOLORTraceRetryInterval");
						if (val != null && val.Length > 0)
						{
							tempDelay = Int32.Parse(val);
						}
					}
				}

				// The retry interval is in seconds. After a failed connect, further attempts are
				// skipped until it passes, which is 10 s by default.
				TimeSpan tempDelayTimeSpan = new TimeSpan(0, 0, tempDelay);

				if (s_last_try + tempDelayTimeSpan >= DateTime.Now)
				{
					return null;
				}

				IPAddress ip = GetHost(tmo);
				if (ip == null)
				{
					s_last_try = DateTime.Now;
					return null;
				}

				sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

				IPEndPoint ep = new IPEndPoint(ip, port);

				IAsyncResult ar = sock.BeginConnect(ep, null, null);
				DateTime expireTime = DateTime.MaxValue;
				if (tmo != 0)
				{
					expireTime = DateTime.Now.AddMilliseconds(tmo);
				}

				while (DateTime.Now <= expireTime && !ar.IsCompleted)
				{
					Thread.Sleep(1);
				}

				if (ar.IsCompleted)
				{
					sock.EndConnect(ar);
					// A successful connect clears the backoff, so the next failure starts a fresh
					// interval.
					s_last_try = DateTime.MinValue;
					return sock;
				}
			}
			catch (Exception)
			{
			}

			// Every failure, including a timed-out connect, restarts the backoff interval.
			s_last_try = DateTime.Now;
			if (sock != null)
			{
				sock.Dispose();
			}
			return null;
		}

		static private void CloseSocket(bool graceful)
		{
			try
			{
				// The using block disposes s_sock even when Shutdown throws. The field is cleared
				// after either path.
				using(s_sock)
				{
					if (s_sock != null)
					{
						if (graceful == true)
						{
							s_sock.Shutdown(SocketShutdown.Both);
							s_sock.Close();
						}
						s_sock.Dispose();
					}
				}
			}
			catch (Exception)
			{
			}

			s_sock = null;
		}

		#region Disposal Members

		public void Dispose()
		{
			Dispose(false);
		}

		/// <summary>
		/// When the finalizer runs, End is skipped because the object's state may already be gone.
		/// Only an explicit Dispose logs the End entry.
		/// </summary>
		private void Dispose(bool final)
		{
			// nothing to dispose if it's just the destructor that's called
			if (final == true)
			{
				return;
			}

			End();
		}

		#endregion

		static private RegistryKey GetRegistryKey()
		{
			return (GetRegistryKey(true));
		}

		static private RegistryKey GetRegistryKey(bool checkGlobalMode)
		{
			try
			{
				RegistryKey key = null;
				// Passing false skips the GetGlobalMode lookup. GetGlobalMode calls this method,
				// so the check would otherwise recurse without end.
				if (checkGlobalMode == false || GetGlobalMode() == true)
				{
					key = Registry.LocalMachine; // In global mode, use the single global settings key...
				}
				else
				{
					key = Registry.CurrentUser;  // ... otherwise, use the user-specific settings path
				}

				key = key.OpenSubKey(@"Software\CORe\Trace");
				return key;
			}
			catch (Exception)
			{
			}

			return null;
		}

		private class TraceLevelFetchInfo
		{
			public bool       Refresh       { get; set; }
			public TraceLevel LastTraceLevel { get; set;  }
		}

		static private Dictionary<string, TraceLevelFetchInfo> s_lastLevels = new Dictionary<string, TraceLevelFetchInfo>(StringComparer.OrdinalIgnoreCase);
		static private Timer                                   s_refreshTimer = null; // Forces a re-evaluate of the trace level for each component every 300 ms
	}
}
