using System;

namespace ElriZo.ScanAPI
{
    /// 
    /// Provides context information about a scanner event that has just occurred.
    /// 
    /// See also Scanner.ScannerInsertion, Scanner.ScannerData and Scanner.ScannerRemoval 
    /// event notifications
    /// 
    public class ScannerEventArgs : System.EventArgs
    {
        #region Private Members
        private ScannerDevice scannerDevice = null;
        #endregion

	 /// 
	 ///  retrieve the scanner device that sent the notification
	 /// 
        public ScannerDevice ScannerDevice
        {
            get { return scannerDevice; }
        }

        /// <summary>
        /// Removal and data messages pass the result of a lookup by handle straight in. This
        /// constructor does no null check.
        /// </summary>
        internal ScannerEventArgs( ScannerDevice scanner)
        {
            scannerDevice = scanner;
        }
    }
}
