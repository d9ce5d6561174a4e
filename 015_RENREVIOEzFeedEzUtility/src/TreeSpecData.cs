using System;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Holds the report or graph tree specification information.
	/// </summary>
    public class TreeSpecData:BaseUtility
    {
        /// <summary>
        /// Keyed by a bool, not by name: true holds the report tree and false the graph tree, so
        /// the cache never holds more than two objects and every later lookup returns the same
        /// shared instance.
        /// </summary>
        private static Hashtable _allTreeSpecDatasHT = new Hashtable();//holds reference to all TreeSpecData objects (key = bReptTreeRec)
        private EzDB _ezDB;// has a reference to the database where rows are going to be added
        private sGraphTreeRec _sGraphTreeRec;//structure holding a graph tree record information
        private sGraphTreeRec _sGraphTreeRecOrig;//structure holding an original graph tree record information
        private sReportTreeRec _sRptTreeRec;//structure holding a report tree record information
        private sReportTreeRec _sRptTreeRecOrig;//structure holding an original report tree record information
        private bool _updateSTreeRec;//flag, in the constructor is false, when updateSTreeRec is true update db
        private bool _bIsRptTreeRec;//indicates if the _sTreeRec structure is for the report or graph tree record information

        /// <summary>
        /// TreeSpecData Constructor for the sGraphTreeRec
        /// </summary>
        /// <param name="grphRec"></param>
        internal TreeSpecData(sGraphTreeRec grphRec)
        {
            // This constructor leaves _ezDB null, so Refresh, UpdateDb and the catch in Initialize
            // all need an instance built by the EzDB overload.
            _sGraphTreeRec = grphRec;
            // The clone is taken before any edits so the original values stay apart from the
            // working record.
            _sGraphTreeRecOrig = (sGraphTreeRec) grphRec.Clone();
            _bIsRptTreeRec = false;
        }

        /// <summary>
        /// private constructor for the sGraphTreeRec
        /// </summary>
        /// <param name="ezDB"></param>
        /// <param name="grphRec"></param>
        private TreeSpecData(EzDB ezDB, sGraphTreeRec grphRec)
        {
            // _updateSTreeRec starts false, so UpdateDb does nothing until TreeLayout is set.
            _ezDB = ezDB;
            _sGraphTreeRec = grphRec;
            _sGraphTreeRecOrig = (sGraphTreeRec) grphRec.Clone();
            _bIsRptTreeRec = false;
            _updateSTreeRec = false;
        }

        /// <summary>
        /// Report Tree Constructor for the sReportTreeRec.
        /// </summary>
        /// <param name="RptRec"></param>
        internal TreeSpecData(sReportTreeRec RptRec)
        {
            _sRptTreeRec = RptRec;
            _sRptTreeRecOrig = (sReportTreeRec) RptRec.Clone();
            _bIsRptTreeRec = true;
        }

        /// <summary>
        /// Private constructor for the sRptTreeRec
        /// </summary>
        /// <param name="ezDB"></param>
        /// <param name="RptRec"></param>
        private TreeSpecData(EzDB ezDB, sReportTreeRec RptRec)
        {
            _ezDB = ezDB;
            _sRptTreeRec = RptRec;
            _sRptTreeRecOrig = (sReportTreeRec) RptRec.Clone();
            _bIsRptTreeRec = true;
            _updateSTreeRec = false;
        }

        /// <summary>
        ///  Constructor for TreeSpecData
        /// </summary>
        /// <param name="ezDB">EzDB, database being used</param>
        /// <param name="tsData">TreeSpecData</param>
        /// <param name="bRptTreeSpec">true for the report tree, false for the graph tree</param>
        /// <returns>EZRC</returns>
        [EZMethodInfo("Building/retrieving tree specification information")]
        public static EZRC Constructor(EzDB ezDB, out TreeSpecData tsData, bool bRptTreeSpec)
        {
            EZRC functionReturn = EZRC.Successful;
            tsData = null;

            try
            {
                // A cache hit returns the cached object without re-reading the database, so a
                // layout changed by another user shows up only after Refresh or ClearHashTables.
                if (_allTreeSpecDatasHT.ContainsKey(bRptTreeSpec))//if there's already a TreeSpecData with this name in the HT
                {
                    tsData = (TreeSpecData) _allTreeSpecDatasHT[bRptTreeSpec];//use it
                }//if there's already a TreeSpecData with this name in the HT
                else//else build the tree data objects
                {
                    sReportTreeRec sRptrec = null;
                    sGraphTreeRec sGrphTreerec = null;

                    //get the rptrec or grphTreeRec based on the bRptTreeSpec boolean
                    if (bRptTreeSpec)
                    {
                        sRptrec = new sReportTreeRec();
                        functionReturn = ezDB.GetRptTreeRec(ref sRptrec);
                    }
                    else
                    {
                        sGrphTreerec = new sGraphTreeRec();
                        functionReturn = ezDB.GetGraphTreeRec(ref sGrphTreerec);
                    }

                    // On a failed read, tsData stays null and nothing is cached, so the next call
                    // tries the database again.
                    if (functionReturn != EZRC.Successful)//error / warning - reporting done at level in the chain where information is available
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return functionReturn;
                    }//error / warning - reporting done at level in the chain where information is available
                    
                    //build the Rpt or Graph TreeSpecData object
                    TreeSpecData ctrlData = null;
                    if (bRptTreeSpec)
                    { ctrlData = new TreeSpecData(ezDB, sRptrec); }
                    else
                    { ctrlData = new TreeSpecData(ezDB, sGrphTreerec); }
                    tsData = ctrlData;
                    // This repeats what the private constructor already set, so the flag always
                    // agrees with the cache key used below.
                    tsData._bIsRptTreeRec = bRptTreeSpec;

                    //add to Hashtable
                    if (!_allTreeSpecDatasHT.ContainsKey(bRptTreeSpec))//add this TreeSpecData object to the HT
                    { _allTreeSpecDatasHT.Add(bRptTreeSpec, tsData); }//add this TreeSpecData object to the HT
                }//else build a new TreeSpecData object
            }//try
            catch (Exception e)//catch unexpected general errors
            {
                // tsData is cleared so that a caller never gets an object that was only partly
                // built.
                tsData = null;
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }//catch unexpected general errors

            return functionReturn;
        }//Constructor method

        /// <summary>
        ///  Constructor for TreeSpecData
        /// </summary>
        /// <param name="ezDB">EzDB, database being used</param>
        /// <param name="sRptrec">sReportTreeRec</param>
        /// <param name="tsData">TreeSpecData</param>
        /// <returns>EZRC</returns>
        [EZMethodInfo("Building/retrieving report tree specification information")]
        private static EZRC Constructor(EzDB ezDB, sReportTreeRec sRptrec, out TreeSpecData tsData)
        {
            EZRC functionReturn = EZRC.Successful;

            try
            {
                if (_allTreeSpecDatasHT.ContainsKey(true))//if there's already a TreeSpecData with this name in the HT
                {
                    tsData = (TreeSpecData) _allTreeSpecDatasHT[true];//use it
                    // The cached object is updated in place, so every holder of that instance sees
                    // the new layout.
                    tsData._sRptTreeRec.treeLayout = sRptrec.treeLayout;
                }
                else//else build a new TreeSpecData object
                {
                    TreeSpecData ctrlData = new TreeSpecData(ezDB, sRptrec);
                    tsData = ctrlData;

                    //add to Hashtable
                    if (!_allTreeSpecDatasHT.ContainsKey(true))//add this TreeSpecData object to the HT
                    { _allTreeSpecDatasHT.Add(true, tsData); }//add this TreeSpecData object to the HT
                }//else build a new TreeSpecData object
            }//try
            catch (Exception e)//catch unexpected general errors
            {
                tsData = null;
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }//catch unexpected general errors

            return functionReturn;
        }//Constructor method

        /// <summary>
        ///  Constructor for TreeSpecData
        /// </summary>
        /// <param name="ezDB">EzDB, database being used</param>
        /// <param name="sGrphTreerec">sGraphTreeRec</param>
        /// <param name="tsData">TreeSpecData</param>
        /// <returns>EZRC</returns>
        [EZMethodInfo("Building/retrieving graph tree specification information")]
        private static EZRC Constructor(EzDB ezDB, sGraphTreeRec sGrphTreerec, out TreeSpecData tsData)
        {
            EZRC functionReturn = EZRC.Successful;

            try
            {
                if (_allTreeSpecDatasHT.ContainsKey(false))//if there's already a TreeSpecData with this name in the HT
                {
                    tsData = (TreeSpecData)_allTreeSpecDatasHT[false];//use it
                    tsData._sGraphTreeRec.treeLayout = sGrphTreerec.treeLayout;
                }
                else//else build a new TreeSpecData object
                {
                    TreeSpecData ctrlData = new TreeSpecData(ezDB, sGrphTreerec);
                    tsData = ctrlData;

                    //add to Hashtable
                    if (!_allTreeSpecDatasHT.ContainsKey(false))//add this TreeSpecData object to the HT
                    { _allTreeSpecDatasHT.Add(false, tsData); }//add this TreeSpecData object to the HT
                }//else build a new TreeSpecData object
            }//try
            catch (Exception e)//catch unexpected general errors
            {
                tsData = null;
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }//catch unexpected general errors

            return functionReturn;
        }//Constructor method

        //PROPERTIES
        public sReportTreeRec sReportTreeRec { get { return _sRptTreeRec; } }
        public sGraphTreeRec sGraphTreeRec { get { return _sGraphTreeRec; } }
        public EzDB ezDB{ get { return _ezDB; } }
        /// <summary>
        /// Reads and writes whichever record _bIsRptTreeRec selects. Setting it only marks the
        /// object dirty; nothing reaches the database until UpdateDb is called.
        /// </summary>
        public string TreeLayout
        {
            get
            {
                if (_bIsRptTreeRec)
                { return _sRptTreeRec.treeLayout; }
                else
                { return _sGraphTreeRec.treeLayout; }
            }
            set
            {
                if (_bIsRptTreeRec)
                { _sRptTreeRec.treeLayout = value; }
                else
                { _sGraphTreeRec.treeLayout = value; }
                // This is set even when the value is unchanged; UpdateDb then compares against the
                // database and skips the write if they match.
                _updateSTreeRec = true;
            }
        }

        /// <summary>
        /// Refresh method
        /// Re-read the Tree table information from the database
        /// </summary>
        /// <returns></returns>
        [EZMethodInfo("Refreshing tree information")]
        public override EZRC Refresh()
        {
            EZRC functionReturn = EZRC.Successful;
            try
            {

                if (_bIsRptTreeRec)
                { functionReturn = _ezDB.GetRptTreeRec(ref _sRptTreeRec); }
                else
                { functionReturn = _ezDB.GetGraphTreeRec(ref _sGraphTreeRec); }

                if (functionReturn != EZRC.Successful)//error / warning - reporting done at level in the chain where information is available
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return functionReturn;
                }

                // The Orig copy is re-cloned only after a successful read, so on failure it still
                // holds the earlier baseline.
                if (_bIsRptTreeRec)
                { _sRptTreeRecOrig = (sReportTreeRec) _sRptTreeRec.Clone(); }
                else
                { _sGraphTreeRecOrig = (sGraphTreeRec) _sGraphTreeRec.Clone(); }

            }
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return functionReturn;
        }//Refresh method

        /// <summary>
        /// Initialize method
        /// Initialize the _sRptTreeRec and _sGraphTreeRec
        /// </summary>
        /// <returns></returns>
        [EZMethodInfo("Initializing tree specification")]
        public EZRC Initialize()
        {
            EZRC functionReturn = EZRC.Successful;
            try
            {
                // Only one of the two records is set on a given instance, hence the null checks.
                if (_sRptTreeRec != null)
                { _sRptTreeRec.Initialize(); }
                if (_sGraphTreeRec != null)
                { _sGraphTreeRec.Initialize(); }
            }
            catch (Exception e)
            {
                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return functionReturn;
        }//Initialize method

        /// <summary>
        /// Clears TreeSpec information from memory
        /// </summary>
        [EZMethodInfo("Clearing tree specification information from memory")]
        public static void ClearHashTables()
        {
            try
            {
                _allTreeSpecDatasHT.Clear();
                return;
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("Clearing tree specification information from memory.  {0}", e.Message));
            }
        }//ClearHashTables method

        /// <summary>
        ///  Retrieves both the report and graph TreeSpecData objects
        /// </summary>
        /// <param name="ezDB">EzDB, database being used</param>
        /// <param name="results">ArrayList the TreeSpecData objects are added to</param>
        /// <returns>EZRC</returns>
        [EZMethodInfo("Retrieving both graph and report tree specifications")]
        public static EZRC GetBothTreeDatas(EzDB ezDB, ref ArrayList results)
        {
            EZRC functionReturn = EZRC.Successful;
            try
            {
                TreeSpecData rptTreeData = null;
                TreeSpecData graphTreeData = null;
                
                //Report tree
                sReportTreeRec sRptrec = new sReportTreeRec();
                functionReturn = ezDB.GetRptTreeRec(ref sRptrec);
                if (functionReturn != EZRC.Successful)//error / warning - reporting done at level in the chain where information is available
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
                else
                {
                    functionReturn = TreeSpecData.Constructor(ezDB, sRptrec, out rptTreeData);
                    if (functionReturn != EZRC.Successful)//error / warning - reporting done at level in the chain where information is available
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        rptTreeData = null;
                    }
                }

                //Graph tree
                sGraphTreeRec sGrphTreerec = new sGraphTreeRec();
                // functionReturn is overwritten here, which is why the report step's result does
                // not reach the caller.
                functionReturn = ezDB.GetGraphTreeRec(ref sGrphTreerec);
                if (functionReturn != EZRC.Successful)//error / warning - reporting done at level in the chain where information is available
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
                else
                {
                    functionReturn = TreeSpecData.Constructor(ezDB, sGrphTreerec, out graphTreeData);
                    if (functionReturn != EZRC.Successful)//error / warning - reporting done at level in the chain where information is available
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        graphTreeData = null;
                    }
                }

                if (rptTreeData != null)
                { results.Add(rptTreeData); }
                if (graphTreeData != null)
                { results.Add(graphTreeData); }                
            }//try
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return functionReturn;
        }//GetBothTreeDatas method

        /// <summary>
        /// UpdateDb method
        /// Adds/updates changed information in the database
        /// </summary>
        /// <returns></returns>
        [EZMethodInfo("Adding/updating changed tree specification information to database")]
        public EZRC UpdateDb()
        {
            EZRC functionReturn = EZRC.Successful;

            try
            {
                // The current database row is read again before writing, so every field except
                // treeLayout keeps its stored value and is not overwritten by this in-memory copy.
                if (_updateSTreeRec)//when _updateSTreeRec is true, each _sTreeRec db field has been updated since the tree was built and must be updated
                {                    
                    sReportTreeRec sRptrec = null;
                    sGraphTreeRec sGrphTreerec = null;

                    if (_bIsRptTreeRec)
                    {
                        sRptrec = new sReportTreeRec();
                        functionReturn = _ezDB.GetRptTreeRec(ref sRptrec);
                    }
                    else
                    {
                        sGrphTreerec = new sGraphTreeRec();
                        functionReturn = _ezDB.GetGraphTreeRec(ref sGrphTreerec);
                    }

                    // RequestNotSuccessful from the read is taken to mean the row is gone; it is
                    // reported with its own message and the dirty flag stays set.
                    if (functionReturn == EZRC.RequestNotSuccessful)//no exs rec
                    {//warning
                        _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), "The record has possibly been deleted by another user since it was last read.", EZErrorLevel.cCritical);
                        return functionReturn;
                    }//warning
                    else if (functionReturn != EZRC.Successful)//error
                    {
                        _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return functionReturn;
                    }//error

                    if (_bIsRptTreeRec)
                    {
                        if (_sRptTreeRec.treeLayout != sRptrec.treeLayout)//check that the values differ (not necessary but more efficient)
                        {//check that the values differ (not necessary but more efficient)
                            sRptrec.treeLayout = _sRptTreeRec.treeLayout;

                            // The freshly read row becomes the working record, so the update is
                            // applied to the database version plus this layout.
                            _sRptTreeRec = sRptrec;

                            functionReturn = _ezDB.UpdateReportTree(ref _sRptTreeRec);
                            if (functionReturn != EZRC.Successful)//error
                            {
                                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return functionReturn;
                            }
                            // The Orig clone is taken only after the update succeeds; on failure
                            // the dirty flag stays true, so a later UpdateDb tries again.
                            _sRptTreeRecOrig = (sReportTreeRec) _sRptTreeRec.Clone();
                        }
                    }
                    else
                    {
                        if (_sGraphTreeRec.treeLayout != sGrphTreerec.treeLayout)//check that the values differ (not necessary but more efficient)
                        {//check that the values differ (not necessary but more efficient)
                            sGrphTreerec.treeLayout = _sGraphTreeRec.treeLayout;

                            _sGraphTreeRec = sGrphTreerec;

                            functionReturn = _ezDB.UpdateGraphTree(ref sGrphTreerec);
                            if (functionReturn != EZRC.Successful)//error
                            {
                                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return functionReturn;
                            }
                            _sGraphTreeRecOrig = (sGraphTreeRec)_sGraphTreeRec.Clone();
                        }//check that the values differ (not necessary but more efficient)
                    }

                    // The flag is cleared when layouts already match, too, since then there is
                    // nothing left to write.
                    _updateSTreeRec = false;
                }//when _updateSTreeRec is true, each _sTreeRec db field has been updated since the tree was built and must be updated
            }//try
            catch (Exception e)//catch unexpected general errors
            {
                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }//catch unexpected general errors

            return functionReturn;
        }//UpdateDb method

        /// <summary>
        /// AddTreeSpecData method
        /// Adds a row in the database, creates a TreeSpecData object and returns it
        /// </summary>
        /// <returns></returns>
        [EZMethodInfo("Adding tree specification")]
        public static EZRC AddTreeSpecData(EzDB ezDB, string treeLayout, bool bRptTreeData, out TreeSpecData tsData)
        {
            tsData = null;
            EZRC functionReturn = EZRC.Successful;

            try
            {
                sReportTreeRec sRptrec = null;
                sGraphTreeRec sGrphTreerec = null;

                //add the tree rec to the database
                if (bRptTreeData)
                {
                    sRptrec = new sReportTreeRec();
                    sRptrec.treeLayout = treeLayout;

                    functionReturn = ezDB.UpdateReportTree(ref sRptrec);
                }
                else
                {
                    sGrphTreerec = new sGraphTreeRec();
                    sGrphTreerec.treeLayout = treeLayout;

                    functionReturn = ezDB.UpdateGraphTree(ref sGrphTreerec);
                }

                if (functionReturn != EZRC.Successful)//error / warning - reporting done at level in the chain where information is available
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return functionReturn;
                }

                //build a TreeSpecData object for the added rec
                if (bRptTreeData)
                {
                    functionReturn = TreeSpecData.Constructor(ezDB, sRptrec, out tsData);
                }
                else
                {
                    functionReturn = TreeSpecData.Constructor(ezDB, sGrphTreerec, out tsData);
                }
                if (functionReturn != EZRC.Successful)//error / warning - reporting done at level in the chain where information is available
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return functionReturn;
                }
            }//try
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return functionReturn;
        }//AddTreeSpecData method

        /// <summary>
        /// DeleteTreeSpec method
        /// Deletes the specific Tree Specification
        /// </summary>
        /// <param name="ezDB"></param>
        /// <returns></returns>
        [EZMethodInfo("Deleting tree specification")]
        public EZRC DeleteTreeSpec(EzDB ezDB)
        {
            EZRC functionReturn = EZRC.Successful;

            try
            {
                // The ezDB parameter is used here rather than _ezDB, so this also works on
                // instances built without a database.
                if (_bIsRptTreeRec)
                { functionReturn = ezDB.DeleteReportTree(_sRptTreeRec); }
                else
                { functionReturn = ezDB.DeleteGraphTree(_sGraphTreeRec); }

                if (functionReturn != EZRC.Successful)//error / warning - reporting done at level in the chain where information is available
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return functionReturn;
                }

                //delete from _allTreeSpecDatasHT
                _allTreeSpecDatasHT.Remove(_bIsRptTreeRec);

                //set everything to null
                if (_bIsRptTreeRec)
                {
                    // The instance stays usable only as an empty shell; TreeLayout on it would
                    // throw a NullReferenceException.
                    _sRptTreeRec = null;
                    _sRptTreeRecOrig = null;
                }
                else
                {
                    _sGraphTreeRec = null;
                    _sGraphTreeRecOrig = null;
                }
            }//try
            catch (Exception e)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }//catch (Exception e)

            return functionReturn;
        }//DeleteTreeSpec method 
    }//class TreeSpecData
}//namespace RENREVIO.EzFeed.EzUtility
