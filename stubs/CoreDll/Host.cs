// Stands in for the registry and mouse-capture parts of Windows CE's coredll.dll: the managed half
// of the coredll stand-in (CoreDll.c). The native library loads this assembly on first use and
// calls Register, which hands it these callbacks. The registry is Microsoft.Win32's (so values are
// shared with the programs that use it); the capture window is the Windows Forms host's.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;

namespace CoreDll
{
    public static class Host
    {
        const int ERROR_SUCCESS = 0, ERROR_FILE_NOT_FOUND = 2, ERROR_INVALID_HANDLE = 6, ERROR_INVALID_PARAMETER = 87, ERROR_MORE_DATA = 234;
        const int REG_SZ = 1, REG_EXPAND_SZ = 2, REG_BINARY = 3, REG_DWORD = 4, REG_MULTI_SZ = 7, REG_QWORD = 11;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate int OpenFn(uint hKey, string subKey, out uint phk);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate int CloseFn(uint hKey);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate int QueryFn(uint hKey, string name, out int type, IntPtr data, ref int cb);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate int SetFn(uint hKey, string name, int type, IntPtr data, int cb);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate IntPtr CaptureFn();

        [DllImport("coredll")]
        static extern void coredll_register(OpenFn open, CloseFn close, QueryFn query, SetFn set, CaptureFn capture);

        // Kept here so the collector leaves the callbacks alive.
        static OpenFn _open = Open;
        static CloseFn _close = Close;
        static QueryFn _query = Query;
        static SetFn _set = Set;
        static CaptureFn _capture = Capture;

        static readonly Dictionary<uint, RegistryKey> _keys = new Dictionary<uint, RegistryKey>();
        static uint _next = 1;

        public static void Register()
        {
            coredll_register(_open, _close, _query, _set, _capture);
        }

        static RegistryKey Key(uint hKey)
        {
            switch (hKey)
            {
                case 0x80000000: return Registry.ClassesRoot;
                case 0x80000001: return Registry.CurrentUser;
                case 0x80000002: return Registry.LocalMachine;
                case 0x80000003: return Registry.Users;
            }
            lock (_keys)
            {
                RegistryKey k;
                return _keys.TryGetValue(hKey, out k) ? k : null;
            }
        }

        static int Open(uint hKey, string subKey, out uint phk)
        {
            phk = 0;
            RegistryKey parent = Key(hKey);
            if (parent == null)
                return ERROR_INVALID_HANDLE;
            RegistryKey k;
            try
            {
                k = parent.OpenSubKey(subKey ?? "", true);
            }
            catch (Exception)
            {
                k = parent.OpenSubKey(subKey ?? "", false);
            }
            if (k == null)
                return ERROR_FILE_NOT_FOUND;
            lock (_keys)
            {
                phk = _next++;
                _keys[phk] = k;
            }
            return ERROR_SUCCESS;
        }

        static int Close(uint hKey)
        {
            lock (_keys)
            {
                RegistryKey k;
                if (!_keys.TryGetValue(hKey, out k))
                    return ERROR_INVALID_HANDLE;
                _keys.Remove(hKey);
                k.Close();
            }
            return ERROR_SUCCESS;
        }

        static byte[] Utf16(string s, bool terminate)
        {
            return Encoding.Unicode.GetBytes(terminate ? s + "\0" : s);
        }

        // A value in the layout coredll returns: REG_SZ with its terminating NUL, REG_MULTI_SZ as
        // written by the wrapper (the strings separated by NUL), numbers little-endian.
        static int Query(uint hKey, string name, out int type, IntPtr data, ref int cb)
        {
            type = 0;
            RegistryKey k = Key(hKey);
            if (k == null)
                return ERROR_INVALID_HANDLE;
            object v = k.GetValue(name, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
            if (v == null)
                return ERROR_FILE_NOT_FOUND;
            byte[] bytes;
            switch (k.GetValueKind(name))
            {
                case RegistryValueKind.String: type = REG_SZ; bytes = Utf16((string)v, true); break;
                case RegistryValueKind.ExpandString: type = REG_EXPAND_SZ; bytes = Utf16((string)v, true); break;
                case RegistryValueKind.DWord: type = REG_DWORD; bytes = BitConverter.GetBytes(Convert.ToInt32(v)); break;
                case RegistryValueKind.QWord: type = REG_QWORD; bytes = BitConverter.GetBytes(Convert.ToInt64(v)); break;
                case RegistryValueKind.MultiString: type = REG_MULTI_SZ; bytes = Utf16(string.Join("\0", (string[])v), false); break;
                // Any other kind, REG_NONE included, is reported as REG_BINARY, whereas the
                // Windows registry reports the type the value was written with.
                default: type = REG_BINARY; bytes = v as byte[] ?? new byte[0]; break;
            }
            if (data == IntPtr.Zero)
            {
                cb = bytes.Length;
                return ERROR_SUCCESS;
            }
            if (cb < bytes.Length)
            {
                cb = bytes.Length;
                return ERROR_MORE_DATA;
            }
            Marshal.Copy(bytes, 0, data, bytes.Length);
            cb = bytes.Length;
            return ERROR_SUCCESS;
        }

        static int Set(uint hKey, string name, int type, IntPtr data, int cb)
        {
            RegistryKey k = Key(hKey);
            if (k == null)
                return ERROR_INVALID_HANDLE;
            byte[] bytes = new byte[Math.Max(cb, 0)];
            if (cb > 0)
                Marshal.Copy(data, bytes, 0, cb);
            try
            {
                switch (type)
                {
                    case REG_SZ:
                    case REG_EXPAND_SZ:
                        k.SetValue(name, Encoding.Unicode.GetString(bytes).TrimEnd('\0'), type == REG_SZ ? RegistryValueKind.String : RegistryValueKind.ExpandString);
                        break;
                    case REG_MULTI_SZ:
                        k.SetValue(name, Encoding.Unicode.GetString(bytes).TrimEnd('\0').Split('\0'), RegistryValueKind.MultiString);
                        break;
                    case REG_DWORD:
                        if (cb < 4) return ERROR_INVALID_PARAMETER;
                        k.SetValue(name, BitConverter.ToInt32(bytes, 0), RegistryValueKind.DWord);
                        break;
                    case REG_QWORD:
                        if (cb < 8) return ERROR_INVALID_PARAMETER;
                        k.SetValue(name, BitConverter.ToInt64(bytes, 0), RegistryValueKind.QWord);
                        break;
                    default:
                        k.SetValue(name, bytes, RegistryValueKind.Binary);
                        break;
                }
                k.Flush();
            }
            catch (UnauthorizedAccessException)
            {
                return 5; // ERROR_ACCESS_DENIED
            }
            return ERROR_SUCCESS;
        }

        // The window that has the mouse captured, as the Windows Forms host (XplatUI) records it.
        static IntPtr Capture()
        {
            Type t = typeof(System.Windows.Forms.Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            MethodInfo m = t == null ? null : t.GetMethod("GrabInfo", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null)
                return IntPtr.Zero;
            object[] args = { IntPtr.Zero, false, Rectangle.Empty };
            m.Invoke(null, args);
            return (IntPtr)args[0];
        }
    }
}
