using System;
using System.Collections.Generic;
using System.Reflection;


namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Class used to hold a stack trace and corresponding error information
    /// </summary>
    public class EZStackTraceError
    {
        private string _sStackTrace;
        private EZErrorLevel _errorLevel;
        /// <summary>
        /// Created at construction, so the collection is never null, even before anything is added.
        /// </summary>
        private EZErrorMethodInfoCollection _methodInfos = new EZErrorMethodInfoCollection();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sStackTrace">Stack trace that is free of all EZ code except for the Exception Handler</param>
        /// <param name="errorLevel">EZErrorLevel for this Exception</param>
        public EZStackTraceError(string sStackTrace, EZErrorLevel errorLevel)
        {
            // The level given here is the starting point for the updates made as methods are
            // added.
            _sStackTrace = sStackTrace;
            _errorLevel = errorLevel;
        }

        ///<summary>
        ///Adds a method to the stack trace when the method name is all that is available
        ///</summary>
        ///<param name="methodName">Name of the method that was running when the error occurred.</param>
        ///<param name="sMessage">Message to provide context to error.</param>
        ///<param name="errorLevel">Level of error.</param>
        public EZRC AddMethodInfo(string methodName, string sMessage, EZErrorLevel errorLevel)
        {
            EZRC ezrc = EZRC.Successful;

            //Add MethodInfo.
            _methodInfos.Add(new EZErrorMethodInfo(methodName, sMessage, errorLevel));


            // Once the stored level is None it stays None, whatever later additions pass in. Any
            // other stored level is replaced by the level of the newest entry, even if that level
            // is lower.
            if (_errorLevel == EZErrorLevel.None)
            {
            }
            else
            {
                _errorLevel = errorLevel;
            }

            return ezrc;
        }


        ///<summary>
        ///Adds a method to the stack trace.
        ///</summary>
        ///<param name="methodBase">Method that was running during the error.  This allows us to get information about the method from methodbase.</param>
        ///<param name="sMessage">Message to provide context to error.</param>
        ///<param name="errorLevel">Level of error.</param>
        public EZRC AddMethodInfo(MethodBase methodBase, string sMessage, EZErrorLevel errorLevel)
        {
            EZRC ezrc = EZRC.Successful;

            //Add MethodInfo.
            _methodInfos.Add(new EZErrorMethodInfo(methodBase, sMessage, errorLevel));

            // Same level rule as the name-only overload: None is kept, anything else takes the
            // newest entry's level.
            if (_errorLevel == EZErrorLevel.None)
            {
            }
            else
            {
                _errorLevel = errorLevel;
            }

            return ezrc;
        }

        ///<summary>
        ///Gets the last error message in the Method info
        ///</summary>
        ///<returns>EZRC</returns>
        public EZRC GetLastErrorMsg(out string sMessage)
        {
            // Set before the check so the out value is an empty string, not null, when there are
            // no entries.
            sMessage = "";

            EZRC ezrc = EZRC.Successful;

            if (_methodInfos.Count > 0)
            {
                // The text comes from EZErrorMethodInfo.ToString, so it holds only the purpose and
                // message. It can be empty even though the call succeeds.
                sMessage = _methodInfos[_methodInfos.Count - 1].ToString();
            }
            else
            {
                // With no recorded methods, the caller gets a failure code and an empty message.
                ezrc = EZRC.RequestNotSuccessful;
            }

            return ezrc;
        }

        ///<summary>
        ///Gets the method infos associated with this stack trace.
        ///</summary>
        public EZErrorMethodInfoCollection ErrorMethodInfos
        {
            // This returns the live collection, not a copy. Changes made by callers show up in
            // GetLastErrorMsg.
            get { return _methodInfos; }
        }

        ///<summary>
        ///Gets the actual stack trace.
        ///</summary>
        public string StackTrace
        {
            get { return _sStackTrace; }
        }
    }


    /// <summary>
    /// Indicates the purpose of the method.
    /// </summary>
    public class EZMethodInfoAttribute : System.Attribute
    {
        private string _sMethodPurpose;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sMethodPurpose">The purpose of a method.  This is used when describing the method. Example:  "General Error Processing" </param>
        public EZMethodInfoAttribute(string sMethodPurpose)
        {
            _sMethodPurpose = sMethodPurpose;
        }

        /// <summary>
        /// Gets the purpose of a method.
        /// </summary>
        public string MethodPurpose
        {
            get { return _sMethodPurpose; }
        }
    }
}
