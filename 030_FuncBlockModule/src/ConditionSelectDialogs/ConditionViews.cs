using System.Collections.Generic;
using System.Windows.Forms;

namespace StartConditions
{
    /// <summary>One item of a start condition.</summary>
    public class ConditionItem
    {
        public string Name;
        public string Value;
    }
}

namespace FuncBlockModule.Core
{
    /// <summary>A start condition: its items.</summary>
    public class StartCondition
    {
        public List<StartConditions.ConditionItem> Items = new List<StartConditions.ConditionItem>();
    }
}

namespace ConditionViews
{
    /// <summary>The entries a view holds.</summary>
    public class ViewItems
    {
        public readonly List<object> Entries = new List<object>();
    }

    /// <summary>A view of the condition dialog: a text input and the entries made from it.</summary>
    public class ConditionView : UserControl
    {
        private readonly TextBox input = new TextBox { Dock = DockStyle.Fill };

        public readonly ViewItems Items = new ViewItems();

        public ConditionView()
        {
            Controls.Add(input);
            Height = input.PreferredHeight;
        }

        public string Value
        {
            get { return input.Text; }
            set { input.Text = value; }
        }

        /// <summary>Puts the caret in the input with its text selected.</summary>
        public void FocusInput()
        {
            input.Focus();
            input.SelectAll();
        }
    }
}
