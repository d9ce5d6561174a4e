using System;
using System.Text;
using System.Reflection;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Class used to hold exception method information.  
    /// </summary>
    public class EZErrorMethodInfo
    {
        private MethodBase _methodBase;
        private string _sMessage;
        private EZErrorLevel _errorLevel;
        private string _sMethodName;

        ///<summary>
        ///Constructor when only a method name is available.
        ///</summary>
        /// <param name="sMethodName">Method that was running during the error.</param>  
        /// <param name="sMessage">Message to provide context to error.</param>  
        /// <param name="errorLevel">Level of error.</param>
        public EZErrorMethodInfo(string sMethodName, string sMessage, EZErrorLevel errorLevel)
        {
            _sMethodName = sMethodName;
            _sMessage = sMessage;
            _errorLevel = errorLevel;
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="methodBase">Method that was running during the error.</param>  
        /// <param name="sMessage">Message to provide context to error.</param>  
        /// <param name="errorLevel">Level of error.</param>
        public EZErrorMethodInfo(MethodBase methodBase, string sMessage, EZErrorLevel errorLevel)
        {
            _methodBase = methodBase;
            _sMessage = sMessage;
            _errorLevel = errorLevel;
        }

        /// <summary>
        /// Returns a string that represents the current System.Object.
        /// </summary>
        /// <returns>A string that represents the current System.Object.</returns>
        /// <filterpriority>2</filterpriority>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // For an instance built from a method name only, _methodBase is null, so the lookup
            // returns null and no purpose text is added. The method name never appears in this
            // output.
            EZMethodInfoAttribute methodInfoAttribute = GetMethodInfoAttribute(_methodBase);
            
            if (methodInfoAttribute != null)
            {
                // The purpose ends with a period. For example, purpose "General Error Processing"
                // and message "timeout" give "General Error Processing.  (timeout)".
                sb.Append(string.Format("{0}.", methodInfoAttribute.MethodPurpose));
            }

            // Null and empty messages are both skipped. If there is also no attribute, the result
            // is an empty string, not null.
            if (_sMessage != null && _sMessage.Length > 0)
            {
                // The two leading spaces separate the message from the purpose text. They stay
                // even when there is no purpose, giving "  (timeout)".
                sb.Append(string.Format("  ({0})", _sMessage));
            }

            return sb.ToString();

        }

        ///<summary>
        ///Gets value of EZMethodInfoAttribute
        ///</summary>
        ///<param name="mb">MethodBase of the subject method.</param>
        ///<returns>Value of EZMethodInfoAttribute.</returns>
        ///<returns>Null if not specified.</returns>
        public static EZMethodInfoAttribute GetMethodInfoAttribute(MethodBase mb)
        {
            EZMethodInfoAttribute methodInfoAttribute = null;

            // Any failure here, including a null mb, is swallowed so that formatting an error
            // never throws. The caller just gets null.
            try
            {
                //Get attributes
                object[] attributes;
                
                // Passing false means attributes inherited from overridden base methods are not
                // found.
                attributes = mb.GetCustomAttributes(typeof(EZMethodInfoAttribute), false);

                //Find MethodInfoAttribute
                if (attributes.Length > 0)
                {
                        // Only the first match is used if several are present.
                        methodInfoAttribute = (EZMethodInfoAttribute)attributes[0];
                }
            }
            catch (Exception)
            {
                //Do not throw exception. Use Default if we could not find purpose.
            }

            return methodInfoAttribute;
        }
    }


}
