namespace LANNOLOR.Host
{
	using System;
	using System.Runtime.Serialization;

	//
	// Base of the session exceptions (Logon.cs): any failure of a host session.
	//
	[Serializable]
	public class SessionException: ApplicationException
	{
		internal SessionException(string message)
			:base(message)
		{ }

		internal SessionException(string message, Exception inner)
			:base(message, inner)
		{ }

		protected SessionException(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{ }
	}

	//
	// Thrown by Logon when it is used before a logon has completed.
	//
	[Serializable]
	public class LogonNotCompleteException: ApplicationException
	{
		internal LogonNotCompleteException(string message)
			:base(message)
		{ }
	}

	//
	// Thrown by Logon.BeginLogon when no host applications are given.
	//
	[Serializable]
	public class LogonNoHostAppsException: ApplicationException
	{
		internal LogonNoHostAppsException(string message)
			:base(message)
		{ }
	}

	//
	// Passed to the Logon.LogonEvent handlers: the host's answer, the errors, and on an expired
	// password the new password the handler gives back (null gives up).
	//
	[Serializable]
	public class LogonEventArgs : EventArgs
	{
		public LogonResponse Response { get; set; }
		public Exception Error { get; set; }
		public Exception LogonRecordingError { get; set; }
		public string NewPassword { get; set; }

		public LogonEventArgs() {}
	}
}
