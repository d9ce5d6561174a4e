/*
 * Builds a data presentation image object of kind 13 from a reference name that may end in a comma
 * and a numeric namespace. It then hands the name and report database to the inherited DImageBase
 * Build routine. Both constructors parse the namespace the same way before building. They differ
 * only in whether a fresh time-series list collection is created or the caller's is used.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using RENREVIO.Common.Database;
using RENREVIO.Common.Dpw;
using DPWLTDLib;

namespace RENREVIO.Common {
    public class DDataPres : DImageBase {
        #region Public Fields

        /// <summary>
        /// Namespace of the presentation. The constructors default it to 128 and override it with
        /// the number after the first comma in the reference name.
        /// </summary>
        public long _lNameSpace;
        public ITimeSeriesList _ITSList;

        #endregion

        #region Constructors and Destructors

        public DDataPres(string sRefName, ref ReportDb rdb, short iBuildToLevel, ref ArrayList dshArray, ref ArrayList ObArray, bool bIsImgeQC) {
            IsImageQC = bIsImgeQC;
            _alCurrHerds = new ArrayList();
            _ObList = new ArrayList();
            _iKindOfObj = 13; //13 DataPresentation
            _lNameSpace = 128;
            string cscsRef = "";
            // Text after the first comma is the namespace. For "Pres,256" the comma is at 4 and
            // the substring is "256", so _lNameSpace becomes 256. No comma, or a comma at index 0,
            // keeps 128. A non-numeric suffix makes Convert.ToInt32 throw FormatException.
            int parsebob = sRefName.IndexOf(",");
            ITSListColl pTSListColl = new TSListCollClass();
            if (parsebob > 0) {
                cscsRef = sRefName.Substring(parsebob + 1, sRefName.Length - (parsebob + 1));
                _lNameSpace = Convert.ToInt32(cscsRef);
            }
            string sRefAsStringIfDevelop = "";
            // The full name, suffix included, goes to Build, with kind id 13 as object id and mode
            // 1.
            Build(sRefName, ref rdb, _iKindOfObj, sRefAsStringIfDevelop, iBuildToLevel, 1, ref pTSListColl, ref dshArray, ref ObArray, IsImageQC);
        }

        public DDataPres(string sRefName, ref ReportDb rdb, short iBuildToLevel, ref ITSListColl ITSListColl,
                         ref ArrayList dshArray, ref ArrayList ObArray) {
            _alCurrHerds = new ArrayList();
            _ObList = new ArrayList();
            _iKindOfObj = 13; //13 DataPresentation
            _lNameSpace = 128;
            string cscsRef = "";
            int parsebob = sRefName.IndexOf(",");
            if (parsebob > 0) {
                cscsRef = sRefName.Substring(parsebob + 1, sRefName.Length - (parsebob + 1));
                _lNameSpace = Convert.ToInt32(cscsRef);
            }
            Build(sRefName, ref rdb, _iKindOfObj, iBuildToLevel, 1, ref ITSListColl, ref dshArray, ref ObArray);
        }

        public DDataPres() {}

        #endregion

        #region Public Methods

        //for develop only
        public DImageBase Build(string sRefName, ref ReportDb rdb, short iThisObjId, short iBuildToLevel,
                               short Mode, ref ITSListColl ITSListColl, ref ArrayList dshArray, ref ArrayList ObArray) {
            string sRefAsStringIfDevelop = "";
            // Supplies an empty reference string and forwards everything else unchanged to the
            // inherited nine-argument Build.
            DImageBase DimageB = Build(sRefName, ref rdb, iThisObjId, sRefAsStringIfDevelop, iBuildToLevel, Mode, ref ITSListColl, ref dshArray, ref ObArray);
            return DimageB;
        }

        public override DImageBase BuildListMember(string sParsedListItem, ref ReportDb rdb,
                                         short iThisObjId, ref string sList, short iBuildToLevel, ref ITSListColl ITSListColl, ref ArrayList dshArray, ref ArrayList ObArray) {
            string csScenarioID = "";
            string csSimType = "";
            ArrayList SubList = null; ;
            int i = 0;
            // Takes the parsed item as scenario ID and a fixed settings string as simulation type,
            // then returns null without building a member.
            if (i < 2) {
                //undefined sList
                csScenarioID = sParsedListItem;
                // also used for DA
                csSimType =
                    "PT=3,LS=0,LC=1,LW=0,SI=0,LF=1,SD=0,ED=365,DR=-12851,DG=0,BC=16777215,XMA=0,XMI=0,XGW=0,XGC=0,YMA=0,YMI=0,YGW=0,YGC=0";
            } else {
                csScenarioID = (string) SubList[0];
                csSimType = (string) SubList[1];
            }
            return null;
        }
        #endregion
    }
}
