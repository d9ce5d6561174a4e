/*
 * Provides a MessageWindow that hands every message it receives to subscribers as WindowEventArgs
 * (message, wParam, lParam), then passes it on to default processing. It also exposes its window
 * handle through IScanWindow.
 */
using System;
using Microsoft.WindowsCE.Forms; //requires reference to Microsoft.WindowsCE.Forms.dll
using System.Runtime.CompilerServices;

namespace ElriZo.ScanAPI
{
    internal class ScanWindow : MessageWindow, IScanWindow
    {
        internal ScanWindow()
        {
        }

        /// <summary>
        /// Subscribers run synchronously on the window's thread before base processing. With no
        /// subscriber, messages still reach the base handler.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            //get the message information
            if (windowMessageHandler != null)
            {
                WindowEventArgs args = new WindowEventArgs(msg.Msg, msg.WParam, msg.LParam);
                windowMessageHandler(args);
            }
            base.WndProc(ref msg);
        }

        #region implementation of IScanWindow interface 
        public IntPtr Hwnd
        {
            get
            {
                return base.Hwnd;
            }
        }

        public event WindowMessageEventHandler WindowMessageEvent
        {
            // Synchronized makes add and remove lock on this instance, so concurrent subscriptions
            // do not lose each other's delegates.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                windowMessageHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]

            remove
            {
                windowMessageHandler -= value;
            }
        }
        #endregion implementation of IScanWindow interface 		

        #region Private data members

        private WindowMessageEventHandler windowMessageHandler;

        #endregion Private data members

        #region Private member functions
        #endregion Private member functions
    }
}
