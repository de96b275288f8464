/*
 * Holds one drop-down entry: display text plus a boxed integer tag. ToString returns the text, so
 * a ComboBox shows it, and Number unboxes the tag. Both constructors store an int in tag; one
 * parses it from a string.
 */
using System;

namespace ListItems
{
    /// <summary>
    /// 下拉列表项
    /// </summary>
    internal struct ListItem
    { 
        #region Fields定义

        /// <summary>
        /// 存放文本
        /// </summary>
        public string text;

        /// <summary>
        /// 存放index
        /// </summary>
        public object tag;
        #endregion

        #region Properties定义

        /// <summary>
        /// 编号
        /// </summary>
        public int Number
        {
            get
            {
                // Unboxing throws NullReferenceException for default(ListItem), whose tag is null,
                // and InvalidCastException if the public tag field was given a non-int.
                return (int)tag;
            }
        }

        /// <summary>
        /// 文本
        /// </summary>
        public string Text
        {
            get
            {
                return text;
            }
        }
        #endregion

        /// <summary>
        /// .ctor
        /// </summary>
        public ListItem(string _strText, int _iIndex)
        {
            this.text = _strText;
            // The int is boxed into the object field here, which keeps Number's cast valid.
            this.tag = _iIndex;
        }

        /// <summary>
        /// .ctor
        /// </summary>
        public ListItem(string _strText, string _strValue)
        {
            this.text = _strText;
            // Convert.ToInt32 turns "12" into 12 and null into 0; it throws FormatException for
            // "abc" and OverflowException for values beyond int range.
            this.tag = Convert.ToInt32(_strValue);
        }

        /// <summary>
        /// 转换类型
        /// </summary>
        public override string ToString()
        {
            // For default(ListItem), text is null, so the item shows as empty.
            return text;
        }
    }
}
