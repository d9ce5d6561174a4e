/*
 * Builds an attribute image object by handing its reference name and report database to the
 * inherited DImageBase Build routine. The two constructors and a develop overload each supply
 * defaults for the arguments they do not take. BuildListMember returns null, so this type builds
 * no list members.
 */
using System;
using System.Collections;
using RENREVIO.Common.Database;
using RENREVIO.Common.Dpw;
using DPWLTDLib;
using XmlDocument = System.Xml.XmlDocument;

namespace RENREVIO.Common {
    public class DAttribute : DImageBase {
        /// <summary>
        /// Because dshArray is passed by ref, the caller's list is replaced with a new empty one.
        /// iBuildToLevel is passed both as the object id and as the build depth, with mode 1.
        /// </summary>
        public DAttribute(string sRefName, ref ReportDb rdb, short iBuildToLevel, ref ArrayList dshArray, ref ArrayList ObArray, bool bIsImgQC)
        {
            string sRefAsStringIfDevelop = "";
            ITSListColl pTSListColl = null;//constructor shall not be used
            dshArray = new ArrayList();
            IsImageQC = bIsImgQC;
            Build(sRefName, ref rdb, iBuildToLevel, sRefAsStringIfDevelop, iBuildToLevel, 1, ref pTSListColl, ref dshArray, ref ObArray,IsImageQC);
        }

        public DAttribute(string sRefName, ref ReportDb rdb, short iBuildToLevel, ref ITSListColl ITSListColl,
                          ref ArrayList dshArray, ref ArrayList ObArray) {
            // Goes through the six-argument Build below, so the caller's list collection and
            // dshArray are not passed on.
            Build(sRefName, ref rdb, iBuildToLevel, iBuildToLevel, 1, ref ObArray);
        }

        public DAttribute() {}

        //for develop only
        public DImageBase Build(string sRefName, ref ReportDb rdb, short iThisObjId, short iBuildToLevel,
        						short Mode, ref ArrayList ObArray) {
            string sRefAsStringIfDevelop = "";
            ITSListColl pTSListColl = null;
            ArrayList dshArray = new ArrayList(); //onlly used in data pres, it is in respect of datapressentation
            DImageBase DimageB = Build(sRefName, ref rdb, iThisObjId, sRefAsStringIfDevelop, iBuildToLevel, Mode, ref pTSListColl, ref dshArray, ref ObArray);
            return DimageB;
        }

        public override DImageBase BuildListMember(string sParsedListItem, ref ReportDb rdb,
                                         short iThisObjId, ref string sList, short iBuildToLevel, ref ITSListColl ITSListColl, ref ArrayList dshArray, ref ArrayList ObArray) {
            return null;
        }
    }
}
