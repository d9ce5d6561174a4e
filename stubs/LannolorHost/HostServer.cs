// Stands in for the host that 003's LANNOLOR.Host sessions (TcpSession, Logon) talk to over TCP:
// a loopback server that opens conversations, checks logons against its own user list, answers
// with terminal information and security bits, takes password changes, records logons
// (CORSYNC0), gives legacy user ids (CORESEC0) and hands application data to a handler.
// The client finds it through HKLM\Software\CORe\IP ("Host: <name>" = 127.0.0.1,
// "<name> Port" = Port, "TTable ID", "UseIP" = "Y").
namespace LannolorHost
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Net;
	using System.Net.Sockets;
	using System.Security.Cryptography;
	using System.Text;
	using System.Threading;

	public class HostServer : IDisposable
	{
		// LANNOLOR.Host.LogonResponse values
		public const byte LogonOk = 0, Expired = 4, NotFound = 6;

		private class User
		{
			public string Name, Password, LegacyId;
			public byte[] SecurityBits;
			public bool Expired;
		}

		private readonly TcpListener _listener;
		private readonly Dictionary<string, User> _users = new Dictionary<string, User>(StringComparer.OrdinalIgnoreCase);
		private readonly List<string> _logon_records = new List<string>();
		private readonly RSACryptoServiceProvider _rsa = new RSACryptoServiceProvider(1024);
		private long _next_conv = 0x1000;
		private volatile bool _stop;

		// The host application: (application name, request) -> reply. Without one, the request
		// is sent back.
		public Func<string, byte[], byte[]> Application { get; set; }

		// Seconds of the terminal security timeout sent in the logon header.
		public short SecurityTimeout { get; set; }

		public HostServer(int port)
		{
			_listener = new TcpListener(IPAddress.Loopback, port);
		}

		public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

		// CORSYNC0 logon records: "user product version".
		public string[] LogonRecords { get { lock (_logon_records) return _logon_records.ToArray(); } }

		public void AddUser(string name, string password, byte[] securityBits, bool expired)
		{
			User u = new User();
			u.Name = name;
			u.Password = password;
			u.LegacyId = name.Length > 8 ? name.Substring(0, 8).ToUpper() : name.ToUpper();
			u.SecurityBits = securityBits ?? new byte[16];
			u.Expired = expired;
			lock (_users) _users[name] = u;
		}

		public string GetPassword(string name)
		{
			lock (_users) return _users[name].Password;
		}

		public void Start()
		{
			_listener.Start();
			Thread t = new Thread(AcceptLoop);
			t.IsBackground = true;
			t.Start();
		}

		public void Dispose()
		{
			_stop = true;
			_listener.Stop();
		}

		private void AcceptLoop()
		{
			try
			{
				while (!_stop)
				{
					Socket s = _listener.AcceptSocket();
					Thread t = new Thread(delegate() { Serve(s); });
					t.IsBackground = true;
					t.Start();
				}
			}
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
		}

		private static byte[] Read(Socket s, int len)
		{
			byte[] b = new byte[len];
			int pos = 0;
			while (pos < len)
			{
				int n = s.Receive(b, pos, len - pos, SocketFlags.None);
				if (n == 0)
					throw new EndOfStreamException();
				pos += n;
			}
			return b;
		}

		private void Serve(Socket s)
		{
			using (s)
			{
				try
				{
					// Open request: type 5 (7 = enhanced), location 15, application 8, UTC offset 2.
					byte[] open = Read(s, 26);
					bool enhanced = open[0] == 7;
					string app = Encoding.ASCII.GetString(open, 16, 8).Trim();
					long conv = Interlocked.Increment(ref _next_conv);
					byte[] nonce = new byte[8];
					new Random().NextBytes(nonce);

					MemoryStream ms = new MemoryStream();
					BinaryWriter bw = new BinaryWriter(ms);
					bw.Write((byte)0);
					bw.Write(conv);
					if (enhanced)
					{
						// nonce, then the key: 3-byte exponent and 128-byte modulus
						RSAParameters p = _rsa.ExportParameters(false);
						bw.Write(nonce);
						bw.Write(new byte[3 - p.Exponent.Length]);
						bw.Write(p.Exponent);
						bw.Write(p.Modulus);
					}
					s.Send(ms.ToArray());

					User user = Logon(s, ReadRequest(s), enhanced, nonce);
					if (user == null)
						return;

					while (!_stop)
					{
						byte[] req = ReadRequest(s);
						byte[] reply;
						if (user.Expired)
						{
							reply = ChangePassword(user, req, enhanced);
							if (reply == null)
								return;
						}
						else if (app == "CORSYNC0")
						{
							lock (_logon_records)
								_logon_records.Add(Encoding.ASCII.GetString(req, 10, 8).Trim() + " " +
									Encoding.ASCII.GetString(req, 2, 5).Trim() + " " + req[7] + "." + req[8] + "." + req[9]);
							reply = new byte[] { 0xC3, 0 };
						}
						else if (app == "CORESEC0")
						{
							reply = new byte[11];
							reply[0] = 0xC3;
							Encoding.ASCII.GetBytes(user.LegacyId.PadRight(8), 0, 8, reply, 3);
						}
						else
						{
							Func<string, byte[], byte[]> a = Application;
							byte[] data = a != null ? a(app, req) : req;
							reply = new byte[data.Length + 1];
							reply[0] = 0xC3;		// write control character
							data.CopyTo(reply, 1);
						}
						s.Send(HostBuffer(reply));
					}
				}
				catch (EndOfStreamException) { }
				catch (SocketException) { }
				catch (ObjectDisposedException) { }
			}
		}

		// Reads client buffers (type 3, big-endian length with the 12-byte header, flag, conv id;
		// at least 32 bytes on the wire) up to the one flagged 0x10, and joins their data.
		private static byte[] ReadRequest(Socket s)
		{
			MemoryStream data = new MemoryStream();
			while (true)
			{
				byte[] type = Read(s, 1);
				if (type[0] == 6)
				{
					Read(s, 3);		// keep-alive
					continue;
				}
				if (type[0] != 3)
					throw new EndOfStreamException();
				byte[] hdr = Read(s, 11);
				int len = (hdr[0] << 8) | hdr[1];
				byte[] body = Read(s, Math.Max(len, 32) - 12);
				data.Write(body, 0, len - 12);
				if (hdr[2] == 0x10)
					return data.ToArray();
			}
		}

		private static string Uncomplement(byte[] b, int index, int len)
		{
			byte[] r = new byte[len];
			for (int i = 0; i < len; i++)
				r[i] = (byte)~b[index + i];
			return Encoding.ASCII.GetString(r);
		}

		private User Logon(Socket s, byte[] req, bool enhanced, byte[] nonce)
		{
			User user;
			bool ok;
			if (enhanced)
			{
				string name = Uncomplement(req, 1, 40);
				lock (_users) _users.TryGetValue(name.Trim(), out user);
				ok = user != null && Equal(Hash(name, user.Password, nonce), req, 41);
			}
			else
			{
				string name = Uncomplement(req, 1, 8).Trim();
				string pwd = Uncomplement(req, 9, 8).Trim();
				lock (_users) _users.TryGetValue(name, out user);
				ok = user != null && Fit(user.Password, 8).ToUpper() == pwd;
			}

			byte response = !ok ? NotFound : user.Expired ? Expired : LogonOk;
			s.Send(HostBuffer(LogonInfo(response, ok ? user.SecurityBits : null)));
			return ok ? user : null;
		}

		// A password change after Expired: logon type, old and new password, application.
		private byte[] ChangePassword(User user, byte[] req, bool enhanced)
		{
			string old_pwd, new_pwd;
			if (enhanced)
			{
				old_pwd = Uncomplement(_rsa.Decrypt(Slice(req, 1, 128), true), 0, 40).Trim();
				new_pwd = Uncomplement(_rsa.Decrypt(Slice(req, 129, 128), true), 0, 40).Trim();
			}
			else
			{
				old_pwd = Uncomplement(req, 1, 8).Trim();
				new_pwd = Uncomplement(req, 9, 8).Trim();
				if (Fit(user.Password, 8).ToUpper() != old_pwd)
					old_pwd = null;
			}
			if (old_pwd == null || (enhanced && old_pwd != user.Password) || new_pwd.Length == 0)
				return LogonInfo(NotFound, null);
			user.Password = new_pwd;
			user.Expired = false;
			return LogonInfo(LogonOk, user.SecurityBits);
		}

		private static byte[] Slice(byte[] b, int index, int len)
		{
			byte[] r = new byte[len];
			Array.Copy(b, index, r, 0, len);
			return r;
		}

		private static string Fit(string s, int len)
		{
			return s.Length > len ? s.Substring(0, len) : s;
		}

		private static bool Equal(byte[] a, byte[] b, int index)
		{
			if (b.Length < index + a.Length)
				return false;
			for (int i = 0; i < a.Length; i++)
				if (a[i] != b[index + i])
					return false;
			return true;
		}

		// SHA-256(nonce + SHA-256(lower-case user + complemented 40-byte password)).
		private static byte[] Hash(string name, string password, byte[] nonce)
		{
			using (SHA256 sha = SHA256.Create())
			{
				byte[] user = Encoding.ASCII.GetBytes(name.TrimEnd().ToLower());
				byte[] pwd = Encoding.ASCII.GetBytes(Fit(password, 40).PadRight(40));
				for (int i = 0; i < pwd.Length; i++)
					pwd[i] = (byte)~pwd[i];
				byte[] ph1 = sha.ComputeHash(Concat(user, pwd));
				return sha.ComputeHash(Concat(nonce, ph1));
			}
		}

		private static byte[] Concat(byte[] a, byte[] b)
		{
			byte[] r = new byte[a.Length + b.Length];
			a.CopyTo(r, 0);
			b.CopyTo(r, a.Length);
			return r;
		}

		// Logon answer: version, response and, on success, the terminal table of the location.
		private static byte[] LogonInfo(byte response, byte[] bits)
		{
			MemoryStream ms = new MemoryStream();
			BinaryWriter bw = new BinaryWriter(ms, Encoding.ASCII);
			bw.Write((byte)1);
			bw.Write(response);
			if (response == LogonOk)
			{
				bw.Write(Encoding.ASCII.GetBytes(DateTime.Now.ToString("MM-dd-yy")));
				bw.Write(bits);
				// client, country, IMAC set, institution, init program, printer, office (last
				// two digits), tranlog, help bypass, VTAM id, node id, office (first two), DR site
				bw.Write(Encoding.ASCII.GetBytes("0001000100010001INI010001N" + "VTAM0001" + "NODE0001" + "00N"));
			}
			return ms.ToArray();
		}

		// Host buffer: big-endian total length, type 0x10 (complete, client may send), host
		// header (length byte, then entries: type 1 = security timeout seconds), data.
		private byte[] HostBuffer(byte[] data)
		{
			int len = 3 + 5 + data.Length;
			byte[] b = new byte[len];
			b[0] = (byte)(len >> 8);
			b[1] = (byte)len;
			b[2] = 0x10;
			b[3] = 5;
			b[4] = 4;
			b[5] = 1;
			b[6] = (byte)(SecurityTimeout >> 8);
			b[7] = (byte)SecurityTimeout;
			data.CopyTo(b, 8);
			return b;
		}
	}
}
