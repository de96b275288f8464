/*
 * Attaches an instance to a ComboBox by storing the combo box, a ToolTip and a selector from int
 * to string, then subscribing to the combo box's DrawItem and MouseDown events. Because the combo
 * box holds those delegates, it keeps the helper reachable as long as the subscriptions stay.
 */
namespace OwnerDrawControls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    internal class OwnerDrawComboBoxHelper
    {
        private ComboBox comboBox;
        private ToolTip toolTip;
        private CollectionsUtil.Selector<int, string> expressions;
        private Point mousePointRight;
        private bool isOpenDrop;

        public static void InitializeItems(ComboBox cb, ToolTip toolTip, List<string> ExpressionList)
        {
        }

        /// <summary>
        /// Arguments are stored without null checks, so a null combo box throws
        /// NullReferenceException at the first subscription, after the fields have already been
        /// assigned.
        /// </summary>
        public OwnerDrawComboBoxHelper(ComboBox cb, CollectionsUtil.Selector<int, string> expressions, ToolTip toolTip)
        {
            this.comboBox = cb;
            this.toolTip = toolTip;
            this.expressions = expressions;
            // No handler is ever removed here, so building a second helper for the same combo box
            // makes both sets of handlers run on every draw and click.
            this.comboBox.DrawItem += OnDrawItem;
            this.comboBox.MouseDown += OnMouseDown;
        }

        private void OnMouseDown(object sender, EventArgs e)
        {
        }

        private void OnDrawItem(object sender, DrawItemEventArgs e)
        {
        }

        private void DrawItemText(DrawItemEventArgs e, bool selectFirst)
        {
        }

        private string GetTextAtMouse(DrawItemEventArgs e, string s)
        {
            return null;
        }
    }
}
