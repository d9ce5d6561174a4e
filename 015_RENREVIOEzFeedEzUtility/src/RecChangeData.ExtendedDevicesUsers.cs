/*
 * Turns the record in the shared _objRec into heading and detail entries (a name, a new text and
 * sometimes an old text) that are added to _extHeadingInfo and _extDetailInfo, with one builder
 * per record type. Each builder casts _objRec to its own type, so _objRec must already hold that
 * type; any exception, including a bad cast, is logged and turns into EZRC.Failed. A failed
 * heading step ends the builder with RequestNotSuccessful, while a failed detail step is logged as
 * critical and the builder goes on. The Device, User, HerdProgram and Mixer builders look up the
 * previous version of the record, with error reporting switched off, to fill the old side; if none
 * is found they set _isFirstRec and leave the old side blank. The UnldingAct and SyncLog builders
 * show only new values, and the rest return Successful without adding anything.
 */
using System;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Reads RecChange data and provides extended information that is useful in the End User interface
    /// </summary>
    public partial class RecChangeData
    {
        /// <summary>
        /// gets name/value pairs with extended UnldingAct record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended UnldingAct record change information")]
        private EZRC GetExtendedData_UnldingAct()
        {
            // Holds the value returned at the end. Each detail step resets it to Successful after
            // a failure, so this builder returns Successful, RequestNotSuccessful (heading
            // failure) or Failed (exception).
            EZRC ezrc = EZRC.Successful;

            // The cast and every field read are inside the try, so an _objRec that is not an
            // sUnldingAct fails the cast, is logged as an exception and gives Failed.
            try
            {
                // Sets the shared _showDiff flag to false; the entries built here pass false to
                // their constructor directly rather than reading this flag.
                _showDiff = false;

                _showDiff = false;

                //load the resent object from the RecChange table
                sUnldingAct newRec = (sUnldingAct)_objRec;

                //add heading        
                //- loadID
                ezrc = AddHeadingInfo_LoadID(newRec.loadID);
                // A heading step that fails is logged as critical and ends the builder before any
                // detail entry is added; headings added by earlier steps are not taken back here.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //- penID
                ezrc = AddHeadingInfo_PenID(newRec.penID);
                // Same abort rule as the loadID heading: the pen heading must succeed before the
                // feeding headings are tried.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //- fdngID
                ezrc = AddHeadingInfo_FdngID(newRec.fdngID);
                // Third heading step; it is reached only when both the loadID and penID headings
                // succeeded.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //- subFdngID
                ezrc = AddHeadingInfo_SubID(newRec.subFdngID);
                // Last heading step; from here on, failures no longer end the builder.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //details                
                //- - userID
                ezrc = AddDetailInfo_UserID(newRec.userID, newRec.userID);
                // This record type has no earlier version loaded, so the same userID is passed as
                // both the new and the old value. A failure here is logged as critical, but ezrc
                // is reset so the builder goes on and can still report success.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
                
                // A new RecChangeMoreInfo is created for every entry instead of reusing one,
                // because each instance stays in _extDetailInfo once added and changing it later
                // would alter the stored entry.
                RecChangeMoreInfo recChangeMoreInfo;

                //unloaded target
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                // Entries appear in _extDetailInfo in the order they are added here; only
                // NewInfoTxt is set, because there is no earlier version to compare with.
                recChangeMoreInfo.Name = "Unloaded Target";
                // "F1" gives one decimal place and no group separators, with the culture's decimal
                // mark: 1234.56 becomes "1234.6" under en-US.
                recChangeMoreInfo.NewInfoTxt = newRec.actUnloadedTgt.ToString("F1");
                _extDetailInfo.Add(recChangeMoreInfo);

                //unloaded adjusted
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                recChangeMoreInfo.Name = "Unloaded Adjusted";
                // Same one-decimal format as the target value, so target, adjusted and actual line
                // up for comparison.
                recChangeMoreInfo.NewInfoTxt = newRec.actUnloadedAdj.ToString("F1");
                _extDetailInfo.Add(recChangeMoreInfo);

                //unloaded actual
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                recChangeMoreInfo.Name = "Unloaded Actual";
                // Third of the three unloaded amounts, also formatted with "F1".
                recChangeMoreInfo.NewInfoTxt = newRec.actUnloadedAct.ToString("F1");
                _extDetailInfo.Add(recChangeMoreInfo);

                //start time
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                recChangeMoreInfo.Name = "Start Time";
                // The stored value is used as DateTime ticks; a negative value or one above
                // DateTime.MaxValue.Ticks makes the constructor throw ArgumentOutOfRangeException,
                // which ends the builder with Failed. "G" gives the culture's short date plus long
                // time.
                recChangeMoreInfo.NewInfoTxt = (new DateTime(newRec.startTime)).ToString("G");
                _extDetailInfo.Add(recChangeMoreInfo);

                //end time
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                recChangeMoreInfo.Name = "End Time";
                // Same tick conversion as the start time, so an out-of-range end time also ends
                // the builder with Failed.
                recChangeMoreInfo.NewInfoTxt = (new DateTime(newRec.endTime)).ToString("G");
                _extDetailInfo.Add(recChangeMoreInfo);

                //count
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                recChangeMoreInfo.Name = "Count";
                // "N" adds group separators and, by default, two decimals: 1234 becomes "1,234.00"
                // under en-US.
                recChangeMoreInfo.NewInfoTxt = newRec.count.ToString("N");
                _extDetailInfo.Add(recChangeMoreInfo);

                //skipUnloadPenFdngTgtID
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                recChangeMoreInfo.Name = "SkipUnloadPenFdngTgtID";
                // This entry shows a fixed text; no field of newRec is read for it.
                recChangeMoreInfo.NewInfoTxt = "not used";
                _extDetailInfo.Add(recChangeMoreInfo);

                //start gross
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                recChangeMoreInfo.Name = "Start Gross";
                // Gross weights use "N", so 15230 shows as "15,230.00" under en-US.
                recChangeMoreInfo.NewInfoTxt = newRec.startGross.ToString("N");
                _extDetailInfo.Add(recChangeMoreInfo);
                
                //end gross
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                recChangeMoreInfo.Name = "End Gross";
                recChangeMoreInfo.NewInfoTxt = newRec.endGross.ToString("N");
                _extDetailInfo.Add(recChangeMoreInfo);

                //start revs
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                recChangeMoreInfo.Name = "Start Revs";
                // Revolution counts use the same "N" format as the gross weights.
                recChangeMoreInfo.NewInfoTxt = newRec.startRevs.ToString("N");
                _extDetailInfo.Add(recChangeMoreInfo);

                //end revs
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                recChangeMoreInfo.Name = "End Revs";
                recChangeMoreInfo.NewInfoTxt = newRec.endRevs.ToString("N");
                _extDetailInfo.Add(recChangeMoreInfo);

                //- - mixerID                
                ezrc = AddDetailInfo_MixerID(newRec.mixerID, newRec.mixerID);
                // The mixer detail also gets the same value for new and old; a failure is logged
                // and ignored for the result.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                //- - feederID                
                ezrc = AddDetailInfo_FeederID(newRec.feederID, newRec.feederID);
                // The feeder detail follows the same new-equals-old, log-and-continue rule.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                //editedFlag
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                // A fixed placeholder text; newRec is not read for this entry.
                recChangeMoreInfo.Name = "editedFlag";
                recChangeMoreInfo.NewInfoTxt = "---";
                _extDetailInfo.Add(recChangeMoreInfo);

                //- version                
                ezrc = AddDetailInfo_Version(newRec.version, newRec.version);
                // The version is passed as both sides; a failure does not stop the remaining
                // entries.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                //- - deviceID                
                ezrc = AddDetailInfo_DevicID(newRec.devicID, newRec.devicID);
                // The device detail reads devicID (not deviceID); the same value goes to both
                // sides.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                //targetSmHandLength
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                // Fixed text; this entry reads no field of newRec.
                recChangeMoreInfo.Name = "tgtSmHandLength";
                recChangeMoreInfo.NewInfoTxt = "not used";
                _extDetailInfo.Add(recChangeMoreInfo);

                //targetSmHandLength (second entry)
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                recChangeMoreInfo.Name = "tgtSmHandLength";
                recChangeMoreInfo.NewInfoTxt = "not used";
                _extDetailInfo.Add(recChangeMoreInfo);

                //skipped flag
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                recChangeMoreInfo.Name = "Skipped";

                // Zero shows as an empty text and any other value, such as 1 or -1, shows as
                // "skipped".
                if (newRec.skipped == 0)
                    recChangeMoreInfo.NewInfoTxt = "";
                else recChangeMoreInfo.NewInfoTxt = "skipped";

                _extDetailInfo.Add(recChangeMoreInfo);

                //dev exempt flag
                recChangeMoreInfo = new RecChangeMoreInfo(false);
                recChangeMoreInfo.Name = "Dev Exempt";
                
                // Same zero/non-zero rule as the skipped flag: 0 gives "", anything else gives
                // "exempt".
                if (newRec.devExempt == 0)
                    recChangeMoreInfo.NewInfoTxt = "";
                else recChangeMoreInfo.NewInfoTxt = "exempt";
                
                // The exempt entry is added even when its text is empty, so the entry count does
                // not depend on the flag values.
                _extDetailInfo.Add(recChangeMoreInfo);

                //delete flag
                ezrc = AddDetailInfo_DeleteFlag(newRec.deletedFlag, newRec.deletedFlag);
                // Last step; its reset leaves ezrc at Successful, which is what the method returns
                // when no heading failed.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
            }
            catch (Exception e)
            {
                // Entries added before the exception stay in the lists; the caller sees Failed and
                // an exception-level error in _ezdb.Errors.
                _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Reached only when all heading steps succeeded.
            return ezrc;
        }                
                   
        /// <summary>
        /// gets name/value pairs with extended SyncLog record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended SyncLog record change information")]
        private EZRC GetExtendedData_SyncLog()
        {
            // Like the UnldingAct builder, this one only returns RequestNotSuccessful for a
            // heading failure or Failed for an exception.
            EZRC ezrc = EZRC.Successful;

            try
            {
                // Set before any entry is built, so every RecChangeMoreInfo(_showDiff) in this
                // builder gets false.
                _showDiff = false;

                //load the resent object from the RecChange table
                sSyncLog newRec = (sSyncLog)_objRec;
                                
                //add heading        
                //- deviceID
                ezrc = AddHeadingInfo_DeviceID(newRec.deviceID);
                // The only heading for this record type; if it fails, no detail entries are added.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //details
                //- - userID
                ezrc = AddDetailInfo_UserID(newRec.userID, newRec.userID);
                // No earlier version is loaded here either, so userID is passed as both the new
                // and the old value.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
                
                // Reused for each entry below, with a new instance each time so stored entries are
                // not changed.
                RecChangeMoreInfo recChangeMoreInfo;
                
                //dispOrder
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Display Order";
                // "F0" drops all decimals: a display order of 7 shows as "7".
                recChangeMoreInfo.NewInfoTxt = newRec.dispOrder.ToString("F0");                
                _extDetailInfo.Add(recChangeMoreInfo);

                //version
                ezrc = AddDetailInfo_Version(newRec.version, newRec.version);
                // Version detail, same value on both sides; a failure is only logged.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                //- - deviceID
                ezrc = AddDetailInfo_DevicID(newRec.devicID, newRec.devicID);                
                // Device detail reads devicID; same value on both sides.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                //logLevel
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Log Level";
                // "N" prints a log level of 3 as "3.00" under en-US.
                recChangeMoreInfo.NewInfoTxt = newRec.logLevel.ToString("N");                
                _extDetailInfo.Add(recChangeMoreInfo);

                //- - mixerID                
                ezrc = AddDetailInfo_MixerID(newRec.mixerID, newRec.mixerID);
                if (ezrc != EZRC.Successful)
                {
                    // Mixer detail for the log record; failures are logged and the builder goes
                    // on.
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                //message
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Message";
                // The message string is used as it is, without formatting or trimming.
                recChangeMoreInfo.NewInfoTxt = newRec.message;                
                _extDetailInfo.Add(recChangeMoreInfo);
                                
                //delete flag
                ezrc = AddDetailInfo_DeleteFlag(newRec.deletedFlag, newRec.deletedFlag);
                // Last step; its reset leaves ezrc at Successful.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
            }
            catch (Exception e)
            {
                // This builder never turns on error suppression, so unlike the builders below its
                // catch block does not reset it.
                _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// gets name/value pairs with extended Device record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended Device record change information")]
        private EZRC GetExtendedData_Device()
        {
            // This builder adds a lookup of the previous version, so the old side can be filled
            // for each entry.
            EZRC ezrc = EZRC.Successful;

            // The cast, the lookup and every entry are inside the try, so an exception at any
            // point gives Failed.
            try
            {
                //load the resent object from the RecChange table
                sDevice newRec = (sDevice)_objRec;
                
                //add heading        
                //- deviceID
                ezrc = AddHeadingInfo_DeviceID(newRec.deviceID);
                // Heading failure ends the builder before the lookup of the earlier version is
                // made.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //details
                //- load older object from DB
                sDevice oldRec = new sDevice();
                // Only the key is set before the lookup; oldRec is passed by ref with this key so
                // the lookup can read it and write the earlier version back into the same
                // variable.
                oldRec.deviceID = newRec.deviceID;

                // Turns error reporting off so that a missing earlier version, the normal case for
                // a new device, does not appear as an error.
                _ezdb.Errors.SupressErrors = true;
                // new DateTime needs ticks from 0 up, so newRec.dateTime must be -1 or lower: for
                // -5000 the lookup time is 5000 - 1 = 4999 ticks, one tick before 5000; any
                // positive dateTime makes the constructor throw and the builder returns Failed.
                ezrc = _ezdb.GetDevice(new DateTime(newRec.dateTime * -1 - 1), ref oldRec, true);
                // A failed lookup is treated as "no earlier version": the recorded error is
                // cleared, ezrc is reset and _isFirstRec is set, which keeps the old side of the
                // later entries empty.
                if (ezrc != EZRC.Successful)
                {
                    // Clears the error the failed lookup left behind, so it is not reported with
                    // this change's results.
                    _ezdb.Errors.ClearLastStackTraceError();
                    ezrc = EZRC.Successful;
                    // From here on, oldRec holds default field values plus the copied deviceID;
                    // those defaults are what the detail helpers below receive as old values.
                    _isFirstRec = true;
                } else _oldRecDateTime = new DateTime(oldRec.dateTime);
                // Turns error reporting back on before the detail steps, so their failures are
                // recorded normally.
                _ezdb.Errors.SupressErrors = false;

                //- userID
                ezrc = AddDetailInfo_UserID(newRec.userID, oldRec.userID);
                // Old and new userIDs now come from different versions; on a first record the old
                // value is the default of a new sDevice.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
                
                // Each entry below sets OldInfoTxt only when an earlier version was found.
                RecChangeMoreInfo recChangeMoreInfo;
                
                //dispOrder
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Display Order";
                recChangeMoreInfo.NewInfoTxt = newRec.dispOrder.ToString("F0");
                // On a first record OldInfoTxt stays as the constructor left it, so the old side
                // is not filled from the default oldRec.
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.dispOrder.ToString("F0");
                _extDetailInfo.Add(recChangeMoreInfo);

                //- version
                ezrc = AddDetailInfo_Version(newRec.version, oldRec.version);
                // Version detail now compares the new version with the earlier one.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                //- deviceID
                ezrc = AddDetailInfo_DevicID(newRec.devicID, oldRec.devicID);
                // Device detail compares devicID values across the two versions.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
                
                //name
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Name";
                recChangeMoreInfo.NewInfoTxt = newRec.name;
                // Name strings are copied as they are on both sides.
                if(!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.name;
                _extDetailInfo.Add(recChangeMoreInfo);

                //name2
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Name2";
                recChangeMoreInfo.NewInfoTxt = newRec.name2;
                // Same guard as the name: the old side is only set when an earlier version exists.
                if(!_isFirstRec)recChangeMoreInfo.OldInfoTxt = oldRec.name2;
                _extDetailInfo.Add(recChangeMoreInfo);

                //autoSync
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "AutoSync";

                // Zero shows as an empty text and any other value as "auto sync"; for example old
                // 0 and new 1 give old "" and new "auto sync".
                if (newRec.autoSync == 0) recChangeMoreInfo.NewInfoTxt = "";
                else recChangeMoreInfo.NewInfoTxt = "auto sync";

                // On a first record the old side is set to an empty text explicitly, the same text
                // a stored zero would give.
                if (_isFirstRec) recChangeMoreInfo.OldInfoTxt = "";
                else if (oldRec.autoSync == 0) recChangeMoreInfo.OldInfoTxt = "";
                else recChangeMoreInfo.OldInfoTxt = "auto sync";

                _extDetailInfo.Add(recChangeMoreInfo);

                //reloadDevice
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Reload Device";

                // Same zero/non-zero mapping as auto sync, with "reload" as the non-zero text.
                if (newRec.reloadDevice == 0) recChangeMoreInfo.NewInfoTxt = "";
                else recChangeMoreInfo.NewInfoTxt = "reload";

                // First record and stored zero both give an empty old text here.
                if (_isFirstRec) recChangeMoreInfo.OldInfoTxt = "";
                else if (oldRec.reloadDevice == 0) recChangeMoreInfo.OldInfoTxt = "";
                else recChangeMoreInfo.OldInfoTxt = "reload";

                _extDetailInfo.Add(recChangeMoreInfo);

                //delete flag
                ezrc = AddDetailInfo_DeleteFlag(newRec.deletedFlag, oldRec.deletedFlag);
                // Last step; a failure is logged and the builder still returns Successful.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
            }
            catch (Exception e)
            {
                // Turns error reporting back on first, so an exception thrown between the lookup
                // and its reset does not leave errors suppressed; the exception is then logged
                // normally.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// gets name/value pairs with extended User record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended User record change information")]
        private EZRC GetExtendedData_User()
        {
            // Follows the same lookup pattern as the Device builder, with userIDKey as the key.
            EZRC ezrc = EZRC.Successful;

            try
            {
                //load the resent object from the RecChange table
                sUser newRec = (sUser)_objRec;

                //add heading        
                //- userID
                ezrc = AddHeadingInfo_UserID(newRec.userID);
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //details
                //- load older object from DB
                sUser oldRec = new sUser();
                // The lookup key is userIDKey, while the heading and the userID detail use userID.
                oldRec.userIDKey = newRec.userIDKey;

                // Suppression covers only the lookup; it is turned back on at the end of the
                // lookup step or in the catch block.
                _ezdb.Errors.SupressErrors = true;
                // Uses the same one-tick-earlier time as the Device builder: newRec.dateTime must
                // be -1 or lower for the DateTime constructor to succeed.
                ezrc = _ezdb.GetUser(new DateTime(newRec.dateTime * -1 - 1), ref oldRec);
                if (ezrc != EZRC.Successful)
                {
                    // A missing earlier user is not an error: the recorded error is cleared and
                    // the record is treated as the first version.
                    _ezdb.Errors.ClearLastStackTraceError();
                    ezrc = EZRC.Successful;
                    _isFirstRec = true;
                } else _oldRecDateTime = new DateTime(oldRec.dateTime);
                // Error reporting is back on before any detail step runs.
                _ezdb.Errors.SupressErrors = false;

                //- userID                
                ezrc = AddDetailInfo_UserID(newRec.userID, oldRec.userID);
                // With no earlier version, the old userID passed here is the default value of a
                // new sUser.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
                
                RecChangeMoreInfo recChangeMoreInfo;
                
                //profileid
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "ProfileID";
                // Both sides get the same fixed text, whether or not an earlier version was found.
                recChangeMoreInfo.NewInfoTxt = "not used";
                // OldInfoTxt is set even on a first record, unlike the entries that follow.
                recChangeMoreInfo.OldInfoTxt = "not used";
                _extDetailInfo.Add(recChangeMoreInfo);

                //dispOrder
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Display Order";
                recChangeMoreInfo.NewInfoTxt = newRec.dispOrder.ToString("F0");
                // Display order uses "F0", so 12 shows as "12"; the old side is only filled when
                // an earlier version exists.
                if(!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.dispOrder.ToString("F0");
                _extDetailInfo.Add(recChangeMoreInfo);

                //- version
                ezrc = AddDetailInfo_Version(newRec.version, oldRec.version);
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                //- deviceID
                ezrc = AddDetailInfo_DevicID(newRec.devicID, oldRec.devicID);                
                // Device detail reads devicID from both versions.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                //name
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Name";
                recChangeMoreInfo.NewInfoTxt = newRec.name;
                // The string fields from here to email all follow one rule: new text always, old
                // text only when _isFirstRec is not set.
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.name;
                _extDetailInfo.Add(recChangeMoreInfo);

                //address
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Address";
                recChangeMoreInfo.NewInfoTxt = newRec.address;
                // Address strings are shown as stored, with no formatting.
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.address;
                _extDetailInfo.Add(recChangeMoreInfo);

                //city
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "City";
                recChangeMoreInfo.NewInfoTxt = newRec.city;
                // City, state and zip are kept as separate entries, each with its own old value.
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.city;
                _extDetailInfo.Add(recChangeMoreInfo);

                //state
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "State";
                recChangeMoreInfo.NewInfoTxt = newRec.state;
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.state;
                _extDetailInfo.Add(recChangeMoreInfo);

                //zip
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Zip";
                recChangeMoreInfo.NewInfoTxt = newRec.zip;
                // Zip is a string field and is shown as stored.
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.zip;
                _extDetailInfo.Add(recChangeMoreInfo);

                //phone1
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Phone1";
                recChangeMoreInfo.NewInfoTxt = newRec.phone1;
                // Both phone numbers and the fax are copied as stored strings.
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.phone1;
                _extDetailInfo.Add(recChangeMoreInfo);

                //phone2
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Phone2";
                recChangeMoreInfo.NewInfoTxt = newRec.phone2;
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.phone2;
                _extDetailInfo.Add(recChangeMoreInfo);

                //fax
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Fax";
                recChangeMoreInfo.NewInfoTxt = newRec.fax;
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.fax;
                _extDetailInfo.Add(recChangeMoreInfo);

                //email
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Email";
                recChangeMoreInfo.NewInfoTxt = newRec.email;
                // Email is the last of the plain string entries.
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.email;
                _extDetailInfo.Add(recChangeMoreInfo);

                //feederFlag
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);

                // Zero shows as "user" and any other value, such as 1 or 2, as "feeder".
                if (newRec.feederFlag == 0) recChangeMoreInfo.NewInfoTxt = "user";
                else recChangeMoreInfo.NewInfoTxt = "feeder";

                // With no earlier version, the old side shows "user", and a stored zero in an
                // earlier version also shows as "user".
                if (_isFirstRec) recChangeMoreInfo.OldInfoTxt = "user";
                else if (oldRec.feederFlag == 0) recChangeMoreInfo.OldInfoTxt = "user";
                else recChangeMoreInfo.OldInfoTxt = "feeder";

                // The name is set after the texts; the order does not matter because the entry is
                // only added on the next line.
                recChangeMoreInfo.Name = "Feeder Flag";
                _extDetailInfo.Add(recChangeMoreInfo);

                //delete flag
                ezrc = AddDetailInfo_DeleteFlag(newRec.deletedFlag,  oldRec.deletedFlag);
                // Last step for users; a failure is logged and ignored for the result.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
            }
            catch (Exception e)
            {
                // Resets error reporting in case the exception came while the lookup had it turned
                // off.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
        
        /// <summary>
        /// gets name/value pairs with extended HerdProgram record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended HerdProgram record change information")]
        private EZRC GetExtendedData_HerdProgram()
        {
            // Unlike the other builders, this one builds its heading entry inline and has no
            // heading step that can fail.
            EZRC ezrc = EZRC.Successful;

            try
            {
                //load the resent object from the RecChange table
                sHerdProgram newRec = (sHerdProgram)_objRec;

                //add heading
                RecChangeMoreInfo recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                // The heading is built from the new record only; for a name "North" and herdProgID
                // 12 the text is "North (herdProgID:12)".
                recChangeMoreInfo.Name = "Herd Program";
                recChangeMoreInfo.NewInfoTxt = String.Format("{0} (herdProgID:{1})", newRec.name, newRec.herdProgID);                
                // The heading goes into _extHeadingInfo, not _extDetailInfo, and is added before
                // the lookup of the earlier version.
                _extHeadingInfo.Add(recChangeMoreInfo);
                
                //details
                //- load older object from DB
                sHerdProgram oldRec = new sHerdProgram();
                // herdProgID is the lookup key and is copied into oldRec before the lookup.
                oldRec.herdProgID = newRec.herdProgID;

                _ezdb.Errors.SupressErrors = true;
                // Same one-tick-earlier lookup as the other builders; newRec.dateTime must be -1
                // or lower for the time to be valid.
                ezrc = _ezdb.GetHerdProgram(new DateTime(newRec.dateTime * -1 - 1), ref oldRec);
                if (ezrc != EZRC.Successful)
                {
                    // A missing earlier program is treated as a first record, and its lookup error
                    // is cleared.
                    _ezdb.Errors.ClearLastStackTraceError();
                    ezrc = EZRC.Successful;
                    _isFirstRec = true;
                } else _oldRecDateTime = new DateTime(oldRec.dateTime);
                // Error reporting is back on before the detail steps.
                _ezdb.Errors.SupressErrors = false;

                //- userID                
                ezrc = AddDetailInfo_UserID(newRec.userID, oldRec.userID);
                // Old userID comes from the earlier version, or from a default sHerdProgram on a
                // first record.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
                
                //dispOrder                
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Display Order";
                recChangeMoreInfo.NewInfoTxt = newRec.dispOrder.ToString("F0");
                // Display order, "F0": 3 shows as "3".
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.dispOrder.ToString("F0");
                _extDetailInfo.Add(recChangeMoreInfo);
                
                //version
                ezrc = AddDetailInfo_Version(newRec.version, oldRec.version);
                // Version detail; the return value is not affected by a failure here.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                //deviceID
                ezrc = AddDetailInfo_DevicID(newRec.devicID, oldRec.devicID);
                // Device detail reads devicID from both versions.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                //herdNumber
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Herd #";
                // "N" formatting: a herd number of 1200 shows as "1,200.00" under en-US.
                recChangeMoreInfo.NewInfoTxt = newRec.herdNumber.ToString("N");
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.herdNumber.ToString("N");
                _extDetailInfo.Add(recChangeMoreInfo);

                //name
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Name";
                recChangeMoreInfo.NewInfoTxt = newRec.name;
                // Name appears in the heading as well as in this detail entry, where the old name
                // is shown too.
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.name;
                _extDetailInfo.Add(recChangeMoreInfo);

                //path
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Path";
                recChangeMoreInfo.NewInfoTxt = newRec.path;
                // Path and filename are shown as stored strings, each with its own old value.
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.path;
                _extDetailInfo.Add(recChangeMoreInfo);

                //filename
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Filename";
                recChangeMoreInfo.NewInfoTxt = newRec.filename;
                // Filename follows the same first-record guard as path.
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.filename;
                _extDetailInfo.Add(recChangeMoreInfo);

                //herd prog type - (0 = LannolorPlus, 1 othermanagement program)                

                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);

                // Type zero is shown as "LannolorPlus" and every other value as "other".
                if (newRec.herdProgType == 0) recChangeMoreInfo.NewInfoTxt = "LannolorPlus";
                else recChangeMoreInfo.NewInfoTxt = "other";

                // On a first record the old side is an empty text rather than one of the two type
                // labels.
                if (_isFirstRec) recChangeMoreInfo.OldInfoTxt = "";
                else if (oldRec.herdProgType == 0) recChangeMoreInfo.OldInfoTxt = "LannolorPlus";
                else recChangeMoreInfo.OldInfoTxt = "other";

                // The name is set after the texts; the entry is only added on the next line.
                recChangeMoreInfo.Name = "herdProgType";
                _extDetailInfo.Add(recChangeMoreInfo);

                //delete flag            
                ezrc = AddDetailInfo_DeleteFlag(newRec.deletedFlag,  oldRec.deletedFlag);
                // Last step; its failure is logged and the result stays Successful.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
            }
            catch (Exception e)
            {
                // Resets error reporting in case the exception came during the suppressed lookup.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// gets name/value pairs with extended Mixer record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended Mixer record change information")]
        private EZRC GetExtendedData_Mixer()
        {
            // Same structure as the Device builder, with mixerID as both the heading and the
            // lookup key.
            EZRC ezrc = EZRC.Successful;

            try
            {
                //load the resent object from the RecChange table
                sMixer newRec = (sMixer)_objRec;

                //add heading        
                //- mixerID
                ezrc = AddHeadingInfo_MixerID(newRec.mixerID);
                // Heading failure ends the builder before the earlier version is looked up.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //details
                //- load older object from DB
                sMixer oldRec = new sMixer();
                // mixerID is copied into oldRec so the lookup has its key.
                oldRec.mixerID = newRec.mixerID;

                _ezdb.Errors.SupressErrors = true;
                // Looks up the mixer version one tick before the new record's time;
                // newRec.dateTime must be -1 or lower for that time to be valid.
                ezrc = _ezdb.GetMixer(new DateTime(newRec.dateTime * -1 - 1), ref oldRec);
                if (ezrc != EZRC.Successful)
                {
                    // No earlier mixer is treated as a first record; the lookup error is cleared.
                    _ezdb.Errors.ClearLastStackTraceError();
                    ezrc = EZRC.Successful;
                    _isFirstRec = true;
                } else _oldRecDateTime = new DateTime(oldRec.dateTime);
                // Error reporting is turned back on before the detail steps.
                _ezdb.Errors.SupressErrors = false;

                //- userID                
                ezrc = AddDetailInfo_UserID(newRec.userID, oldRec.userID);
                // Old userID is taken from the earlier mixer, or from a default sMixer on a first
                // record.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
                
                RecChangeMoreInfo recChangeMoreInfo;

                //dispOrder
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Display Order";
                recChangeMoreInfo.NewInfoTxt = newRec.dispOrder.ToString("F0");
                // "F0" display order; the old side is only filled when an earlier version exists.
                if(!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.dispOrder.ToString("F0");
                _extDetailInfo.Add(recChangeMoreInfo);
                                
                //defaultMotion
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "defaultMotion";
                // "N" formatting: 15 shows as "15.00" under en-US.
                recChangeMoreInfo.NewInfoTxt = newRec.defaultMotion.ToString("N");
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.defaultMotion.ToString("N");
                _extDetailInfo.Add(recChangeMoreInfo);

                //defMotion
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Default Motion";
                recChangeMoreInfo.NewInfoTxt = newRec.defaultMotion.ToString("N");
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.defaultMotion.ToString("N");
                _extDetailInfo.Add(recChangeMoreInfo);

                //defaultPreLength                
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Default PrePause Length";
                // The pre-pause length is read from defaultPreLength and shown with "N".
                recChangeMoreInfo.NewInfoTxt = newRec.defaultPreLength.ToString("N");
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.defaultPreLength.ToString("N");
                _extDetailInfo.Add(recChangeMoreInfo);
                
                //defaultPostLength
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Default PostPause Length";
                // The post-pause length uses the same format and first-record guard as the
                // pre-pause length.
                recChangeMoreInfo.NewInfoTxt = newRec.defaultPostLength.ToString("N");
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.defaultPostLength.ToString("N");
                _extDetailInfo.Add(recChangeMoreInfo);
                
                //defLoad
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Default LoadSize";
                // Load size with "N": 4000 shows as "4,000.00" under en-US.
                recChangeMoreInfo.NewInfoTxt = newRec.defaultLoadSize.ToString("N");
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.defaultLoadSize.ToString("N");
                _extDetailInfo.Add(recChangeMoreInfo);
                
                //- version
                ezrc = AddDetailInfo_Version(newRec.version, oldRec.version);
                // Version detail for mixers; a failure is only logged.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                //- deviceID                
                ezrc = AddDetailInfo_DevicID(newRec.devicID, oldRec.devicID);
                // Device detail reads devicID from both versions.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                //name
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Name";
                recChangeMoreInfo.NewInfoTxt = newRec.name;
                // Name strings are copied as they are on both sides.
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.name;
                _extDetailInfo.Add(recChangeMoreInfo);

                //name2
                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);
                recChangeMoreInfo.Name = "Name2";
                recChangeMoreInfo.NewInfoTxt = newRec.name2;
                // Name2 follows the same guard as name.
                if (!_isFirstRec) recChangeMoreInfo.OldInfoTxt = oldRec.name2;
                _extDetailInfo.Add(recChangeMoreInfo);

                //indicatorModel

                recChangeMoreInfo = new RecChangeMoreInfo(_showDiff);

                // Three-way mapping: 0 and 1 each have their own label, and every other value,
                // such as 2 or -1, gets the third label.
                if (newRec.indicatorModel == 0) recChangeMoreInfo.NewInfoTxt = "DigiStar320 w/ EZfeed chip";
                else if (newRec.indicatorModel == 1) recChangeMoreInfo.NewInfoTxt = "DigiStar320 w/o EZfeed chip";
                else recChangeMoreInfo.NewInfoTxt = "DigiStar3500";

                // First record gives an empty old text; otherwise the old value is mapped with the
                // same three-way rule as the new one.
                if (_isFirstRec) recChangeMoreInfo.OldInfoTxt = "";
                else if (oldRec.indicatorModel == 0) recChangeMoreInfo.OldInfoTxt = "DigiStar320 w/ EZfeed chip";
                else if (oldRec.indicatorModel == 1) recChangeMoreInfo.OldInfoTxt = "DigiStar320 w/o EZfeed chip";
                else recChangeMoreInfo.OldInfoTxt = "DigiStar3500";

                // The name is set after the texts; the entry is only added on the next line.
                recChangeMoreInfo.Name = "Indicator Model";
                _extDetailInfo.Add(recChangeMoreInfo);
                
                //delete flag
                ezrc = AddDetailInfo_DeleteFlag(newRec.deletedFlag,  oldRec.deletedFlag);
                // Last step for mixers; a failure is logged and the result stays Successful.
                if (ezrc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
            }
            catch (Exception e)
            {
                // Resets error reporting in case the exception came during the suppressed lookup.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
                
        /// <summary>
        /// gets name/value pairs with extended InvAction record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended InvAction record change information")]
        private EZRC GetExtendedData_InvAction()
        {
            // Returns Successful without reading _objRec, so any record type passes here and no
            // entries are added.
            EZRC ezrc = EZRC.Successful;

            //we're not showing anything extra for these records
            return ezrc;
        }

        /// <summary>
        /// gets name/value pairs with extended Contract record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended Contract record change information")]
        private EZRC GetExtendedData_Contract()
        {
            // No cast of _objRec is made, so this builder cannot fail and leaves both entry lists
            // as they were.
            EZRC ezrc = EZRC.Successful;

            //we're not showing anything extra for these records
            return ezrc;
        }

        /// <summary>
        /// gets name/value pairs with extended FdngScen record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended FdngScen record change information")]
        private EZRC GetExtendedData_FdngScen()
        {
            // _showDiff and _isFirstRec are not touched here, so they keep whatever values they
            // had before the call.
            EZRC ezrc = EZRC.Successful;

            //we're not showing anything extra for these records
            return ezrc;
        }

        /// <summary>
        /// gets name/value pairs with extended MilkPrice record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended MilkPrice record change information")]
        private EZRC GetExtendedData_MilkPrice()
        {
            // There is no lookup of an earlier version, so error suppression is not turned on or
            // off.
            EZRC ezrc = EZRC.Successful;

            //we're not showing anything extra for these records
            return ezrc;
        }

        /// <summary>
        /// gets name/value pairs with extended IngrGrp record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended IngrGrp record change information")]
        private EZRC GetExtendedData_IngrGrp()
        {
            // Always returns Successful, with no try block because nothing here can throw.
            EZRC ezrc = EZRC.Successful;

            //we're not showing anything extra for these records
            return ezrc;
        }

        /// <summary>
        /// gets name/value pairs with extended IngrGrpItem record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended IngrGrpItem record change information")]
        private EZRC GetExtendedData_IngrGrpItem()
        {
            // No heading or detail entries are added for this record type.
            EZRC ezrc = EZRC.Successful;

            //we're not showing anything extra for these records
            return ezrc;
        }

        /// <summary>
        /// gets name/value pairs with extended Location record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended Location record change information")]
        private EZRC GetExtendedData_Location()
        {
            // _objRec is not read, so a null or mismatched record still gives Successful.
            EZRC ezrc = EZRC.Successful;

            //we're not showing anything extra for these records
            return ezrc;
        }

        /// <summary>
        /// gets name/value pairs with extended PenGrp record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended PenGrp record change information")]
        private EZRC GetExtendedData_PenGrp()
        {
            // Returns Successful without changing any shared state.
            EZRC ezrc = EZRC.Successful;

            //we're not showing anything extra for these records
            return ezrc;
        }

        /// <summary>
        /// gets name/value pairs with extended PenGrpItem record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended PenGrpItem record change information")]
        private EZRC GetExtendedData_PenGrpItem()
        {
            // No entries are added and no error is logged for this record type.
            EZRC ezrc = EZRC.Successful;

            //we're not showing anything extra for these records
            return ezrc;
        }

        /// <summary>
        /// gets name/value pairs with extended Tolerance record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended Tolerance record change information")]
        private EZRC GetExtendedData_Tolerance()
        {
            // Always returns Successful, leaving _extHeadingInfo and _extDetailInfo unchanged.
            EZRC ezrc = EZRC.Successful;

            //we're not showing anything extra for these records
            return ezrc;
        }


        /// <summary>
        /// gets name/value pairs with extended Broker record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended Broker record change information")]
        private EZRC GetExtendedData_Broker()
        {
            // No cast and no lookup are made, so this builder cannot fail.
            EZRC ezrc = EZRC.Successful;

            //we're not showing anything extra for these records
            return ezrc;
        }

        /// <summary>
        /// gets name/value pairs with extended Note record change information
        /// </summary>
        /// <returns>result of the request</returns>
        [EZMethodInfo("Retrieving extended Note record change information")]
        private EZRC GetExtendedData_Note()
        {
            // Like the other builders that add nothing, this returns Successful and leaves all
            // shared state as it was.
            EZRC ezrc = EZRC.Successful;

            //we're not showing anything extra for these records
            return ezrc;
        }
    }
}
