/*
 * Builds the before-and-after detail rows for one changed record of five record kinds. Each method
 * casts the shared _objRec to its struct type and adds heading entries, whose failure ends the
 * method with RequestNotSuccessful. It then appends detail rows to _extDetailInfo. The PenMilk,
 * LoadTgt and UnldingTgt methods first look up the prior version of the record through _ezdb with
 * error reporting turned off. If that lookup fails they set _isFirstRec and leave old values
 * blank. The LoadAct and LdingAct methods do no lookup: they turn diffing off and fill only the
 * new values.
 */
using System;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	#region CLASS RecChangeData
	public partial class RecChangeData
	{
		/// <summary>
		/// Heading failures abort with RequestNotSuccessful, but detail failures are logged as
		/// critical and reset to Successful so the remaining rows are still built. On the normal
		/// path the method therefore returns Successful, and an exception returns Failed.
		/// </summary>
		[EZMethodInfo("Retrieving extended PenMilk record change information")]
		private EZRC GetExtendedData_PenMilk()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				#region CODE
				// The caller must have set _objRec to an sOldPenMilk; any other boxed type makes
				// this cast throw InvalidCastException, which the catch turns into EZRC.Failed.
				sOldPenMilk rec = (sOldPenMilk)_objRec;

				// add heading info

				ezrc = this.AddHeadingInfo_PenID(rec.penID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}

				ezrc = this.AddHeadingInfo_SubID(rec.subID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}

				RecChangeMoreInfo info;

				// get old information

				sOldPenMilk oldRec = new sOldPenMilk();
				oldRec.penID = rec.penID;
				oldRec.subID = rec.subID;

				// Suppression keeps the expected "no earlier record" miss out of the error list;
				// it must be turned back off on every exit path, which is why the catch also
				// resets it.
				_ezdb.Errors.SupressErrors = true;
				// The record's dateTime is held negated, so negating it and subtracting one asks
				// for the version just before this one; for example, a stored -1000 becomes a
				// lookup time of 999 ticks.
				ezrc = _ezdb.GetPenMilk(rec.penID, rec.subID, new DateTime(rec.dateTime * -1 - 1), out oldRec);
				// A failed lookup is treated as "this is the first version": the error trace left
				// by the lookup is cleared, and the status is reset so the method carries on and
				// shows only new values.
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.ClearLastStackTraceError();
					ezrc = EZRC.Successful;
					_isFirstRec = true;
				}
				else
				{
					// Negates the stored value back to positive ticks to get the previous
					// version's time.
					_oldRecDateTime = new DateTime(oldRec.dateTime * -1);
				}
				_ezdb.Errors.SupressErrors = false;


				// add detail information

				ezrc = this.AddDetailInfo_UserID(rec.userID, oldRec.userID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				// Rows appear in _extDetailInfo in the order these Add calls run, so reordering
				// the blocks reorders the detail list.
				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Milk Weight";
				// F3 gives a fixed three decimals, so 12.5 is shown as "12.500" and equal weights
				// compare as equal text.
				info.NewInfoTxt = rec.milkWeight.ToString("F3");
				// On a first record OldInfoTxt is left unset rather than given a formatted value.
				if (!_isFirstRec) { info.OldInfoTxt = oldRec.milkWeight.ToString("F3"); }
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Date/Time";
				info.NewInfoTxt = rec.dateTime.ToString("G");
				if (!_isFirstRec) { info.OldInfoTxt = oldRec.dateTime.ToString("G"); }
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Display Order";
				info.NewInfoTxt = rec.dispOrder.ToString("F0");
				if (!_isFirstRec) { info.OldInfoTxt = oldRec.dispOrder.ToString("F0"); }
				_extDetailInfo.Add(info);

				ezrc = this.AddDetailInfo_Version(rec.version, oldRec.version);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				ezrc = this.AddDetailInfo_DevicID(rec.devicID, oldRec.devicID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "PerHdFlag";
				// Only the cPenFlag value maps to "per pen"; every other value, including
				// unexpected ones, is shown as "per hd".
				if (rec.perHdFlag == (int)PenHdFlag.cPenFlag) { info.NewInfoTxt = "per pen"; }
				else { info.NewInfoTxt = "per hd"; }
				// Unlike the other rows, this one sets OldInfoTxt explicitly to an empty string
				// for a first record.
				if (_isFirstRec) { info.OldInfoTxt = ""; }
				else if (oldRec.perHdFlag == (int)PenHdFlag.cPenFlag) { info.OldInfoTxt = "per pen"; }
				else { info.OldInfoTxt = "per hd"; }
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Comment";
				info.NewInfoTxt = rec.comment.ToString();
				if (!_isFirstRec) { info.OldInfoTxt = oldRec.comment.ToString(); }
				_extDetailInfo.Add(info);

				// The delete flag is added last, after all field rows.
				ezrc = this.AddDetailInfo_DeleteFlag(rec.deletedFlag, oldRec.deletedFlag);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}
				#endregion
			}
			catch (Exception ex)
			{
				// Restores reporting in case the exception was thrown while suppression was on;
				// otherwise later errors would stay hidden.
				_ezdb.Errors.SupressErrors = false;
				_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			// Every failure on the normal path either returned early or reset ezrc, so this
			// returns Successful unless an exception occurred.
			return(ezrc);
		}

		/// <summary>
		/// Same pattern as the PenMilk method, keyed only by loadID, with the prior version fetched
		/// by passing a pre-keyed record by ref.
		/// </summary>
		[EZMethodInfo("Retrieving extended LoadTgt record change information")]
		private EZRC GetExtendedData_LoadTgt()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				#region CODE
				// Requires _objRec to hold an sLoadTgt; a mismatch throws and is reported as
				// Failed.
				sLoadTgt rec = (sLoadTgt)_objRec;

				// add heading info

				ezrc = this.AddHeadingInfo_LoadID(rec.loadID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}

				RecChangeMoreInfo info;

				// get old information

				sLoadTgt oldRec = new sLoadTgt();
				// Here the key does matter: oldRec goes by ref, so the lookup can read loadID from
				// it and overwrite it with the earlier version.
				oldRec.loadID = rec.loadID;

				_ezdb.Errors.SupressErrors = true;
				// Same negate-and-minus-one time as in the PenMilk method: a stored -5000 asks for
				// a version before 4999 ticks.
				ezrc = _ezdb.GetLoadTgt(new DateTime(rec.dateTime * -1 - 1), ref oldRec);
				if (ezrc != EZRC.Successful)
				{
					// A miss is expected for the first version of a target, so its trace is
					// dropped and the method continues with _isFirstRec set.
					_ezdb.Errors.ClearLastStackTraceError();
					ezrc = EZRC.Successful;
					_isFirstRec = true;
				}
				else
				{
					_oldRecDateTime = new DateTime(oldRec.dateTime);
				}
				_ezdb.Errors.SupressErrors = false;


				// add detail information

				ezrc = this.AddDetailInfo_UserID(rec.userID, oldRec.userID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				// Passes the record's noLongerUsed field in the RtnID row.
				ezrc = this.AddDetailInfo_RtnID(rec.noLongerUsed, oldRec.noLongerUsed);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Display Order";
				info.NewInfoTxt = rec.dispOrder.ToString("F0");
				if (!_isFirstRec) { info.OldInfoTxt = oldRec.dispOrder.ToString("F0"); }
				_extDetailInfo.Add(info);

				ezrc = this.AddDetailInfo_Version(rec.version, oldRec.version);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				ezrc = this.AddDetailInfo_DevicID(rec.devicID, oldRec.devicID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Name";
				info.NewInfoTxt = rec.name;
				if (!_isFirstRec) { info.OldInfoTxt = oldRec.name; }
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Name2";
				info.NewInfoTxt = rec.name2;
				if (!_isFirstRec) { info.OldInfoTxt = oldRec.name2; }
				_extDetailInfo.Add(info);

				// These placeholder rows set identical old and new text, so they never show a
				// difference.
				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "skipped";
				info.NewInfoTxt = "not used";
				info.OldInfoTxt = "not used";
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "devExempt";
				info.NewInfoTxt = "not used";
				info.OldInfoTxt = "not used";
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "autoLdWait";
				info.NewInfoTxt = "not used";
				info.OldInfoTxt = "not used";
				_extDetailInfo.Add(info);

				ezrc = this.AddDetailInfo_DeleteFlag(rec.deletedFlag, oldRec.deletedFlag);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}
				#endregion
			}
			catch (Exception ex)
			{
				_ezdb.Errors.SupressErrors = false;
				_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(ezrc);
		}

		/// <summary>
		/// Uses a four-part heading (load, pen, feeding and sub-feeding IDs). Any one failing
		/// aborts the method before a lookup is tried.
		/// </summary>
		[EZMethodInfo("Retrieving extended UnldingTgt record change information")]
		private EZRC GetExtendedData_UnldingTgt()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				#region CODE
				// Requires _objRec to hold an sUnldingTgt.
				sUnldingTgt rec = (sUnldingTgt)_objRec;

				// add heading info

				ezrc = this.AddHeadingInfo_LoadID(rec.loadID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}

				ezrc = this.AddHeadingInfo_PenID(rec.penID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}

				ezrc = this.AddHeadingInfo_FdngID(rec.fdngID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}

				// The sub-feeding ID is shown through the same SubID heading helper as PenMilk's
				// subID.
				ezrc = this.AddHeadingInfo_SubID(rec.subFdngID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}

				RecChangeMoreInfo info;

				// get old information

				sUnldingTgt oldRec = new sUnldingTgt();
				oldRec.loadID = rec.loadID;
				oldRec.penID = rec.penID;
				oldRec.fdngID = rec.fdngID;
				oldRec.subFdngID = rec.subFdngID;

				_ezdb.Errors.SupressErrors = true;
				// Looks up the version just before this record's time, using the same negation and
				// one-tick step.
				ezrc = _ezdb.GetUnldingTgt(new DateTime(rec.dateTime * -1 - 1), ref oldRec);
				if (ezrc != EZRC.Successful)
				{
					// Drops the trace from a failed lookup and sets _isFirstRec, so the rows below
					// leave old values out.
					_ezdb.Errors.ClearLastStackTraceError();
					ezrc = EZRC.Successful;
					_isFirstRec = true;
				}
				else
				{
					_oldRecDateTime = new DateTime(oldRec.dateTime);
				}
				_ezdb.Errors.SupressErrors = false;


				// add detail information

				ezrc = this.AddDetailInfo_UserID(rec.userID, oldRec.userID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Display Order";
				info.NewInfoTxt = rec.dispOrder.ToString("F0");
				if (!_isFirstRec) { info.OldInfoTxt = oldRec.dispOrder.ToString("F0"); }
				_extDetailInfo.Add(info);

				ezrc = this.AddDetailInfo_Version(rec.version, oldRec.version);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				ezrc = this.AddDetailInfo_DevicID(rec.devicID, oldRec.devicID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				// Fixed "not used" rows that keep the field list complete without a difference.
				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "skipUnloadPenFdngTgtID";
				info.NewInfoTxt = "not used";
				info.OldInfoTxt = "not used";
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "skipped";
				info.NewInfoTxt = "not used";
				info.OldInfoTxt = "not used";
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "devExempt";
				info.NewInfoTxt = "not used";
				info.OldInfoTxt = "not used";
				_extDetailInfo.Add(info);

				// Added last after the field rows, as in the other methods.
				ezrc = this.AddDetailInfo_DeleteFlag(rec.deletedFlag, oldRec.deletedFlag);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}
				#endregion
			}
			catch (Exception ex)
			{
				_ezdb.Errors.SupressErrors = false;
				_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(ezrc);
		}

		/// <summary>
		/// An actual-load record has no earlier version to compare with: diffing is switched off,
		/// no lookup is made, and every helper gets the same value for new and old.
		/// </summary>
		[EZMethodInfo("Retrieving extended LoadAct record change information")]
		private EZRC GetExtendedData_LoadAct()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				#region CODE
				// This assignment changes the shared _showDiff field, not just a local, so it
				// stays false for any later use of this instance.
				_showDiff = false;
				// Requires _objRec to hold an sLoadAct.
				sLoadAct rec = (sLoadAct)_objRec;

				// add heading info

				ezrc = this.AddHeadingInfo_LoadID(rec.loadID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}

				// add detail information

				ezrc = this.AddDetailInfo_UserID(rec.userID, rec.userID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				RecChangeMoreInfo info;
				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Base Rtn DmFed";
				// Only NewInfoTxt is set on these rows; OldInfoTxt stays at whatever
				// RecChangeMoreInfo starts with.
				info.NewInfoTxt = rec.baseRtnDmFed.ToString("F4");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Start Time";
				// The start, loading-end and end times are raw tick counts turned into DateTime
				// and shown in the "G" format (short date plus long time).
				info.NewInfoTxt = new DateTime(rec.startTime).ToString("G");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Loading End Time";
				info.NewInfoTxt = new DateTime(rec.ldingEndTime).ToString("G");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "End Time";
				info.NewInfoTxt = new DateTime(rec.endTime).ToString("G");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Start Revs";
				// The "N" format adds group separators and, by default, two decimals based on the
				// current culture; for example, 1234.5 is shown as "1,234.50" in en-US.
				info.NewInfoTxt = rec.startRevs.ToString("N");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Loading End Revs";
				info.NewInfoTxt = rec.ldingEndRevs.ToString("N");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "End Revs";
				info.NewInfoTxt = rec.endRevs.ToString("N");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Start Gross";
				info.NewInfoTxt = rec.startGross.ToString("N");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "End Loading Gross";
				info.NewInfoTxt = rec.ldingEndGross.ToString("N");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "End Gross";
				info.NewInfoTxt = rec.endGross.ToString("N");
				_extDetailInfo.Add(info);

				ezrc = this.AddDetailInfo_RtnID(rec.tgtRtnID, rec.tgtRtnID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				ezrc = this.AddDetailInfo_MixerID(rec.mixerID, rec.mixerID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				ezrc = this.AddDetailInfo_FeederID(rec.feederID, rec.feederID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "editedFlag";
				info.NewInfoTxt = "---";
				_extDetailInfo.Add(info);


				ezrc = this.AddDetailInfo_Version(rec.version, rec.version);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				ezrc = this.AddDetailInfo_DevicID(rec.devicID, rec.devicID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Name";
				info.NewInfoTxt = rec.name;
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Comment";
				info.NewInfoTxt = rec.comment;
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "type";
				// Casting to ActLoadStatus names the value when it is a defined member; an
				// undefined number is printed as digits.
				info.NewInfoTxt = ((ActLoadStatus)rec.type).ToString();
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "# expected";
				info.NewInfoTxt = rec.expected.ToString("N");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "status";
				info.NewInfoTxt = "not used";
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Skipped";
				// Any value other than cNotOk counts as skipped, so only the cNotOk value gives an
				// empty cell.
				if (rec.skipped == (int)OkFlag.cNotOk) { info.NewInfoTxt = ""; }
				else { info.NewInfoTxt = "skipped"; }
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "Dev Exempt";
				// Same rule as Skipped: any value other than cNotOk is shown as "exempt".
				if (rec.devExempt == (int)OkFlag.cNotOk){ info.NewInfoTxt = ""; }
				else { info.NewInfoTxt = "exempt"; }
				_extDetailInfo.Add(info);

				// This is the only row in this method that also sets an old text; both sides
				// match, so it shows no change.
				info = new RecChangeMoreInfo(_showDiff);
				info.Name = "autoLdWait";
				info.NewInfoTxt = "not used";
				info.OldInfoTxt = "not used";
				_extDetailInfo.Add(info);

				ezrc = this.AddDetailInfo_DeleteFlag(rec.deletedFlag, rec.deletedFlag);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}
				#endregion
			}
			catch (Exception ex)
			{
				// No reset of SupressErrors is needed here because this method never turns
				// suppression on.
				_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(ezrc);
		}

		/// <summary>
		/// Handles one ingredient-loading result. Like LoadAct, it has no old version: diffing is
		/// off, and each row is built with a literal false.
		/// </summary>
		[EZMethodInfo("Retrieving extended LdingAct record change information")]
		private EZRC GetExtendedData_LdingAct()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				#region CODE
				// Sets the shared _showDiff field as well, although the rows below pass false
				// directly rather than reading it.
				_showDiff = false;
				sLdingAct rec = (sLdingAct)_objRec;

				// add heading info

				ezrc = this.AddHeadingInfo_LoadID(rec.loadID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}

				// The heading needs load, ingredient and sub-route-ingredient IDs; any one failing
				// returns RequestNotSuccessful before detail rows are built.
				ezrc = this.AddHeadingInfo_IngrID(rec.ingrID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}

				ezrc = this.AddHeadingInfo_SubID(rec.subRtnIngrID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return(EZRC.RequestNotSuccessful);
				}

				// add detail information

				ezrc = this.AddDetailInfo_UserID(rec.userID, rec.userID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				RecChangeMoreInfo info;

				info = new RecChangeMoreInfo(false);
				info.Name = "Loaded Target";
				// F1 rounds to one decimal, so a target of 250.46 is shown as "250.5".
				info.NewInfoTxt = rec.actLoadedTgt.ToString("F1");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(false);
				info.Name = "Loaded Adjusted";
				info.NewInfoTxt = rec.actLoadedAdj.ToString("F1");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(false);
				info.Name = "Loaded Actual";
				info.NewInfoTxt = rec.actLoadedAct.ToString("F1");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(false);
				info.Name = "Start Time";
				// startTime and endTime are tick counts; a zero value is shown as the DateTime
				// minimum in "G" format.
				info.NewInfoTxt = new DateTime(rec.startTime).ToString("G");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(false);
				info.Name = "End Time";
				info.NewInfoTxt = new DateTime(rec.endTime).ToString("G");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(false);
				info.Name = "Start Gross";
				// Gross and revolution readings use "N": grouped digits and the current culture's
				// default decimals.
				info.NewInfoTxt = rec.startGross.ToString("N");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(false);
				info.Name = "End Gross";
				info.NewInfoTxt = rec.endGross.ToString("N");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(false);
				info.Name = "Start Revs";
				info.NewInfoTxt = rec.startRevs.ToString("N");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(false);
				info.Name = "End Revs";
				info.NewInfoTxt = rec.endRevs.ToString("N");
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(false);
				info.Name = "tgtSmHandLength";
				info.NewInfoTxt = "not used";
				_extDetailInfo.Add(info);

				ezrc = this.AddDetailInfo_MixerID(rec.mixerID, rec.mixerID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				ezrc = this.AddDetailInfo_FeederID(rec.feederID, rec.feederID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				info = new RecChangeMoreInfo(false);
				info.Name = "editedFlag";
				info.NewInfoTxt = "---";
				_extDetailInfo.Add(info);


				ezrc = this.AddDetailInfo_Version(rec.version, rec.version);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				ezrc = this.AddDetailInfo_DevicID(rec.devicID, rec.devicID);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}

				info = new RecChangeMoreInfo(false);
				info.Name = "tgtSmHandLength";
				info.NewInfoTxt = "not used";
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(false);
				info.Name = "tgtSmHandLength";
				info.NewInfoTxt = "not used";
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(false);
				info.Name = "Skipped";
				// Same mapping as LoadAct: an empty cell only for cNotOk, and "skipped" for any
				// other value.
				if (rec.skipped == (int)OkFlag.cNotOk) { info.NewInfoTxt = ""; }
				else { info.NewInfoTxt = "skipped"; }
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(false);
				info.Name = "Dev Exempt";
				// Any value other than cNotOk is shown as "exempt".
				if (rec.devExempt == (int)OkFlag.cNotOk){ info.NewInfoTxt = ""; }
				else { info.NewInfoTxt = "exempt"; }
				_extDetailInfo.Add(info);

				info = new RecChangeMoreInfo(false);
				info.Name = "tgtSmHandLength";
				info.NewInfoTxt = "not used";
				_extDetailInfo.Add(info);

				// The delete flag is added last, with the same value for new and old.
				ezrc = this.AddDetailInfo_DeleteFlag(rec.deletedFlag, rec.deletedFlag);
				if (ezrc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}
				#endregion
			}
			catch (Exception ex)
			{
				// Only logs and returns Failed; suppression was never enabled in this method.
				_ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			// Returns Successful unless a heading failed or an exception occurred, because each
			// detail failure reset ezrc.
			return(ezrc);
		}
	}
	#endregion
}
