// Stands in for Microsoft.WindowsCE.Forms.MessageWindow (.NET Compact Framework): a hidden window that
// native code posts messages to. There is no window system here: Hwnd points at a native cell holding
// this stand-in's post routine, void post(hwnd, msg, wParam, lParam), which native stand-ins (e.g.
// stubs/ScanAPI) call in place of PostMessage. Posted messages are handled in order on one dispatcher
// thread, as a window's message loop would handle them.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace Microsoft.WindowsCE.Forms
{
    public class MessageWindow : IDisposable
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void PostRoutine(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        private static readonly PostRoutine post = NativePost;
        private static readonly Dictionary<IntPtr, MessageWindow> windows = new Dictionary<IntPtr, MessageWindow>();
        private static BlockingCollection<Message> queue;

        private IntPtr hwnd;

        public MessageWindow()
        {
            // The cell stays allocated after Dispose, so a late post from native code finds no window
            // and is dropped, as PostMessage to a destroyed window is.
            hwnd = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(hwnd, Marshal.GetFunctionPointerForDelegate(post));
            lock (windows)
                windows[hwnd] = this;
        }

        public IntPtr Hwnd
        {
            get { return hwnd; }
        }

        protected virtual void WndProc(ref Message m)
        {
        }

        public void Dispose()
        {
            lock (windows)
                windows.Remove(hwnd);
        }

        public static void PostMessage(ref Message m)
        {
            lock (windows)
            {
                if (queue == null)
                {
                    queue = new BlockingCollection<Message>();
                    Thread dispatcher = new Thread(Dispatch);
                    dispatcher.IsBackground = true;
                    dispatcher.Start();
                }
            }
            queue.Add(m);
        }

        public static void SendMessage(ref Message m)
        {
            MessageWindow window;
            lock (windows)
                windows.TryGetValue(m.HWnd, out window);
            if (window != null)
                window.WndProc(ref m);
        }

        private static void NativePost(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            Message m = Message.Create(hWnd, msg, wParam, lParam);
            PostMessage(ref m);
        }

        private static void Dispatch()
        {
            foreach (Message m in queue.GetConsumingEnumerable())
            {
                Message message = m;
                SendMessage(ref message);
            }
        }
    }
}
