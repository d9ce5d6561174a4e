/*
 * Supplies ComboBoxItem, which pairs display text with an arbitrary tag object; ToString returns
 * the text so list controls show it while Tag carries the value. CommonEnums is empty.
 */
using System;

namespace RENREVIO.Common
{
    public class CommonEnums
    {
        public CommonEnums() { }
    }

    public class ComboBoxItem
    {
        String _text;
        object _tag;

        public ComboBoxItem(string text, object tag)
        {
            _text = text;
            _tag = tag;
        }

        public string Text
        {
            get { return _text; }
        }
        public object Tag
        {
            get { return _tag; }
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
