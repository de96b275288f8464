/*
 * Serializable record of one configuration item: a parameter name, an integer value, a scope
 * string, a bit number and a tip flag, each behind a plain get/set property with no checks.
 */
using System;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// Formatter-based serialization stores the private fields by name, so renaming them changes
    /// the stored shape.
    /// </summary>
    [Serializable]
    public class SystemConfigData
    {
        private string itemPara;
        private int itemVal;
        // 取值的范围
        private string itemScope;
        private int bitNo;
        // 定义控件是不是提示内容
        private bool isTip;

        public string ItemPara { get { return itemPara; } set { itemPara = value; } }
        public int ItemVal { get { return itemVal; } set { itemVal = value; } }
        public string ItemScope { get { return itemScope; } set { itemScope = value; } }
        public int BitNo { get { return bitNo; } set { bitNo = value; } }
        public bool IsTip { get { return isTip; } set { isTip = value; } }
    }
}
