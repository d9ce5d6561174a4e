/*
 * Holds a name and a show-if-exists flag; only code in the same assembly can construct one, yet
 * both values stay publicly settable afterwards.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public class YearAxisSetting
    {
        /// <summary>
        /// The empty default is always overwritten by the constructor, even with null.
        /// </summary>
        private string _name = "";
        private bool _showIfExists;

        internal YearAxisSetting(string name, bool showIfExists)
        {
            _name = name;
            _showIfExists = showIfExists;
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public bool ShowIfExists
        {
            get { return _showIfExists; }
            set { _showIfExists = value; }
        }
    }
}
