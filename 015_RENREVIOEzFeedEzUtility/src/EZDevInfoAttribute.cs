using System;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Describes a member for developers (what the value holds and where it comes from).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class EZDevInfoAttribute : Attribute
    {
        private string _sInfo;

        public EZDevInfoAttribute(string sInfo)
        {
            _sInfo = sInfo;
        }

        public string Info
        {
            get { return _sInfo; }
        }
    }
}
