using System;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Item for combobox
    /// </summary>
    public class ComboBoxItem
    {
        /// <summary>
        /// Text description
        /// </summary>
        public string _text;
        /// <summary>
        /// Object refrence
        /// </summary>
        public object _tag;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="text">Text description</param>
        /// <param name="tag">Object</param>
        public ComboBoxItem(string text, object tag)
        {
            // The text and tag are stored as given. Null is accepted for either one.
            _text = text;
            _tag = tag;
        }

        /// <summary>
        /// Object string methood
        /// </summary>
        /// <returns>Textual description</returns>
        public override string ToString()
        {
            // List controls show an object through ToString, so this text is what appears in the
            // list while the tag carries the object behind it.
            return _text;
        }
    }
}
