/*
 * Writes timestamped lines to a flat file, can insert rows into a SQL table, and can mail a
 * failure notice for severe entries, with mail held to at most one per hour. Configuration comes
 * only through the property setters, which ignore empty or non-positive values. Log is the main
 * path: it filters by level, appends to the file, may mail, then raises the event. SqlLog and
 * LogMaint report their own problems back through Log, so LogPath should be set before using them.
 * LogMaint rotates the current file to a date-stamped name and deletes older date-stamped copies.
 */
using System;
using System.Data.SqlClient;
using System.Web.Mail;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.IO;

namespace Telletor.Log
{
	[Guid("1f142d37-5e37-3a8c-bfaf-865f18023801")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class Logger
	{
		 #region member variables
      int m_iDaysToKeep;   // how many days back should we log?
      int m_iLevel;        // what is our default loglevel?
      string m_strLogPath; // where is the logfile?

      string m_strSqlConnect; // our sql connections;
      string m_strSqlTable;

      string m_strMsgFrom; // SMTP variables
      string m_strMsgTo;
      string m_strSmtpServer;
      bool m_bFailMail;

      /// <summary>
      /// MinValue makes the first notice always pass the one-hour check.
      /// </summary>
      DateTime m_dtLastMessage; // do not send emails more than once an hour
		#endregion

		public Logger()
		{
         //
         // set default values
         //
         m_iDaysToKeep = 15;
         m_iLevel = 1;
         m_strSqlConnect = "";
         m_strLogPath = "";
         m_strMsgFrom = "";
         m_strMsgTo = "";
         m_strSmtpServer = "";
         m_bFailMail = false;
         m_dtLastMessage = DateTime.MinValue;
		}
		#region public_event_variables
      public delegate void LogEntry(object sender, LogEventArgs e);
      /// <summary>
      /// Raised by Log after each line is written; add and remove are synchronized so handlers can
      /// be attached from several threads.
      /// </summary>
      event LogEntry LogCatch;
		#endregion
		public event LogEntry OnLogEntry
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				LogCatch += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				LogCatch -= value;
			}
		}
    #region Flat-file Logging functions

    public bool Log(int iEventLevel,string strLogLine )
    {
      return Log(iEventLevel,strLogLine,false);
    }

    /// <summary>
    /// Lower numbers are more severe: with LogLevel 1, level 0 and 1 entries are written and a
    /// level 2 entry is skipped. Returns false only when no path is set; a skipped entry still
    /// returns true.
    /// </summary>
    public bool Log(int iEventLevel,string strLogLine,bool bForceEmail )
    {
      if (m_strLogPath == "" )
         return false;

      if (iEventLevel > m_iLevel )
         return true;

      // The timestamped text is what goes to the file, the mail and the event handlers.
      strLogLine = string.Format("{0} : {1}",DateTime.Now.ToString(),strLogLine);

      //
      // append the line to the logfile
      //
      StreamWriter streamFile = new StreamWriter(m_strLogPath,true);
      streamFile.WriteLine(strLogLine);
      streamFile.Flush();
      streamFile.Close();

      //
      // now email if appropriate
      //
      if (m_bFailMail )
      {
         // Only level 0 entries or forced ones mail, and SendMail may still drop them under its
         // hourly lockout.
         if (iEventLevel == 0  || bForceEmail)
            SendMail(strLogLine);
      }

		// notify any listeners of the event
      if (LogCatch != null)
	      LogCatch(this,new LogEventArgs(strLogLine));

      return true;
    }
    #endregion

