/*
 * Turns the changed record held in _objRec into display rows for a change report. Each of the five
 * methods casts _objRec to its own record type and writes the identifying heading IDs. It then
 * looks up the version of the same record that was in effect just before this one, and appends one
 * RecChangeMoreInfo per field to _extDetailInfo, holding the new text and, when a previous version
 * exists, the old text. The previous-version lookup runs with _ezdb error reporting suppressed,
 * and its outcome sets the shared _isFirstRec or _oldRecDateTime fields. Heading failures abort
 * with RequestNotSuccessful, detail failures are logged and skipped, and any exception returns
 * Failed after error reporting is switched back on.
 */
using System;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Retrieve data for dataset change
    /// </summary>
    public partial class RecChangeData
    {
        /// <summary>
        /// retrieve MoreInfo collection for this dataset change
        /// </summary>
        [EZMethodInfo("Retrieving extended ration ingr record change information")]
        private EZRC GetExtendedData_RtnIngr()
        {
            // Every non-fatal branch below resets retVal to Successful. The normal path therefore
            // returns Successful, a heading failure returns RequestNotSuccessful, and an exception
            // returns Failed.
            EZRC retVal = EZRC.Successful;
            try
            {
                // If _objRec does not hold this record type, the cast throws, and the catch below
                // turns that into Failed.
                sRtnIngr curRec = (sRtnIngr)_objRec;

                // Write Heading section info
                retVal = AddHeadingInfo_RtnID(curRec.rtnID);
                // Heading IDs are required. A failure here is logged as critical and ends the
                // method before it adds any detail rows.
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                retVal = AddHeadingInfo_IngrID(curRec.ingrID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                retVal = AddHeadingInfo_SubID(curRec.subRtnIngrID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }


                // Get previous record for diff only
                sRtnIngr oldRec = new sRtnIngr();
                // The lookup key is the three IDs copied from the current record. Every other
                // field of oldRec keeps its default until the lookup fills it in.
                oldRec.rtnID = curRec.rtnID;
                oldRec.ingrID = curRec.ingrID;
                oldRec.subRtnIngrID = curRec.subRtnIngrID;
                // Suppression is on only around the lookup, because a missing previous version is
                // expected for the first entry of a record. It is switched off after the branch
                // and again in the catch, so an exception cannot leave it on.
                _ezdb.Errors.SupressErrors = true;
                // Negating curRec.dateTime gives a positive tick count, and subtracting one tick
                // asks for the version in effect just before this change. For example, a dateTime
                // of -5000 gives DateTime ticks 4999. A result below zero makes the DateTime
                // constructor throw, which the catch reports as Failed.
                retVal = _ezdb.GetRtnIngr(new DateTime((curRec.dateTime * -1 ) - 1), ref oldRec);
                if (retVal != EZRC.Successful)
                {
                    // With no previous version, the error the lookup recorded is dropped, the call
                    // counts as successful, and the change is marked as a first record so that old
                    // texts stay unset.
                    _ezdb.Errors.ClearLastStackTraceError();
                    retVal = EZRC.Successful;  // clear any err caused by the attempted GetRtnIngr()
                    // This method sets _isFirstRec only to true and never clears it, so the value
                    // it held on entry carries through when the lookup succeeds.
                    _isFirstRec = true;
                }
                else
                {
                    // Saves the previous version's timestamp in the shared _oldRecDateTime field;
                    // nothing else in this method reads it.
                    _oldRecDateTime = new DateTime(oldRec.dateTime);
                }
                _ezdb.Errors.SupressErrors = false;

                // When no previous version was found, oldRec still holds default values apart from
                // its IDs, and those defaults are what this helper receives as the old value.
                retVal = AddDetailInfo_UserID(curRec.userID, oldRec.userID);
                if (retVal != EZRC.Successful) 
                {
                    // Detail rows are optional. The failure is logged as critical, but retVal is
                    // reset so the remaining rows are still built and the method can still return
                    // Successful.
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                #region Prepare MoreInfo data

                // Dm/hd
                RecChangeMoreInfo info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Dm/hd";
                // F4 gives four decimals; for example, 12.5 becomes 12.5000, with the decimal
                // separator taken from the current culture.
                info.NewInfoTxt = curRec.dmPerHd.ToString("F4");
                // Old text is set only when a previous version exists. For a first record,
                // OldInfoTxt keeps whatever default RecChangeMoreInfo gives it.
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.dmPerHd.ToString("F4"); }
                _extDetailInfo.Add(info);


                // display order
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Display Order";
                // F0 shows a whole number with no decimals, rounding any fraction away.
                info.NewInfoTxt = curRec.dispOrder.ToString("F0");
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.dispOrder.ToString("F0"); }
                _extDetailInfo.Add(info);

                // The version, device ID and delete flag rows come after the record-specific
                // fields, each with the same log-and-continue handling.
                retVal = AddDetailInfo_Version(curRec.version, oldRec.version);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                retVal = AddDetailInfo_DevicID(curRec.devicID, oldRec.devicID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                retVal = AddDetailInfo_DeleteFlag(curRec.deletedFlag, oldRec.deletedFlag);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                #endregion

            }
            catch (Exception ex)
            {
                // Switches suppression back off in case the exception struck while it was on, then
                // logs the exception and reports Failed.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        /// <summary>
        /// retrieve MoreInfo collection for this dataset change
        /// </summary>
        [EZMethodInfo("Retrieving extended RtnMaxLdSize record change information")]
        private EZRC GetExtendedData_RtnMaxLdSize()
        {
            // Same flow as the RtnIngr handler, but keyed by rtnID and mixerID, and producing a
            // single record-specific row, Load Size.
            EZRC retVal = EZRC.Successful;
            try
            {
                sRtnMaxLdSize curRec = (sRtnMaxLdSize)_objRec;

                // Write Heading section info
                retVal = AddHeadingInfo_RtnID(curRec.rtnID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // mixerID is the second heading field, and as with rtnID, a failure here is fatal.
                retVal = AddHeadingInfo_MixerID(curRec.mixerID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Get previous record for diff only
                sRtnMaxLdSize oldRec = new sRtnMaxLdSize();
                // Both key IDs are copied so the lookup finds the same route and mixer pair at an
                // earlier instant.
                oldRec.rtnID = curRec.rtnID;
                oldRec.mixerID = curRec.mixerID;
                _ezdb.Errors.SupressErrors = true;
                // Same one-tick-earlier lookup as for RtnIngr records; the suppression and
                // first-record handling around it match as well.
                retVal = _ezdb.GetRtnMaxLdSize(new DateTime((curRec.dateTime * -1 ) - 1), ref oldRec);
                if (retVal != EZRC.Successful)
                {
                    _ezdb.Errors.ClearLastStackTraceError();
                    retVal = EZRC.Successful;  // clear any err caused by the attempted GetRtnMaxLdSize()
                    _isFirstRec = true;
                }
                else
                {
                    _oldRecDateTime = new DateTime(oldRec.dateTime);
                }
                _ezdb.Errors.SupressErrors = false;


                // Runs after suppression is switched off, so any error this helper raises is
                // reported normally before being logged here.
                retVal = AddDetailInfo_UserID(curRec.userID, oldRec.userID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }


                #region Prepare MoreInfo data

                // Load size
                RecChangeMoreInfo info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Load Size";
                // F1 gives one decimal; for example, 1500 becomes 1500.0.
                info.NewInfoTxt = curRec.dataValue.ToString("F1");
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.dataValue.ToString("F1"); }
                _extDetailInfo.Add(info);


                // The shared trailing rows follow the one record-specific field.
                retVal = AddDetailInfo_Version(curRec.version, oldRec.version);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                retVal = AddDetailInfo_DevicID(curRec.devicID, oldRec.devicID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                retVal = AddDetailInfo_DeleteFlag(curRec.deletedFlag, oldRec.deletedFlag);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                #endregion


            }
            catch (Exception ex)
            {
                // Restores error reporting before logging the exception, as in the other handlers.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;

        }

        /// <summary>
        /// retrieve MoreInfo collection for this dataset change
        /// </summary>
        [EZMethodInfo("Retrieving extended Ingr record change information")]
        private EZRC GetExtendedData_Ingr()
        {
            // Builds the largest set of rows. Besides plain field texts, it resolves the location
            // and premix IDs to names, maps the category code to a label, and renders flag and
            // enum fields as words.
            EZRC retVal = EZRC.Successful;
            try
            {
                sIngr curRec = (sIngr)_objRec;

                // Write Heading section info
                retVal = AddHeadingInfo_IngrID(curRec.ingrID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }


                // Get previous record for diff only
                sIngr oldRec = new sIngr();
                // Only ingrID is needed as the key for the previous ingredient version.
                oldRec.ingrID = curRec.ingrID;
                _ezdb.Errors.SupressErrors = true;
                // Same one-tick-earlier lookup as in the other handlers, here through
                // GetIngredient.
                retVal = _ezdb.GetIngredient(new DateTime((curRec.dateTime * -1 ) - 1), ref oldRec);
                if (retVal != EZRC.Successful)
                {
                    _ezdb.Errors.ClearLastStackTraceError();
                    retVal = EZRC.Successful;  // clear any err caused by the attempted GetIngredient()
                    _isFirstRec = true;
                }
                else
                {
                    _oldRecDateTime = new DateTime(oldRec.dateTime);
                }
                _ezdb.Errors.SupressErrors = false;

                retVal = AddDetailInfo_UserID(curRec.userID, oldRec.userID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }


                #region Prepare MoreInfo data

                // Bale Weight
                RecChangeMoreInfo info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Bale Weight";
                // F1 gives one decimal; for example, 1200 becomes 1200.0.
                info.NewInfoTxt = curRec.baleWeight.ToString("F1");
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.baleWeight.ToString("F1"); }
                _extDetailInfo.Add(info);


                // Depletion Date
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Depletion Date";
                // depleteDate is used directly as a tick count and shown with the G format, which
                // is the culture's short date plus long time. A tick count outside DateTime's
                // range throws, and the method returns Failed.
                info.NewInfoTxt = new DateTime(curRec.depleteDate).ToString("G");
                if (!_isFirstRec) { info.OldInfoTxt = new DateTime(oldRec.depleteDate).ToString("G"); }
                _extDetailInfo.Add(info);


                // Location
                sLocation newLocRec = new sLocation();
                // The location row shows a looked-up name next to the raw ID, so a reader sees
                // both.
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Location";
                newLocRec.locationID = curRec.locationID;
                // The current location is read at the record's own instant (dateTime negated,
                // without the one-tick step). This lookup is not suppressed. If it fails,
                // newLocRec.name keeps the value a new sLocation starts with.
                retVal = _ezdb.GetLocation(new DateTime(curRec.dateTime * -1), ref newLocRec);
                if (retVal != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                // For example, a location named Barn with ID 7 shows as "Barn (locationID:7)". The
                // ID is always present even when the name lookup failed.
                info.NewInfoTxt = String.Format("{0} (locationID:{1})", newLocRec.name, curRec.locationID);

                // A first record gets an explicit empty old text here, unlike the simple rows,
                // which leave OldInfoTxt unset.
                if (_isFirstRec) // No history to compare, this is first rec
                {
                    info.OldInfoTxt = "";
                }
                else
                {
                    // The same ID means the same text, so the second lookup is skipped. The old
                    // name is fetched only when the ID changed, at the previous version's own
                    // instant.
                    if (oldRec.locationID == curRec.locationID)  // no change
                    {
                        info.OldInfoTxt = info.NewInfoTxt;
                    }
                    else
                    {
                        sLocation oldLocRec = new sLocation();
                        oldLocRec.locationID = oldRec.locationID;
                        retVal = _ezdb.GetLocation(new DateTime(oldRec.dateTime * -1), ref oldLocRec);
                        if (retVal != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                            retVal = EZRC.Successful;   // not critical - continue with data we have
                        }

                        // Built with the same pattern as the new text, so the two strings compare
                        // field for field.
                        info.OldInfoTxt = String.Format("{0} (locationID:{1})", oldLocRec.name, oldRec.locationID);
                    }
                }
                _extDetailInfo.Add(info);                                


                // Premix
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Premix ID";
                string srtnName;
                // The premix name comes from CurrentRecs.GetRtnName. The out value is used even
                // when the call fails, so the row shows whatever name it returned, alongside the
                // ID.
                retVal = CurrentRecs.GetRtnName(_ezdb, curRec.preID, out srtnName);
                if (retVal != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                // For example, a premix named Mix A with ID 12 shows as "Mix A (rtnID:12)".
                info.NewInfoTxt = String.Format("{0} (rtnID:{1})", srtnName, curRec.preID);
                if (_isFirstRec) // No history to compare, this is first rec
                {
                    info.OldInfoTxt = "";
                }
                else
                {
                    // As with location, an unchanged premix ID copies the new text instead of
                    // making a second name lookup.
                    if (oldRec.preID == curRec.preID)  // no change
                    {
                        info.OldInfoTxt = info.NewInfoTxt;
                    }
                    else
                    {
                        // srtnName is reused for the old premix name, since the new text has
                        // already been built from it.
                        retVal = CurrentRecs.GetRtnName(_ezdb, oldRec.preID, out srtnName);
                        if (retVal != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                            retVal = EZRC.Successful;   // not critical - continue with data we have
                        }
                        info.OldInfoTxt = String.Format("{0} (rtnID:{1})", srtnName, oldRec.preID);                    
                    }
                }
                _extDetailInfo.Add(info);

                // OpLocaleID
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "OpLocaleID";
                info.NewInfoTxt = curRec.opLocaleID.ToString("N");
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.opLocaleID.ToString("N"); }
                _extDetailInfo.Add(info);


                // DeplLinkID
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "DeplLinkID";
                info.NewInfoTxt = curRec.deplLinkIngrID.ToString("N");
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.deplLinkIngrID.ToString("N"); }
                _extDetailInfo.Add(info);

                // display order
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Display Order";
                info.NewInfoTxt = curRec.dispOrder.ToString("F0");
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.dispOrder.ToString("F0"); }
                _extDetailInfo.Add(info);

                retVal = AddDetailInfo_Version(curRec.version, oldRec.version);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                retVal = AddDetailInfo_DevicID(curRec.devicID, oldRec.devicID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }


                // Feed  recipe
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Recipe #";
                info.NewInfoTxt = curRec.recipeNum.ToString("N");
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.recipeNum.ToString("N"); }
                _extDetailInfo.Add(info);

                // out warning
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Out Warning (# days)";
                info.NewInfoTxt = curRec.outWarning.ToString("N");
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.outWarning.ToString("N"); }
                _extDetailInfo.Add(info);

                // name
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Name";
                // Text fields are copied as they are. Null or empty values pass through without a
                // placeholder.
                info.NewInfoTxt = curRec.name;
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.name; }
                _extDetailInfo.Add(info);

                // name2
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Name2";
                info.NewInfoTxt = curRec.name2;
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.name2; }
                _extDetailInfo.Add(info);

                // description
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Description";
                info.NewInfoTxt = curRec.description;
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.description; }
                _extDetailInfo.Add(info);

                // short name
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Short Name";
                info.NewInfoTxt = curRec.shortName;
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.shortName; }
                _extDetailInfo.Add(info);

                // short name 2
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Short Name2";
                info.NewInfoTxt = curRec.shortName2;
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.shortName2; }
                _extDetailInfo.Add(info);

                // category
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Category";
                // Codes 0 through 9 map to fixed category labels with the code appended; for
                // example, 3 becomes "Grains (id:3)". Any other code matches no case and leaves
                // NewInfoTxt unset.
                switch (curRec.category)
                {
                    case 0:
                        info.NewInfoTxt = String.Format("-----  (id:{0})", curRec.category);
                        break;
                    case 1:
                        info.NewInfoTxt = String.Format("Hays (id:{0})", curRec.category);
                        break;
                    case 2:
                        info.NewInfoTxt = String.Format("Silages (id:{0})", curRec.category);
                        break;
                    case 3:
                        info.NewInfoTxt = String.Format("Grains (id:{0})", curRec.category);
                        break;
                    case 4:
                        info.NewInfoTxt = String.Format("Fats (id:{0})", curRec.category);
                        break;
                    case 5:
                        info.NewInfoTxt = String.Format("Plant Protein (id:{0})", curRec.category);
                        break;
                    case 6:
                        info.NewInfoTxt = String.Format("Animal Protein (id:{0})", curRec.category);
                        break;
                    case 7:
                        info.NewInfoTxt = String.Format("By-Products (id:{0})", curRec.category);
                        break;
                    case 8:
                        info.NewInfoTxt = String.Format("Vitamins & Minerals (id:{0})", curRec.category);
                        break;
                    case 9:
                        info.NewInfoTxt = String.Format("Calf Feeds (id:{0})", curRec.category);
                        break;
                }
                // The old value goes through its own switch over the same codes. For an unknown
                // code, the old text again stays unset.
                if (!_isFirstRec)
                {
                    switch (oldRec.category)
                    {
                        case 0:
                            info.OldInfoTxt = String.Format("-----  (id:{0})", oldRec.category);
                            break;
                        case 1:
                            info.OldInfoTxt = String.Format("Hays (id:{0})", oldRec.category);
                            break;
                        case 2:
                            info.OldInfoTxt = String.Format("Silages (id:{0})", oldRec.category);
                            break;
                        case 3:
                            info.OldInfoTxt = String.Format("Grains (id:{0})", oldRec.category);
                            break;
                        case 4:
                            info.OldInfoTxt = String.Format("Fats (id:{0})", oldRec.category);
                            break;
                        case 5:
                            info.OldInfoTxt = String.Format("Plant Protein (id:{0})", oldRec.category);
                            break;
                        case 6:
                            info.OldInfoTxt = String.Format("Animal Protein (id:{0})", oldRec.category);
                            break;
                        case 7:
                            info.OldInfoTxt = String.Format("By-Product/Other Feeds (id:{0})", oldRec.category);
                            break;
                        case 8:
                            info.OldInfoTxt = String.Format("Vitamins & Minerals (id:{0})", oldRec.category);
                            break;
                        case 9:
                            info.OldInfoTxt = String.Format("Calf Feeds (id:{0})", oldRec.category);
                            break;
                    }
                }
                _extDetailInfo.Add(info);


                // Depletion Link Type
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "deplLinkType";
                info.NewInfoTxt = curRec.deplLinkType.ToString("N");
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.deplLinkType.ToString("N"); }
                _extDetailInfo.Add(info);


                // DMLockedFlag
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Dm Locked Flag";
                // Only the DMLocked.unlocked value reads as unlocked. Every other stored value,
                // including ones outside the enum, shows as locked.
                if (curRec.DMLockedFlag == (int)DMLocked.unlocked)
                    info.NewInfoTxt = "unlocked";
                else
                    info.NewInfoTxt = "locked";

                // A first record gets an empty old text rather than a guessed lock state.
                if (_isFirstRec) // No history to compare, this is first rec
                {
                    info.OldInfoTxt = "";
                }
                else
                {
                    if (oldRec.DMLockedFlag == (int)DMLocked.unlocked)
                        info.OldInfoTxt = "unlocked";
                    else
                        info.OldInfoTxt = "locked";
                }
                _extDetailInfo.Add(info);


                // Delivery Dm Basis
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Delivery Dm Basis";
                // Casting to IngrDeliveryBasis and calling ToString gives the member name, or the
                // plain number when the value matches no defined member.
                info.NewInfoTxt = ((IngrDeliveryBasis)curRec.deliveryBasisFlag).ToString();

                if (!_isFirstRec) { info.OldInfoTxt = ((IngrDeliveryBasis)oldRec.deliveryBasisFlag).ToString(); }
                _extDetailInfo.Add(info);

                // The delete flag is the last row for ingredient records, with the same non-fatal
                // handling as the other shared rows.
                retVal = AddDetailInfo_DeleteFlag(curRec.deletedFlag, oldRec.deletedFlag);

                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Restores error reporting; this matters here because exceptions can also come
                // from the date and location steps.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        /// <summary>
        /// retrieve MoreInfo collection for this dataset change
        /// </summary>
        [EZMethodInfo("Retrieving extended IngrInv record change information")]
        private EZRC GetExtendedData_IngrInv()
        {
            // Inventory entries are keyed by ingredient and date rather than by a change
            // timestamp. The previous version is therefore the entry for the day before, not the
            // instant before.
            EZRC retVal = EZRC.Successful;   
            try
            {
                sIngrInv curRec = (sIngrInv)_objRec;

                // Write Heading section info
                retVal = AddHeadingInfo_IngrID(curRec.ingrID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }


                // Get previous record for diff only
                sIngrInv oldRec = new sIngrInv();
                // The ingredient ID is set in oldRec and also passed as its own argument to the
                // lookup.
                oldRec.ingrID = curRec.ingrID;

                _ezdb.Errors.SupressErrors = true;
                // Negating curRec.date gives the tick count of this entry's date, and AddDays(-1)
                // steps back one whole day instead of one tick; an entry for the 10th looks up the
                // 9th. A negative tick count throws, which the catch reports as Failed.
                retVal = _ezdb.GetIngredientInventory(curRec.ingrID, new DateTime(curRec.date * -1).AddDays(-1), ref oldRec);
                if (retVal != EZRC.Successful)
                {
                    _ezdb.Errors.ClearLastStackTraceError();
                    retVal = EZRC.Successful;  // clear any err caused by the attempted GetIngredientInventory()
                    _isFirstRec = true;
                }
                else
                {
                    // Saves the previous entry's date field, rather than a change timestamp, in
                    // _oldRecDateTime.
                    _oldRecDateTime = new DateTime(oldRec.date);
                }

                _ezdb.Errors.SupressErrors = false;

                retVal = AddDetailInfo_UserID(curRec.userID, oldRec.userID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }


                #region Prepare MoreInfo data

                // Unit Cost
                RecChangeMoreInfo info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Unit Cost";
                // Cost is shown with a dollar sign, four decimals and a per-pound unit; for
                // example, 0.125 becomes $0.1250/lb.
                info.NewInfoTxt = String.Format("${0:F4}/lb", curRec.unitCost);
                if (!_isFirstRec) { info.OldInfoTxt = String.Format("${0:F4}/lb", oldRec.unitCost); }
                _extDetailInfo.Add(info);

                // Ending Inventory
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Ending Inventory";
                // Two decimals with a pounds suffix; for example, 2500 becomes 2500.00 lbs.
                info.NewInfoTxt = String.Format("{0:F2} lbs", curRec.endInv);
                if (!_isFirstRec) { info.OldInfoTxt = String.Format("{0:F2} lbs", oldRec.endInv); }
                _extDetailInfo.Add(info);

                // Unit Value
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "Unit MarketValue";
                info.NewInfoTxt = String.Format("${0:F4}/lb", curRec.unitValue);
                if (!_isFirstRec) { info.OldInfoTxt = String.Format("${0:F4}/lb", oldRec.unitValue); }
                _extDetailInfo.Add(info);

                // Total Fed
                info = new RecChangeMoreInfo(false);
                info.Name = "Total Fed";
                info.NewInfoTxt = String.Format("{0:F2} lbs", curRec.ttlFed);
                if (!_isFirstRec) { info.OldInfoTxt = String.Format("{0:F2} lbs", oldRec.ttlFed); }
                _extDetailInfo.Add(info);

                // Total Misc
                info = new RecChangeMoreInfo(false);
                info.Name = "Total Misc";
                info.NewInfoTxt = String.Format("{0:F2} lbs", curRec.ttlMisc);
                if (!_isFirstRec) { info.OldInfoTxt = String.Format("{0:F2} lbs", oldRec.ttlMisc); }
                _extDetailInfo.Add(info);

                retVal = AddDetailInfo_Version(curRec.version, oldRec.version);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                retVal = AddDetailInfo_DevicID(curRec.devicID, oldRec.devicID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }


                // Unit Cost Changed flag
                info = new RecChangeMoreInfo(false);
                info.Name = "UnitCostChanged Flag";
                // Zero reads as unchanged; any nonzero value reads as changed.
                if (curRec.unitCostChanged == 0)
                    info.NewInfoTxt = "unchanged";
                else
                    info.NewInfoTxt = "changed";

                if (_isFirstRec) // No history to compare, this is first rec
                {
                    info.OldInfoTxt = "";
                }
                else
                {
                    if (oldRec.unitCostChanged == 0)
                        info.OldInfoTxt = "unchanged";
                    else
                        info.OldInfoTxt = "changed";
                }
                _extDetailInfo.Add(info);


                // Track Inventory Flag
                info = new RecChangeMoreInfo(_showDiff);
                info.Name = "TrackInventory Flag";
                // Zero reads as no; any nonzero value reads as yes. A first record gets an empty
                // old text.
                if (curRec.trackInventoryFlag == 0)
                    info.NewInfoTxt = "no";
                else
                    info.NewInfoTxt = "yes";

                if (_isFirstRec) // No history to compare, this is first rec
                {
                    info.OldInfoTxt = "";
                }
                else
                {
                    if (oldRec.trackInventoryFlag == 0)
                        info.OldInfoTxt = "no";
                    else
                        info.OldInfoTxt = "yes";
                }
                _extDetailInfo.Add(info);

                // The delete flag closes the inventory rows, after the two flag rows.
                retVal = AddDetailInfo_DeleteFlag(curRec.deletedFlag, oldRec.deletedFlag);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                #endregion

            }
            catch (Exception ex)
            {
                // Restores error reporting before logging, as in the other handlers.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        /// <summary>
        /// retrieve MoreInfo collection for this dataset change
        /// </summary>
        [EZMethodInfo("Retrieving extended IngrDm record change information")]
        private EZRC GetExtendedData_IngrDm()
        {
            // Same flow as the other handlers. The previous dry-matter version is looked up by
            // ingredient ID, one tick before this record.
            EZRC retVal = EZRC.Successful;
            try
            {
                sIngrDm curRec = (sIngrDm)_objRec;

                // Write Heading section info
                retVal = AddHeadingInfo_IngrID(curRec.ingrID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Get previous record for diff only
                sIngrDm oldRec = new sIngrDm();
                oldRec.ingrID = curRec.ingrID;

                _ezdb.Errors.SupressErrors = true;
                // The ingredient ID goes in both as an argument and inside oldRec, matching how
                // the inventory lookup is called.
                retVal = _ezdb.GetIngredientDryMatter(curRec.ingrID, new DateTime((curRec.dateTime * -1 ) - 1), ref oldRec);
                if (retVal != EZRC.Successful)
                {
                    _ezdb.Errors.ClearLastStackTraceError();
                    retVal = EZRC.Successful;  // clear any err caused by the attempted GetIngredientDryMatter()
                    _isFirstRec = true;
                }
                else
                {
                    _oldRecDateTime = new DateTime(oldRec.dateTime);
                }
                _ezdb.Errors.SupressErrors = false;

                retVal = AddDetailInfo_UserID(curRec.userID, oldRec.userID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }


                #region Prepare MoreInfo data

                // DM value
                RecChangeMoreInfo info = new RecChangeMoreInfo(_showDiff); ;
                info.Name = "DM value";
                // P3 multiplies by 100 and shows three decimals with a percent sign; for example,
                // 0.355 becomes 35.500 %. Spacing and symbol placement follow the current culture.
                info.NewInfoTxt = curRec.dataValue.ToString("P3");
                if (!_isFirstRec) { info.OldInfoTxt = oldRec.dataValue.ToString("P3"); }
                
                _extDetailInfo.Add(info);

                // For dry-matter records, mixerID goes into the detail rows rather than the
                // heading, so a failure here is only logged and the method continues.
                retVal = AddDetailInfo_MixerID(curRec.mixerID, oldRec.mixerID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                retVal = AddDetailInfo_Version(curRec.version, oldRec.version);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                retVal = AddDetailInfo_DevicID(curRec.devicID, oldRec.devicID);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                // The delete flag is the last row, with the same log-and-continue handling.
                retVal = AddDetailInfo_DeleteFlag(curRec.deletedFlag, oldRec.deletedFlag);
                if (retVal != EZRC.Successful) 
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);  // log error
                    retVal = EZRC.Successful;   // not critical - continue with data we have
                }

                #endregion

            }
            catch (Exception ex)
            {
                // Restores error reporting before logging the exception and returning Failed.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

    }
}
