/*
 * Carries one formatted log line to handlers of the logger's log-entry event, exposed read-only
 * through LogLine.
 */
using System;
using System.Runtime.InteropServices;

namespace Telletor.Log
{
	[Guid("a2b23aa2-a811-3b74-80a9-b7cd067db514")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
    public class LogEventArgs : EventArgs
    {
      private string Line;
      public LogEventArgs(string logLine)
      {
         Line = logLine ;
      }

		#region public properties
	  public string LogLine
      {
         get { return Line ;}
      }
		#endregion

    }
}
