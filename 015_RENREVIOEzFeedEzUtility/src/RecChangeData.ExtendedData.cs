/*
 * Builds the details shown for one record change. GetUserDeviceNames turns a user ID and a device
 * ID into display names held in fields. GetExtendedData clears the heading and detail lists, then
 * calls the builder for the record type in _recType. Each builder reads _objRec and appends rows
 * to those lists. GetExtendedData_Rtn is the ration builder: it looks up the previous stored
 * version of the ration and pairs each new value with the old one. Lookup failures are logged to
 * _ezdb.Errors and reset to Successful, so one missing value does not stop the remaining rows. A
 * Failed result comes only from an exception caught in these methods.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.ServiceProcess;
using RENREVIO.EzFeed.EzRecs;


namespace RENREVIO.EzFeed.EzUtility
{
    public partial class RecChangeData
    {
        /// <summary>
        /// Stores both IDs and resolves them to display names in _userName and _deviceName. A
        /// failed lookup never fails the call: the name becomes "notFound", a critical error naming
        /// this method is logged, and rc goes back to Successful. Only an exception inside the try
        /// makes it return Failed. Fields assigned before the throw keep their new values.
        /// </summary>
        [EZMethodInfo("Retrieving user and device information")]
        public EZRC GetUserDeviceNames(int userID, int deviceID)
        {
            // Every failure path inside the try resets rc after logging, so this stays the return
            // value unless the catch returns first.
            EZRC rc = EZRC.Successful;

            try
            {
                // Stored before the lookup so _userID holds the caller's value even when no name
                // is found.
                _userID = userID;
                // The out parameter writes straight into the field, so the field holds whatever
                // the lookup assigned until the failure branch replaces it.
                rc = CurrentRecs.GetUserName(_ezdb, userID, out _userName);
                if (rc != EZRC.Successful)
                {
                    // Placeholder used when the lookup fails, so the field never shows whatever a
                    // failed lookup left in it.
                    _userName = "notFound";
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    // Reset so a missing user name neither skips the device lookup nor changes the
                    // method's result.
                    rc = EZRC.Successful;
                }

                // Stored whether or not a name lookup follows, so both branches below leave
                // _deviceID set.
                _deviceID = deviceID;
                // IDs 0 and 243 get the fixed name "desktop" without any database call. Every
                // other value, including negatives, goes through GetDeviceName. For example, 243
                // yields "desktop" and never touches _ezdb, while 5 calls the lookup.
                if (deviceID == 0 || deviceID == 243)
                {
                    _deviceName = "desktop";
                }
                else
                {
                    // Like the user lookup, the name goes straight into the field through the out
                    // parameter.
                    rc = CurrentRecs.GetDeviceName(_ezdb, deviceID, out _deviceName);
                    if (rc != EZRC.Successful)
                    {
                        // Same fallback as for the user: placeholder name, critical error logged,
                        // and rc forced back to Successful.
                        _deviceName = "notFound";
                        _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        rc = EZRC.Successful;
                    }
                }
            }
            catch (Exception exc)
            {
                // Logged at the exception level, unlike the critical level used for failed
                // lookups. The method then stops with Failed.
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Successful here on every path that reaches this line.
            return rc;
        }

        /// <summary>
        /// Rebuilds the heading and detail lists for the record in _recType and _objRec by calling
        /// one builder for that type. Builders append to _extHeadingInfo and _extDetailInfo, so
        /// clearing them first means repeated calls replace the rows rather than add duplicates. A
        /// builder that returns anything but Successful is logged as critical and the result is
        /// reset. A builder that catches its own exception, as GetExtendedData_Rtn does, returns
        /// Failed, and that Failed is turned into Successful here.
        /// </summary>
        [EZMethodInfo("Retrieving extended record change information")]
        public EZRC GetExtendedData()
        {
            // Each case below reassigns this value and resets it on failure.
            EZRC rc = EZRC.Successful;
            try
            {
                // Both lists are emptied before dispatch, so afterwards they hold only the chosen
                // builder's rows. A record type with no case below leaves them empty and the
                // method still returns Successful.
                _extHeadingInfo.Clear();
                // Cleared together with the heading list so heading and detail rows always come
                // from the same builder call.
                _extDetailInfo.Clear();

                // Get values for each recType
                switch (_recType)
                {
                    // Every case has the same shape: call the type's builder; if it fails, log a
                    // critical error naming this method and reset rc; then break. Because each
                    // case ends with rc Successful, a builder failure never reaches the caller as
                    // a failed result.
                    case EZfeedRecType.Rtn:
                        rc = GetExtendedData_Rtn();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.RtnIngr:
                        rc = GetExtendedData_RtnIngr();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;


                    // Pre records use the ration builder, so _objRec must hold an sRtn for this
                    // type too. Otherwise the cast in GetExtendedData_Rtn throws, that builder
                    // returns Failed, and the failure is only logged here.
                    case EZfeedRecType.Pre:
                        rc = GetExtendedData_Rtn();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    // PreIngr shares the builder used for RtnIngr, so both types run identical
                    // row-building code and _objRec must suit that builder.
                    case EZfeedRecType.PreIngr:
                        rc = GetExtendedData_RtnIngr();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    // From here on, each record type has its own builder. A builder failure here
                    // is logged the same way as above and never ends the dispatch with an error
                    // result.
                    case EZfeedRecType.Ingr:
                        rc = GetExtendedData_Ingr();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.IngrInv:
                        rc = GetExtendedData_IngrInv();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.IngrDm:
                        rc = GetExtendedData_IngrDm();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.Fdng:
                        rc = GetExtendedData_Fdng();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.FSPenFdng:
                        rc = GetExtendedData_FSPenFdng();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.Pen:
                        rc = GetExtendedData_Pen();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.PenGrpItem:
                        rc = GetExtendedData_PenGrpItem();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.PenGrp:
                        rc = GetExtendedData_PenGrp();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.Tolerance:
                        rc = GetExtendedData_Tolerance();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.FdngScen:
                        rc = GetExtendedData_FdngScen();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.PenTgtCount:
                        rc = GetExtendedData_PenTgtCount();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.PenFdngAct:
                        rc = GetExtendedData_PenFdngAct();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.LoadTgt:
                        rc = GetExtendedData_LoadTgt();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.LdingAct:
                        rc = GetExtendedData_LdingAct();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.UnldingTgt:
                        rc = GetExtendedData_UnldingTgt();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.IngrTolItem:
                        rc = GetExtendedData_IngrTolItem();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.PenTolItem:
                        rc = GetExtendedData_PenTolItem();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.InvAction:
                        rc = GetExtendedData_InvAction();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.Broker:
                        rc = GetExtendedData_Broker();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.Contract:
                        rc = GetExtendedData_Contract();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.Note:
                        rc = GetExtendedData_Note();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.IngrComp:
                        rc = GetExtendedData_IngrComp();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.IngrCompItem:
                        rc = GetExtendedData_IngrCompItem();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.IngrGrp:
                        rc = GetExtendedData_IngrGrp();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.IngrGrpItem:
                        rc = GetExtendedData_IngrGrpItem();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.ScaleEffect:
                        rc = GetExtendedData_ScaleEffect();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.LoadSeTgt:
                        rc = GetExtendedData_LoadSeTgt();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.IngrSeTgt:
                        rc = GetExtendedData_IngrSeTgt();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.RtnIngrSeTgt:
                        rc = GetExtendedData_RtnIngrSeTgt();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.PenSeTgt:
                        rc = GetExtendedData_PenSeTgt();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.PenFdngSeTgt:
                        rc = GetExtendedData_PenFdngSeTgt();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.RtnIngrTolItem:
                        rc = GetExtendedData_RtnIngrTolItem();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.PenFdngTolItem:
                        rc = GetExtendedData_PenFdngTolItem();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.OpLocale:
                        rc = GetExtendedData_OpLocale();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.Location:
                        rc = GetExtendedData_Location();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.RtnList:
                        rc = GetExtendedData_RtnList();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.RtnListItem:
                        rc = GetExtendedData_RtnListItem();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.LoadList:
                        rc = GetExtendedData_LoadList();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.LoadListItem:
                        rc = GetExtendedData_LoadListItem();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.CompGrp:
                        rc = GetExtendedData_CompGrp();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.CompGrpItem:
                        rc = GetExtendedData_CompGrpItem();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.SiblingSet:
                        rc = GetExtendedData_SiblingSet();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.SiblingSetMember:
                        rc = GetExtendedData_SiblingSetMember();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.Mixer:
                        rc = GetExtendedData_Mixer();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.Event:
                        rc = GetExtendedData_Event();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.User:
                        rc = GetExtendedData_User();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.Profile:
                        rc = GetExtendedData_Profile();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.ProfileItem:
                        rc = GetExtendedData_ProfileItem();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.Settings:
                        rc = GetExtendedData_Settings();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.LoadSeAct:
                        rc = GetExtendedData_LoadSeAct();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.LdingSeAct:
                        rc = GetExtendedData_LdingSeAct();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.UnldingSeAct:
                        rc = GetExtendedData_UnldingSeAct();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.LoadAct:
                        rc = GetExtendedData_LoadAct();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.UnldingAct:
                        rc = GetExtendedData_UnldingAct();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.PreRtnAct:
                        rc = GetExtendedData_PreRtnAct();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.PreRtnActIngr:
                        rc = GetExtendedData_PreRtnActIngr();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.Device:
                        rc = GetExtendedData_Device();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.PenFdngTgtAmt:
                        rc = GetExtendedData_PenFdngTgtAmt();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.PenFdngTgtRtn:
                        rc = GetExtendedData_PenFdngTgtRtn();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.RtnMaxLdSize:
                        rc = GetExtendedData_RtnMaxLdSize();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.RtnSeTgt:
                        rc = GetExtendedData_RtnSeTgt();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.RtnSeAct:
                        rc = GetExtendedData_RtnSeAct();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.SyncLog:
                        rc = GetExtendedData_SyncLog();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.FileRequest:
                        rc = GetExtendedData_FileRequest();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.HerdProgram:
                        rc = GetExtendedData_HerdProgram();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.DeviceSettings:
                        rc = GetExtendedData_DeviceSettings();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.PenMilk:
                        rc = GetExtendedData_PenMilk();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;

                    case EZfeedRecType.MilkPrice:
                        rc = GetExtendedData_MilkPrice();
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                // Reached only when this method's own body throws outside a builder's own catch.
                // The lists may already have been cleared at that point.
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            // Always Successful at this point, since every case resets a failed rc and no case
            // leaves it any other value.
            return rc;
        }

        /// <summary>
        /// Builds the ration rows. It adds a heading from the ration ID, then detail rows pairing
        /// each field of the new ration with the same field of the previous stored version. If no
        /// previous version is found, _isFirstRec is set and the rows below leave the old side
        /// unfilled. Only a failed heading returns early, with RequestNotSuccessful. Every other
        /// failure is logged and the remaining rows are still added, in the order of the Add calls.
        /// </summary>
        [EZMethodInfo("Retrieving extended ration record change information")]
        private EZRC GetExtendedData_Rtn()
        {
            // Every helper call below overwrites rc and resets it on failure, so the final value
            // is Successful unless the heading step or the catch returns first.
            EZRC rc = EZRC.Successful;
            // An exception anywhere below, including the cast, goes to the catch, which also
            // undoes the error suppression set before the lookup.
            try
            {
                // Declared once and reused; each row gets a new instance because the previous one
                // has already been added to the list.
                RecChangeMoreInfo lItem;

                // _objRec must hold an sRtn. Any other value makes this cast throw, and the catch
                // turns that into Failed.
                sRtn lNewRtn = (sRtn)_objRec;

                // The heading is added before the previous version is looked up, so even the first
                // version of a ration gets a heading.
                rc = AddHeadingInfo_RtnID(lNewRtn.rtnID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    // This is the only early return other than the catch; without a heading no
                    // detail rows are built.
                    return EZRC.RequestNotSuccessful;
                }

                // A fresh record carrying only the ration ID as the lookup key. If the lookup
                // fails, every other field keeps its default, and those defaults are the old
                // values the helpers below receive.
                sRtn lOldRtn = new sRtn();

                lOldRtn.rtnID = lNewRtn.rtnID;
                // Suppression is set only around the lookup, because finding no previous version
                // is an expected case. It must be turned off again on every path, which is why the
                // catch also resets it.
                _ezdb.Errors.SupressErrors = true;
                // The tick count passed is 0 - dateTime - 1, the bitwise complement of the new
                // record's dateTime. For a dateTime of -1000 it is 999 ticks. DateTime accepts
                // only non-negative ticks, so a non-negative dateTime throws here and the catch
                // returns Failed. On success, lOldRtn is filled through the ref parameter.
                rc = _ezdb.GetRation(new DateTime(0 - lNewRtn.dateTime - 1), RationType.All, ref lOldRtn);
                if (rc != EZRC.Successful)
                {
                    // ClearLastStackTraceError is called so the failed lookup is not left among
                    // the recorded errors. rc is reset so that the missing version does not count
                    // as a failure.
                    _ezdb.Errors.ClearLastStackTraceError();
                    rc = EZRC.Successful;
                    // This method only sets the flag and never clears it. The rows below read it
                    // to decide whether to fill old-side text.
                    _isFirstRec = true;
                }
                else
                {
                    // Unlike the lookup call, the stored dateTime is used directly as the tick
                    // count, so this assignment requires it to be non-negative.
                    _oldRecDateTime = new DateTime(lOldRtn.dateTime);
                }
                // Restored right after the lookup, so failures in the rows below are logged
                // normally.
                _ezdb.Errors.SupressErrors = false;

                // Shared helpers receive both values. With no previous version, the old value is
                // the default left in the fresh lOldRtn.
                rc = AddDetailInfo_UserID(lNewRtn.userID, lOldRtn.userID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                // Premix ingredient row. Each side shows the ingredient name followed by its ID; a
                // name "Corn" with ingrID 12 gives "Corn (ingrID:12)".
                lItem = new RecChangeMoreInfo(_showDiff);
                lItem.Name = "IngrID (of premix)";

                string lNewName;
                string lOldName;
                // If the name lookup fails, lNewName still holds whatever the call assigned to its
                // out parameter, and that text still goes into the row after the failure is
                // logged.
                rc = CurrentRecs.GetIngrName(_ezdb, lNewRtn.ingrID, out lNewName);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                // Built before the old side so an unchanged ingredient can reuse this exact text.
                lItem.NewInfoTxt = string.Format("{0} (ingrID:{1})", lNewName, lNewRtn.ingrID);

                if (_isFirstRec)
                {
                    // With no previous version, the old side is set to an empty string explicitly.
                    // The other rows simply leave OldInfoTxt unassigned in that case.
                    lItem.OldInfoTxt = "";
                }
                else
                {
                    // An unchanged ID reuses the new text. This saves a second lookup and
                    // guarantees both sides are identical.
                    if (lOldRtn.ingrID == lNewRtn.ingrID)
                    {
                        lItem.OldInfoTxt = lItem.NewInfoTxt;
                    }
                    else
                    {
                        // Looked up only when the ingredient changed. A failed lookup is logged
                        // and the row is still added with whatever name came back.
                        rc = CurrentRecs.GetIngrName(_ezdb, lOldRtn.ingrID, out lOldName);
                        if (rc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }

                        lItem.OldInfoTxt = string.Format("{0} (ingrID:{1})", lOldName, lOldRtn.ingrID);
                    }
                }

                // Added only after both sides are set, so the list never holds a half-filled
                // ingredient row.
                _extDetailInfo.Add(lItem);

                // Rows like this show the fixed text "not used" on both sides, whatever the record
                // holds and whatever _isFirstRec says. Their two sides always match.
                lItem = new RecChangeMoreInfo(_showDiff);
                lItem.Name = "preAutoLdMinInv";
                lItem.NewInfoTxt = "not used";
                lItem.OldInfoTxt = "not used";
                _extDetailInfo.Add(lItem);

                lItem = new RecChangeMoreInfo(_showDiff);
                lItem.Name = "Display Order";
                // F0 formats with no decimal places. For a floating-point dispOrder such as 2.6,
                // the text would be "3"; an integer such as 4 gives "4".
                lItem.NewInfoTxt = lNewRtn.dispOrder.ToString("F0");
                // Old-side text is filled only when a previous version was found. Otherwise it
                // keeps whatever RecChangeMoreInfo starts with.
                if (!_isFirstRec)
                {
                    lItem.OldInfoTxt = lOldRtn.dispOrder.ToString("F0");
                }
                _extDetailInfo.Add(lItem);

                // Version and device rows come from shared helpers. Their failures are logged, and
                // the rows after them are still added.
                rc = AddDetailInfo_Version(lNewRtn.version, lOldRtn.version);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                // Receives lOldRtn's default device ID when no previous version exists, like the
                // other helpers.
                rc = AddDetailInfo_DevicID(lNewRtn.devicID, lOldRtn.devicID);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }

                lItem = new RecChangeMoreInfo(_showDiff);
                lItem.Name = "Name";
                // Name and Name2 are copied as stored, with no formatting or lookup.
                lItem.NewInfoTxt = lNewRtn.name;
                if (!_isFirstRec)
                {
                    lItem.OldInfoTxt = lOldRtn.name;
                }
                _extDetailInfo.Add(lItem);

                lItem = new RecChangeMoreInfo(_showDiff);
                lItem.Name = "Name2";
                lItem.NewInfoTxt = lNewRtn.name2;
                if (!_isFirstRec)
                {
                    lItem.OldInfoTxt = lOldRtn.name2;
                }
                _extDetailInfo.Add(lItem);

                lItem = new RecChangeMoreInfo(_showDiff);
                lItem.Name = "Ration Type";
                // The stored type number is shown as its RationType member name. A number with no
                // matching member prints as the number itself, as Enum.ToString does.
                lItem.NewInfoTxt = ((RationType)lNewRtn.type).ToString();
                if (!_isFirstRec)
                {
                    lItem.OldInfoTxt = ((RationType)lOldRtn.type).ToString();
                }
                _extDetailInfo.Add(lItem);

                lItem = new RecChangeMoreInfo(_showDiff);
                // The same fixed "not used" pattern repeats for each of these rows. Their position
                // in the list depends only on the order of these Add calls.
                lItem.Name = "saprDaysBack";
                lItem.NewInfoTxt = "not used";
                lItem.OldInfoTxt = "not used";
                _extDetailInfo.Add(lItem);

                lItem = new RecChangeMoreInfo(_showDiff);
                lItem.Name = "saprDay1Comp";
                lItem.NewInfoTxt = "not used";
                lItem.OldInfoTxt = "not used";
                _extDetailInfo.Add(lItem);

                lItem = new RecChangeMoreInfo(_showDiff);
                lItem.Name = "saprDay2Comp";
                lItem.NewInfoTxt = "not used";
                lItem.OldInfoTxt = "not used";
                _extDetailInfo.Add(lItem);

                lItem = new RecChangeMoreInfo(_showDiff);
                lItem.Name = "saprDay3Comp";
                lItem.NewInfoTxt = "not used";
                lItem.OldInfoTxt = "not used";
                _extDetailInfo.Add(lItem);

                lItem = new RecChangeMoreInfo(_showDiff);
                lItem.Name = "saprDay4Comp";
                lItem.NewInfoTxt = "not used";
                lItem.OldInfoTxt = "not used";
                _extDetailInfo.Add(lItem);

                lItem = new RecChangeMoreInfo(_showDiff);
                lItem.Name = "saprDay5Comp";
                lItem.NewInfoTxt = "not used";
                lItem.OldInfoTxt = "not used";
                _extDetailInfo.Add(lItem);

                lItem = new RecChangeMoreInfo(_showDiff);
                lItem.Name = "preAutoLdWait";
                lItem.NewInfoTxt = "not used";
                lItem.OldInfoTxt = "not used";
                _extDetailInfo.Add(lItem);

                // The delete-flag row is added last. Its result ends up in rc and is reset on
                // failure, so the method returns Successful from here.
                rc = AddDetailInfo_DeleteFlag(lNewRtn.deletedFlag, lOldRtn.deletedFlag);
                if (rc != EZRC.Successful)
                {
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }
            }
            catch (Exception exc)
            {
                // An exception thrown between setting and restoring suppression would leave
                // SupressErrors true. It is cleared here before this error is added.
                _ezdb.Errors.SupressErrors = false;
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Successful on every path that reaches this line, since the only non-success returns
            // happen earlier.
            return rc;
        }

    }
}
