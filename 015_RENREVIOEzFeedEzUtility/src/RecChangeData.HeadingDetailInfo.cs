/*
 * Builds readable text that describes a changed feed record. The AddHeadingInfo methods look up
 * the record behind an ID and append a labelled name to _extHeadingInfo. The AddDetailInfo methods
 * append old and new text pairs to _extDetailInfo. GetChangedInfoText then joins the changed pairs
 * into one summary. Each RecChangeMoreInfo copies _showDiff when it is constructed, so any
 * extender that clears _showDiff must run before the Add methods if their entries are to pick up
 * the cleared value. Lookup failures are logged to _ezdb.Errors as critical, and exceptions are
 * logged and turned into EZRC.Failed.
 */
using System;
using System.Text;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;
using ImportResult = RENREVIO.EzFeed.EzRecs.ImportResult;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class RecChangeData
	{
		#region Extender
		/// <summary>
		/// Like every extender here that only sets rc, this returns Successful and touches no
		/// shared state, so records of this type keep whatever _showDiff already holds.
		/// </summary>
		[EZMethodInfo("Retrieving extended RtnList record change information")]
		private EZRC GetExtendedData_RtnList() {
			var rc = EZRC.Successful;

			return rc;

		}

		[EZMethodInfo("Retrieving extended RtnListItem record change information")]
		private EZRC GetExtendedData_RtnListItem() {
			var rc = EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended LoadList record change information")]
		private EZRC GetExtendedData_LoadList() {
			var rc = EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended LoadListItem record change information")]
		private EZRC GetExtendedData_LoadListItem() {
			var rc = EZRC.Successful;

			return rc;
		}

		/// <summary>
		/// Clears _showDiff for Settings records, so entries built afterwards report IsChanged as
		/// false and the detail methods skip looking up old values.
		/// </summary>
		[EZMethodInfo("Retrieving extended Settings record change information")]
		private EZRC GetExtendedData_Settings()
		{
			var rc			= EZRC.Successful;

			try
			{
				//showDiff
				_showDiff = false;
			}
			catch (Exception e)
			{
				// Logs the exception against this method at exception level, then reports Failed
				// instead of the preset Successful.
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		[EZMethodInfo("Retrieving extended DeviceSettings record change information")]
		private EZRC GetExtendedData_DeviceSettings()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended LoadSeTgt record change information")]
		private EZRC GetExtendedData_LoadSeTgt()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended IngrSeTgt record change information")]
		private EZRC GetExtendedData_IngrSeTgt()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended RtnIngrSeTgt record change information")]
		private EZRC GetExtendedData_RtnIngrSeTgt()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended PenSeTgt record change information")]
		private EZRC GetExtendedData_PenSeTgt()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended RtnSeTgt record change information")]
		private EZRC GetExtendedData_RtnSeTgt()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		/// <summary>
		/// Same effect as the Settings extender: diffing is turned off for LoadSeAct records before
		/// any detail entries are built.
		/// </summary>
		[EZMethodInfo("Retrieving extended LoadSeAct record change information")]
		private EZRC GetExtendedData_LoadSeAct()
		{
			var rc			= EZRC.Successful;

			try
			{
				//showDiff
				_showDiff	= false;
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Turns diffing off for LdingSeAct records. GetChangedInfoText reports loading activity
		/// from the record itself, not from detail entries.
		/// </summary>
		[EZMethodInfo("Retrieving extended LdingSeAct record change information")]
		private EZRC GetExtendedData_LdingSeAct()
		{
			var rc			= EZRC.Successful;

			try
			{
				//showDiff
				_showDiff	= false;
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Turns diffing off for UnldingSeAct records, in the same way as the loading extender
		/// above.
		/// </summary>
		[EZMethodInfo("Retrieving extended UnldingSeAct record change information")]
		private EZRC GetExtendedData_UnldingSeAct()
		{
			var rc			= EZRC.Successful;

			try
			{
				//showDiff
				_showDiff	= false;
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Turns diffing off for RtnSeAct records, so their detail entries never count as changed.
		/// </summary>
		[EZMethodInfo("Retrieving extended RtnSeAct record change information")]
		private EZRC GetExtendedData_RtnSeAct()
		{
			var rc			= EZRC.Successful;

			try
			{
				//showDiff
				_showDiff	= false;
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		[EZMethodInfo("Retrieving extended Event record change information")]
		private EZRC GetExtendedData_Event()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended ScaleEffect record change information")]
		private EZRC GetExtendedData_ScaleEffect()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended IngrComp record change information")]
		private EZRC GetExtendedData_IngrComp()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended IngrCompItem record change information")]
		private EZRC GetExtendedData_IngrCompItem()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended IngrTolItem record change information")]
		private EZRC GetExtendedData_IngrTolItem()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended PenTolItem record change information")]
		private EZRC GetExtendedData_PenTolItem()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended PenFdngAct record change information")]
		private EZRC GetExtendedData_PenFdngAct()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended FileRequest record change information")]
		private EZRC GetExtendedData_FileRequest()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		/// <summary>
		/// Turns diffing off for PreRtnAct records before their detail entries are created.
		/// </summary>
		[EZMethodInfo("Retrieving extended PreRtnAct record change information")]
		private EZRC GetExtendedData_PreRtnAct()
		{
			var rc			= EZRC.Successful;

			try
			{
				//showDiff
				_showDiff	= false;
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Turns diffing off for PreRtnActIngr records, matching PreRtnAct.
		/// </summary>
		[EZMethodInfo("Retrieving extended PreRtnActIngr record change information")]
		private EZRC GetExtendedData_PreRtnActIngr()
		{
			var rc			= EZRC.Successful;

			try
			{
				//showDiff
				_showDiff	= false;
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}

		[EZMethodInfo("Retrieving extended Profile record change information")]
		private EZRC GetExtendedData_Profile()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended ProfileItem record change information")]
		private EZRC GetExtendedData_ProfileItem()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended CompGrp record change information")]
		private EZRC GetExtendedData_CompGrp()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended CompGrpItem record change information")]
		private EZRC GetExtendedData_CompGrpItem()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended SiblingSet record change information")]
		private EZRC GetExtendedData_SiblingSet()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended SiblingSetMember record change information")]
		private EZRC GetExtendedData_SiblingSetMember()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended PenFdngSeTgt record change information")]
		private EZRC GetExtendedData_PenFdngSeTgt()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended RtnIngrTolItem record change information")]
		private EZRC GetExtendedData_RtnIngrTolItem()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended PenFdngTolItem record change information")]
		private EZRC GetExtendedData_PenFdngTolItem()
		{
			var rc			= EZRC.Successful;

			return rc;
		}

		[EZMethodInfo("Retrieving extended OpLocale record change information")]
		private EZRC GetExtendedData_OpLocale()
		{
			var rc			= EZRC.Successful;

			return rc;
		}
		#endregion Extender

		/// <summary>
		/// Looks up the current ingredient for newID and appends one heading entry. If the lookup
		/// fails, a critical error is logged and RequestNotSuccessful is returned with nothing
		/// appended. With _showSpptInfo set, ingredient "Corn" with ID 12 shows as "Corn
		/// (ingrID:12)"; otherwise it shows just "Corn".
		/// </summary>
		[EZMethodInfo("Adding Ingr heading information")]
		private EZRC AddHeadingInfo_IngrID(int newID)
		{
			var rc			 = EZRC.Successful;

			try
			{
				// The entry takes its diff setting from _showDiff as it is now; later changes to
				// the field do not reach it.
				var extHInfo = new RecChangeMoreInfo(_showDiff);
				var ingr	 = new sIngr();

				rc = CurrentRecs.GetCurrentIngrRec(_ezdb, newID, out ingr);
				if(rc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// A preID of zero gives the plain "Ingredient" label. Any other value labels the
				// entry as a premix ingredient. The text is built the same way in both cases.
				if(ingr.preID == 0)
				{
					extHInfo.Name = "Ingredient";
					if(_showSpptInfo)
						extHInfo.NewInfoTxt = string.Format("{0} (ingrID:{1})", ingr.name, newID);
					else
						extHInfo.NewInfoTxt = ingr.name;
				}
				else
				{
					extHInfo.Name = "Ingredient (premix)";
					if(_showSpptInfo)
						extHInfo.NewInfoTxt = string.Format("{0} (ingrID:{1})", ingr.name, newID);
					else
						extHInfo.NewInfoTxt = ingr.name;
				}
				// Headings appear in the order the Add methods are called.
				_extHeadingInfo.Add(extHInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Looks up the current ration for newID and appends one heading entry. A failed lookup is
		/// logged as critical and nothing is appended.
		/// </summary>
		[EZMethodInfo("Adding Rtn heading information")]
		private EZRC AddHeadingInfo_RtnID(int newID)
		{
			var rc			 = EZRC.Successful;

			try
			{
				var extHInfo = new RecChangeMoreInfo(_showDiff);

				sRtn rtn;
				rc = CurrentRecs.GetCurrentRtnRec(_ezdb, newID, out rtn);
				if (rc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// A ration whose ingrID is zero is labelled "Ration". A nonzero ingrID labels it
				// "Premix", for example rtnID 7 linked to an ingredient.
				if (rtn.ingrID == 0)
				{
					extHInfo.Name = "Ration";
					if (_showSpptInfo)
						extHInfo.NewInfoTxt = string.Format("{0} (rtnID:{1})", rtn.name, newID);
					else
						extHInfo.NewInfoTxt = rtn.name;
				}
				else
				{
					extHInfo.Name = "Premix";
					if (_showSpptInfo)
						extHInfo.NewInfoTxt = string.Format("{0} (rtnID:{1})", rtn.name, newID);
					else
						extHInfo.NewInfoTxt = rtn.name;
				}
				_extHeadingInfo.Add(extHInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Needs no lookup. The text is the number itself, so newID 5 gives "5", and only an
		/// exception can make this fail.
		/// </summary>
		[EZMethodInfo("Adding SubID heading information")]
		private EZRC AddHeadingInfo_SubID(int newID)
		{
			var rc			 = EZRC.Successful;

			try
			{
				var extHInfo = new RecChangeMoreInfo(_showDiff);
				extHInfo.Name		   = "Sub ID";
				extHInfo.NewInfoTxt	   = string.Format("{0}", newID);
				_extHeadingInfo.Add(extHInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Looks up the current pen and appends its name as a "Pen" heading. When _showSpptInfo is
		/// set, the ID is added as "(penID:n)". A failed lookup returns RequestNotSuccessful
		/// without appending.
		/// </summary>
		[EZMethodInfo("Adding Pen heading information")]
		private EZRC AddHeadingInfo_PenID(int newID)
		{
			var rc			 = EZRC.Successful;

			try
			{
				var extHInfo = new RecChangeMoreInfo(_showDiff);
				var pen = new sPen();

				rc = CurrentRecs.GetCurrentPenRec(_ezdb, newID, out pen);
				if (rc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				extHInfo.Name		   = "Pen";
				if (_showSpptInfo)
					extHInfo.NewInfoTxt = string.Format("{0} (penID:{1})", pen.name, newID);
				else
					extHInfo.NewInfoTxt = pen.name;
				_extHeadingInfo.Add(extHInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Same pattern for a feeding: on success a "Feeding" heading is appended with the fdngID
		/// suffix only when _showSpptInfo is set.
		/// </summary>
		[EZMethodInfo("Adding Fdng heading information")]
		private EZRC AddHeadingInfo_FdngID(int newID)
		{
			var rc			 = EZRC.Successful;

			try
			{
				var extHInfo = new RecChangeMoreInfo(_showDiff);
				var fdng = new sFdng();

				rc = CurrentRecs.GetCurrentFdngRec(_ezdb, newID, out fdng);
				if (rc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				extHInfo.Name		   = "Feeding";
				if (_showSpptInfo)
					extHInfo.NewInfoTxt = string.Format("{0} (fdngID:{1})", fdng.name, newID);
				else
					extHInfo.NewInfoTxt = fdng.name;
				_extHeadingInfo.Add(extHInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Same pattern for a feeding scenario, labelled "Feeding Scenario" with a fdngScenID
		/// suffix.
		/// </summary>
		[EZMethodInfo("Adding FdngScen heading information")]
		private EZRC AddHeadingInfo_FdngScenID(int newID)
		{
			var rc			 = EZRC.Successful;

			try
			{
				var extHInfo = new RecChangeMoreInfo(_showDiff);
				var fdngScen = new sFdngScen();

				rc = CurrentRecs.GetCurrentFdngScenRec(_ezdb, newID, out fdngScen);
				if (rc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				extHInfo.Name		   = "Feeding Scenario";
				if (_showSpptInfo)
					extHInfo.NewInfoTxt = string.Format("{0} (fdngScenID:{1})", fdngScen.name, newID);
				else
					extHInfo.NewInfoTxt = fdngScen.name;
				_extHeadingInfo.Add(extHInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Same pattern for a device, labelled "Device". Unlike AddDetailInfo_DevicID, the name
		/// here comes straight from the lookup with no special case for IDs 0 or 243.
		/// </summary>
		[EZMethodInfo("Adding Device heading information")]
		private EZRC AddHeadingInfo_DeviceID(int newID)
		{
			var rc			 = EZRC.Successful;

			try
			{
				var extHInfo = new RecChangeMoreInfo(_showDiff);
				var device = new sDevice();

				rc = CurrentRecs.GetCurrentDeviceRec(_ezdb, newID, out device);
				if (rc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				extHInfo.Name		   = "Device";
				if (_showSpptInfo)
					extHInfo.NewInfoTxt = string.Format("{0} (deviceID:{1})", device.name, newID);
				else
					extHInfo.NewInfoTxt = device.name;
				_extHeadingInfo.Add(extHInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Looks up the load record for newID as an sLoadTgt and appends its name under the "Load"
		/// label.
		/// </summary>
		[EZMethodInfo("Adding Load heading information")]
		private EZRC AddHeadingInfo_LoadID(int newID)
		{
			var rc			 = EZRC.Successful;

			try
			{
				var extHInfo = new RecChangeMoreInfo(_showDiff);
				var load = new sLoadTgt();

				rc = CurrentRecs.GetCurrentLoadRec(_ezdb, newID, out load);
				if (rc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				extHInfo.Name		   = "Load";
				if (_showSpptInfo)
					extHInfo.NewInfoTxt = string.Format("{0} (loadID:{1})", load.name, newID);
				else
					extHInfo.NewInfoTxt = load.name;
				_extHeadingInfo.Add(extHInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Same pattern for a user, labelled "User" with a userID suffix in support mode.
		/// </summary>
		[EZMethodInfo("Adding User heading information")]
		private EZRC AddHeadingInfo_UserID(int newID)
		{
			var rc			 = EZRC.Successful;

			try
			{
				var extHInfo = new RecChangeMoreInfo(_showDiff);
				var user = new sUser();

				rc = CurrentRecs.GetCurrentUserRec(_ezdb, newID, out user);
				if (rc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				extHInfo.Name		   = "User";
				if (_showSpptInfo)
					extHInfo.NewInfoTxt = string.Format("{0} (userID:{1})", user.name, newID);
				else
					extHInfo.NewInfoTxt = user.name;
				_extHeadingInfo.Add(extHInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Same pattern for a mixer, labelled "Mixer" with a mixerID suffix in support mode.
		/// </summary>
		[EZMethodInfo("Adding Mixer heading information")]
		private EZRC AddHeadingInfo_MixerID(int newID)
		{
			var rc			 = EZRC.Successful;

			try
			{
				var extHInfo = new RecChangeMoreInfo(_showDiff);
				var mixer = new sMixer();

				rc = CurrentRecs.GetCurrentMixerRec(_ezdb, newID, out mixer);
				if (rc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				extHInfo.Name		   = "Mixer";
				if (_showSpptInfo)
					extHInfo.NewInfoTxt = string.Format("{0} (mixerID:{1})", mixer.name, newID);
				else
					extHInfo.NewInfoTxt = mixer.name;
				_extHeadingInfo.Add(extHInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Adds a "User" detail entry. The entry is built with showDiff false, so its IsChanged is
		/// always false and GetChangedInfoText never lists it. The lookup result is returned as rc
		/// without being logged, and the entry is appended either way.
		/// </summary>
		[EZMethodInfo("adding User detail information")]
		private EZRC AddDetailInfo_UserID(int newUserID, int oldUserID)
		{
			var rc			 = EZRC.Successful;
			try
			{
				// Passing false here fixes this entry's diff setting no matter what _showDiff
				// holds.
				var extDInfo = new RecChangeMoreInfo(false);
				extDInfo.Name = "User";

				//Get current data
				string userName;
				// The new-user text is built from whatever name the lookup returns through
				// userName, even when rc is not Successful.
				rc = CurrentRecs.GetUserName(_ezdb, newUserID, out userName);
				if (_showSpptInfo)
					extDInfo.NewInfoTxt = string.Format("{0} (userID:{1})", userName, newUserID);
				else
					extDInfo.NewInfoTxt = userName;

				//If it's first record.
				if(_isFirstRec || !_showDiff)
					extDInfo.OldInfoTxt  = "";
				else
				{
					// The old user's text is filled only when this is not the first record and
					// diffing is on. On the first record there is no earlier value, so OldInfoTxt
					// stays empty.
					userName = "";
					// A failed old-name lookup overwrites rc, so this method can still append the
					// entry and return a non-Successful code.
					rc = CurrentRecs.GetUserName(_ezdb, oldUserID, out userName);
					if (_showSpptInfo)
						extDInfo.OldInfoTxt = string.Format("{0} (userID:{1})", userName, oldUserID);
					else
						extDInfo.OldInfoTxt = userName;
				}
				_extDetailInfo.Add(extDInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Works like the User detail, but the entry takes _showDiff. When the names differ, the
		/// summary can show "Feeder: Ann -&gt; Bob".
		/// </summary>
		[EZMethodInfo("adding Feeder detail information")]
		private EZRC AddDetailInfo_FeederID(int newUserID, int oldUserID)
		{
			var rc			 = EZRC.Successful;
			try
			{
				var extDInfo = new RecChangeMoreInfo(_showDiff);
				extDInfo.Name = "Feeder";

				//Get current data
				string userName;
				// With _showSpptInfo set, user 3 named "Ann" shows as "Ann (userID:3)".
				rc = CurrentRecs.GetUserName(_ezdb, newUserID, out userName);
				if (_showSpptInfo)
					extDInfo.NewInfoTxt = string.Format("{0} (userID:{1})", userName, newUserID);
				else
					extDInfo.NewInfoTxt = userName;

				//If it's first record.
				if (_isFirstRec || !_showDiff)
					extDInfo.OldInfoTxt  = "";
				else
				{
					// The name is cleared before the second lookup so the old text is built only
					// from that lookup's output.
					userName = "";
					rc = CurrentRecs.GetUserName(_ezdb, oldUserID, out userName);
					if (_showSpptInfo)
						extDInfo.OldInfoTxt = string.Format("{0} (userID:{1})", userName, oldUserID);
					else
						extDInfo.OldInfoTxt = userName;
				}
				_extDetailInfo.Add(extDInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Both texts are left empty, so IsChanged on this entry is false whatever the two version
		/// numbers are.
		/// </summary>
		[EZMethodInfo("adding Version detail information")]
		private EZRC AddDetailInfo_Version(int newVersion, int oldVersion)
		{
			var rc			 = EZRC.Successful;
			try
			{
				var extDInfo = new RecChangeMoreInfo(_showDiff);
				extDInfo.Name = "Version";

				//Don't display old & new info
				extDInfo.NewInfoTxt = "";
				extDInfo.OldInfoTxt = "";

				return rc;

			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		/// <summary>
		/// Adds a "Device ID" detail entry built with showDiff false, so it never counts as changed
		/// in the summary. Unlike the user detail, a failed name lookup stops the method with
		/// RequestNotSuccessful before anything is appended.
		/// </summary>
		[EZMethodInfo("adding Device detail information")]
		private EZRC AddDetailInfo_DevicID(int newDevicID, int oldDevicID)
		{
			var rc			 = EZRC.Successful;
			try
			{
				var extDInfo = new RecChangeMoreInfo(false);
				extDInfo.Name = "Device ID";

				//Get current data
				string devicName;
				rc = CurrentRecs.GetDeviceName(_ezdb, newDevicID, out devicName);
				if(rc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// IDs 0 and 243 always display as "desktop" and replace the looked-up name. For
				// example, newDevicID 243 in support mode shows "desktop (devicID:243)".
				if((newDevicID == 0) || (newDevicID == 243))
					devicName = "desktop";

				if (_showSpptInfo)
					extDInfo.NewInfoTxt = string.Format("{0} (devicID:{1})", devicName, newDevicID);
				else
					extDInfo.NewInfoTxt = devicName;

				// The old device is resolved only after the first record and only when diffing is
				// on. The same desktop rule and the same abort on lookup failure apply.
				if (!_isFirstRec && _showDiff)
				{
					rc = CurrentRecs.GetDeviceName(_ezdb, oldDevicID, out devicName);
					if(rc != EZRC.Successful)
					{
						_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					if((oldDevicID == 0) || (oldDevicID == 243))
						devicName = "desktop";

					if (_showSpptInfo)
						extDInfo.OldInfoTxt = string.Format("{0} (devicID:{1})", devicName, oldDevicID);
					else
						extDInfo.OldInfoTxt = devicName;
				}
				_extDetailInfo.Add(extDInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Adds a "Mixer ID" detail entry that takes _showDiff. Both the new and the old name
		/// lookups must succeed, or the method returns RequestNotSuccessful without appending.
		/// </summary>
		[EZMethodInfo("adding Mixer detail information")]
		private EZRC AddDetailInfo_MixerID(int newMixerID, int oldMixerID)
		{
			var rc			 = EZRC.Successful;
			try
			{
				var extDInfo = new RecChangeMoreInfo(_showDiff);
				extDInfo.Name = "Mixer ID";

				//Get current data
				string mixerName;
				rc = CurrentRecs.GetMixerName(_ezdb, newMixerID, out mixerName);
				if(rc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				if (_showSpptInfo)
					extDInfo.NewInfoTxt = string.Format("{0} (mixerID:{1})", mixerName, newMixerID);
				else
					extDInfo.NewInfoTxt = mixerName;

				// On the first record, or with diffing off, OldInfoTxt keeps its empty default.
				if (!_isFirstRec && _showDiff)
				{
					rc = CurrentRecs.GetMixerName(_ezdb, oldMixerID, out mixerName);
					if(rc != EZRC.Successful)
					{
						_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					if (_showSpptInfo)
						extDInfo.OldInfoTxt = string.Format("{0} (mixerID:{1})", mixerName, oldMixerID);
					else
						extDInfo.OldInfoTxt = mixerName;
				}
				_extDetailInfo.Add(extDInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Any nonzero flag becomes "deleted" and zero becomes empty text. With diffing on, new 1
		/// and old 0 gives texts "deleted" and "", so the entry is changed and the summary says
		/// "record deleted". On the first record the old text is always empty, so a record created
		/// already flagged also counts as changed.
		/// </summary>
		[EZMethodInfo("adding DeleteFlag detail information")]
		private EZRC AddDetailInfo_DeleteFlag(byte newDeleteFlag, byte oldDeleteFlag)
		{
			var rc			 = EZRC.Successful;
			try
			{
				var extDInfo = new RecChangeMoreInfo(_showDiff);
				extDInfo.Name = "DeleteFlag";

				//Get new data
				if(newDeleteFlag == 0)
					extDInfo.NewInfoTxt	 = "";
				else
					extDInfo.NewInfoTxt	 = "deleted";

				//If it's first record.
				if(_isFirstRec || !_showDiff)
					extDInfo.OldInfoTxt  = "";

				else
				{
					//Get current data
					if(oldDeleteFlag == 0)
						extDInfo.OldInfoTxt  = "";
					else
						extDInfo.OldInfoTxt  = "deleted";
				}
				_extDetailInfo.Add(extDInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Adds a "Rtn ID" detail entry. A failed name lookup is logged as critical, but rc is
		/// reset to Successful, so the entry is still appended using whatever name the lookup
		/// produced.
		/// </summary>
		[EZMethodInfo("adding Rtn detail information")]
		private EZRC AddDetailInfo_RtnID(int newID, int oldID)
		{
			var rc			 = EZRC.Successful;
			try
			{
				var extDInfo = new RecChangeMoreInfo(_showDiff);
				extDInfo.Name = "Rtn ID";

				//Get current data
				string rtnName;
				rc = CurrentRecs.GetRtnName(_ezdb, newID, out rtnName);
				if(rc != EZRC.Successful)
				{
					_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					rc = EZRC.Successful;
				}
				if (_showSpptInfo)
					extDInfo.NewInfoTxt = string.Format("{0} (rtnID:{1})", rtnName, newID);
				else
					extDInfo.NewInfoTxt = rtnName;

				//If it's first record.
				if(_isFirstRec || !_showDiff)
					extDInfo.OldInfoTxt  = "";
				else
				{
					// When the ID did not change, the new text is copied to the old text. This
					// skips a second lookup and keeps IsChanged false for this entry.
					if(oldID == newID)
						extDInfo.OldInfoTxt  = extDInfo.NewInfoTxt;
					else
					{
						rc = CurrentRecs.GetRtnName(_ezdb, oldID, out rtnName);
						if(rc != EZRC.Successful)
						{
							_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							rc = EZRC.Successful;
						}
						if (_showSpptInfo)
							extDInfo.OldInfoTxt = string.Format("{0} (rtnID:{1})", rtnName, oldID);
						else
							extDInfo.OldInfoTxt = rtnName;
					}
				}
				_extDetailInfo.Add(extDInfo);
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Produces one summary line for the record. Loading and unloading activities report their
		/// target and actual counts from _objRec. Every other type lists only the detail entries
		/// whose IsChanged is true. The output is set to empty first, so callers get "" on failure
		/// or when nothing changed.
		/// </summary>
		[EZMethodInfo("Summarizing record changes")]
		public EZRC GetChangedInfoText(out string changedInfoTxt)
		{
			changedInfoTxt = "";
			var rc = EZRC.Successful;

			try
			{
				var chInfoSB = new StringBuilder();
				var ctr = 0;

				//获得当前sLoadingAct(提示中显示当前预计和实际锭子数)
				if (RecType == EZfeedRecType.LdingAct)
				{
					// _objRec is cast according to RecType. If the object is of another type, the
					// cast throws and the method returns Failed.
					var lding = (sLdingAct)_objRec;
					// F0 formats with no decimals and rounds. Target 40.0 and actual 38.6 give
					// "Tgt:40, Act:39".
					chInfoSB.Append(string.Format("Tgt:{0}, Act:{1}", lding.actLoadedTgt.ToString("F0"), lding.actLoadedAct.ToString("F0")));
				}
				//获得当前sUnloadingAct(提示中显示当前预计和实际锭子数)
				else if (RecType == EZfeedRecType.UnldingAct)
				{
					var unlding = (sUnldingAct)_objRec;
					chInfoSB.Append(string.Format("Tgt:{0}, Act:{1}", unlding.actUnloadedTgt.ToString("F0"), unlding.actUnloadedAct.ToString("F0")));
				}
				else
				{
					// Headings are not part of the summary; only detail entries are joined here.
					foreach (RecChangeMoreInfo recDInfo in _extDetailInfo)
					{
						if (recDInfo.IsChanged)
						{
							// The separator is a comma and two spaces, and it goes before every
							// changed entry except the first. Changed Feeder and DeleteFlag
							// entries give "Feeder: Ann -> Bob,  record deleted".
							if (ctr > 0)
								chInfoSB.Append(",  ");

							// A changed delete flag is shown as fixed text instead of its old and
							// new values.
							if (recDInfo.Name == "DeleteFlag")
								chInfoSB.Append("record deleted");
							else
								chInfoSB.Append(string.Format("{0}: {1} -> {2}", recDInfo.Name, recDInfo.OldInfoTxt,
									recDInfo.NewInfoTxt));
							// ctr counts only the entries actually appended, so unchanged entries
							// do not create stray separators.
							ctr++;
						}
					}
				}

				changedInfoTxt = chInfoSB.ToString();
			}
			catch (Exception e)
			{
				_ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
	}



	/// <summary>
	/// Holds one labelled pair of old and new display texts. It also holds a flag that decides
	/// whether the pair may ever count as a change.
	/// </summary>
	public class RecChangeMoreInfo
	{
		private string _name		   = "";
		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			get => _name;
			set => _name = value;
		}
		private string _newInfoTxt	   = "";	
		/// <summary>
		/// New Information text
		/// </summary>
		public string NewInfoTxt
		{
			get => _newInfoTxt;
			set => _newInfoTxt = value;
		}
		private string _oldInfoTxt	   = "";	
		/// <summary>
		/// Old Information text
		/// </summary>
		public string OldInfoTxt
		{
			get => _oldInfoTxt;
			set => _oldInfoTxt = value;
		}
		/// <summary>
		/// This default is always overwritten by the constructor, which is the only constructor.
		/// </summary>
		private bool _showDiff = true;
		/// <summary>
		/// Can be changed after construction, which alters what IsChanged reports for an existing
		/// entry.
		/// </summary>
		internal bool ShowDiff
		{
			get => _showDiff;
			set => _showDiff = value;
		}

		/// <summary>
		/// If New differs from Old
		/// </summary>
		public bool IsChanged
		{
			// True only when diffing is on and the texts differ. With diffing off, "A" versus "B"
			// still reports false.
			get
			{
				if (_showDiff)
				{
					// C# string == is an ordinal, case-sensitive comparison, so "ann" and "Ann"
					// count as different.
					if (_newInfoTxt == _oldInfoTxt)
						return false;
					else
						return true;
				}
				else
					return false;
			}
		}

		/// <summary>
		///  Constructor
		/// </summary>
		[EZMethodInfo("Creating a RecChangeMoreInfo object")]
		public RecChangeMoreInfo(bool showDiff)
		{
			// Both text fields keep their empty defaults until a caller sets them.
			_showDiff = showDiff;
		}
	}

}
