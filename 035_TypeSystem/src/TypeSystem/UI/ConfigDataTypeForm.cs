using System.Windows.Forms;

namespace TypeSystem.UI
{
    /// <summary>Dialog in which a variable's data type is chosen; hosts a TextBoxContainsButton.</summary>
    public class ConfigDataTypeForm : Form
    {
        public enum VarScopeEnum
        {
            Global,
            Local,
        }

        /// <summary>Type name typed so far.</summary>
        public string DataTypeName { get; set; }
    }
}