    #region SQL Logging Functions
    /// <summary>
    /// Returns false on missing settings or any connection or insert failure; the failure text is
    /// written through Log at level 1 rather than thrown.
    /// </summary>
    public bool SqlLog(string strLogLine,string strAppName,int iSeverity)
    {

      if (m_strSqlConnect == "")
         return false;

      if (m_strSqlTable == "")
         return false;

      string strError;
      SqlConnection sqlConn = new SqlConnection(m_strSqlConnect);
      try
      {
         sqlConn.Open();
      }
      catch (Exception objE)
      {
         strError = objE.Message;
         this.Log(1,strError);
         return false;
      }

      string strSql;
      SqlCommand sqlComm;  
      try
      {
        strSql = string.Format("INSERT INTO {0} (Date,AppName,Message)",m_strSqlTable);
        strSql += " VALUES (@Date,@AppName,@Message)";
        sqlComm = new SqlCommand(strSql);
        sqlComm.Connection = sqlConn;
        sqlComm.CommandText = strSql;
        sqlComm.Parameters.AddWithValue("@Date",DateTime.Now);
        // A null app name or message is stored as a database null instead of failing the
        // parameter.
        sqlComm.Parameters.AddWithValue("@AppName",(object)strAppName ?? DBNull.Value);
        sqlComm.Parameters.AddWithValue("@Message",(object)strLogLine ?? DBNull.Value);
        sqlComm.ExecuteNonQuery();
        
        sqlConn.Close();
      }
      catch (Exception objE)
      {
         strError = objE.Message;
         strError += string.Format("\n\tfrom App: {0}, \n\tMessage: {1}",strAppName,strLogLine);
         sqlConn.Close();
         this.Log(1,strError);
         return false;
      }

      // now email if appropriate
      if (m_bFailMail && iSeverity==0)
         SendMail(strLogLine);

      return true;
    }
    #endregion

    #region Email Functions
    /// <summary>
    /// Returns silently unless sender, recipients and server are all set.
    /// </summary>
    private void SendMail(string strTheLine)
    {
      // do we have everythign we need
      if (m_strMsgFrom == "" )
         return;
      if (m_strMsgTo == "" )
         return;
      if (m_strSmtpServer == "" )
         return;

      // don't spam with email
      DateTime dtNow = DateTime.Now;
      TimeSpan ts = dtNow.Subtract(m_dtLastMessage);
      // Example: a notice sent at 10:00 blocks calls at 10:30; one at 11:00 gets through.
      if (ts.TotalHours < 1 )
         return;  // lockout period will prevent spamming with thousands of messages

      // create a message object and start populating it
      MailMessage mm = new MailMessage();
      System.Web.Mail.SmtpMail.SmtpServer = m_strSmtpServer;
      mm.From = m_strMsgFrom;
      mm.To = m_strMsgTo;
      mm.Subject = "Failure notification";

      //
      // desribe what happened
      string strMsg = string.Format("A severe error has occured in a monitored process. The error that prompted this message was:\n\n{0}\n\n",strTheLine);
      strMsg += "Other errors may have occurred, you should check appropriate resources. Another message will not be sent until";

      // The lockout time is stored before sending, so it starts even if the send call throws; the
      // body tells the reader when the next notice can come.
      m_dtLastMessage = DateTime.Now;
      dtNow = m_dtLastMessage.AddHours(1.0);
      strMsg = string.Format("{0} {1}",strMsg,dtNow.ToString());

      mm.Body = strMsg;
      mm.BodyFormat = MailFormat.Text;
      mm.Priority = MailPriority.High;

      // fire the message
      System.Web.Mail.SmtpMail.Send(mm);
   
    }
    #endregion

