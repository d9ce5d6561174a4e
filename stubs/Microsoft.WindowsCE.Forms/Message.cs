// Stands in for Microsoft.WindowsCE.Forms.Message (.NET Compact Framework): a window message.
using System;

namespace Microsoft.WindowsCE.Forms
{
    public struct Message
    {
        private IntPtr hWnd;
        private int msg;
        private IntPtr wParam;
        private IntPtr lParam;
        private IntPtr result;

        public IntPtr HWnd { get { return hWnd; } set { hWnd = value; } }
        public int Msg { get { return msg; } set { msg = value; } }
        public IntPtr WParam { get { return wParam; } set { wParam = value; } }
        public IntPtr LParam { get { return lParam; } set { lParam = value; } }
        public IntPtr Result { get { return result; } set { result = value; } }

        public static Message Create(IntPtr hWnd, int msg, IntPtr wparam, IntPtr lparam)
        {
            Message m = new Message();
            m.hWnd = hWnd;
            m.msg = msg;
            m.wParam = wparam;
            m.lParam = lparam;
            return m;
        }
    }
}
