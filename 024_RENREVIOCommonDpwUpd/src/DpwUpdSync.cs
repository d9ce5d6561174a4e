/*
 * Rewrites the control numbers in a fixed-width update file, exposed to COM through
 * IDpwUpdSyncCOM. UpdSync checks the source file and the comma-separated import definition, then
 * opens the database. It loads the control-number changes made between the sync time and now into
 * a keyed dictionary and collapses chains of changes. It then streams the file into a sibling
 * output file, rewriting data lines whose herd and control number match a change. Finally it swaps
 * that output in over the source, keeping a timestamped backup, or deletes the output if nothing
 * changed. Every failure path logs through EventLog and returns a negative US_ReturnCodes value,
 * which is also placed in the out parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using RENREVIO.Common;

namespace RENREVIO.Common.Dpw.Upd
{
  /// <summary>
  /// Because ClassInterfaceType.None generates no class interface, COM clients reach this class
  /// only through IDpwUpdSyncCOM.
  /// </summary>
  [Guid("5E9A76C3-E86B-4AC3-AAE5-E10A58792C8E")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public class DpwUpdSync : IDpwUpdSyncCOM
  {
    public enum LogLevel
    {
      Low = 0,
      Normal = 1,
      High = 2
    }

    /// <summary>
    /// Zero means success and each failure has its own negative code; UpdSync returns the same
    /// number it writes to its out parameter.
    /// </summary>
    public enum US_ReturnCodes
    {
      OK = 0,
      ImportDefinitionInvalid = -1,
      SourceFileNotFound = -2,
      DB4Error = -3,
      FileIOError = -4,
      UnknownError = -5
    }

    /// <summary>
    /// Because Low &lt; Normal &lt; High and EventLog writes when the message level is at most this
    /// value, High lets every message through.
    /// </summary>
    private LogLevel _logLevel = LogLevel.High;
    private const string APP_TITLE = "LANNOLOR-Plus Updates Control Number Sync (DPWUpdSync)";

    private Dictionary<Int64, CtlChg> _vCtlChg;

    private String ImportDefinition;
    private String FileToImport;
    private String FileToImportUpdated ;
    private String DataBasePath;
    private String DataBaseMachineName;
    private String DictMachineName;
    private String DictionaryPath;
    private string Herd;
    private DateTime dtSyncDateTime;
    private String Parameters;
    private EventLog _eventLog;
    private List<string> _lErrors = new List<string>();
    private string[] _aImportDefintion;

    public DpwUpdSync()
    {
      try
      {
        // The source name is the title with its hyphens removed.
        string appTitle = APP_TITLE;
        appTitle = appTitle.Replace("-", "");

        // The source may already be registered under another log; if so it is deleted and
        // re-created under BraleVio, because a source can belong to only one log.
        string tmpLogName = System.Diagnostics.EventLog.LogNameFromSourceName(appTitle, ".");
        string newLogName = "BraleVio";
        EventSourceCreationData srcD = new EventSourceCreationData(appTitle, newLogName);

        if (!System.Diagnostics.EventLog.SourceExists(appTitle)) System.Diagnostics.EventLog.CreateEventSource(srcD);

        _eventLog = new EventLog(newLogName);
        if (System.Diagnostics.EventLog.Exists(newLogName) && tmpLogName != "" && tmpLogName.ToUpper() != newLogName.ToUpper())
        {
          // Delete the old logging system and switch to the new logging system
          System.Diagnostics.EventLog.DeleteEventSource(appTitle);

          // Recreate the event source again
          if (!System.Diagnostics.EventLog.SourceExists(appTitle)) System.Diagnostics.EventLog.CreateEventSource(srcD);
        }

        _eventLog.Source = appTitle;

        // The day count passed here only matters for OverwriteOlder; with OverwriteAsNeeded the
        // oldest entries are dropped when the log is full.
        if (_eventLog.OverflowAction != OverflowAction.OverwriteAsNeeded) _eventLog.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 10);

        if (_eventLog.MaximumKilobytes < 4096) _eventLog.MaximumKilobytes = 4096;
      }
      catch (Exception e)
      {
        // On any setup failure the user is shown a message box, and _eventLog stays null so later
        // EventLog calls do nothing.
        MessageBox.Show(string.Format("Test _eventLog is Null: Message {0}", e.Message));
        _eventLog = null;
      }
    }

    /// <summary>
    /// Steps run in a fixed order and each returns early on failure: check the source file,
    /// validate the definition, open the database, load and collapse the changes, then rewrite the
    /// file.
    /// </summary>
    public int UpdSync
    (String _ImportDefinition 
      , String _FileToImport 
      , String _DataBasePath 
      , String _DataBaseMachineName 
      , String _DictionaryPath 
      , String _DictMachineName 
      , string _Herd 
      , DateTime _SyncDateTime 
      , String _Parameters 
      , out Int64 _lResult
    )
    {
      // The database is opened only after the file and the import definition have passed their
      // checks.
      Db db = new Db();

      ImportDefinition = _ImportDefinition;
      FileToImport = _FileToImport;
      DataBasePath = _DataBasePath;
      DataBaseMachineName = _DataBaseMachineName;
      DictionaryPath = _DictionaryPath;
      DictMachineName = _DictMachineName;
      Herd = _Herd;
      dtSyncDateTime = _SyncDateTime;
      Parameters = _Parameters;

      // Without "ctlopt=" in Parameters the four-digit option is used; with it, the whole rest of
      // the string is parsed as the number, so "ctlopt=2" selects option 2.
      CtlOption iCtlOption = CtlOption.FourDigit;
      int iCtlOptionPos = Parameters.IndexOf("ctlopt=");
      if (iCtlOptionPos > -1)
      {
        iCtlOption = (CtlOption)Convert.ToInt16(Parameters.Substring(iCtlOptionPos + 7));
      }

      // Count of leading characters before the herd field on each data line; they are skipped when
      // parsing and copied unchanged into rewritten lines.
      int iRemovePrefix = 0;

      try
      {
        // This check uses the path passed in; field 4 of the definition may later replace
        // FileToImport for reading, while the output name below stays derived from this path.
        if (!File.Exists(FileToImport))
        {
          _lResult = (int)US_ReturnCodes.SourceFileNotFound;
          EventLog(string.Format("File of updates to import was not found:\nFile Name = {0}", FileToImport), EventLogEntryType.Error, LogLevel.Low);
          return (int)_lResult;
        }

        // The output name sits next to the source with ".dpwupdsync" inserted before the last dot,
        // e.g. "upd.txt" becomes "upd.dpwupdsync.txt"; with no dot the suffix is appended.
        int iExtensionPos = FileToImport.LastIndexOf(".");
        if (iExtensionPos >= 0)
        {
          FileToImportUpdated = FileToImport.Substring(0, iExtensionPos);
          FileToImportUpdated = FileToImportUpdated
                              + ".dpwupdsync"
                              + FileToImport.Substring(iExtensionPos);
        }
        else
        {
          FileToImportUpdated = FileToImport;
          FileToImportUpdated += ".dpwupdsync";
        }
      }
      catch (System.IO.IOException e)
      {
        _lResult = (int)US_ReturnCodes.FileIOError;
        EventLog(string.Format("An exception has occured while opening File to Import:\nMessage: {0}\nStackTrace: {1}", e.Message, e.StackTrace), EventLogEntryType.Error, LogLevel.Low);
        return (int)_lResult;
      }
      catch (Exception e)
      {
        _lResult = (int)US_ReturnCodes.UnknownError;
        EventLog(string.Format("An exception has occured while opening File to Import:\nMessage: {0}\nStackTrace: {1}", e.Message, e.StackTrace), EventLogEntryType.Error, LogLevel.Low);
        return (int)_lResult;
      }

      EventLog("File to Import (updated) succesfully opened", EventLogEntryType.Information, LogLevel.Normal);

      try
      {
        // Expected layout, e.g. "x,DPW.ImportSpec.v2,RemovePrefix=03,y,path": field 1 must start
        // with the version tag, field 2 may carry the prefix length and field 4 may override the
        // file path.
        _aImportDefintion = ImportDefinition.Split(',');
        if (_aImportDefintion.Length > 1)
        {
          if (_aImportDefintion[1].Length >= 17 && _aImportDefintion[1].Substring(0, 17) == "DPW.ImportSpec.v2")
          {
            if ((_aImportDefintion.Length > 2) && (_aImportDefintion[2].IndexOf("RemovePrefix=") != -1))
            {
              // Takes the two characters after the 13-character label, so this assumes field 2
              // starts with "RemovePrefix="; "RemovePrefix=03" yields 3.
              iRemovePrefix = Convert.ToInt32(_aImportDefintion[2].Substring(13, 2));
            }

            if (_aImportDefintion.Length > 4)
            {
              string fileToImpot4 = _aImportDefintion[4];
              // Paths of four characters or fewer are ignored and the passed-in file is kept.
              if (fileToImpot4.Length > 4)
              {
                FileToImport = fileToImpot4;
              }
            }
          }
          else
          {
            _lResult = (int)US_ReturnCodes.ImportDefinitionInvalid;
            EventLog(string.Format("Import Definition is invalid:\nExpecting: {0}\nActual Import Definition: {1}", "DPW.ImportSpec.v2", ImportDefinition), EventLogEntryType.Error, LogLevel.Low);
            return (int)_lResult;
          }
        }
        else
        {
          _lResult = (int)US_ReturnCodes.ImportDefinitionInvalid;
          EventLog(string.Format("Import Definition is invalid:\nExpecting: {0}\nActual Import Definition: {1}", "DPW.ImportSpec.v2", ImportDefinition), EventLogEntryType.Error, LogLevel.Low);
          return (int)_lResult;
        }
      }
      catch (Exception e)
      {
        _lResult = (int)US_ReturnCodes.UnknownError;
        EventLog(string.Format("An exception has occured while processing import definition  :\nMessage: {0}\nStackTrace: {1}", e.Message, e.StackTrace), EventLogEntryType.Error, LogLevel.Low);
        return (int)_lResult;
      }

      try
      {
        db.Open(DataBasePath, DataBaseMachineName, 0);
      }
      catch (LANNOLOR.DB4CLR.DB4Exception e)
      {
        _lResult = (int)US_ReturnCodes.DB4Error;          
        EventLog(string.Format("An exception has occured while opening updates DB :\nMessage: {0}\nStackTrace: {1}", e.Message, e.StackTrace), EventLogEntryType.Error, LogLevel.Low);
        return (int)_lResult;
      }

      // Rebuilt on each call, so changes from an earlier call do not carry over.
      _vCtlChg = new Dictionary<Int64, CtlChg>();

      string sOrigHfr = " ";
      string sNewHfr = " ";
      // The range runs from the caller's sync time up to the moment of this call.
      var endDateTime = DateTime.Now;
      var ctlChgs = new ArrayList();

      db.GetCtlChgInRange(dtSyncDateTime, endDateTime,  sOrigHfr, sNewHfr, ref ctlChgs);

      foreach (CtlChg ctlChg in ctlChgs)
      {
        int iHFR = 0;
        // A single space means no HFR; any other value sets the flag bit in the key.
        if (ctlChg._sOrigHfr != " ") iHFR = 1;

        // Key packs herd, control number and HFR flag into one Int64: herd 12, ctl 3456, HFR set
        // gives 12*10000000 + 3456*10 + 1 = 120034561. Distinct for any control number of up to
        // six digits.
        Int64 key = (ctlChg._lOrigHerd * 10000000L) + (ctlChg._lOrigCtl * 10) + iHFR;
        // When two changes start from the same original number in the range, the first one is kept.
        if (!_vCtlChg.ContainsKey(key)) _vCtlChg.Add(key, ctlChg);
      }

      if (_vCtlChg.Count > 0)
      {
        // Collapses chains: if A->B and B->C both exist, A is rewritten to point at C, and B keeps
        // its own entry, so lines carrying B are rewritten to C too. Restarts after every change
        // because the dictionary cannot be modified while enumerating it. A link is followed only
        // when it changes the target, so a cycle (A->B, B->A) ends with A pointing at itself and
        // then stops.
        bool bAgain = true;
        do
        {
          bAgain = false;
          foreach (KeyValuePair<Int64, CtlChg> k in _vCtlChg)
          {
            CtlChg ctlChg = k.Value;
            Int64 newKHerd = ctlChg._lNewHerd;
            Int64 newKCtl = ctlChg._lNewCtl;
            string newHfr = ctlChg._sNewHfr;

            int iHFR = 0;
            if (newHfr != " ") iHFR = 1;

            Int64 newKey = (newKHerd * 10000000L) + (newKCtl * 10) + iHFR;

            // The target is followed only if it has its own entry and that entry points somewhere
            // else, which prevents endless looping on self-pointing entries.
            if (_vCtlChg.ContainsKey(newKey) && (_vCtlChg[newKey]._lNewHerd != newKHerd ||
              _vCtlChg[newKey]._lNewCtl != newKCtl || _vCtlChg[newKey]._sNewHfr != newHfr))
            {
              ctlChg._lNewHerd = _vCtlChg[newKey]._lNewHerd;
              ctlChg._lNewCtl = _vCtlChg[newKey]._lNewCtl;
              ctlChg._sNewHfr = _vCtlChg[newKey]._sNewHfr;
              // Writing the entry back under the same key stores the new target; the break that
              // follows keeps the enumerator from advancing after the change.
              _vCtlChg.Remove(k.Key);
              _vCtlChg.Add(k.Key, ctlChg);
              bAgain = true;
              break;
            }
          }
        }
        while (bAgain);


        // The finally block reads this count to decide between swapping the files and discarding
        // the output.
        int iChangedLines = 0;

        try
        {
          // FileShare.None keeps other processes from opening the source while it is being read.
          using (FileStream fsSource = new FileStream(FileToImport, FileMode.Open, FileAccess.Read, FileShare.None))
          {
            StreamReader srSourceFile = new StreamReader(fsSource);

            using (FileStream fsOut = File.Create(FileToImportUpdated))
            {
              StreamWriter swOutFile = new StreamWriter(fsOut);
              // The writer is never disposed, so AutoFlush makes sure each line reaches fsOut
              // before that stream is closed.
              swOutFile.AutoFlush = true;

              string sLine = " ";

              do
              {
                sLine = srSourceFile.ReadLine();
                if (sLine == null) break;

                // Header lines starting with "Herd" or "Live" pass through unchanged.
                if (sLine.Length > 4)
                {
                  if (sLine.Substring(0, 4) == "Herd" || sLine.Substring(0, 4) == "Live")
                  {
                    swOutFile.WriteLine(sLine);
                    continue;
                  }
                }

                // Check if line is a data record
                if (sLine.Length < 20 || sLine.Substring(19, 1) != "S")
                {
                  swOutFile.WriteLine(sLine);
                  continue;
                }

                string sUpdateRequest = sLine.Substring(iRemovePrefix);
                // After the prefix, characters 0–7 hold the herd and 8–13 the control field, e.g.
                // "00000012 H3456" gives herd 12 and control text " H3456".
                Int64 lRequestHerd = Convert.ToInt64(sUpdateRequest.Substring(0, 8));
                string sRequestCtlString = sUpdateRequest.Substring(8, 6);

                int iRequestHFR = 0;

                int iHFRPos = sRequestCtlString.IndexOf('H');

                if (iHFRPos > -1)
                {
                  iRequestHFR = 1;

                  // With an 'H', the flag is set and only the text after it is the control number:
                  // " H3456" gives "3456".
                  sRequestCtlString = sRequestCtlString.Substring(iHFRPos + 1);
                }

                // The control text is turned into the number used in the key under the chosen
                // control-number option.
                Int64 lRequestCtl = ExtensionMethods.FmtCtl(sRequestCtlString, iCtlOption);

                Int64 chkKey = (lRequestHerd * 10000000L) + (lRequestCtl * 10) + iRequestHFR;

                if (_vCtlChg.ContainsKey(chkKey))
                {
                  // Keeps the 14-character herd-plus-control width: herd 15 becomes "00000015",
                  // and HFR "H" with control 78 becomes "H78" padded to "   H78"; the prefix and
                  // the text after the field are copied from the original line.
                  string sNewUpdateLine = string.Format("{0}{1}{2}{3}"
                    , sLine.Substring(0, iRemovePrefix)
                    , _vCtlChg[chkKey]._lNewHerd.ToString().PadLeft(8, '0')
                    , string.Concat(_vCtlChg[chkKey]._sNewHfr, _vCtlChg[chkKey]._lNewCtl.ToString()).PadLeft(6)
                    , sLine.Substring(iRemovePrefix + 14));

                  swOutFile.WriteLine(sNewUpdateLine);
                  iChangedLines++;
                }
                else
                {
                  swOutFile.WriteLine(sLine);
                }
              }
              while (sLine != null);
            }
          }
        }
        catch (System.IO.IOException e)
        {
          _lResult = (int)US_ReturnCodes.FileIOError;
          EventLog(string.Format("An exception has occured while reading {0}:\nMessage: {1}\nStackTrace: {2}", FileToImport, e.Message, e.StackTrace), EventLogEntryType.Error, LogLevel.Low);
          return (int)_lResult;
        }
        catch (Exception e)
        {
          _lResult = (int)US_ReturnCodes.UnknownError;
          EventLog(string.Format("An exception has occured while processing {0} :\nMessage: {1}\nStackTrace: {2}", FileToImport, e.Message, e.StackTrace), EventLogEntryType.Error, LogLevel.Low);
          return (int)_lResult;
        }
        finally
        {
          if (iChangedLines > 0)
          {
            string sBackupFileName = string.Format("{0}.backup.{1}.txt", FileToImport, System.DateTime.Now.ToString("yyyyMMdd_HHmmss"));
            File.Replace(FileToImportUpdated, FileToImport, sBackupFileName);
          }
          else
          {
            File.Delete(FileToImportUpdated);
          }
        }
      }
      // Also reached when no changes fall in the range, in which case no file is written.
      _lResult = (int)US_ReturnCodes.OK;
      return (int) _lResult;
    }

    /// <summary>
    /// Writes to the event log only when the message level passes _logLevel, and keeps every Error
    /// message in _lErrors whatever its level, as long as logging is available.
    /// </summary>
    internal void EventLog(string sMessage, EventLogEntryType entryType, LogLevel logLevel)
    {
      try
      {
        if (_eventLog != null)
        {
          if (logLevel <= _logLevel) _eventLog.WriteEntry(sMessage, entryType);
          if (entryType == EventLogEntryType.Error) _lErrors.Add(sMessage);
        }
      }
      catch (Exception e)
      {
        // After one failed write, _eventLog is set to null so later messages are dropped instead
        // of raising more message boxes.
        MessageBox.Show(string.Format("EventLog exception: Message {0}", e.Message));
        _eventLog = null;
      }
    }
	}
  
  /// <summary>
  /// InterfaceIsIUnknown exposes a vtable-only interface, so COM clients bind early to UpdSync and
  /// cannot call it through late-bound dispatch.
  /// </summary>
  [Guid("E66E17AF-D741-46FF-A607-994764531748")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(true)]
  public interface IDpwUpdSyncCOM
  {
    int UpdSync
    (String ImportDefinition
     , String FileToImport
     , String DataBasePath
     , String DataBaseMachineName
     , String DictionaryPath
     , String DictMachineName
     , string Herd
     , DateTime SyncDateTime
     , String Parameters
     , out Int64 lResult
    );
  }
}
