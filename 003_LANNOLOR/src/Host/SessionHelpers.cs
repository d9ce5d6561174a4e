/*
 * Static helpers shared by the session classes: they write hex-dump trace entries to a file set in
 * the registry, parse and build the fixed-width logon records exchanged with the host, and run a
 * window-message handshake that lets a debugger attach to a session. ReadLogonInfo saves the host
 * header bytes on the session through ReadHostHeader, and GetSecurityTimeout and GetSessionId walk
 * those saved bytes as length/type records. PrepareLogonInfo and PrepareEnhancedLogonInfo
 * serialise the session's credentials and TerminalInfo, the kind of object ReadLogonInfo stores;
 * the enhanced variant widens credentials to 40 characters and protects them with RSA-OAEP or a
 * salted SHA-256 digest. CheckForDebugger drives EnumWindows, whose per-window callback ends up in
 * DebugWndCallback and DebuggerAttach. Session fields are copied under lock(ses), and the trace
 * and debugger paths log or swallow their own failures.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Security.Policy;
using System.Net;
using System.Threading;
using Microsoft.Win32;
using System.Security.Cryptography;


namespace LANNOLOR.Host
{
    /// <summary>Session helper class.</summary>
    ///
    /// <remarks>This class holds some static helper methods which
    ///          are used by the sessions classes.</remarks>
    internal class SessionHelpers
    {
        // Windows API calls.
        [DllImport("user32", CharSet=CharSet.Auto)]
        public static extern uint RegisterWindowMessage(string name);
        /// <summary>
        /// Returns zero when the target window fails to answer within the timeout or the call
        /// fails; the window's reply lands in ret. DebugWndCallback relies on that zero to tell a
        /// silent window from one that answered.
        /// </summary>
        [DllImport("user32", CharSet=CharSet.Auto)]
        public static extern int SendMessageTimeout(
            int hWnd, uint Msg, int wParam, int lParam,
            uint flags, uint timeout, ref uint ret);

        #region Debugger Support
        // These are declared here for the "attach a debugger" function.
        // See CheckForDebugger().
        public static readonly uint ms_debug_msg_id = RegisterWindowMessage("LANNOLORHostDebuggerQueryMsg");

        /// <summary>
        /// Laid out sequentially to match the Win32 COPYDATASTRUCT sent with WM_COPYDATA: a
        /// caller-defined value, a byte count and a pointer to the bytes. lpData must point at
        /// pinned memory for the whole SendMessage call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public unsafe struct CopyDataStruct
        {
            public IntPtr dwData;
            public uint cbData;
            public unsafe byte* lpData;
        }
        /// <summary>
        /// Overload used for WM_COPYDATA, where lParam is the address of a CopyDataStruct; it
        /// blocks until the receiving window has handled the message.
        /// </summary>
        [DllImport("user32", CharSet=CharSet.Auto)]
        public static extern int SendMessage(
            int hWnd, uint Msg, int wParam, ref CopyDataStruct cd);
        /// <summary>
        /// Plain overload used for the registered debugger message, where the reply is the only
        /// data returned.
        /// </summary>
        [DllImport("user32", CharSet=CharSet.Auto)]
        public static extern int SendMessage(
            int hWnd, uint Msg, int wParam, int lParam);

        /// <summary>
        /// Callback shape for EnumWindows: return nonzero to keep enumerating and zero to stop.
        /// </summary>
        public delegate int EnumWindowsCallback(int hWnd, int param);
        [DllImport("user32", CharSet=CharSet.Auto)]
        public static extern int EnumWindows(EnumWindowsCallback cb, int param);
        #endregion

        /// <summary>Writes a trace message.</summary>
        public static void Trace(SessionTraceLevel level, long convid,
            byte[] data, int start, int len, string message, Exception e)
        {
            // Everything below runs under a catch-all. A missing registry key, a bad size value, a
            // locked file or a buffer index out of range therefore drops the entry without
            // reaching the caller.
            try {
                RegistryKey key = Registry.LocalMachine;
                string trace = null;
                string file = null;
                int max = 0;

                // OpenSubKey opens the key read-only; if there is no key, tracing is off.
                key = key.OpenSubKey("Software\\CORe\\IP");
                if (key == null) {
                    return;
                }
                try {
                    trace = (string)(key.GetValue("Tracing"));
                    // An empty Tracing value, or one starting with '0', turns tracing off
                    // entirely.
                    if (trace == null || trace.Length <= 0
                        || trace[0] == '0') {
                        return;
                    }

                    SessionTraceLevel l = SessionTraceLevel.Nothing;
                    try {
                        // The value is read as the numeric threshold; a non-numeric value leaves
                        // the threshold at SessionTraceLevel.Nothing.
                        l = (SessionTraceLevel)(int.Parse(trace));
                    }
                    catch (Exception) {
                    }

                    // Messages above the threshold are skipped. For example, with Tracing set to
                    // "2", a message whose level converts to 3 is not written.
                    if (level > l) {
                        return;
                    }
                    file = (string)(key.GetValue("TraceFile"));
                    // The size limit is in kilobytes and defaults to "4096" when absent. A
                    // non-numeric value makes Convert.ToInt32 throw, and the outer catch drops the
                    // entry.
                    trace = (string)(key.GetValue("TraceFileMaxSize", "4096"));
                    max = Convert.ToInt32(trace);
                    // trace is reused to hold the EBCDIC flag. The finally below closes the key on
                    // every path, including the early returns.
                    trace = (string)(key.GetValue("TraceDataInEbcdic"));
                }
                finally {
                    if (key != null) {
                        ((IDisposable)(key)).Dispose();
                    }
                }

                bool ibm = false;
                // A value starting with 1, y, Y, t or T selects EBCDIC rendering for the character
                // column of the dump; anything else, or no value, uses ASCII.
                if (trace != null && trace.Length > 0) {
                    if (trace[0] == '1' || trace[0] == 'y' || trace[0] == 'Y'
                        || trace[0] == 'T' || trace[0] == 't') {
                        ibm = true;
                    }
                }

                // Null means the file stayed locked through every retry or its directory does not
                // exist.
                FileStream stream = OpenTraceFile(file);
                if (stream == null) {
                    return;
                }
                long s = stream.Length;
                // The size is checked before writing. With the default 4096, the file is emptied
                // once it exceeds 4,194,304 bytes, so the log restarts instead of growing.
                if (s > max * 1024) {
                    stream.Seek(0, SeekOrigin.Begin);
                    stream.SetLength(0);
                }

                // On little-endian machines this reverses the id's byte order before it is printed
                // as 16 hex digits.
                convid = IPAddress.NetworkToHostOrder(convid);
                StreamWriter writer = new StreamWriter(stream);
                // Each entry starts on a new line with the local time, the id, the level name and
                // the message.
                writer.Write(writer.NewLine + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
                writer.Write(" - 0x");
                writer.Write(convid.ToString("x16"));
                writer.Write(": " + level);
                writer.Write(" - ");
                writer.WriteLine(message);
                if (e != null) {
                    writer.WriteLine(writer.NewLine + e.ToString());
                }
                if (len > 0 && data != null) {
                    writer.Write(writer.NewLine + "Data length: ");
                    writer.Write(len);
                    writer.WriteLine("        Data buffer:");
                    // The column header uses Write, not WriteLine. The first pass of the loop
                    // below ends that header line with a WriteLine of two spaces, because offset
                    // and line are still null then.
                    writer.Write((@"          00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F   0123456789ABCDEF"));
                    string offset = null;
                    string line = null;
                    trace = null;

                    // start + len must not exceed data.Length. Every 16 bytes the finished row is
                    // written, and a new row begins with an 8-digit hex offset counted from start,
                    // not from the array's beginning.
                    for (int x = 0; x < len; x++) {
                        int i = (x + start);
                        if ((x % 16) == 0) {
                            trace = offset + "  " + line;
                            writer.WriteLine(trace);
                            trace = "";
                            line = "";
                            offset = x.ToString("x8") + "  ";
                        }
                        // Each byte adds three characters, so a full row is 10 + 16 × 3 = 58
                        // characters before the two-space gap and the character column.
                        offset = offset + data[i].ToString("x2") + " ";

                        if (ibm) {
                            line = line + Convert.EbcdicToChar(data[i]);
                        }
                        else {
                            char c = (char)(data[i]);
                            // In ASCII mode, control characters and anything above 'z' (122) print
                            // as '.'. This also masks '{', '|' and '~'.
                            if (c < 32 || c > 122) {
                                c = '.';
                            }
                            line = line + c;
                        }
                    }
                    // The last, possibly partial row is written here. With len 20 it holds 4
                    // bytes: the offset "00000010  " plus 12 characters is 22 long, and it is
                    // padded to 58 so its character column lines up with full rows.
                    if (line.Length > 0) {
                        if (offset.Length < 58) {
                            offset = offset.PadRight(58, ' ');
                        }
                        writer.WriteLine(offset + "  " + line);
                    }
                }
                // Closing the writer flushes the buffered text to the file.
                writer.Close();
                stream.Close();
            }
            catch (Exception) {
            }
        }

        // Open the trace file for writing.
        public static FileStream OpenTraceFile(string file)
        {
            // Tries up to 25 times with a 1 ms sleep between attempts, because FileShare.None
            // makes the open fail with an IOException while another writer holds the file.
            for (int x=0; x < 25; x++) {
                try {
                    // A null path raises an ArgumentNullException, which is not caught here;
                    // Trace's catch-all absorbs it.
                    FileStream result = File.Open(file, FileMode.OpenOrCreate,
                        FileAccess.ReadWrite, FileShare.None);
                    // The stream is positioned at the end so new entries append; Trace may still
                    // truncate the file first when it exceeds the size limit.
                    result.Seek(0, SeekOrigin.End);
                    return result;
                }
                catch (DirectoryNotFoundException) {
                    // DirectoryNotFoundException derives from IOException, so it must be caught
                    // first. Retrying will not create a missing directory, so the loop stops at
                    // once.
                    break;
                }
                catch (IOException) {
                }
                Thread.Sleep(1);
            }
            return null;
        }

        // Finds the session timeout during the initial connection.
        public static int GetSecurityTimeout(IInternalSession ses)
        {
            // Returns zero when no timeout record exists or parsing fails.
            int r = 0;
            long convid = ses.GetConvId();

            try {
                // Walks the bytes saved by ReadHostHeader, whose leading length byte is already
                // removed. Each record is a length byte (counting itself and the type byte), a
                // type byte and hlen - 2 payload bytes.
                byte[] hhdata = ses.GetHostHeaderData();
                MemoryStream stream = new MemoryStream(hhdata);
                BinaryReader reader = new BinaryReader(stream);

                int len = hhdata.Length;
                // The loop needs at least three bytes left to hold a record header plus data.
                while (len > 2) {
                    byte hlen = reader.ReadByte();
                    len --;
                    byte type = reader.ReadByte();
                    len --;

                    // Record type 1 carries a 16-bit big-endian value that is multiplied by 1000.
                    // For example, bytes 04 01 00 1E give 30 and a result of 30000. ReadInt16 is
                    // signed, so raw values above 0x7FFF come back negative.
                    if (type == 1 && len >= 2) {
                        r = IPAddress.NetworkToHostOrder(reader.ReadInt16());
                        r *= 1000;
                        break;
                    }
                    // Skips the payload of any other record type. A length byte below 2 makes
                    // ReadBytes throw; the catch then logs the error and the method returns 0.
                    reader.ReadBytes(hlen - 2);
                    len -= (hlen - 2);
                }
                reader.Close();
                stream.Close();
            }
            catch (Exception e) {
                // Errors are only traced; the caller sees 0.
                Trace(SessionTraceLevel.Error, convid, null, 0, 0,
                    "GetSecurityTimeout: Exception occurred trying to find "
                    + "session security timeout.",
                    e);
            }
            return r;
        }

        // Reads a host header from the logon info.
        public static int ReadHostHeader(IInternalSession ses,
            BinaryReader br, int max, bool save)
        {
            // max is the number of bytes left for the header; with none left there is no header to
            // read.
            if (max < 1) {
                throw new SessionProtocolException();
            }
            // The length byte counts itself, so hlen - 1 payload bytes follow. A length larger
            // than the bytes remaining is a protocol error.
            int hlen = br.ReadByte();
            if (hlen > max) {
                throw new SessionProtocolException();
            }
            // At the end of the stream, ReadBytes returns fewer bytes instead of throwing, so the
            // saved data can be shorter than hlen - 1.
            byte[] temp = br.ReadBytes(hlen - 1);
            if (save) {
                // This is the data that GetSecurityTimeout and GetSessionId parse.
                ses.SetHostHeaderData(temp);
            }
            // Returns the full header length, including the length byte.
            return hlen;
        }

        // Reads the logon info.
        public static LogonResponse ReadLogonInfo(IInternalSession ses,
            byte[] info, int len, bool protocol_header, bool ip_header)
        {
            // Only the first len bytes of info are read, and every fixed-width field below is
            // ASCII text.
            LogonResponse r = LogonResponse.LogonOk;
            try {
                MemoryStream stream = new MemoryStream(info, 0, len);
                BinaryReader reader = new BinaryReader(stream);

                if (protocol_header) {
                    int hdrlen = 0;
                    // With the IP header, two bytes are skipped and a marker byte must equal 0x10.
                    // Those 3 bytes are then deducted from the space left for the host header.
                    if (ip_header) {
                        reader.ReadUInt16();
                        byte test = reader.ReadByte();
                        if (test != 0x10) {
                            throw new SessionProtocolException();
                        }
                        hdrlen = 3;
                    }
                    // Saves the host header on the session; GetSecurityTimeout reads it further
                    // down.
                    ReadHostHeader(ses, reader, len - hdrlen, true);
                }

                reader.ReadByte(); // login version;
                // The response byte is cast without a range check. Any value other than LogonOk
                // returns at once, without reading the terminal fields.
                r = (LogonResponse)reader.ReadByte();

                if (r == LogonResponse.LogonOk) {
                    // Holding the session lock keeps threads that also lock ses from seeing
                    // SecurityBits and the terminal info half-updated.
                    lock (ses) {
                        TerminalInfo term = new TerminalInfo();
                        byte[] temp;
                        String str;

                        // Host date
                        temp = reader.ReadBytes(8);
                        // ReadBytes returns a short array instead of throwing at the end of the
                        // stream, so each fixed field checks its length and reports a
                        // SessionProtocolException.
                        if (temp.Length != 8) {
                            throw new SessionProtocolException();
                        }
                        str = System.Text.Encoding.ASCII.GetString(
                            temp, 0, 8);

                        // The two-digit year is parsed with the current culture. A malformed date
                        // throws FormatException, which is not turned into a
                        // SessionProtocolException.
                        term.HostDate = DateTime.ParseExact(
                            str, "MM-dd-yy", null);

                        // Security bits
                        temp = reader.ReadBytes(16);
                        if (temp.Length != 16) {
                            throw new SessionProtocolException();
                        }
                        ses.SecurityBits = temp;

                        // Client
                        temp = reader.ReadBytes(4);
                        if (temp.Length != 4) {
                            throw new SessionProtocolException();
                        }
                        str = System.Text.Encoding.ASCII.GetString(
                            temp, 0, 4);

                        // Numeric fields are digit text; if int.Parse fails, its FormatException
                        // escapes the same way.
                        term.Client = int.Parse(str);

                        // Country
                        temp = reader.ReadBytes(4);
                        if (temp.Length != 4) {
                            throw new SessionProtocolException();
                        }
                        str = System.Text.Encoding.ASCII.GetString(
                            temp, 0, 4);

                        term.Country = int.Parse(str);

                        // IMAC Set
                        temp = reader.ReadBytes(4);
                        if (temp.Length != 4) {
                            throw new SessionProtocolException();
                        }
                        str = System.Text.Encoding.ASCII.GetString(
                            temp, 0, 4);

                        term.ImacSet = int.Parse(str);

                        // Institution
                        temp = reader.ReadBytes(4);
                        if (temp.Length != 4) {
                            throw new SessionProtocolException();
                        }
                        str = System.Text.Encoding.ASCII.GetString(
                            temp, 0, 4);

                        term.Institution = int.Parse(str);

                        // Init Program
                        temp = reader.ReadBytes(3);
                        if (temp.Length != 3) {
                            throw new SessionProtocolException();
                        }

                        // Text fields such as this one have their padding spaces trimmed.
                        term.InitProgram = System.Text.Encoding.ASCII.GetString(
                            temp, 0, 3).Trim();

                        // Printer
                        temp = reader.ReadBytes(2);
                        if (temp.Length != 2) {
                            throw new SessionProtocolException();
                        }
                        str = System.Text.Encoding.ASCII.GetString(
                            temp, 0, 2);

                        term.Printer = int.Parse(str);

                        // Office (part 1)
                        byte[] tmpoffice = reader.ReadBytes(2);
                        if (temp.Length != 2) {
                            throw new SessionProtocolException();
                        }

                        // Tranlog
                        temp = reader.ReadBytes(2);
                        if (temp.Length != 2) {
                            throw new SessionProtocolException();
                        }
                        str = System.Text.Encoding.ASCII.GetString(
                            temp, 0, 2);

                        term.Tranlog = int.Parse(str);

                        // Help Bypass
                        term.BypassHelp = reader.ReadChar();

                        // Vtam ID
                        temp = reader.ReadBytes(8);
                        if (temp.Length != 8) {
                            throw new SessionProtocolException();
                        }
                        term.Vtam = System.Text.Encoding.ASCII.GetString(
                            temp, 0, 8).Trim();

                        // Node Id
                        temp = reader.ReadBytes(8);
                        if (temp.Length != 8) {
                            throw new SessionProtocolException();
                        }
                        term.Node = System.Text.Encoding.ASCII.GetString(
                            temp, 0, 8).Trim();

                        // Office (part 2)
                        temp = reader.ReadBytes(2);
                        if (temp.Length != 2) {
                            throw new SessionProtocolException();
                        }
                        // Part 2 goes first and part 1 second. For example, part 1 "34" and part 2
                        // "12" form "1234", so Office becomes 1234.
                        byte[] temp2 = new byte[4];
                        temp.CopyTo(temp2, 0);
                        tmpoffice.CopyTo(temp2, 2);
                        str = System.Text.Encoding.ASCII.GetString(
                            temp2, 0, 4);

                        // The security timeout that follows comes from the saved host header, not
                        // from this stream. Without a protocol header, it therefore depends on
                        // header data saved by an earlier call.
                        term.Office = int.Parse(str);

                        // Security Timeout
                        term.SecurityTimeout = GetSecurityTimeout(ses);

                        // At DR Site
                        temp = reader.ReadBytes(1);
                        // The DR flag is optional: a record that ends before it leaves the flag
                        // false, and only an ASCII 'Y' sets it.
                        if (temp.Length >= 1) {
                            term.AtDisasterRecoverySite = (temp[0] == (byte)'Y');
                        }
                        else {
                            term.AtDisasterRecoverySite = false;
                        }

                        // The terminal info is stored only after every field has parsed. An
                        // exception leaves the previous terminal info in place, though
                        // SecurityBits may already have been replaced.
                        ses.SetTerminalInfo(term);
                    }
                }
                reader.Close();
                stream.Close();
            }
            catch (EndOfStreamException) {
                // Running out of bytes on a single-byte or char read becomes a protocol error;
                // other exceptions propagate unchanged.
                throw new SessionProtocolException();
            }
            return r;
        }

        // Prepares the logon info.
        public static void PrepareLogonInfo(IInternalSession ses,
            BinaryWriter bw, bool force_pwd_change, bool change_pwd_data)
        {
            // Writes the logon record: one logon-type byte, two 8-byte credential fields and the
            // 8-byte host application name. When terminal info exists, its digit fields and print
            // options follow.
            TerminalInfo term = null;
            string user = null;
            string pwd = null;
            string app = null;
            string npwd = null;
            // The fields are copied under the session lock, so the record is built from one
            // consistent snapshot.
            lock (ses) {
                term = ses.GetTerminalInfo();
                user = ses.User;
                pwd = ses.Password;
                app = ses.HostApp;
                npwd = ses.NewPassword;
            }

            if (npwd == null) {
                npwd = "";
            }
            if (user == null) {
                user = "";
            }
            if (pwd == null) {
                pwd = "";
            }
            if (app == null) {
                app = "";
            }
            // Every text field is forced to exactly 8 characters by space padding or truncation.
            // For example, "bob" becomes "bob     " and "administrator" becomes "administ".
            if (user.Length < 8) {
                user = user.PadRight(8, ' ');
            }
            if (user.Length > 8) {
                user = user.Substring(0, 8);
            }
            if (pwd.Length < 8) {
                pwd = pwd.PadRight(8, ' ');
            }
            if (pwd.Length > 8) {
                pwd = pwd.Substring(0, 8);
            }
            if (app.Length < 8) {
                app = app.PadRight(8, ' ');
            }
            if (app.Length > 8) {
                app = app.Substring(0, 8);
            }
            if (npwd.Length < 8) {
                npwd = npwd.PadRight(8, ' ');
            }
            if (npwd.Length > 8) {
                npwd = npwd.Substring(0, 8);
            }

            // Encode these using '~' to keep the password from
            // travelling in the clear.
            byte[] buser = Encoding.ASCII.GetBytes(user);
            // Each byte is bit-complemented, so 'A' (0x41) becomes 0xBE; the application name is
            // sent unchanged. Encoding.ASCII has already turned any non-ASCII character into '?'.
            for (int x=0; x < buser.Length; x++) {
                buser[x] = (byte)~buser[x];
            }
            byte[] bpwd = Encoding.ASCII.GetBytes(pwd);
            for (int x=0; x < bpwd.Length; x++) {
                bpwd[x] = (byte)~bpwd[x];
            }
            byte[] bapp = Encoding.ASCII.GetBytes(app);
            byte[] bnpwd = Encoding.ASCII.GetBytes(npwd);
            for (int x=0; x < bnpwd.Length; x++) {
                bnpwd[x] = (byte)~bnpwd[x];
            }

            HostLogonType ltype = ses.LogonType;
            // A forced password change maps Editor to EditorChange and Prod to ProdChange; any
            // other logon type throws.
            if (force_pwd_change) {
                if (ltype == HostLogonType.Editor) {
                    ltype = HostLogonType.EditorChange;
                }
                else if (ltype == HostLogonType.Prod) {
                    ltype = HostLogonType.ProdChange;
                }
                else {
                    throw new SessionException(
                        "Bad logon type during password change.");
                }
            }
            bw.Write((byte)ltype);

            // A password-change record carries the old and new passwords in place of user and
            // password; both layouts are 16 bytes.
            if (change_pwd_data) {
                bw.Write(bpwd);
                bw.Write(bnpwd);
            }
            else {
                bw.Write(buser);
                bw.Write(bpwd);
            }
            bw.Write(bapp);

            // With no terminal info, the record ends after the application name.
            if (term != null) {
                StringBuilder temp = new StringBuilder(29);

                // "d4" pads to at least four digits, so 7 becomes "0007". 12345, or a negative
                // value such as -1 ("-0001"), is too long and throws
                // SessionBadTerminalInfoException.
                string val = term.ImacSet.ToString("d4");
                if (val.Length != 4) {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(val);
                val = term.Institution.ToString("d4");
                if (val.Length != 4) {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(val);
                val = term.Client.ToString("d4");
                if (val.Length != 4) {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(val);
                // An InitProgram longer than 3 characters throws; shorter values are space-padded.
                if (term.InitProgram.Length > 3) {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(term.InitProgram.PadRight(3, ' '));
                val = term.Printer.ToString("d2");
                if (val.Length != 2) {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(val);
                val = term.Office.ToString("d4");
                if (val.Length != 4) {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(val);
                val = term.Tranlog.ToString("d2");
                if (val.Length != 2) {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(val);
                // The 27 digit characters plus the BypassHelp character make 28 ASCII bytes. The
                // order written here (ImacSet, Institution, Client, ...) is not the order
                // ReadLogonInfo reads the fields in.
                val = term.Country.ToString("d4");
                if (val.Length != 4) {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(val);
                temp.Append(term.BypassHelp);

                byte[] b2 = Encoding.ASCII.GetBytes(temp.ToString());
                bw.Write(b2);
                // PrintOptions is written with whichever BinaryWriter.Write overload its type
                // selects.
                bw.Write(term.PrintOptions);
            }
        }

        /// <summary>
        /// Encrypts data with RSA-OAEP under a public key packed as 3 exponent bytes followed by a
        /// 128-byte modulus, so keyData must hold at least 131 bytes.
        /// </summary>
        public static byte[] EncryptBuffer( byte[] data, byte[] keyData )
        {
            RSACryptoServiceProvider rsa1 = new RSACryptoServiceProvider();
            rsa1.KeySize = 1024;

            RSAParameters p1;
            p1 = new RSAParameters();
            p1.Exponent = new byte[3];
            Array.Copy( keyData, 0, p1.Exponent, 0, p1.Exponent.Length);
            p1.Modulus = new byte[128];
            Array.Copy(keyData, 3, p1.Modulus, 0, p1.Modulus.Length);
            // A 128-byte modulus is a 1024-bit key, so each result is 128 bytes. With OAEP's SHA-1
            // padding, data may be at most 128 - 2 × 20 - 2 = 86 bytes; the 40-byte passwords fit.
            rsa1.ImportParameters(p1);

            RSAOAEPKeyExchangeFormatter f1 =
                new RSAOAEPKeyExchangeFormatter(rsa1);
            // OAEP padding is random, so encrypting the same buffer twice gives different output.
            return f1.CreateKeyExchange(data);
        }

        /// <summary>
        /// Produces SHA-256(nonce + SHA-256(username + password)): the inner digest depends only on
        /// the credentials, and the outer step mixes in the session's nonce.
        /// </summary>
        public static byte[] HashPassword( string username, byte[] password,
            byte[] nonce )
        {
            using (SHA256 hash = new SHA256Managed())
            {
                // Trailing spaces are trimmed and the name is lowercased, so "Bob" padded to 40
                // characters hashes as "bob". The password bytes keep their padding.
                username = username.TrimEnd();
                username = username.ToLower();
                byte[] pass =
                    new byte[username.Length + password.Length];
                // Characters outside ASCII become '?'. One byte per character keeps pass exactly
                // username.Length + password.Length long.
                Encoding.ASCII.GetBytes(username, 0, username.Length,
                    pass, 0);

                Array.Copy(password, 0, pass, username.Length,
                    password.Length);
                byte[] ph1 = hash.ComputeHash(pass);

                // For example, a 16-byte nonce gives a 48-byte buffer; the result is always 32
                // bytes.
                pass = new byte[nonce.Length + ph1.Length];
                Array.Copy(nonce, pass, nonce.Length);
                Array.Copy(ph1, 0, pass, nonce.Length, ph1.Length);

                return hash.ComputeHash(pass);
            }
        }

        /// <summary>
        /// Builds the same record as PrepareLogonInfo but with 40-character user and password
        /// fields. Passwords are RSA-encrypted when being changed and sent as a salted hash
        /// otherwise.
        /// </summary>
        public static void PrepareEnhancedLogonInfo(IInternalSession ses,
            BinaryWriter bw, bool force_pwd_change, bool change_pwd_data)
        {
            TerminalInfo term = null;
            string user = null;
            string pwd = null;
            string app = null;
            string npwd = null;
            lock (ses)
            {
                term = ses.GetTerminalInfo();
                user = ses.User;
                pwd = ses.Password;
                app = ses.HostApp;
                npwd = ses.NewPassword;
            }

            if (npwd == null)
            {
                npwd = "";
            }
            if (user == null)
            {
                user = "";
            }
            if (pwd == null)
            {
                pwd = "";
            }
            if (app == null)
            {
                app = "";
            }
            // User, password and new password are padded or truncated to 40 characters; the
            // application name stays at 8.
            if (user.Length < 40)
            {
                user = user.PadRight(40, ' ');
            }
            if (user.Length > 40)
            {
                user = user.Substring(0, 40);
            }
            if (pwd.Length < 40)
            {
                pwd = pwd.PadRight(40, ' ');
            }
            if (pwd.Length > 40)
            {
                pwd = pwd.Substring(0, 40);
            }
            if (app.Length < 8)
            {
                app = app.PadRight(8, ' ');
            }
            if (app.Length > 8)
            {
                app = app.Substring(0, 8);
            }
            if (npwd.Length < 40)
            {
                npwd = npwd.PadRight(40, ' ');
            }
            if (npwd.Length > 40)
            {
                npwd = npwd.Substring(0, 40);
            }

            // Encode these using '~' to keep the password from
            // travelling in the clear.
            byte[] buser = Encoding.ASCII.GetBytes(user);
            // Complemented as in PrepareLogonInfo. On the hash path, it is the complemented
            // password bytes, not the plain text, that get hashed.
            for (int x = 0; x < buser.Length; x++)
            {
                buser[x] = (byte)~buser[x];
            }
            byte[] bpwd = Encoding.ASCII.GetBytes(pwd);
            for (int x = 0; x < bpwd.Length; x++)
            {
                bpwd[x] = (byte)~bpwd[x];
            }
            byte[] bapp = Encoding.ASCII.GetBytes(app);
            byte[] bnpwd = Encoding.ASCII.GetBytes(npwd);
            for (int x = 0; x < bnpwd.Length; x++)
            {
                bnpwd[x] = (byte)~bnpwd[x];
            }

            HostLogonType ltype = ses.LogonType;
            if (force_pwd_change)
            {
                if (ltype == HostLogonType.Editor)
                {
                    ltype = HostLogonType.EditorChange;
                }
                else if (ltype == HostLogonType.Prod)
                {
                    ltype = HostLogonType.ProdChange;
                }
                else
                {
                    throw new SessionException(
                        "Bad logon type during password change.");
                }
            }
            // The logon-type mapping is the same as in PrepareLogonInfo.
            bw.Write((byte)ltype);

            if (change_pwd_data)
            {
                // Each complemented 40-byte password becomes a 128-byte ciphertext under the
                // session's host key. This layout is 1 + 256 + 8 bytes before the terminal block.
                byte[] epwd = EncryptBuffer(bpwd, ses.HostKey);
                byte[] enpwd = EncryptBuffer(bnpwd, ses.HostKey);

                bw.Write(epwd);
                bw.Write(enpwd);
            }
            else
            {
                // HashPassword receives the plain padded user name, which it trims and lowercases,
                // while the complemented name is what gets written. This layout is 1 + 40 + 32 + 8
                // bytes before the terminal block.
                byte[] h2 = HashPassword(user, bpwd, ses.Nonce);
                bw.Write(buser);
                bw.Write(h2);
            }
            bw.Write(bapp);

            // The terminal block is identical to the one PrepareLogonInfo writes.
            if (term != null)
            {
                StringBuilder temp = new StringBuilder(29);

                string val = term.ImacSet.ToString("d4");
                if (val.Length != 4)
                {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(val);
                val = term.Institution.ToString("d4");
                if (val.Length != 4)
                {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(val);
                val = term.Client.ToString("d4");
                if (val.Length != 4)
                {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(val);
                if (term.InitProgram.Length > 3)
                {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(term.InitProgram.PadRight(3, ' '));
                val = term.Printer.ToString("d2");
                if (val.Length != 2)
                {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(val);
                val = term.Office.ToString("d4");
                if (val.Length != 4)
                {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(val);
                val = term.Tranlog.ToString("d2");
                if (val.Length != 2)
                {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(val);
                val = term.Country.ToString("d4");
                if (val.Length != 4)
                {
                    throw new SessionBadTerminalInfoException();
                }
                temp.Append(val);
                temp.Append(term.BypassHelp);

                byte[] b2 = Encoding.ASCII.GetBytes(temp.ToString());
                bw.Write(b2);
                bw.Write(term.PrintOptions);
            }
        }

        // Host debugger support.
        public static int DebugWndCallback(IInternalSession ses, int hWnd, int param)
        {
            // Runs once per top-level window during EnumWindows; returning 1 moves on to the next
            // window and 0 ends the search.
            long convid = 0;
            lock (ses) {
                convid = ses.GetConvId();
                // A session without a conversation id has nothing to debug, so the search stops.
                if (convid == 0) {
                    return 0;
                }
            }

            try {
                uint ret = 0;
                string msg = null;

                // See if this window wants the session.
                int r = SendMessageTimeout(hWnd, ms_debug_msg_id, 0, 0, 1, 1000, ref ret);
                // A window that does not answer is skipped, not treated as an error.
                if (r == 0) {
                    msg = string.Format(
                        "DebugWndCallback: Window 0x{0:x8} failed to respond.", hWnd);
                    Trace(SessionTraceLevel.Internal, convid,
                        null, 0, 0, msg, null);
                    return 1;
                }
                msg = string.Format(
                    "DebugWndCallback: Window 0x{0:x8} responded with {1}.", hWnd, ret);
                Trace(SessionTraceLevel.Internal, convid,
                    null, 0, 0, msg, null);
                // A reply of 1 means the window wants this session; DebuggerAttach's result then
                // decides whether the search continues.
                if (ret == 1) {
                    return DebuggerAttach(ses, hWnd, convid);
                }
                return 1;
            }
            catch (Exception e) {
                Trace(SessionTraceLevel.Internal, convid,
                    null, 0, 0,
                    "DebugWndCallback: Exception occurred, terminating debugger search.", e);
            }
            // Reached only after an exception, which ends the enumeration.
            return 0;
        }

        /// <summary>
        /// Walks the saved host header records the same way GetSecurityTimeout does, returning 0
        /// when no id is found or parsing fails.
        /// </summary>
        public static int GetSessionId(IInternalSession ses, long convid)
        {
            int r = 0;

            try {
                byte[] hhdata = ses.GetHostHeaderData();
                MemoryStream stream = new MemoryStream(hhdata);
                BinaryReader reader = new BinaryReader(stream);

                int len = hhdata.Length;
                while (len > 2) {
                    byte hlen = reader.ReadByte();
                    len--;
                    byte type = reader.ReadByte();
                    len--;

                    // Record type 2 carries a 32-bit big-endian id; for example, bytes 06 02 00 00
                    // 01 00 give 256.
                    if (type == 2 && len >= 4) {
                        r = IPAddress.NetworkToHostOrder(reader.ReadInt32());
                        break;
                    }
                    reader.ReadBytes(hlen - 2);
                    len -= (hlen - 2);
                }
                reader.Close();
                stream.Close();
            }
            catch (Exception e) {
                Trace(SessionTraceLevel.Error, convid, null, 0, 0,
                    "GetSessionId: Exception occurred trying to find session id.", e);
            }
            return r;
        }

        /// <summary>
        /// Returns 0 to end the window search and 1 to keep looking; only a debugger that declines
        /// the session yields 1.
        /// </summary>
        public static int DebuggerAttach(IInternalSession ses, int hWnd, long convid)
        {
            int sessid = GetSessionId(ses, convid);
            // Without a session id there is nothing to send, so the search ends without a
            // debugger.
            if (sessid == 0) {
                Trace(SessionTraceLevel.Internal, convid,
                    null, 0, 0,
                    "DebuggerAttach: Unable to find session id, continuing without debugger.",
                    null);
                return 0;
            }

            string user = null;
            string host = null;
            string app = null;
            lock (ses) {
                user = ses.User;
                host = ses.Host;
                app = ses.HostApp;
            }
            if (user == null) {
                user = "";
            }
            if (host == null) {
                host = "";
            }
            if (app == null)
            {
                app = "";
            }

            // Text fields here are NUL-padded or truncated to 8 characters, unlike the space
            // padding in the logon records.
            if (user.Length < 8) {
                user = user.PadRight(8, '\0');
            }
            if (user.Length > 8) {
                user = user.Substring(0, 8);
            }
            if (host.Length < 8) {
                host = host.PadRight(8, '\0');
            }
            if (host.Length > 8) {
                host = host.Substring(0, 8);
            }
            if (app.Length < 8)
            {
                app = app.PadRight(8, '\0');
            }
            if (app.Length > 8)
            {
                app = app.Substring(0, 8);
            }

            try {
                Trace(SessionTraceLevel.Internal, convid,
                    null, 0, 0,
                    "DebuggerAttach: Sending debugger the session info.", null);

                // The 31 bytes are a 4-byte little-endian session id, then the application name,
                // user and host, each 8 bytes plus a terminating zero byte.
                byte[] buff = new byte[31];
                MemoryStream stream = new MemoryStream(buff);
                BinaryWriter writer = new BinaryWriter(stream);
                writer.Write(sessid);
                writer.Write(Encoding.ASCII.GetBytes(app));
                writer.Write((byte)0);
                writer.Write(Encoding.ASCII.GetBytes(user));
                writer.Write((byte)0);
                writer.Write(Encoding.ASCII.GetBytes(host));
                writer.Write((byte)0);
                writer.Close();
                stream.Close();

                unsafe {
                    // The buffer is pinned so lpData stays valid while the receiving window copies
                    // it during the synchronous SendMessage.
                    fixed (byte* buffp = buff) {
                        CopyDataStruct cd = new CopyDataStruct();
                        cd.cbData = (uint)buff.Length;
                        cd.lpData = buffp;
                        cd.dwData = (System.IntPtr)0;
                        // WM_COPYDATA
                        int ret = SendMessage(hWnd, 74, 0, ref cd);
                        // A zero reply means this window declined, so enumeration continues with
                        // the next window.
                        if (ret == 0) {
                            Trace(SessionTraceLevel.Internal, convid,
                                null, 0, 0,
                                "DebuggerAttach: Debugger didn't want to debug session.",
                                null);
                            return 1;
                        }
                    }
                }

                // Debugger said it wants this session.  Wait for it to
                // attach, if not tell it to go away.
                DateTime end = DateTime.Now.AddSeconds(30);
                // Polls every 100 ms for up to 30 seconds, asking with wParam 1 whether the
                // debugger has attached; a nonzero reply ends the wait.
                while (end > DateTime.Now) {
                    Thread.Sleep(100);
                    if (SendMessage(hWnd, ms_debug_msg_id, 1, 0) != 0) {
                        Trace(SessionTraceLevel.Internal, convid,
                            null, 0, 0,
                            "DebuggerAttach: Debugger has attached.",
                            null);
                        return 0;
                    }
                }
                // wParam 2 tells the debugger to give up. The session then continues without it,
                // and the search still ends.
                SendMessage(hWnd, ms_debug_msg_id, 2, 0);
                Trace(SessionTraceLevel.Error, convid,
                    null, 0, 0,
                    "DebuggerAttach: Debugger attach timed out, continuing anyway.",
                    null);
            }
            catch (Exception e) {
                Trace(SessionTraceLevel.Error, convid,
                    null, 0, 0,
                    "DebuggerAttach: Exception occurred during attach process, continuing anyway.",
                    e);
            }
            return 0;
        }

        /// <summary>
        /// If the current user's registry asks for it, offers this session to top-level windows in
        /// turn through EnumWindows.
        /// </summary>
        public static void CheckForDebugger(IInternalSession ses)
        {
            long convid = 0;
            lock (ses) {
                convid = ses.GetConvId();
                // No conversation id means there is no session to offer.
                if (convid == 0) {
                    return;
                }
            }
            
            Trace(SessionTraceLevel.Internal, convid,
                null, 0, 0,
                "CheckForDebugger: Checking registry for host debugger active.",
                null);

            // Check the registry to see if the debugger is active.
            try {
                RegistryKey key = Registry.CurrentUser;
                key = key.OpenSubKey("Software\\CORe\\Host Debugger");
                if (key == null) {
                    return;
                }
                try {
                    // DebugNextSession must start with something other than 0, N or n. A missing
                    // key or value, or an empty string, leaves debugging off; a non-string value
                    // throws a cast exception that the outer catch logs.
                    string val = (string)(key.GetValue("DebugNextSession"));
                    if (val == null || val.Length <= 0 || val[0] == '0' ||
                        val[0] == 'N' || val[0] == 'n') {
                        return;
                    }
                }
                finally {
                    // The key is closed on every path, including the early return above.
                    if (key != null) {
                        ((IDisposable)(key)).Dispose();
                    }
                }

                Trace(SessionTraceLevel.Internal, convid,
                    null, 0, 0,
                    "CheckForDebugger: Enumerating top-level windows.",
                    null);

                // EnumWindows calls back synchronously on this thread, once per top-level window,
                // until a callback returns 0.
                EnumWindows(ses.DebugWndCallback, 0);
            }
            catch (Exception e) {
                Trace(SessionTraceLevel.Error, convid,
                    null, 0, 0,
                    "CheckForDebugger: Error occurred while looking for host debugger.",
                    e);
            }
        }
    }
}
