/*
 * Saves edits to a historical actual load record and rebuilds the load's feed, dry matter and cost
 * totals from its loading and unloading actions. UpdateDb compares three copies of the record: the
 * snapshot taken at retrieval (_sLoadActOrig), the edited copy (_sLoadAct), and a fresh read from
 * the database. It merges only the fields the caller changed into the fresh copy, applies the
 * UpdateRec conflict policy, writes the result and adds a system note, then saves the pause,
 * loading and unloading child actions. The three Recalc methods each zero the totals and rebuild
 * them from _histLdingActDatas and _histUnldingActDatas, with _recalcing set to true while they
 * run. They differ in how amounts move between the two lists, and
 * RecalcForChangedManualMadeRfslActions ends by calling UpdateDb itself.
 */
using System;

using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistLoadActData
    {
        /// <summary>
        /// Writes pending edits using a three-way merge. A field counts as edited when _sLoadAct
        /// differs from the _sLoadActOrig snapshot. Only those fields are copied onto the record
        /// freshly read from the database, so concurrent changes to other fields survive the write.
        /// UpdateRec.Never refuses any pending record change. UpdateRec.IfNoConflicts refuses if
        /// another writer changed an edited field to a different value. UpdateRec.Always
        /// overwrites. The system note and the child saves run even when no record fields are
        /// pending.
        /// </summary>
        [EZMethodInfo("Saving changed actual load information to the database.")]
        public EZRC UpdateDb(UpdateRec updateRec)
        {
            // Ends as Successful on every path that reaches the final return, because each later
            // failure either returns early or is reset to Successful.
            EZRC                ezRC = EZRC.Successful;
            // Change log sent to the system note, built as "rec changes:" followed by
            // "field:old->new," entries. The old value is the one currently in the database, not
            // the one in the retrieval snapshot.
            string              tText;

            // Any exception below is logged with the snapshot's load ID and name, and the method
            // returns EZRC.Failed.
            try
            {
                // Cannot make changes to a missing load.

                if(IsMissing)
                {
                    // A load flagged as missing is refused before anything is read or written, so
                    // no note is added and no child action is saved.
                    _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                      String.Format( "Cannot make changes to a missing " +
                                                         "load.  Date: {0}, LoadID: {1}, " +
                                                         "Load name: {2}",
                                                     DateTime.ToString("G"), 
                                                     _sLoadActOrig.loadID,
                                                     _sLoadActOrig.name ), 
                                       EZErrorLevel.cCritical );
                    // Returns here, so _updateSLoadAct and the edited record stay as they were.
                    return(EZRC.RequestNotSuccessful);
                }
                
                // Check for changes.


                tText = "rec changes:";

                // Record fields are compared and written only when this flag is set. Otherwise
                // control goes straight to the system note and the child saves, and tText stays
                // "rec changes:".
                if(_updateSLoadAct)
                {
                    // This placeholder is replaced by the out parameter of GetLoadAct. Its loadID
                    // is set first only so it can be passed as the lookup key.
                    sLoadAct    tsLoadAct = new sLoadAct();


                    // Get the current (original) version of the record to be updated and 
                    // compare its contents to the record taken when this record was
                    // retrieved. 

                    tsLoadAct.loadID = _sLoadAct.loadID;
                    // Re-reads the stored row using the edited record's date and dateTime, which
                    // are converted from tick counts through the DateTime(long) constructor, plus
                    // the load ID. The fields of tsLoadAct are compared below, and edits are then
                    // laid over it.
                    ezRC = _ezDB.GetLoadAct( new DateTime(_sLoadAct.date),
                                            new DateTime(_sLoadAct.dateTime),
                                            tsLoadAct.loadID,
                                            out tsLoadAct,false);
                    // Any unsuccessful read is reported as the record having been deleted since it
                    // was retrieved, and nothing is written.
                    if(ezRC != EZRC.Successful)
                    {
                        _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                          String.Format( "The record was deleted " +
                                                             "since last retrieved.  " +
                                                             "Date: {0}, LoadID: {1}, " +
                                                             "Load name: {2}",
                                                             DateTime.ToString("G"),
                                                             _sLoadActOrig.loadID,
                                                             _sLoadActOrig.name ),
                                          EZErrorLevel.cCritical );
                        return(EZRC.RequestNotSuccessful);
                    }
                    // With UpdateRec.Never, a pending record change is always rejected here, even
                    // if the stored row matches the snapshot. This happens before any field is
                    // compared.
                    if(updateRec == UpdateRec.Never)
                    {
                        _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                          String.Format( "The record was changed " +
                                                             "since last retrieved.  " +
                                                             "Date: {0}, LoadID: {1}, " +
                                                             "Load name: {2}",
                                                             DateTime.ToString("G"), 
                                                             _sLoadActOrig.loadID,
                                                             _sLoadActOrig.name ),
                                          EZErrorLevel.cCritical );
                        return(EZRC.RequestNotSuccessful);
                    }

                    // Compare record values and check for update conflicts if necessary.

                    bool    tPotentialUpdateConflict = false;

                    // Each block below follows the same pattern. It is entered only if the caller
                    // changed the field (snapshot differs from the edited copy). It flags a
                    // conflict if the database value differs from the caller's new value, logs the
                    // old and new values, and copies the new value into the fresh record.
                    if(_sLoadActOrig.userID != _sLoadAct.userID)
                    {
                        // The conflict test compares against the caller's new value, not the
                        // snapshot. For example, with snapshot userID 5 and edit 7, a stored 6
                        // flags a conflict, but a stored 7, matching an identical concurrent edit,
                        // does not.
                        if(tsLoadAct.userID != _sLoadAct.userID)
                            tPotentialUpdateConflict = true;

                        // The "old" side of the log comes from the fresh database copy. It can
                        // differ from the value the user originally saw.
                        tText += String.Format( "userID:{0}->{1},",
                                                tsLoadAct.userID.ToString(), 
                                                _sLoadAct.userID.ToString() );
                        
                        // Only fields edited by this caller are overwritten. Unedited fields keep
                        // whatever the database now holds.
                        tsLoadAct.userID = _sLoadAct.userID;
                    }
                    // The time and revs fields below are handled the same way as userID. Each one
                    // is compared, logged and copied independently, so editing one never touches
                    // the others.
                    if(_sLoadActOrig.startTime != _sLoadAct.startTime)
                    {
                        if(tsLoadAct.startTime != _sLoadAct.startTime)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "startTime:{0}->{1},",
                                                tsLoadAct.startTime.ToString(), 
                                                _sLoadAct.startTime.ToString() );
                        
                        tsLoadAct.startTime = _sLoadAct.startTime;
                    }
                    if(_sLoadActOrig.ldingEndTime != _sLoadAct.ldingEndTime)
                    {
                        if(tsLoadAct.ldingEndTime != _sLoadAct.ldingEndTime)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "ldingEndTime:{0}->{1},",
                                                tsLoadAct.ldingEndTime.ToString(), 
                                                _sLoadAct.ldingEndTime.ToString() );
                        
                        tsLoadAct.ldingEndTime = _sLoadAct.ldingEndTime;
                    }
                    if(_sLoadActOrig.endTime != _sLoadAct.endTime)
                    {
                        if(tsLoadAct.endTime != _sLoadAct.endTime)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "endTime:{0}->{1},",
                                                tsLoadAct.endTime.ToString(), 
                                                _sLoadAct.endTime.ToString() );
                        
                        tsLoadAct.endTime = _sLoadAct.endTime;
                    }
                    if(_sLoadActOrig.startRevs != _sLoadAct.startRevs)
                    {
                        if(tsLoadAct.startRevs != _sLoadAct.startRevs)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "startRevs:{0}->{1},",
                                                tsLoadAct.startRevs.ToString(), 
                                                _sLoadAct.startRevs.ToString() );
                        
                        tsLoadAct.startRevs = _sLoadAct.startRevs;
                    }
                    if(_sLoadActOrig.ldingEndRevs != _sLoadAct.ldingEndRevs)
                    {
                        if(tsLoadAct.ldingEndRevs != _sLoadAct.ldingEndRevs)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "ldingEndRevs:{0}->{1},",
                                                tsLoadAct.ldingEndRevs.ToString(), 
                                                _sLoadAct.ldingEndRevs.ToString() );
                        
                        tsLoadAct.ldingEndRevs = _sLoadAct.ldingEndRevs;
                    }
                    if(_sLoadActOrig.endRevs != _sLoadAct.endRevs)
                    {
                        if(tsLoadAct.endRevs != _sLoadAct.endRevs)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "endRevs:{0}->{1},",
                                                tsLoadAct.endRevs.ToString(), 
                                                _sLoadAct.endRevs.ToString() );
                        
                        tsLoadAct.endRevs = _sLoadAct.endRevs;
                    }
                    // The gross amounts at start, end of loading and end are merged field by
                    // field, just like the times and revs.
                    if(_sLoadActOrig.startGross != _sLoadAct.startGross)
                    {
                        if(tsLoadAct.startGross != _sLoadAct.startGross)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "startGross:{0}->{1},",
                                                tsLoadAct.startGross.ToString(), 
                                                _sLoadAct.startGross.ToString() );
                        
                        tsLoadAct.startGross = _sLoadAct.startGross;
                    }
                    if(_sLoadActOrig.ldingEndGross != _sLoadAct.ldingEndGross)
                    {
                        if(tsLoadAct.ldingEndGross != _sLoadAct.ldingEndGross)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "ldingEndGross:{0}->{1},",
                                                tsLoadAct.ldingEndGross.ToString(), 
                                                _sLoadAct.ldingEndGross.ToString() );
                        
                        tsLoadAct.ldingEndGross = _sLoadAct.ldingEndGross;
                    }
                    if(_sLoadActOrig.endGross != _sLoadAct.endGross)
                    {
                        if(tsLoadAct.endGross != _sLoadAct.endGross)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "endGross:{0}->{1},",
                                                tsLoadAct.endGross.ToString(), 
                                                _sLoadAct.endGross.ToString() );
                        
                        tsLoadAct.endGross = _sLoadAct.endGross;
                    }
                    // tgtRtnID is treated as an ordinary field here. The Recalc methods below pass
                    // TgtRtnID to HistRtnIngrData.Get, so changing it affects later
                    // recalculations.
                    if(_sLoadActOrig.tgtRtnID != _sLoadAct.tgtRtnID)
                    {
                        if(tsLoadAct.tgtRtnID != _sLoadAct.tgtRtnID)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "tgtRtnID:{0}->{1},",
                                                tsLoadAct.tgtRtnID.ToString(), 
                                                _sLoadAct.tgtRtnID.ToString() );
                        
                        tsLoadAct.tgtRtnID = _sLoadAct.tgtRtnID;
                    }
                    if(_sLoadActOrig.mixerID != _sLoadAct.mixerID)
                    {
                        if(tsLoadAct.mixerID != _sLoadAct.mixerID)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "mixerID:{0}->{1},",
                                                tsLoadAct.mixerID.ToString(), 
                                                _sLoadAct.mixerID.ToString() );
                        
                        tsLoadAct.mixerID = _sLoadAct.mixerID;
                    }
                    // The transfer counts for loading and unloading actions are merged like any
                    // scalar field. Nothing here checks them against the actual number of entries
                    // in the action lists.
                    if(_sLoadActOrig.numLdingActsForTransfer != 
                                                     _sLoadAct.numLdingActsForTransfer)
                    {
                        if(tsLoadAct.numLdingActsForTransfer != 
                                                        _sLoadAct.numLdingActsForTransfer)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "numLdingActsForTransfer:{0}->{1},",
                                                tsLoadAct.numLdingActsForTransfer.ToString(), 
                                                _sLoadAct.numLdingActsForTransfer.ToString() );
                        
                        tsLoadAct.numLdingActsForTransfer = _sLoadAct.numLdingActsForTransfer;
                    }
                    if(_sLoadActOrig.numUnldingActsForTransfer !=
                                                    _sLoadAct.numUnldingActsForTransfer)
                    {
                        if(tsLoadAct.numUnldingActsForTransfer !=
                                                    _sLoadAct.numUnldingActsForTransfer)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "numUnldingActsForTransfer:{0}->{1},",
                                                tsLoadAct.numUnldingActsForTransfer.ToString(), 
                                                _sLoadAct.numUnldingActsForTransfer.ToString() );
                        
                        tsLoadAct.numUnldingActsForTransfer = 
                                                   _sLoadAct.numUnldingActsForTransfer;
                    }
                    if(_sLoadActOrig.feederID != _sLoadAct.feederID)
                    {
                        if(tsLoadAct.feederID != _sLoadAct.feederID)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "feederID:{0}->{1},",
                                                tsLoadAct.feederID.ToString(), 
                                                _sLoadAct.feederID.ToString() );
                        
                        tsLoadAct.feederID = _sLoadAct.feederID;
                    }
                    // version goes through the same compare-and-copy as the other fields. It is
                    // not used as a separate concurrency check, and the conflict decision rests
                    // only on the per-field comparisons.
                    if(_sLoadActOrig.version != _sLoadAct.version)
                    {
                        if(tsLoadAct.version != _sLoadAct.version)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "version:{0}->{1},",
                                                tsLoadAct.version.ToString(), 
                                                _sLoadAct.version.ToString() );
                        
                        tsLoadAct.version = _sLoadAct.version;
                    }
                    if(_sLoadActOrig.devicID != _sLoadAct.devicID)
                    {
                        if(tsLoadAct.devicID != _sLoadAct.devicID)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "devicID:{0}->{1},",
                                                tsLoadAct.devicID.ToString(), 
                                                _sLoadAct.devicID.ToString() );
                        
                        tsLoadAct.devicID = _sLoadAct.devicID;
                    }
                    // In C#, == on strings compares their contents, so only a real text change
                    // counts. String.Format renders a null name as empty text in the log.
                    if(_sLoadActOrig.name != _sLoadAct.name)
                    {
                        if(tsLoadAct.name != _sLoadAct.name)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "name:{0}->{1},",
                                                tsLoadAct.name, 
                                                _sLoadAct.name );
                        
                        tsLoadAct.name = _sLoadAct.name;
                    }
                    // name2 is merged the same way as name.
                    if(_sLoadActOrig.name2 != _sLoadAct.name2)
                    {
                        if(tsLoadAct.name2 != _sLoadAct.name2)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "name2:{0}->{1},",
                                                tsLoadAct.name2, 
                                                _sLoadAct.name2 );
                        
                        tsLoadAct.name2 = _sLoadAct.name2;
                    }
                    // The remaining fields are merged in the same way, each independently.
                    if(_sLoadActOrig.type != _sLoadAct.type)
                    {
                        if(tsLoadAct.type != _sLoadAct.type)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "type:{0}->{1},",
                                                tsLoadAct.type.ToString(), 
                                                _sLoadAct.type.ToString() );
                        
                        tsLoadAct.type = _sLoadAct.type;
                    }
                    if(_sLoadActOrig.expected != _sLoadAct.expected)
                    {
                        if(tsLoadAct.expected != _sLoadAct.expected)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "expected:{0}->{1},",
                                                tsLoadAct.expected.ToString(), 
                                                _sLoadAct.expected.ToString() );
                        
                        tsLoadAct.expected = _sLoadAct.expected;
                    }
                    if(_sLoadActOrig.status != _sLoadAct.status)
                    {
                        if(tsLoadAct.status != _sLoadAct.status)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "status:{0}->{1},",
                                                tsLoadAct.status.ToString(), 
                                                _sLoadAct.status.ToString() );
                        
                        tsLoadAct.status = _sLoadAct.status;
                    }
                    if(_sLoadActOrig.skipped != _sLoadAct.skipped)
                    {
                        if(tsLoadAct.skipped != _sLoadAct.skipped)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "skipped:{0}->{1},",
                                                tsLoadAct.skipped.ToString(), 
                                                _sLoadAct.skipped.ToString() );
                        
                        tsLoadAct.skipped = _sLoadAct.skipped;
                    }
                    if(_sLoadActOrig.devExempt != _sLoadAct.devExempt)
                    {
                        if(tsLoadAct.devExempt != _sLoadAct.devExempt)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "devExempt:{0}->{1},",
                                                tsLoadAct.devExempt.ToString(), 
                                                _sLoadAct.devExempt.ToString() );
                        
                        tsLoadAct.devExempt = _sLoadAct.devExempt;
                    }
                    if(_sLoadActOrig.autoLdWait != _sLoadAct.autoLdWait)
                    {
                        if(tsLoadAct.autoLdWait != _sLoadAct.autoLdWait)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "autoLdWait:{0}->{1},",
                                                tsLoadAct.autoLdWait.ToString(), 
                                                _sLoadAct.autoLdWait.ToString() );
                        
                        tsLoadAct.autoLdWait = _sLoadAct.autoLdWait;
                    }
                    // deletedFlag is merged like any other field, so a soft delete made by another
                    // writer is kept unless this caller also edited the flag.
                    if(_sLoadActOrig.deletedFlag != _sLoadAct.deletedFlag)
                    {
                        if(tsLoadAct.deletedFlag != _sLoadAct.deletedFlag)
                            tPotentialUpdateConflict = true;

                        tText += String.Format( "deletedFlag:{0}->{1},",
                                                tsLoadAct.deletedFlag.ToString(), 
                                                _sLoadAct.deletedFlag.ToString() );
                        
                        tsLoadAct.deletedFlag = _sLoadAct.deletedFlag;
                    }

                    // If updates conflict, return...the user will need to refresh.

                    if(tPotentialUpdateConflict && updateRec == UpdateRec.IfNoConflicts)
                    {
                        // A conflict blocks the write only under IfNoConflicts. Under Always, the
                        // merged record is written and the caller's edited values win.
                        _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                          String.Format( "The record was changed " +
                                                             "since last retrieved.  " +
                                                             "Date: {0}, LoadID: {1}, " +
                                                             "Load name: {2}",
                                                             DateTime.ToString("G"),
                                                             _sLoadActOrig.loadID,
                                                             _sLoadActOrig.name ),
                                          EZErrorLevel.cCritical );
                        return(EZRC.RequestNotSuccessful);
                    }


                    // Record the changes in the SLoadAct record and update the record in
                    // the database.
    
                    _sLoadAct = tsLoadAct;
                    // _sLoadAct is replaced by the merged record first, so the write sends every
                    // stored field plus the caller's edits. The ref argument lets PutLoadAct hand
                    // back the stored form.
                    ezRC = _ezDB.PutLoadAct(ref _sLoadAct);

                    // On a failed write, _updateSLoadAct stays true and the snapshot is unchanged.
                    // However, _sLoadAct already holds the merged record, so a later call compares
                    // against the fresh values.
                    if(ezRC != EZRC.Successful)
                    {
                        _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(), 
                                          EZErrorLevel.cCritical );
                        return(EZRC.RequestNotSuccessful);
                    }
                    
                    // After a successful write, the snapshot is reset to a clone of what was
                    // saved. Without this, the next UpdateDb would treat fields it had just
                    // written as still edited.
                    _sLoadActOrig   = (sLoadAct)_sLoadAct.Clone();
                    // Clearing the flag makes the next call skip the record comparison until
                    // another edit sets it again.
                    _updateSLoadAct = false;
                }

                // Insert a system note about the changes to the sLoadAct Db file.
                // NOTE: This note will be added, regardless of whether any updates
                // to the original sLoadAct record are needed.  This is to insure that
                // a note is added when updates only need to be made to HistLdingActs,
                // HistUnldingActs, or HistLoadSeActs.

                ezRC = SystemNoteData.AddNote( _ezDB,_sLoadAct,tText);

                // A failed note aborts before any child action is saved, even if the load record
                // has already been written.
                if(ezRC != EZRC.Successful)
                {
                    _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(), 
                                      EZErrorLevel.cCritical );
                    return(EZRC.RequestNotSuccessful);
                }

                // Save changes to HistLoadSeActs if any.

                if(_seActPreUnloadingMixingPause != null)
                {
                    // The three pause actions are saved only if present, always with
                    // UpdateRec.Always. A failure is logged, then ezRC is reset to Successful so
                    // the remaining saves still run and the overall result is not affected.
                    ezRC = _seActPreUnloadingMixingPause.UpdateDb(UpdateRec.Always);
                
                    if(ezRC != EZRC.Successful)
                    {
                        _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                          EZErrorLevel.cCritical ); 
                        ezRC = EZRC.Successful;
                    }
                }
                if(_seActPreUnloadingPause != null)
                {
                    // Same handling as the pause above: saved with Always, failures logged and not
                    // propagated.
                    ezRC = _seActPreUnloadingPause.UpdateDb(UpdateRec.Always);
                
                    if(ezRC != EZRC.Successful)
                    {
                        _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                          EZErrorLevel.cCritical ); 
                        ezRC = EZRC.Successful;
                    }
                }
                if(_seActPostLoadingMixingPause != null)
                {
                    // Same handling as the two pauses above.
                    ezRC = _seActPostLoadingMixingPause.UpdateDb(UpdateRec.Always);
                
                    if(ezRC != EZRC.Successful)
                    {
                        _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                          EZErrorLevel.cCritical ); 
                        ezRC = EZRC.Successful;
                    }
                }

                // Save changes to LoadingActs if any.

                foreach(HistLdingActData data in HistLdingActDatas)
                {
                    // Every loading action is passed to UpdateDb with Always, whatever its own
                    // change state. A failing action is logged and the loop continues with the
                    // rest.
                    ezRC = data.UpdateDb(UpdateRec.Always);
                
                    if(ezRC != EZRC.Successful)
                    {
                        _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                          EZErrorLevel.cCritical ); 
                        ezRC = EZRC.Successful;
                    }
                }

                // Save changes to UnloadingActs if any.

                foreach(HistUnldingActData data in HistUnldingActDatas)
                {
                    // Unloading actions are saved the same way and after the loading actions. A
                    // single failure does not change the method's result.
                    ezRC = data.UpdateDb(UpdateRec.Always);
                
                    if(ezRC != EZRC.Successful)
                    {
                        _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                          EZErrorLevel.cCritical ); 
                        ezRC = EZRC.Successful;
                    }
                }
            }
            catch(Exception e)
            {
                // The log uses the retrieval snapshot's ID and name, so it identifies the load as
                // it was before the current edits.
                _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                  String.Format( "Date: {0}, LoadID: {1}, Load name: {2}",
                                                 DateTime.ToString("G"),
                                                 _sLoadActOrig.loadID,
                                                 _sLoadActOrig.name ), 
                                  e,
                                  EZErrorLevel.bException);
                return(EZRC.Failed);
            }

            // Reaching this return means the record (if pending), the note and the child-save
            // attempts have all completed.
            return (ezRC);
        }

        /// <summary>
        /// Rebuilds the load totals by summing the loading actions, then rescales each unloading
        /// action so their actual amounts add up to the new load actual. Each unloading action
        /// keeps its previous share. For example, a load actual of 1000 with unloading actuals 300
        /// and 200 (sum 500) turns them into 600 and 400. Nothing is written to the database here.
        /// </summary>
        [EZMethodInfo("Recalculating actual load totals for a loading action change.")]
        internal EZRC RecalcForChangedLoadingAction()
        {
            EZRC    ezRC = EZRC.Successful;

            try
            {
                // Set for the length of the recalculation and cleared only at the end of the try
                // block.
                _recalcing = true;

                // Reset total actuals and totals ith only...they will be recalculated here.

                AsFedTgt = 0;
                // Every total is zeroed, PenCount included, so the loops below can accumulate from
                // scratch. Skipping any of these would double-count the previous values.
                AsFedAct = 0; 
                AsFedTgt_Comparative = 0;
                AsFedAct_Comparative = 0; 
                DmFedTgt = 0; 
                DmFedAct = 0; 
                CostTgt = 0;
                CostAct = 0;
                MCostTgt = 0;
                MCostAct = 0;
                PenCount = 0;

                // Recalculate load total actual amounts.

                foreach(HistLdingActData ldingData in _histLdingActDatas)
                {
                    // Targets, actuals, comparative amounts and both cost totals are plain sums
                    // over the loading actions.
                    AsFedTgt += ldingData.AsFedTgt;
                    AsFedAct += ldingData.AsFedAct;
                    AsFedTgt_Comparative += ldingData.AsFedTgt_Comparative;
                    AsFedAct_Comparative += ldingData.AsFedAct_Comparative;
                    // Dry matter is not read from the action. It is derived as the as-fed amount
                    // times the ingredient's DmPerc, for target and actual alike.
                    DmFedTgt += ldingData.AsFedTgt * ldingData.Ingr.DmPerc;
                    DmFedAct += ldingData.AsFedAct * ldingData.Ingr.DmPerc;
                    CostTgt += ldingData.CostTgt;
                    CostAct += ldingData.CostAct;
                    MCostTgt += ldingData.MCostTgt;
                    MCostAct += ldingData.MCostAct;
                }

                // Sum the unloading action actual amounts.  This will be used to proportion 
                // the load total amounts to each pen (because one really doesn't know the
                // actual proportioning of feed when a pre feed is made).

                double  tSumUnldingActsForPensAmts = 0;

				// First pass: PenCount is rebuilt and the old unloading actuals are summed. The
				// sum must be fixed before the second loop changes those same values.
				foreach(HistUnldingActData unldingData in _histUnldingActDatas)
                {
					// Sum the number of pens.

                    PenCount += unldingData.PenCount;
                    // This sum uses the pre-adjustment amounts, so each share below is taken from
                    // the old distribution.
                    tSumUnldingActsForPensAmts += unldingData.AsFedAct;
                }

                // Adjust the unloading action actual amounts.

				foreach(HistUnldingActData unldingData in _histUnldingActDatas)
                {
                    // If the unloading actuals sum to zero, no unloading action is rescaled, which
                    // also avoids dividing by zero. Each action's new value is the load AsFedAct
                    // times its old share of the fixed sum.
                    if(tSumUnldingActsForPensAmts != 0)
                        unldingData.AsFedAct = AsFedAct * (unldingData.AsFedAct/
                                                                tSumUnldingActsForPensAmts);
                }

                _recalcing = false;
            }
            catch(Exception e)
            {
                _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                  String.Format( "Date: {0}, LoadID: {1}, Load name: {2}",
                                                 DateTime.ToString("G"),
                                                 _sLoadActOrig.loadID,
                                                 _sLoadActOrig.name ), 
                                  e,
                                  EZErrorLevel.bException);
                return(EZRC.Failed);
            }

            return (ezRC);
        }

        /// <summary>
        /// Works in the opposite direction to RecalcForChangedLoadingAction. The unloading actuals,
        /// already edited, define the new load actual. Each loading action keeps the share of the
        /// previous load actual that it held before. For example, a previous load actual of 1000
        /// with a loading action of 250 (25%) and new unloading actuals summing to 1200 gives that
        /// action 300.
        /// </summary>
        [EZMethodInfo("Recalculating actual load totals for a unloading action change.")]
        internal EZRC RecalcForChangedUnloadingAction()
        {
            EZRC    ezRC = EZRC.Successful;

            try
            {
                // Set for the length of the recalculation and cleared only after the grand totals
                // are reassigned.
                _recalcing = true;

                // Save off the total pen actuals and reset totals so that the totals
                // can be recalculated here.

                double  tTotalPensFedAct            = AsFedAct;
                // Accumulates the current unloading actuals, which become the new load actual that
                // the loading actions are scaled to.
                double  tTotalSubLoadFedAct         = 0;

                // The previous load actual must be read into tTotalPensFedAct before these resets.
                // Otherwise every share below would divide by zero and fall through to the
                // return-ingredient branch.
                AsFedTgt = 0;
                AsFedAct = 0; 
                AsFedTgt_Comparative = 0;
                AsFedAct_Comparative = 0; 
                DmFedTgt = 0; 
                DmFedAct = 0; 
                CostTgt = 0;
                CostAct = 0;
                MCostTgt = 0;
                MCostAct = 0;
                PenCount = 0;
                
                // Actual sums are collected in locals and assigned only at the end. Targets are
                // accumulated straight into the properties.
                double  tLoadAsFedAct = 0;
                double  tLoadAsFedAct_Comparative = 0;
                double  tLoadDmFedAct = 0;
                double  tLoadCostAct = 0;
                double  tLoadMCostAct = 0;

                // Sum the unloading action actual amounts.  IMPORTANT: this must be done
                // before the individual loading actions are updated.

                foreach(HistUnldingActData unldingData in _histUnldingActDatas)
                {
                    // PenCount is rebuilt from the unloading actions, just as in the
                    // loading-action recalculation.
                    PenCount += unldingData.PenCount;
                    tTotalSubLoadFedAct += unldingData.AsFedAct;
                }

                // Update the amounts and costs for the load actions for the pans. Note: 
                // the pan unloading action (unloading action) amounts have already been 
                // updated.

                foreach(HistLdingActData ldingData in _histLdingActDatas)
                {
                    // Calculate what percentage the sub-load was of the overall load
                    // (tPercOfLoad).  Multiply this percentage by the unloading total 
                    // actual to calculate the updated load total...add the updated
                    // loading action to the grand totals.

                    if(tTotalPensFedAct != 0)
                    {
                        // This action's share of the old load actual, applied to the new unloading
                        // total. With an old total of 1000, an action of 250 and a new sum of
                        // 1200, the share is 0.25 and the new value is 300.
                        double  tPercOfLoad = ldingData.AsFedAct/tTotalPensFedAct;
                        ldingData.AsFedAct = tTotalSubLoadFedAct * tPercOfLoad;
                        AsFedTgt += ldingData.AsFedTgt;
                        tLoadAsFedAct += ldingData.AsFedAct;
                        // Note: Need to take into account potential zero feedrate updates.
                        if(ldingData.Ingr.DmPerc != 0)
                        {
                            // In this branch, comparative amounts are added only for ingredients
                            // with a nonzero DmPerc. The fallback branch below adds them
                            // unconditionally.
                            AsFedTgt_Comparative += ldingData.AsFedTgt_Comparative;
                            tLoadAsFedAct_Comparative += ldingData.AsFedAct_Comparative;
                        }
                        // Dry matter target and actual are the as-fed amounts times DmPerc. The
                        // actual uses the newly scaled AsFedAct.
                        DmFedTgt += ldingData.AsFedTgt * ldingData.Ingr.DmPerc;
                        tLoadDmFedAct += ldingData.AsFedAct * ldingData.Ingr.DmPerc;
                        CostTgt += ldingData.CostTgt;
                        tLoadCostAct += ldingData.CostAct;
                        MCostTgt += ldingData.MCostTgt;
                        tLoadMCostAct += ldingData.MCostAct;
                    }
                    else
                    {
                        // If there was no actual ingredient amounts, then the updated
                        // amounts will be extracted from the return check-off list 
                        // records. 
                        
                        HistRtnIngrData tHistRtnIngrData;

                        // With no previous load actual there is no share to keep. Instead, the
                        // ingredient's fraction comes from the return ingredient record for the
                        // load's date, target return, ingredient and sub-return ingredient.
                        ezRC = HistRtnIngrData.Get( _htStartDate,
                                                    _htEndDate,
                                                    _ezDB,
                                                    Date,
                                                    TgtRtnID,
                                                    ldingData.IngrID,
                                                    ldingData.SubRtnIngrID,
                                                    out tHistRtnIngrData );

                        // A failed lookup returns RequestNotSuccessful. At that point the totals
                        // hold only the loading actions processed so far.
                        if(ezRC != EZRC.Successful)
                        {
                            _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                              EZErrorLevel.cCritical );
                            return(EZRC.RequestNotSuccessful);
                        }

                        // No need to track the percentage for adjust the load loadings
                        // actual amounts.  The return check-off list provides adequate
                        // columns for tracking ingredient ratios within different return
                        // check-offs based on customer, which loading location was chosen,
                        // etc.

                        ldingData.AsFedAct = tHistRtnIngrData.AsFedPercOfRtn*tTotalSubLoadFedAct;
                        // The action's actual was just set to AsFedPercOfRtn times the new
                        // unloading total. For example, 0.2 × 1200 gives 240. The rest of the sums
                        // follow the same pattern as the proportional branch.
                        AsFedTgt += ldingData.AsFedTgt;
                        tLoadAsFedAct += ldingData.AsFedAct;
                        AsFedTgt_Comparative += ldingData.AsFedTgt_Comparative;
                        tLoadAsFedAct_Comparative += ldingData.AsFedAct_Comparative;
                        DmFedTgt += ldingData.AsFedTgt * ldingData.Ingr.DmPerc;
                        tLoadDmFedAct += ldingData.AsFedAct * ldingData.Ingr.DmPerc;
                        CostTgt += ldingData.CostTgt;
                        tLoadCostAct += ldingData.CostAct;
                        MCostTgt += ldingData.MCostTgt;
                        tLoadMCostAct += ldingData.MCostAct;
                    }
                }

                // Reset the grand totals.

                AsFedAct = tLoadAsFedAct;
                // The actual totals are assigned together from the locals. Until this point the
                // actual properties read zero.
                AsFedAct_Comparative = tLoadAsFedAct_Comparative;
                DmFedAct = tLoadDmFedAct;
                CostAct = tLoadCostAct;
                MCostAct = tLoadMCostAct;

                // Cleared only on the path that completes all loading actions.
                _recalcing = false;
            }
            catch(Exception e)
            {
                _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                  String.Format( "Date: {0}, LoadID: {1}, Load name: {2}",
                                                 DateTime.ToString("G"),
                                                 _sLoadActOrig.loadID,
                                                 _sLoadActOrig.name ), 
                                  e,
                                  EZErrorLevel.bException);
                return(EZRC.Failed);
            }

            // Returns Successful unless a return-ingredient lookup or an exception has already
            // ended the method.
            return (ezRC);
        }

        /// <summary>
        /// Ignores the current loading amounts. For every loading action, both target and actual
        /// are set from the return ingredient fraction times the unloading target sum and unloading
        /// actual sum. For example, unloading targets of 500 + 500 and actuals of 480 + 510 with a
        /// fraction of 0.3 give a target of 300 and an actual of 297. It then persists everything
        /// through UpdateDb with UpdateRec.Always.
        /// </summary>
        [EZMethodInfo("Recalculating actual load totals for a unloading action change. - Rfsl Amts")]
        internal EZRC RecalcForChangedManualMadeRfslActions()
        {
            EZRC    ezRC = EZRC.Successful;

            try
            {
                // Stays true through the UpdateDb call at the end, so the saves run while the
                // recalculation flag is still set.
                _recalcing = true;

                // Save off the total pen actuals and reset totals so that the totals
                // can be recalculated here.
                double  tTotalPensFed = 0, tTotalUnldingsFedAct = 0;

                // All totals are zeroed before rebuilding, including the target totals, because
                // targets are recomputed here too.
                AsFedTgt = 0;
                AsFedAct = 0; 
                AsFedTgt_Comparative = 0;
                AsFedAct_Comparative = 0; 
                DmFedTgt = 0; 
                DmFedAct = 0; 
                CostTgt = 0;
                CostAct = 0;
                MCostTgt = 0;
                MCostAct = 0;
                PenCount = 0;
                
                // As in the unloading recalculation, actual sums are gathered in locals and
                // assigned after the loop.
                double  tLoadAsFedAct = 0;
                double  tLoadAsFedAct_Comparative = 0;
                double  tLoadDmFedAct = 0;
                double  tLoadCostAct = 0;
                double  tLoadMCostAct = 0;

                // Sum the unloading action actual amounts.  IMPORTANT: this must be done
                // before the individual loading actions are updated.

                foreach(HistUnldingActData unldingData in _histUnldingActDatas)
                {
                    // tTotalPensFed sums the unloading targets and tTotalUnldingsFedAct sums the
                    // unloading actuals. Both must be complete before the loading actions are
                    // rewritten below.
                    PenCount += unldingData.PenCount;
                    tTotalPensFed += unldingData.AsFedTgt;
                    tTotalUnldingsFedAct += unldingData.AsFedAct;					
                }

                // Update the amounts and costs for the load actions for the pans. Note: 
                // the pan unloading action (unloading action) amounts have already been 
                // updated.

                foreach(HistLdingActData ldingData in _histLdingActDatas)
                {
                    // Get the process for of completed loading action. This precess return
                    // the actual ingredient percentage if loading action is oneline and 
                    // completed.

                    HistRtnIngrData tHistRtnIngrData;

                    // The lookup runs for every loading action, not only those with no previous
                    // actual. Its key is the load date, TgtRtnID, the ingredient and the
                    // sub-return ingredient.
                    ezRC = HistRtnIngrData.Get( _htStartDate,
                                                _htEndDate,
                                                _ezDB,
                                                Date,
                                                TgtRtnID,
                                                ldingData.IngrID,
                                                ldingData.SubRtnIngrID,
                                                out tHistRtnIngrData );

                    // A failed lookup aborts with RequestNotSuccessful. The earlier actions have
                    // already been rewritten, and nothing is saved.
                    if(ezRC != EZRC.Successful)
                    {
                        _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                          EZErrorLevel.cCritical );
                        return(EZRC.RequestNotSuccessful);
                    }
                    
                    // Update the Fed actual amount for loadingaction base on process data. 
                    // Calculate the updated load total...add the updated loading action to
                    // the grand totals.

                    ldingData.AsFedTgt = tHistRtnIngrData.AsFedPercOfRtn*tTotalPensFed;
                    // Target and actual use the same fraction, so each action's actual-to-target
                    // ratio equals the ratio of the unloading sums.
                    ldingData.AsFedAct = tHistRtnIngrData.AsFedPercOfRtn*tTotalUnldingsFedAct;
                    AsFedTgt += ldingData.AsFedTgt;
                    tLoadAsFedAct += ldingData.AsFedAct;
                    // Comparative amounts and costs are summed from each action's current values
                    // and are not rescaled here.
                    AsFedTgt_Comparative += ldingData.AsFedTgt_Comparative;
                    tLoadAsFedAct_Comparative += ldingData.AsFedAct_Comparative;
                    // Dry matter again comes from as-fed times DmPerc, using the target and actual
                    // just assigned.
                    DmFedTgt += ldingData.AsFedTgt * ldingData.Ingr.DmPerc;
                    tLoadDmFedAct += ldingData.AsFedAct * ldingData.Ingr.DmPerc;
                    CostTgt += ldingData.CostTgt;
                    tLoadCostAct += ldingData.CostAct;
                    MCostTgt += ldingData.MCostTgt;
                    tLoadMCostAct += ldingData.MCostAct;
                }

                // Reset the grand totals.

                AsFedAct = tLoadAsFedAct;
                // The actual totals are assigned from the locals only after every loading action
                // has been rewritten.
                AsFedAct_Comparative = tLoadAsFedAct_Comparative;
                DmFedAct = tLoadDmFedAct;
                CostAct = tLoadCostAct;
                MCostAct = tLoadMCostAct;

                // Always applies any pending record edits without a conflict check, adds the
                // system note and saves every pause, loading and unloading action, which persists
                // the rewritten amounts.
                ezRC = UpdateDb( UpdateRec.Always );

                // The save reports its own errors. This call adds one more entry and returns
                // RequestNotSuccessful.
                if(ezRC != EZRC.Successful)
                {
                    _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                        EZErrorLevel.cCritical );
                    return(EZRC.RequestNotSuccessful);
                }

                // Reached only after both the recalculation and the save have succeeded.
                _recalcing = false;
            }
            catch(Exception e)
            {
                // Exceptions thrown inside the nested UpdateDb are caught there, so this handler
                // only sees errors from the recalculation itself.
                _ezDB.Errors.Add( System.Reflection.MethodInfo.GetCurrentMethod(),
                                  String.Format( "Date: {0}, LoadID: {1}, Load name: {2}",
                                                 DateTime.ToString("G"),
                                                 _sLoadActOrig.loadID,
                                                 _sLoadActOrig.name ), 
                                  e,
                                  EZErrorLevel.bException);
                return(EZRC.Failed);
            }

            // Holds the result of UpdateDb, which is Successful whenever this line is reached.
            return (ezRC);
        }
    }
}
