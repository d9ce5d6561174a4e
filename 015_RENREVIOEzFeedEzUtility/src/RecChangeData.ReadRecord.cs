/*
 * Turns one raw change record into the fields this partial class exposes. GetData copies the first
 * iRecLth bytes of the buffer and reads the record type from byte 7. It then parses the bytes into
 * the matching record object and stores it in _objRec. It sets _recType and _dateTime, and
 * resolves the record's IDs into names in _identifier1 to _identifier4 through CurrentRecs and
 * GetUserDeviceNames. A lookup that fails is logged as critical and processing goes on. Only an
 * exception makes the method return Failed.
 */
using System;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class RecChangeData
    {
        /// <summary>
        /// Get data for this record type.
        /// </summary>
        [EZMethodInfo("Retrieving record change information")]
        internal EZRC GetData(byte[] baRecordTmp, int iRecLth)
        {
            // The result starts as Successful. Each lookup failure below resets it to Successful
            // after logging. So the only other value a caller can get is Failed, and that comes
            // from the catch block.
            EZRC _ezrc = EZRC.Successful;
            // Array.Copy, Convert.ToInt16, the DateTime constructor and every SetByteArray and
            // lookup call run inside this block, so any exception they raise ends in the catch.
            // Only _objRec is cleared on entry. _recType, _dateTime, _showDiff and the _identifier
            // fields keep whatever an earlier call left until a case overwrites them. For example,
            // a record with too few bytes returns Successful with _objRec null and every other
            // field unchanged.
            try
            {
                //
                // Init the class variables.
                //--------------------------
                _objRec = null;

                // 
                // Record length must be more than 7 characters.
                //----------------------------------------------
                if (iRecLth > 7)
                {
                    //
                    // Convert to the actual length.
                    //------------------------------
                    byte[] ba1 = new byte[iRecLth];
                    // ba1 is exactly iRecLth bytes long, so the parsers below never see trailing
                    // bytes of the source buffer. With iRecLth = 8, bytes 0 to 7 are copied. If
                    // baRecordTmp holds fewer than iRecLth bytes, Array.Copy throws an
                    // ArgumentException, the catch logs it and the call returns Failed.
                    Array.Copy(baRecordTmp, 0, ba1, 0, iRecLth);

                    // Byte 7 of the record selects the parser. Casting a byte to the enum never
                    // throws. A value with no matching case skips the switch, leaves _objRec null,
                    // keeps this raw value in _recType and still returns Successful.
                    _recType = (EZfeedRecType)ba1[7];
                    // _showDiff becomes true for every record longer than seven bytes, whatever
                    // its type, and even for a type the switch does not handle.
                    _showDiff = true;

                    //
                    // Switch based on the record type.
                    //---------------------------------
                    switch (_recType)
                    {
                        //
                        // Return.
                        //--------
                        case EZfeedRecType.Rtn:
                            {
                                // Each case follows the same order. It creates the matching record
                                // object and fills it from ba1 through SetByteArray, then stores
                                // it in _objRec. Next it sets _recType and _dateTime, resolves the
                                // user and device names, and finally resolves the names specific
                                // to that type.
                                sRtn s = new sRtn();
                                // SetByteArray receives the length as a 16-bit value.
                                // Convert.ToInt16 throws an OverflowException for any iRecLth
                                // above 32767, and that surfaces as Failed. Every case makes the
                                // same conversion.
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.Rtn;
                                // The stored time is negated to get the tick count passed to
                                // DateTime. A stored value of -5 gives 5 ticks. A positive stored
                                // value gives negative ticks, which makes the constructor throw.
                                // In that case _objRec is already set when the catch returns
                                // Failed.
                                _dateTime = new DateTime(s.dateTime * -1);

                                // The user and device IDs carried in the record go to
                                // GetUserDeviceNames. On failure the error is logged against
                                // GetData with critical level, _ezrc goes back to Successful and
                                // the remaining lookups still run. Every lookup below handles
                                // failure the same way.
                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                //
                                // Get the Return name.
                                //---------------------
                                sRtn r;
                                _ezrc = CurrentRecs.GetCurrentRtnRec(_ezdb, s.rtnID, out r);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // For a return change, _identifier1 holds the name from the
                                // current return record, not a name carried in the changed record
                                // s.
                                _identifier1 = r.name;
                                // A non-zero ingrID in the current return record reclassifies the
                                // change as Pre. The test reads r, so the result depends on the
                                // return's present state rather than on the bytes being decoded.
                                if (r.ingrID != 0) _recType = EZfeedRecType.Pre;
                                break;
                            }

                        //
                        // Return ingredient.
                        //-------------------
                        case EZfeedRecType.RtnIngr:
                            {
                                // The return ingredient case fills up to three identifiers.
                                // _identifier1 gets the return name, _identifier2 the ingredient
                                // name and, optionally, _identifier3 the sub ID.
                                sRtnIngr s = new sRtnIngr();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.RtnIngr;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                //
                                // Keys to the base return.
                                //-------------------------
                                sRtn r;
                                // The base return is fetched again for each record. Nothing in
                                // this method caches it between calls.
                                _ezrc = CurrentRecs.GetCurrentRtnRec(_ezdb, s.rtnID, out r);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                _identifier1 = r.name;

                                // The ingredient name goes straight into _identifier2 through the
                                // out parameter.
                                _ezrc = CurrentRecs.GetIngrName(_ezdb, s.ingrID, out _identifier2);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // When _showSpptInfo is false, _identifier3 is not written and
                                // keeps its earlier value. When true, "F0" formats subRtnIngrID
                                // with no decimal places, so 1234 becomes "1234".
                                if (_showSpptInfo)
                                {
                                    //
                                    // Returned ID.
                                    //-------------
                                    _identifier3 = s.subRtnIngrID.ToString("F0");
                                }

                                if (r.ingrID != 0) _recType = EZfeedRecType.PreIngr;
                                break;
                            }

                        //
                        // Ingredient.
                        //------------
                        case EZfeedRecType.Ingr:
                            {
                                // The ingredient case resolves only _identifier1, from s.ingrID.
                                // _identifier2 to _identifier4 are left as they were.
                                sIngr s = new sIngr();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.Ingr;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The ingredient name comes from CurrentRecs by the ID in the
                                // record, not from the record's own bytes.
                                _ezrc = CurrentRecs.GetIngrName(_ezdb, s.ingrID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Ingredient inventory.
                        //----------------------
                        case EZfeedRecType.IngrInv:
                            {
                                // The ingredient inventory case resolves only the ingredient name
                                // into _identifier1.
                                sIngrInv s = new sIngrInv();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.IngrInv;
                                // This record's time field is named date rather than dateTime. It
                                // is negated the same way to get ticks.
                                _dateTime = new DateTime(s.date * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // On failure the error is logged and the out value of GetIngrName
                                // is kept as the identifier.
                                _ezrc = CurrentRecs.GetIngrName(_ezdb, s.ingrID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Ingredient density modifier.
                        //-----------------------------
                        case EZfeedRecType.IngrDm:
                            {
                                // The ingredient density modifier case resolves only the
                                // ingredient name into _identifier1.
                                sIngrDm s = new sIngrDm();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.IngrDm;
                                // As in the other cases, a positive stored time would give
                                // negative ticks and end in Failed.
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The ingredient name is looked up by s.ingrID through the same
                                // call the ingredient case uses.
                                _ezrc = CurrentRecs.GetIngrName(_ezdb, s.ingrID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Feeding.
                        //---------
                        case EZfeedRecType.Fdng:
                            {
                                // The feeding case resolves only the feeding name into
                                // _identifier1.
                                sFdng s = new sFdng();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.Fdng;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The feeding name comes from CurrentRecs by s.fdngID.
                                _ezrc = CurrentRecs.GetFdngName(_ezdb, s.fdngID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Pen.
                        //-----
                        case EZfeedRecType.Pen:
                            {
                                // The pen case resolves only the pen name into _identifier1.
                                sPen s = new sPen();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.Pen;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The pen name comes from CurrentRecs by s.penID.
                                _ezrc = CurrentRecs.GetPenName(_ezdb, s.penID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Pen group item.
                        //----------------
                        case EZfeedRecType.PenGrpItem:
                            {
                                // The pen group item case names both sides of the link.
                                // _identifier1 gets the group name and _identifier2 the pen name.
                                // Each lookup fails on its own, so one name can resolve while the
                                // other does not.
                                sPenGroupItem s = new sPenGroupItem();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.PenGrpItem;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The group name is resolved first and goes into _identifier1.
                                _ezrc = CurrentRecs.GetPenGroupName(_ezdb, s.penGroupID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                _ezrc = CurrentRecs.GetPenName(_ezdb, s.penID, out _identifier2);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Pen group.
                        //-----------
                        case EZfeedRecType.PenGrp:
                            {
                                // The pen group case resolves only the group name into
                                // _identifier1.
                                sPenGroup s = new sPenGroup();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.PenGrp;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The group name is looked up by s.penGroupID.
                                _ezrc = CurrentRecs.GetPenGroupName(_ezdb, s.penGroupID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Pen target count.
                        //------------------
                        case EZfeedRecType.PenTgtCount:
                            {
                                // The pen target count case resolves only the pen name into
                                // _identifier1.
                                sPenTgtCount s = new sPenTgtCount();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.PenTgtCount;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The pen name is looked up by s.penID.
                                _ezrc = CurrentRecs.GetPenName(_ezdb, s.penID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Load target.
                        //-------------
                        case EZfeedRecType.LoadTgt:
                            {
                                // The load target case resolves only the load name into
                                // _identifier1.
                                sLoadTgt s = new sLoadTgt();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.LoadTgt;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The load name is looked up by s.loadID.
                                _ezrc = CurrentRecs.GetLoadName(_ezdb, s.loadID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Loading activity.
                        //------------------
                        case EZfeedRecType.LdingAct:
                            {
                                // The loading activity case fills the load name in _identifier1
                                // and the ingredient name in _identifier2. When _showSpptInfo is
                                // true it also puts the sub ID in _identifier3.
                                sLdingAct s = new sLdingAct();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.LdingAct;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The load name is resolved first and goes into _identifier1.
                                _ezrc = CurrentRecs.GetLoadName(_ezdb, s.loadID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The ingredient name goes into _identifier2.
                                _ezrc = CurrentRecs.GetIngrName(_ezdb, s.ingrID, out _identifier2);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // This reads subRtnIngrID, the same field name the return
                                // ingredient case uses, formatted with no decimal places. When the
                                // flag is false, _identifier3 is left as it was.
                                if (_showSpptInfo)
                                {
                                    //
                                    // Feedlist ID.
                                    //-------------
                                    _identifier3 = s.subRtnIngrID.ToString("F0");
                                }
                                break;
                            }

                        //
                        // Unloading target.
                        //------------------
                        case EZfeedRecType.UnldingTgt:
                            {
                                // The unloading target case is one of three cases that can fill
                                // all four identifiers. They are load name, pen name, feeding name
                                // and, optionally, the sub feeding ID.
                                sUnldingTgt s = new sUnldingTgt();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.UnldingTgt;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The load name is resolved first and goes into _identifier1.
                                _ezrc = CurrentRecs.GetLoadName(_ezdb, s.loadID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The pen name goes into _identifier2.
                                _ezrc = CurrentRecs.GetPenName(_ezdb, s.penID, out _identifier2);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The feeding name goes into _identifier3 here, so the optional ID
                                // below goes into _identifier4 instead.
                                _ezrc = CurrentRecs.GetFdngName(_ezdb, s.fdngID, out _identifier3);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // When _showSpptInfo is false, _identifier4 keeps its earlier
                                // value. When true, subFdngID is formatted with no decimal places.
                                if (_showSpptInfo)
                                {
                                    //
                                    // Feeding ID.
                                    //------------
                                    _identifier4 = s.subFdngID.ToString("F0");
                                }
                                break;
                            }

                        //
                        // Inventory action.
                        //------------------
                        case EZfeedRecType.InvAction:
                            {
                                // The inventory action case names the ingredient in _identifier1
                                // and the adjustment type in _identifier2.
                                sInvAction s = new sInvAction();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.InvAction;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The ingredient name is looked up by s.ingrID.
                                _ezrc = CurrentRecs.GetIngrName(_ezdb, s.ingrID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The type value is cast to InvAdjType and shown by its enum name.
                                // A value the enum does not define prints as its number, so an
                                // undefined 9 becomes "9". No lookup is involved, so this step
                                // cannot log an error.
                                _identifier2 = string.Format("{0}", ((InvAdjType)s.type).ToString());
                                break;
                            }

                        //
                        // Broker activity.
                        //-----------------
                        case EZfeedRecType.Broker:
                            {
                                // The broker case resolves only the broker name into _identifier1.
                                sBroker s = new sBroker();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.Broker;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The broker name is looked up by s.brokerID.
                                _ezrc = CurrentRecs.GetBrokerName(_ezdb, s.brokerID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Contract.
                        //----------
                        case EZfeedRecType.Contract:
                            {
                                // The contract case resolves only the contract name into
                                // _identifier1.
                                sContract s = new sContract();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.Contract;
                                // Contracts take their time from editDateTime, not dateTime. It is
                                // negated into ticks the same way.
                                _dateTime = new DateTime(s.editDateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The contract name is looked up by s.contractID.
                                _ezrc = CurrentRecs.GetContractName(_ezdb, s.contractID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Ingredient group.
                        //------------------
                        case EZfeedRecType.IngrGrp:
                            {
                                // The ingredient group case resolves only the group name into
                                // _identifier1.
                                sIngrGroup s = new sIngrGroup();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.IngrGrp;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The group name is looked up by s.ingrGroupID.
                                _ezrc = CurrentRecs.GetIngrGroupName(_ezdb, s.ingrGroupID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Ingredient group item.
                        //-----------------------
                        case EZfeedRecType.IngrGrpItem:
                            {
                                // The ingredient group item case puts the group name in
                                // _identifier1 and the member ingredient's name in _identifier2.
                                sIngrGroupItem s = new sIngrGroupItem();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.IngrGrpItem;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The group name is resolved first and goes into _identifier1.
                                _ezrc = CurrentRecs.GetIngrGroupName(_ezdb, s.ingrGroupID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The ingredient name goes into _identifier2, and a failure here
                                // is logged on its own.
                                _ezrc = CurrentRecs.GetIngrName(_ezdb, s.ingrID, out _identifier2);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Load activity.
                        //---------------
                        case EZfeedRecType.LoadAct:
                            {
                                // The load activity case resolves only the load name into
                                // _identifier1.
                                sLoadAct s = new sLoadAct();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.LoadAct;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The load name is looked up by s.loadID.
                                _ezrc = CurrentRecs.GetLoadName(_ezdb, s.loadID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Unloading actvity.
                        //-------------------
                        case EZfeedRecType.UnldingAct:
                            {
                                // The unloading activity case fills the same four identifiers, in
                                // the same order, as the unloading target case.
                                sUnldingAct s = new sUnldingAct();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.UnldingAct;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The load name goes into _identifier1.
                                _ezrc = CurrentRecs.GetLoadName(_ezdb, s.loadID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The pen name goes into _identifier2.
                                _ezrc = CurrentRecs.GetPenName(_ezdb, s.penID, out _identifier2);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The feeding name goes into _identifier3, which moves the
                                // optional ID into _identifier4.
                                _ezrc = CurrentRecs.GetFdngName(_ezdb, s.fdngID, out _identifier3);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // When _showSpptInfo is false, _identifier4 keeps its earlier
                                // value. When true, subFdngID is formatted with no decimal places.
                                if (_showSpptInfo)
                                {
                                    //
                                    // Feeding ID.
                                    //------------
                                    _identifier4 = s.subFdngID.ToString("F0");
                                }
                                break;
                            }

                        //
                        // Total feeding target amount.
                        //-----------------------------
                        case EZfeedRecType.PenFdngTgtAmt:
                            {
                                // The total feeding target amount case puts the pen name in
                                // _identifier1 and the feeding name in _identifier2. When
                                // _showSpptInfo is true it adds the sub feeding ID in
                                // _identifier3.
                                sPenFdngTgtAmt s = new sPenFdngTgtAmt();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.PenFdngTgtAmt;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The pen name is looked up by s.penID.
                                _ezrc = CurrentRecs.GetPenName(_ezdb, s.penID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The feeding name is looked up by s.fdngID.
                                _ezrc = CurrentRecs.GetFdngName(_ezdb, s.fdngID, out _identifier2);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // Here subFdngID goes into _identifier3, because only two names
                                // come before it, unlike the unloading cases.
                                if (_showSpptInfo)
                                {
                                    //
                                    // Feeding ID.
                                    //------------
                                    _identifier3 = s.subFdngID.ToString("F0");
                                }
                                break;
                            }

                        //
                        // Target return.
                        //---------------
                        case EZfeedRecType.PenFdngTgtRtn:
                            {
                                // The target return case fills the same identifiers in the same
                                // order as the total feeding target amount case.
                                sPenFdngTgtRtn s = new sPenFdngTgtRtn();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.PenFdngTgtRtn;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The pen name goes into _identifier1.
                                _ezrc = CurrentRecs.GetPenName(_ezdb, s.penID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The feeding name goes into _identifier2.
                                _ezrc = CurrentRecs.GetFdngName(_ezdb, s.fdngID, out _identifier2);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // When _showSpptInfo is false, _identifier3 is left unchanged.
                                if (_showSpptInfo)
                                {
                                    //
                                    // Feeding ID.
                                    //------------
                                    _identifier3 = s.subFdngID.ToString("F0");
                                }
                                break;
                            }

                        //
                        // Sync log.
                        //----------
                        case EZfeedRecType.SyncLog:
                            {
                                // The sync log case resolves a device name into _identifier1,
                                // apart from the user and device names resolved just after.
                                sSyncLog s = new sSyncLog();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.SyncLog;
                                _dateTime = new DateTime(s.dateTime * -1);

                                // This call reads s.devicID, as in every other case.
                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                _ezrc = CurrentRecs.GetDeviceName(_ezdb, s.deviceID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Pen milk target (legacy).
                        //--------------
                        case EZfeedRecType.PenMilk:
                            {
                                // The PenMilk type is parsed with sOldPenMilk.
                                sOldPenMilk s = new sOldPenMilk();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.PenMilk;
                                // This record takes its time from editDateTime, as the contract
                                // case does.
                                _dateTime = new DateTime(s.editDateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The pen name goes into _identifier1.
                                _ezrc = CurrentRecs.GetPenName(_ezdb, s.penID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // When _showSpptInfo is true, _identifier2 gets subID with no
                                // decimal places. Otherwise _identifier2 keeps its earlier value.
                                if (_showSpptInfo)
                                {
                                    _identifier2 = s.subID.ToString("F0");
                                }
                                break;
                            }

                        //
                        // Tolerance change.
                        //------------------
                        case EZfeedRecType.Tolerance:
                            {
                                // The tolerance case shows which data value the tolerance applies
                                // to in _identifier1 and the tolerance ident name in _identifier2.
                                sTolerance s = new sTolerance();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.Tolerance;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // This display name comes from CustomAttrib for the EzDataValues
                                // member, not from CurrentRecs. It has no return code, so any
                                // exception it raises goes to the catch and the call returns
                                // Failed.
                                _identifier1 = CustomAttrib.GetDisplayName((EzDataValues)s.ezDataValueID);

                                // The tolerance ident name is looked up by s.tolIdentID and goes
                                // into _identifier2.
                                _ezrc = CurrentRecs.GetTolIdentName(_ezdb, s.tolIdentID, out _identifier2);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Tolerance ident change.
                        //------------------------
                        case EZfeedRecType.TolIdent:
                            {
                                // The tolerance ident case resolves only the ident name, into
                                // _identifier1.
                                sTolIdent s = new sTolIdent();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.TolIdent;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // The same lookup as the tolerance case, but the name lands in
                                // _identifier1 here.
                                _ezrc = CurrentRecs.GetTolIdentName(_ezdb, s.tolIdentID, out _identifier1);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }
                                break;
                            }

                        //
                        // Tolerance item change.
                        //-----------------------
                        case EZfeedRecType.TolItem:
                            {
                                // The tolerance item case fills all four identifiers. They are the
                                // data value display name, the ident name, the object type name
                                // and the raw object ID.
                                sTolItem s = new sTolItem();
                                s.SetByteArray(ba1, Convert.ToInt16(iRecLth));
                                _objRec = s;

                                _recType = EZfeedRecType.TolItem;
                                _dateTime = new DateTime(s.dateTime * -1);

                                _ezrc = GetUserDeviceNames(s.userID, s.devicID);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                _identifier1 = CustomAttrib.GetDisplayName((EzDataValues)s.ezDataValueID);

                                // The ident name goes into _identifier2.
                                _ezrc = CurrentRecs.GetTolIdentName(_ezdb, s.tolIdentID, out _identifier2);
                                if (_ezrc != EZRC.Successful)
                                {
                                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    _ezrc = EZRC.Successful;
                                }

                                // objType is shown by its TolObjType enum name. An undefined value
                                // prints as its number.
                                _identifier3 = ((TolObjType)s.objType).ToString();
                                // objID is written as its default string form, without the "F0"
                                // formatting used for the sub IDs. It is not gated by
                                // _showSpptInfo.
                                _identifier4 = s.objID.ToString();
                                break;
                            }
                    }
                }
            }
            catch (Exception err)
            {
                // The exception is logged with exception level against GetData. Fields assigned
                // before the throw, such as _objRec or _recType, stay as they were when it was
                // thrown.
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), err, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            // Reaching this line means no exception occurred. _ezrc is then Successful even if
            // lookups failed, because each failure was logged and reset.
            return _ezrc;
        }
    }
}
