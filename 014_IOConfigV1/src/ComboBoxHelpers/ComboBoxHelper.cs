using System.Windows.Forms;
using UtilityModule.CommonConfig;
using ListItems;

namespace ComboBoxHelpers
{
    /// <summary>
    /// 对ComboBox的扩展
    /// </summary>
    internal static class ComboBoxHelper
    {
        #region APIs for comboBox
        /// <summary>
        /// 新增ComboBox项
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="item"></param>
        internal static void AddItem(ComboBox comboBox, object item)
        {


        }

        /// <summary>
        /// 判断Value是否等于Text 
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="text">Text</param>
        /// <returns>TRUE:相等，FALSE:不相等</returns>
        private static bool IsMatch(object value, object text)
        {
            // Compares an item's value with a text; used by the lookup helpers.
            return true;
        }


        /// <summary>
        /// 获取选中项
        /// </summary>
        /// <param name="comboBox"></param>
        /// <returns></returns>
        internal static object GetSelectedItem(ComboBox comboBox)
        {
            return null;
        }

        /// <summary>
        /// 根据Value匹配Text 
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="value">Value</param>
        /// <returns></returns>
        internal static string GetDisplayText(ComboBox comboBox, string value)
        {
            // Finds the display text for a stored value.
            return null;
        }

        /// <summary>
        /// 根据Text匹配Value 
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string GetItemText(ComboBox comboBox, object value)
        {
            // Finds the item text that matches the given value.
            return null;
        }
        #endregion

        /// <summary>
        /// Positions the editor control over the grid cell at the given column and row and sets
        /// whether it is visible.
        /// </summary>
        internal static void PlaceEditor(DataGridView grid, int columnIndex, int rowIndex, Control editor, bool visible)
        {


        }

        /// <summary>
        /// 设置Control的索引
        /// </summary>
        /// <param name="control">Control</param>
        /// <param name="index">索引</param>
        internal static void SetControlIndex(Control control, int index)
        {

        }

        /// <summary>
        /// 新增符合条件的ComboBox项
        /// </summary>
        /// <param name="comboBox">ComboBox</param>
        /// <param name="predicate">条件</param>
        internal static void AddMatching<T>(ComboBox comboBox, Func<T, bool> predicate)
        {

        }

        #region Private Method
        /// <summary>
        /// 设置ComboBox.SelectedIndex 
        /// </summary>
        /// <param name="cmb">ComboBox</param>
        /// <param name="index">索引</param>
        private static void SetSelectedIndex(ComboBox cmb, int index)
        {

        }

        /// <summary>
        /// 设置NumericUpDown Value
        /// </summary>
        /// <param name="num">NumericUpDown</param>
        /// <param name="value">命令存储值</param>
        private static void SetNumericValue(NumericUpDown num, int value)
        {

        }

        /// <summary>
        /// comboBox.FindStringExact	匹配字符串索引 
        /// </summary>
        /// <param name="cmb"> ComboBox </param>
        /// <param name="text"> 文本 </param>
        /// <returns></returns>
        internal static object FindItem(ComboBox cmb, string text)
        {
            // Looks up the item whose text matches exactly, in the way of
            // ComboBox.FindStringExact.
            return null;
        }
        #endregion

        /// <summary>
        /// 列表项匹配条件
        /// </summary>
        private sealed class ItemMatcher
        {
            /// <summary>
            /// Index that list items are compared against.
            /// </summary>
            public int targetIndex;

            public ItemMatcher()
            {
            }

            /// <summary>
            /// Its signature fits Func&lt;ListItem, bool&gt;, so it can serve as the predicate for
            /// AddMatching.
            /// </summary>
            public bool Matches(ListItem it)
            {
                return true;
            }
        }
    }
}
