using System.Collections.Generic;

namespace Oscilloscope
{
    /// <summary>
    /// A monitor point for one PLC register (e.g. "D10"): a leaf with no children.
    /// </summary>
    public class RegMonitorNode : OscMonitorNode
    {
        private readonly string _name;

        public RegMonitorNode(string regAddr)
        {
            _name = regAddr;
            NodeInfo = new OscMonitorNodeInfo();
        }

        public override bool IsSelected { get; set; }
        internal override bool HasChildNodes() { return false; }
        internal override bool IsLeafNode() { return true; }
        public override string Comment { get; set; }
        public override bool IsExistChild() { return false; }
        public override bool IsSame(OscMonitorNode node) { return node is RegMonitorNode && node.GetName(true) == _name; }
        public override List<OscMonitorNode> Childs { get { return _childs; } set { _childs = value; } }
        public override string GetName(bool fullName = false) { return _name; }
        public override List<OscMonitorNode> GetVals() { return new List<OscMonitorNode> { this }; }
        public override string GetDataType() { return RegInfo.DataType; }
    }

    /// <summary>
    /// Which list the add-to-oscilloscope dialog shows.
    /// </summary>
    internal enum ViewState
    {
        Registers,
        Variables,
    }
}
