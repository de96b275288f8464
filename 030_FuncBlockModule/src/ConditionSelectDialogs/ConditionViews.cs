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

namespace bG84tnaVixnMXlQHgD
{
    /// <summary>The entries a view holds.</summary>
    public class ViewItems
    {
        public readonly List<object> ZXVD4mjlhrkj = new List<object>();
    }

    /// <summary>A view of the condition dialog: a text input and the entries made from it.</summary>
    public class xdOw3DrkLoSH3F7rMO : UserControl
    {
        private readonly TextBox input = new TextBox { Dock = DockStyle.Fill };

        public readonly ViewItems LisN5has4c3lRDNlM6N = new ViewItems();

        public xdOw3DrkLoSH3F7rMO()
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
        public void JN0McqavmeWL()
        {
            input.Focus();
            input.SelectAll();
        }
    }
}
