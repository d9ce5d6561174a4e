namespace LANNOLOR.Trace
{
    using System;
    using System.Diagnostics;
    using System.Security.Principal;

    /// <summary>
    ///  This holds all trace data that is transmitted and received by trace listeners.
    /// </summary>
	public sealed class TraceData
	{
        #region "Construction"

        /// <summary>
        /// Create new TraceData
        /// </summary>
        public TraceData()
        {
            // nothing;
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// Set/get the time stamp of this data
        /// </summary>
        public DateTime Time { get; set; }

        /// <summary>
        /// Set/get the protocol version number
        /// </summary>
        public byte Version { get; set; }

        /// <summary>
        /// Set/get the "trace level"
        /// </summary>
        public TraceLevel Level { get; set; }

        /// <summary>
        /// Set/get the process id for the process that sent this data
        /// </summary>
        public int ProcessId { get; set; }

        /// <summary>
        /// Set/get the name of the process that sent this data
        /// </summary>
        public string ProcessName { get; set; }

        /// <summary>
        /// Set/get the windows thread id that sent this data
        /// </summary>
        public int ThreadId { get; set; }

        /// <summary>
        /// The component assembly from which trace data was raised
        /// </summary>
        public string Component { get; set; }
        
        /// <summary>
        /// The computer from which the trace data was raised
        /// </summary>
        public string Machine { get; set; }

        /// <summary>
        /// The assembly or process that is associated with the trace data
        /// </summary>
        public string Module { get; set; }

        /// <summary>
        /// The message being traced (similar to console output)
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// The local time of the client that sent the data
        /// </summary>
        public DateTime ClientTime { get; set; }

        /// <summary>
        /// The user identity the data originated from
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Binary data that can be associated with the trace data (optional)
        /// </summary>
        public byte[] Data { get; set; }

        #endregion
    }
}
