using System.Collections.Generic;
using System.Windows.Forms;
using Pairs;
using PeltaRo.App.XCPLC;

namespace ParamNodes {
    /// <summary>
    /// Wraps one instruction parameter from PeltaRo.App.XCPLC for display in the tree.
    /// </summary>
    internal class ParamNode : TreeModel.TreeNode2
    {
        public PeltaRo.App.XCPLC.Param ParamInfo;
        public bool IsRequired;
        public bool IsReadOnly;
        public string DisplayName;
        public string Description;
        /// <summary>
        /// Connections hold name-value pairs attached to this parameter.
        /// </summary>
        public List<NameValuePair> Connections;
        public string Address
        {
            get { return null; }
        }
        internal void Bind(PeltaRo.App.XCPLC.Param param)
        {
        }
    }
}
