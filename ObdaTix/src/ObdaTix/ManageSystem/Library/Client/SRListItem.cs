/*
 * Pairs a value of any type with display text. ToString returns only the text, so a list control
 * that shows items through ToString displays the text while Value carries the key.
 */
using System;

namespace ObdaTix.ManageSystem.Library.Client
{
    /// <summary>
    /// 列表数据
    /// </summary>
    public class SRListItem
    {
        private object _value = null;
        private string _text = string.Empty;
        public SRListItem()
        {
        }

        public SRListItem(object value, string text)
        {
            _value = value;
            _text = text;
        }

        public override string ToString()
        {
            return _text;
        }
        public object Value { get { return _value; } set { _value = value; } }
        public String Text { get { return _text; } set { _text = value; } }
    }
}
