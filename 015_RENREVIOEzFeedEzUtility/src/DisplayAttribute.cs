using System;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Class DisplayAttribute helps to get text (description) from every value of the enum.
    /// </summary>
    public class DisplayAttribute : Attribute
    {
        /// <summary>
        /// Starts empty so Text never returns null unless null is passed in.
        /// </summary>
        string _sText = "";

        /// <summary>
        /// Attach to each enum value with its description.
        /// </summary>
        public DisplayAttribute(String sText)
        {
            _sText = sText;
        }

        public string Text
        {
            get
            {
                return _sText;
            }
        }

    }
}
