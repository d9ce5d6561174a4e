/*
 * Builds before-and-after detail rows for one changed record of six record types within the
 * RecChangeData partial class. Each GetExtendedData_ method casts the shared _objRec to its record
 * type and adds heading entries for the record's key IDs. It then asks _ezdb for the previous
 * version of the same key, at a time derived from the new record's dateTime. A failed lookup sets
 * _isFirstRec, and a successful one stores _oldRecDateTime. Every field is then appended to
 * _extDetailInfo as a RecChangeMoreInfo carrying new text and, unless it is a first record, old
 * text, either built here or through the shared AddDetailInfo_ helpers. A heading failure aborts
 * with RequestNotSuccessful, an exception returns Failed, and any other failure is logged and
 * skipped, so the normal path returns Successful.
 */
using System;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class RecChangeData
    {
        #region Fdng Functions
        /// <summary>
        /// Fills heading and detail rows for a feeding record: one heading key (fdngID), the shared
        /// user, version, device and delete-flag helpers, and rows it builds itself for display
        /// order, both names and four fixed rows.
        /// </summary>
        [EZMethodInfo("Retrieving extended Fdng record change information")]
        private EZRC GetExtendedData_Fdng()
        {
            // rc is reassigned by every step, and each non-fatal failure sets it back to
            // Successful, so on the normal path the value returned at the end is always
            // Successful.
            EZRC rc = EZRC.Successful;

            try
            {
                // The cast requires _objRec to hold an sFdng; any other type throws here, and the
                // catch below turns that into EZRC.Failed.
                sFdng newFdngData = (sFdng)_objRec;

                // A heading failure is the only non-exception case that stops the method early; no
                // detail rows have been added yet when it returns.
                rc = AddHeadingInfo_FdngID(newFdngData.fdngID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //retrieve old record to compare values with
                RecChangeMoreInfo rcMore;
                // Only the key is copied into the lookup target; the lookup fills in the rest on
                // success, and on failure the other fields keep the values the fresh instance was
                // created with, which are then passed to the helpers below as "old" values.
                sFdng oldFdngData = new sFdng();
                oldFdngData.fdngID = newFdngData.fdngID;
                // Error reporting is turned off around the lookup because a missing previous
                // version is an expected outcome here, not an error to log.
                _ezdb.Errors.SupressErrors = true;
                // The lookup time negates the new record's dateTime and subtracts one tick, so a
                // dateTime of -1000 asks for DateTime(999). A positive dateTime gives negative
                // ticks, and the DateTime constructor throws in that case, which ends in the catch
                // block.
                rc = _ezdb.GetFeeding(new DateTime((newFdngData.dateTime * -1) - 1),
                                      ref oldFdngData);
                if (rc != EZRC.Successful)
                {   //if it fails, it is a new record
                    // The failed lookup may still have recorded a stack-trace error while
                    // suppression was on; clearing it keeps the expected miss out of the error
                    // list.
                    _ezdb.Errors.ClearLastStackTraceError();
                    rc = EZRC.Successful;
                    // _isFirstRec is only ever set to true in this file, never back to false; the
                    // old-text branches below test it to leave OldInfoTxt unset or empty.
                    _isFirstRec = true;
                }
                else
                {
                    // The old record's own dateTime is used as ticks directly here, without the
                    // negation that the lookup time uses.
                    _oldRecDateTime = new DateTime(oldFdngData.dateTime);
                }
                // Suppression has to be switched back on this path and in the catch, or later
                // errors from the helpers would go unlogged.
                _ezdb.Errors.SupressErrors = false;

                // Helper failures are logged as critical, but rc is reset to Successful so that
                // one bad field does not drop the remaining rows.
                rc = AddDetailInfo_UserID(newFdngData.userID,
                                          oldFdngData.userID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                // These four rows always carry the same constant text on both the new and old
                // side, whether or not this is a first record.
                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "rtnLinkExclude";
                rcMore.NewInfoTxt = "not used";
                rcMore.OldInfoTxt = "not used";
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "locked";
                rcMore.NewInfoTxt = "not used";
                rcMore.OldInfoTxt = "not used";
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "exclude3";
                rcMore.NewInfoTxt = "not used";
                rcMore.OldInfoTxt = "not used";
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "exclude4";
                rcMore.NewInfoTxt = "not used";
                rcMore.OldInfoTxt = "not used";
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Display Order";
                // "F0" prints the value with no decimal places, rounding if needed: 3 gives "3"
                // and 2.6 gives "3".
                rcMore.NewInfoTxt = newFdngData.dispOrder.ToString("F0");
                // On a first record OldInfoTxt is simply left at whatever RecChangeMoreInfo starts
                // with; some other rows in this file set it to "" explicitly instead.
                if (!_isFirstRec)
                {
                    rcMore.OldInfoTxt = oldFdngData.dispOrder.ToString("F0");
                }
                _extDetailInfo.Add(rcMore);

                rc = AddDetailInfo_Version(newFdngData.version,
                                           oldFdngData.version);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = AddDetailInfo_DevicID(newFdngData.devicID,
                                           oldFdngData.devicID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Name";
                // Name strings are copied as they are, so a null name gives a null NewInfoTxt.
                rcMore.NewInfoTxt = newFdngData.name;
                if (!_isFirstRec)
                {
                    rcMore.OldInfoTxt = oldFdngData.name;
                }
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Name2";
                rcMore.NewInfoTxt = newFdngData.name2;
                if (!_isFirstRec)
                {
                    rcMore.OldInfoTxt = oldFdngData.name2;
                }
                _extDetailInfo.Add(rcMore);

                // The delete-flag row is added last for this record type.
                rc = AddDetailInfo_DeleteFlag(newFdngData.deletedFlag,
                                              oldFdngData.deletedFlag);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }
            }
            catch (Exception e)
            {
                // An exception can occur between turning suppression on and off (for example from
                // the DateTime constructor), so suppression is cleared here before the exception
                // is logged.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                 e,
                                 EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Reaching this line means every step ran; rc holds Successful because each failure
            // above was either returned early or reset.
            return rc;
        }
        #endregion

        #region FSPenFdng Functions
        /// <summary>
        /// Same pattern for a record keyed by scenario, feeding, sub and pen IDs; it adds no rows
        /// of its own, only the shared helpers plus the route ID.
        /// </summary>
        [EZMethodInfo("Retrieving extended FSPenFdng record change information")]
        private EZRC GetExtendedData_FSPenFdng()
        {
            EZRC rc = EZRC.Successful;

            try
            {
                sFSPenFdng newFSPenFdngData = (sFSPenFdng)_objRec;

                // Headings are added in the order scenario, feeding, sub, pen, and any one failing
                // aborts the method; headings already added by then stay in place.
                rc = AddHeadingInfo_FdngScenID(newFSPenFdngData.fdngScnrID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                rc = AddHeadingInfo_FdngID(newFSPenFdngData.fdngID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                rc = AddHeadingInfo_SubID(newFSPenFdngData.subFdngID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                rc = AddHeadingInfo_PenID(newFSPenFdngData.penID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //retrieve old record to compare values with
                sFSPenFdng oldFSPenFdngData = new sFSPenFdng();
                // All four heading keys are set for the old-record lookup.
                oldFSPenFdngData.fdngScnrID = newFSPenFdngData.fdngScnrID;
                oldFSPenFdngData.fdngID = newFSPenFdngData.fdngID;
                oldFSPenFdngData.subFdngID = newFSPenFdngData.subFdngID;
                oldFSPenFdngData.penID = newFSPenFdngData.penID;
                _ezdb.Errors.SupressErrors = true;
                // Same lookup-time rule as above: the negated dateTime minus one tick, for example
                // -5000 gives DateTime(4999).
                rc = _ezdb.GetFSPenFdng(new DateTime((newFSPenFdngData.dateTime * -1) - 1),
                                        ref oldFSPenFdngData);
                if (rc != EZRC.Successful)
                {   //if it fails, it is a new record
                    _ezdb.Errors.ClearLastStackTraceError();
                    rc = EZRC.Successful;
                    // As in the other methods, a missing previous version counts as a new record
                    // and the lookup failure is not reported.
                    _isFirstRec = true;
                }
                else
                {
                    _oldRecDateTime = new DateTime(oldFSPenFdngData.dateTime);
                }
                _ezdb.Errors.SupressErrors = false;

                rc = AddDetailInfo_UserID(newFSPenFdngData.userID,
                                          oldFSPenFdngData.userID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                // The route ID helper is shared with the PenFdngTgtRtn method and follows the same
                // log-and-continue rule.
                rc = AddDetailInfo_RtnID(newFSPenFdngData.rtnID,
                                         oldFSPenFdngData.rtnID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = AddDetailInfo_Version(newFSPenFdngData.version,
                                           oldFSPenFdngData.version);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = AddDetailInfo_DevicID(newFSPenFdngData.devicID,
                                           oldFSPenFdngData.devicID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = AddDetailInfo_DeleteFlag(newFSPenFdngData.deletedFlag,
                                              oldFSPenFdngData.deletedFlag);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }
            }
            catch (Exception e)
            {
                // Suppression is cleared again here so an exception during the lookup does not
                // leave it on for later callers of _ezdb.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                 e,
                                 EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Only Successful can reach this return; early exits return RequestNotSuccessful and
            // exceptions return Failed.
            return rc;
        }
        #endregion

        #region Pen Functions
        /// <summary>
        /// Builds rows for a pen record, including a herd program row that resolves the program's
        /// name through an extra _ezdb lookup for each side.
        /// </summary>
        [EZMethodInfo("Retrieving extended Pen record change information")]
        private EZRC GetExtendedData_Pen()
        {
            EZRC rc = EZRC.Successful;

            try
            {
                sPen newPenData = (sPen)_objRec;

                rc = AddHeadingInfo_PenID(newPenData.penID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //retrieve old record to compare values with
                RecChangeMoreInfo rcMore;
                // Only penID is copied into the lookup target, so that is the whole key used to
                // find the previous version.
                sPen oldPenData = new sPen();
                oldPenData.penID = newPenData.penID;
                _ezdb.Errors.SupressErrors = true;
                // For example, a pen dateTime of -2000 looks up the previous pen at
                // DateTime(1999).
                rc = _ezdb.GetPen(new DateTime((newPenData.dateTime * -1) - 1),
                                  ref oldPenData);
                if (rc != EZRC.Successful)
                {   //if it fails, it is a new record
                    _ezdb.Errors.ClearLastStackTraceError();
                    rc = EZRC.Successful;
                    _isFirstRec = true;
                }
                else
                {
                    _oldRecDateTime = new DateTime(oldPenData.dateTime);
                }
                _ezdb.Errors.SupressErrors = false;

                rc = AddDetailInfo_UserID(newPenData.userID,
                                          oldPenData.userID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                // The herd program row shows the program's name followed by its ID, so a change
                // can be read by either.
                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "HerdProgFileID";
                sHerdProgram newHerdProg = new sHerdProgram();
                // An ID of 0 skips the lookup and shows an empty name, giving the text "
                // (herdProgFileID:0)".
                if (newPenData.herdProgFileID == 0)
                {
                    rcMore.NewInfoTxt = string.Format("{0} (herdProgFileID:{1})",
                                                      "",
                                                      newPenData.herdProgFileID);
                }
                else
                {
                    newHerdProg.herdProgID = newPenData.herdProgFileID;
                    // The herd program is looked up at the negated pen dateTime without the
                    // one-tick step back, so a pen dateTime of -2000 uses DateTime(2000), the pen
                    // record's own time.
                    rc = _ezdb.GetHerdProgram(new DateTime((newPenData.dateTime * -1)),
                                              ref newHerdProg);
                    // If the program is not found, the failure is logged and the row still gets
                    // written, using whatever name the fresh sHerdProgram holds.
                    if (rc != EZRC.Successful)
                    {
                        _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                         EZErrorLevel.cCritical);
                        rc = EZRC.Successful;
                    }
                    rcMore.NewInfoTxt = string.Format("{0} (herdProgFileID:{1})",
                                                      newHerdProg.name,
                                                      newPenData.herdProgFileID);
                }
                // A first record gets an explicitly empty old side here, unlike the plain rows
                // that leave OldInfoTxt unset.
                if (_isFirstRec)
                {
                    rcMore.OldInfoTxt = "";
                }
                else
                {
                    // When the ID is unchanged, the new text is reused instead of doing a second
                    // lookup, so the old side shows the name as of the new pen's time.
                    if (oldPenData.herdProgFileID == newPenData.herdProgFileID)
                    {
                        rcMore.OldInfoTxt = rcMore.NewInfoTxt;
                    }
                    else
                    {
                        sHerdProgram oldHerdProg = new sHerdProgram();
                        if (oldPenData.herdProgFileID == 0)
                        {
                            rcMore.OldInfoTxt = string.Format("{0} (herdProgFileID:{1})",
                                                              "",
                                                              oldPenData.herdProgFileID);
                        }
                        else
                        {
                            oldHerdProg.herdProgID = oldPenData.herdProgFileID;
                            // The old program is resolved at the old pen's own negated dateTime,
                            // so a renamed program can show a different name on each side.
                            rc = _ezdb.GetHerdProgram(new DateTime((oldPenData.dateTime * -1)),
                                                      ref oldHerdProg);
                            if (rc != EZRC.Successful)
                            {
                                _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                                 EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                            }
                            rcMore.OldInfoTxt = string.Format("{0} (herdProgFileID:{1})",
                                                              oldHerdProg.name,
                                                              oldPenData.herdProgFileID);
                        }
                    }
                }
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Herd Prog PenID";
                // "N" formats with group separators and, by default, two decimals, for example
                // 1234 gives "1,234.00" depending on the current culture.
                rcMore.NewInfoTxt = newPenData.herdProgPenID.ToString("N");
                if (!_isFirstRec)
                {
                    rcMore.OldInfoTxt = oldPenData.herdProgPenID.ToString("N");
                }
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Display Order";
                rcMore.NewInfoTxt = newPenData.dispOrder.ToString("F0");
                if (!_isFirstRec)
                {
                    rcMore.OldInfoTxt = oldPenData.dispOrder.ToString("F0");
                }
                _extDetailInfo.Add(rcMore);

                rc = AddDetailInfo_Version(newPenData.version,
                                           oldPenData.version);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = AddDetailInfo_DevicID(newPenData.devicID,
                                           oldPenData.devicID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                // Same "N" formatting as the other numeric pen rows, so whole counts also show two
                // decimals.
                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Import Count Add Amt";
                rcMore.NewInfoTxt = newPenData.importCountAdd.ToString("N");
                if (!_isFirstRec)
                {
                    rcMore.OldInfoTxt = oldPenData.importCountAdd.ToString("N");
                }
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Name";
                rcMore.NewInfoTxt = newPenData.name;
                if (!_isFirstRec)
                {
                    rcMore.OldInfoTxt = oldPenData.name;
                }
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Name2";
                rcMore.NewInfoTxt = newPenData.name2;
                if (!_isFirstRec)
                {
                    rcMore.OldInfoTxt = oldPenData.name2;
                }
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Short Name";
                // Short name rows follow the same rule as the name rows: copied as they are, with
                // the old side only set for a non-first record.
                rcMore.NewInfoTxt = newPenData.shortName;
                if (!_isFirstRec)
                {
                    rcMore.OldInfoTxt = oldPenData.shortName;
                }
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Short Name2";
                rcMore.NewInfoTxt = newPenData.shortName2;
                if (!_isFirstRec)
                {
                    rcMore.OldInfoTxt = oldPenData.shortName2;
                }
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Description";
                rcMore.NewInfoTxt = newPenData.description;
                if (!_isFirstRec)
                {
                    rcMore.OldInfoTxt = oldPenData.description;
                }
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Recipe #";
                // The recipe number uses "N" as well, so 12 is shown as "12.00" under the default
                // culture settings.
                rcMore.NewInfoTxt = newPenData.recipeNum.ToString("N");
                if (!_isFirstRec)
                {
                    rcMore.OldInfoTxt = oldPenData.recipeNum.ToString("N");
                }
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Import Count Action";
                // Any non-zero importCountAction is shown as "import"; only 0 means "do not
                // import", for example 2 gives "import".
                if (newPenData.importCountAction == 0)
                {
                    rcMore.NewInfoTxt = "do not import";
                }
                else
                {
                    rcMore.NewInfoTxt = "import";
                }
                if (_isFirstRec)
                {
                    rcMore.OldInfoTxt = "";
                }
                else if (oldPenData.importCountAction == 0)
                {
                    rcMore.OldInfoTxt = "do not import";
                }
                else
                {
                    rcMore.OldInfoTxt = "import";
                }
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Classification";
                // The stored number is cast to PenClassification and the Name of its attribute is
                // shown; the cast itself accepts any number, even one the enum does not define.
                rcMore.NewInfoTxt = CustomAttrib.GetPenClassificationAttribute((PenClassification)newPenData.penClassification).Name;
                if (_isFirstRec)
                {
                    rcMore.OldInfoTxt = "";
                }
                else
                {
                    rcMore.OldInfoTxt = CustomAttrib.GetPenClassificationAttribute((PenClassification)oldPenData.penClassification).Name;
                }
                _extDetailInfo.Add(rcMore);

                rc = AddDetailInfo_DeleteFlag(newPenData.deletedFlag,
                                              oldPenData.deletedFlag);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }
            }
            catch (Exception e)
            {
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                 e,
                                 EZErrorLevel.bException);
                // Returns Failed after logging; rows added to _extDetailInfo before the exception
                // are left there.
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion

        #region PenTgtCount Functions
        /// <summary>
        /// Builds rows for a pen target count record, keyed by penID alone, with the count plus
        /// mixer, version, device and delete-flag rows.
        /// </summary>
        [EZMethodInfo("Retrieving extended PenTgtCount record change information")]
        private EZRC GetExtendedData_PenTgtCount()
        {
            EZRC rc = EZRC.Successful;

            try
            {
                sPenTgtCount newPenTgtCountData = (sPenTgtCount)_objRec;

                rc = AddHeadingInfo_PenID(newPenTgtCountData.penID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //retrieve old record to compare values with
                RecChangeMoreInfo rcMore;
                // The lookup target carries only penID, so the previous version is found by pen
                // and time alone.
                sPenTgtCount oldPenTgtCountData = new sPenTgtCount();
                oldPenTgtCountData.penID = newPenTgtCountData.penID;
                _ezdb.Errors.SupressErrors = true;
                rc = _ezdb.GetPenTgtCount(new DateTime((newPenTgtCountData.dateTime * -1) - 1),
                                          ref oldPenTgtCountData);
                if (rc != EZRC.Successful)
                {   //if it fails, it is a new record
                    _ezdb.Errors.ClearLastStackTraceError();
                    rc = EZRC.Successful;
                    _isFirstRec = true;
                }
                else
                {
                    _oldRecDateTime = new DateTime(oldPenTgtCountData.dateTime);
                }
                _ezdb.Errors.SupressErrors = false;

                rc = AddDetailInfo_UserID(newPenTgtCountData.userID,
                                          oldPenTgtCountData.userID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Count";
                // With "F0" a count of 120 prints as "120" and a fractional value is rounded to a
                // whole number.
                rcMore.NewInfoTxt = newPenTgtCountData.count.ToString("F0");
                if (!_isFirstRec)
                {
                    rcMore.OldInfoTxt = oldPenTgtCountData.count.ToString("F0");
                }
                _extDetailInfo.Add(rcMore);

                // The mixer ID helper is shared with the two PenFdngTgt methods and follows the
                // same log-and-continue rule.
                rc = AddDetailInfo_MixerID(newPenTgtCountData.mixerID,
                                           oldPenTgtCountData.mixerID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = AddDetailInfo_Version(newPenTgtCountData.version,
                                           oldPenTgtCountData.version);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = AddDetailInfo_DevicID(newPenTgtCountData.devicID,
                                           oldPenTgtCountData.devicID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = AddDetailInfo_DeleteFlag(newPenTgtCountData.deletedFlag,
                                              oldPenTgtCountData.deletedFlag);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }
            }
            catch (Exception e)
            {
                // Same cleanup as the other methods: end suppression, log the exception and report
                // Failed.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                 e,
                                 EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // On the normal path rc is Successful here.
            return rc;
        }
        #endregion

        #region PenFdngTgtRtn Functions
        /// <summary>
        /// Builds rows for a pen feeding target route record keyed by pen, feeding and sub IDs;
        /// every detail row comes from shared helpers.
        /// </summary>
        [EZMethodInfo("Retrieving extended PenFdngTgtRtn record change information")]
        private EZRC GetExtendedData_PenFdngTgtRtn()
        {
            EZRC rc = EZRC.Successful;

            try
            {
                sPenFdngTgtRtn newPenFdngTgtRtnData = (sPenFdngTgtRtn)_objRec;

                // Heading order here is pen, feeding, sub, which differs from the FSPenFdng
                // method's scenario-first order.
                rc = AddHeadingInfo_PenID(newPenFdngTgtRtnData.penID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                rc = AddHeadingInfo_FdngID(newPenFdngTgtRtnData.fdngID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                rc = AddHeadingInfo_SubID(newPenFdngTgtRtnData.subFdngID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //retrieve old record to compare values with
                sPenFdngTgtRtn oldPenFdngTgtRtnData = new sPenFdngTgtRtn();
                // All three heading keys are copied so the lookup matches the same pen, feeding
                // and sub combination.
                oldPenFdngTgtRtnData.penID = newPenFdngTgtRtnData.penID;
                oldPenFdngTgtRtnData.fdngID = newPenFdngTgtRtnData.fdngID;
                oldPenFdngTgtRtnData.subFdngID = newPenFdngTgtRtnData.subFdngID;
                _ezdb.Errors.SupressErrors = true;
                // For example, a dateTime of -300 looks up the previous version at DateTime(299).
                rc = _ezdb.GetPenFdngTgtRtn(new DateTime((newPenFdngTgtRtnData.dateTime * -1) - 1),
                                            ref oldPenFdngTgtRtnData);
                if (rc != EZRC.Successful)
                {   //if it fails, it is a new record
                    _ezdb.Errors.ClearLastStackTraceError();
                    rc = EZRC.Successful;
                    _isFirstRec = true;
                }
                else
                {
                    _oldRecDateTime = new DateTime(oldPenFdngTgtRtnData.dateTime);
                }
                _ezdb.Errors.SupressErrors = false;

                rc = AddDetailInfo_UserID(newPenFdngTgtRtnData.userID,
                                          oldPenFdngTgtRtnData.userID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                // Route, mixer, version, device and delete flag are added in that order, each
                // non-fatal on failure.
                rc = AddDetailInfo_RtnID(newPenFdngTgtRtnData.rtnID,
                                         oldPenFdngTgtRtnData.rtnID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = AddDetailInfo_MixerID(newPenFdngTgtRtnData.mixerID,
                                           oldPenFdngTgtRtnData.mixerID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = AddDetailInfo_Version(newPenFdngTgtRtnData.version,
                                           oldPenFdngTgtRtnData.version);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = AddDetailInfo_DevicID(newPenFdngTgtRtnData.devicID,
                                           oldPenFdngTgtRtnData.devicID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = AddDetailInfo_DeleteFlag(newPenFdngTgtRtnData.deletedFlag,
                                              oldPenFdngTgtRtnData.deletedFlag);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }
            }
            catch (Exception e)
            {
                // Suppression is reset before logging so the exception itself is recorded.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                 e,
                                 EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Only Successful reaches this return.
            return rc;
        }
        #endregion

        #region PenFdngTgtAmt Functions
        /// <summary>
        /// Builds rows for a pen feeding target amount record keyed by pen, feeding and sub IDs,
        /// with a dry-matter-per-head amount and two on/off settings built here.
        /// </summary>
        [EZMethodInfo("Retrieving extended PenFdngTgtAmt record change information")]
        private EZRC GetExtendedData_PenFdngTgtAmt()
        {
            EZRC rc = EZRC.Successful;

            try
            {
                sPenFdngTgtAmt newPenFdngTgtAmtData = (sPenFdngTgtAmt)_objRec;

                rc = AddHeadingInfo_PenID(newPenFdngTgtAmtData.penID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                rc = AddHeadingInfo_FdngID(newPenFdngTgtAmtData.fdngID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                rc = AddHeadingInfo_SubID(newPenFdngTgtAmtData.subFdngID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //retrieve old record to compare values with
                RecChangeMoreInfo rcMore;
                // The lookup target gets the same three keys as the headings so the previous
                // version matches on all of them.
                sPenFdngTgtAmt oldPenFdngTgtAmtData = new sPenFdngTgtAmt();
                oldPenFdngTgtAmtData.penID = newPenFdngTgtAmtData.penID;
                oldPenFdngTgtAmtData.fdngID = newPenFdngTgtAmtData.fdngID;
                oldPenFdngTgtAmtData.subFdngID = newPenFdngTgtAmtData.subFdngID;
                _ezdb.Errors.SupressErrors = true;
                // Same rule as the other lookups: the negated dateTime minus one tick, for example
                // -7000 gives DateTime(6999).
                rc = _ezdb.GetPenFdngTgtAmt(new DateTime((newPenFdngTgtAmtData.dateTime * -1) - 1),
                                            ref oldPenFdngTgtAmtData);
                if (rc != EZRC.Successful)
                {   //if it fails, it is a new record
                    _ezdb.Errors.ClearLastStackTraceError();
                    rc = EZRC.Successful;
                    _isFirstRec = true;
                }
                else
                {
                    _oldRecDateTime = new DateTime(oldPenFdngTgtAmtData.dateTime);
                }
                _ezdb.Errors.SupressErrors = false;

                rc = AddDetailInfo_UserID(newPenFdngTgtAmtData.userID,
                                          oldPenFdngTgtAmtData.userID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Dm/hd";
                // "F3" keeps three decimals, so 12.5 prints as "12.500" and 0.12345 as "0.123".
                rcMore.NewInfoTxt = newPenFdngTgtAmtData.dmPerHd.ToString("F3");
                if (!_isFirstRec)
                {
                    rcMore.OldInfoTxt = oldPenFdngTgtAmtData.dmPerHd.ToString("F3");
                }
                _extDetailInfo.Add(rcMore);

                rc = AddDetailInfo_MixerID(newPenFdngTgtAmtData.mixerID,
                                           oldPenFdngTgtAmtData.mixerID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = AddDetailInfo_Version(newPenFdngTgtAmtData.version,
                                           oldPenFdngTgtAmtData.version);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rc = AddDetailInfo_DevicID(newPenFdngTgtAmtData.devicID,
                                           oldPenFdngTgtAmtData.devicID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Include In DailyTtls";
                // Any non-zero includeInTtls is shown as included; only 0 gives the "not included"
                // text.
                if (newPenFdngTgtAmtData.includeInTtls == 0)
                {
                    rcMore.NewInfoTxt = "not included in dailyTtls";
                }
                else
                {
                    rcMore.NewInfoTxt = "include in dailyTtls";
                }
                // A first record gets an empty old side for this on/off row, as for the other
                // on/off rows.
                if (_isFirstRec)
                {
                    rcMore.OldInfoTxt = "";
                }
                else if (oldPenFdngTgtAmtData.includeInTtls == 0)
                {
                    rcMore.OldInfoTxt = "not included in dailyTtls";
                }
                else
                {
                    rcMore.OldInfoTxt = "include in dailyTtls";
                }
                _extDetailInfo.Add(rcMore);

                rcMore = new RecChangeMoreInfo(_showDiff);
                rcMore.Name = "Change w/ DailyTtls";
                // changeWithTtls follows the same zero versus non-zero rule, for example 1 gives
                // "changed w/ dailyTtls".
                if (newPenFdngTgtAmtData.changeWithTtls == 0)
                {
                    rcMore.NewInfoTxt = "not changed w/ dailyTtls";
                }
                else
                {
                    rcMore.NewInfoTxt = "changed w/ dailyTtls";
                }
                if (_isFirstRec)
                {
                    rcMore.OldInfoTxt = "";
                }
                else if (oldPenFdngTgtAmtData.changeWithTtls == 0)
                {
                    rcMore.OldInfoTxt = "not changed w/ dailyTtls";
                }
                else
                {
                    rcMore.OldInfoTxt = "changed w/ dailyTtls";
                }
                _extDetailInfo.Add(rcMore);

                // The delete-flag row is added last, after both settings rows.
                rc = AddDetailInfo_DeleteFlag(newPenFdngTgtAmtData.deletedFlag,
                                              oldPenFdngTgtAmtData.deletedFlag);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                     EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }
            }
            catch (Exception e)
            {
                // Suppression is cleared before logging the exception and returning Failed.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodInfo.GetCurrentMethod(),
                                 e,
                                 EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // On the normal path every failure has been reset, so this returns Successful.
            return rc;
        }
        #endregion
    }
}