    #region Maintenance Functions
    //
    // rename the current log
    // delete very old logs
    public bool LogMaint()
    {
		string strLine = string.Format("Beginning log maintenance:\n\t - deleting logs over {0} days old\n\t - renaming current log",m_iDaysToKeep.ToString());
      this.Log(2,strLine);
		DateTime dtNow = DateTime.Now;
							

      string strNewName;
      // Builds a year-month-day stamp of eight digits, so app.log is renamed to app followed by
      // that stamp and .log in the same folder.
      string strDate = string.Format("{0,4:000}",dtNow.Year) + string.Format("{0,2:00}",dtNow.Month) + string.Format("{0,2:00}",dtNow.Day); 

      //
      // determine the name of the file
      FileInfo fileCurrent = new FileInfo(m_strLogPath ) ;
      string strTemp = fileCurrent.Name;
      string strOldName;
      
      int iDot = strTemp.LastIndexOf('.');
      // A dot at position 0 is not treated as an extension separator, so a name like .log keeps
      // its full base.
      if ( iDot > 0 )
         strTemp = strTemp.Remove(iDot,strTemp.Length-iDot);
      strOldName = fileCurrent.DirectoryName + @"\"+ strTemp;
      
      // now insert a datestamp , then the path and the extension
      strOldName = strOldName + strDate + fileCurrent.Extension;

      // delete old files
      bool bNone = false;
      // Deletion starts at the file stamped DaysToKeep days ago (15 by default) and walks back one
      // day at a time.
      dtNow = dtNow.AddDays(-m_iDaysToKeep);
      while ( !bNone ) // we will continue deleting until we reach one that doesn't exist
      {
         //
         // determine the name of the log file
         strDate = string.Format("{0,4:000}",dtNow.Year) + string.Format("{0,2:00}",dtNow.Month) + string.Format("{0,2:00}",dtNow.Day);        
         strNewName = fileCurrent.DirectoryName + @"\"+ strTemp;
         strNewName = strNewName + strDate + fileCurrent.Extension;

         // determine if it exists if it doesn't break
         FileInfo fileOld = new FileInfo(strNewName);
         if ( fileOld.Exists )
         {
			   strLine = "Deleting old log file: "+ strNewName;
            this.Log(2,strLine);
				fileOld.Delete();
         }
         else
         {
            // Stops at the first missing day, so older files behind a gap in the dates are never
            // reached.
            bNone = true;
            break;
         }

         // step back one day
         dtNow = dtNow.AddDays(-1.0);
      }

      
      FileInfo fileNew;
      fileNew = new FileInfo(strOldName);
      // Renaming is skipped if today's stamped file already exists, so a second run on the same
      // day leaves the current log in place; the next Log call creates a fresh file after a
      // successful rename.
      if (! fileNew.Exists )
      {
			strLine = "Renaming old log file to: "+ strOldName;
         this.Log(2,strLine);
         //
         // rename the current log
         try
         {
            fileCurrent.MoveTo(strOldName);
         }
         catch ( Exception objE )
         {
            strLine = objE.Message;
            this.Log(1,strLine);
         }
      }
      else
      {
         // file already exists, abort
			strLine = string.Format("Rename aborted. File: {0} already exists",strOldName);
         this.Log(2,strLine);
      }

      // True is returned even when the rename failed; the failure only appears in the log.
      return true;
  }

    #endregion

    #region Accessors / Modifiers
    public int DaysToKeep
    {
      get {return m_iDaysToKeep; }
      set
		  {
				// Zero or negative values are ignored, keeping the previous setting.
				if (value > 0)
					m_iDaysToKeep = value; 
		  }
    }
    public int LogLevel
    {
      get {return m_iLevel; }
      set
		  {
				// Values below 1 are ignored, so the threshold cannot be set to write only level 0
				// entries.
				if (value > 0)
					m_iLevel = value; 
		  }
    }
    public string LogPath
    {
      get {return m_strLogPath; }
      set
		  {
				// Empty values are ignored, so once set a path cannot be cleared to turn file
				// logging off.
				if (value != "" )
					m_strLogPath = value; 
		  }
    }
    public string SqlConnect
    {
      get {return m_strSqlConnect; }
      set
		  {
				if (value != "" )
					m_strSqlConnect = value; 
		  }
    }
    public string SqlTable
    {
      get {return m_strSqlTable; }
      set
		  {
				if (value != "")
					m_strSqlTable = value; 
		  }
    }
    public string MsgTo
    {
      get {return m_strMsgTo; }
      set
		  {
				if (value != "" )
				{
					// Each assignment adds a recipient instead of replacing: setting a then b
					// gives "a; b".
					if (m_strMsgTo != "" )
						m_strMsgTo += @"; ";
					m_strMsgTo += value; 
				}
		  }
    }
    public string MsgFrom
    {
      get {return m_strMsgFrom; }
      set
		  {
				if (value != "" )
					m_strMsgFrom = value; 
		  }
    }
    public string SmtpServer
    {
      get {return m_strSmtpServer; }
      set
		  {
				if (value != "" )
					m_strSmtpServer = value; 
		  }
    }
    public bool UseMail
    {
      get {return m_bFailMail; }
      set
		{
			m_bFailMail = value; 
      }
    }
    #endregion
  }
}
