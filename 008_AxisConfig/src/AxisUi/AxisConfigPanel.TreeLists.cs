/*
 * This part of AxisConfigPanel covers tree list views built from ConfigGroup objects, using the
 * BrightIdeasSoftware tree list. It includes cell edit, formatting and tooltip handlers, input and
 * menu events, and save and read entry points. It also has helpers that map AxisConfigNode items
 * to ConfigRegData register blocks, which hold short values for registers or booleans for coils.
 * Read and write methods come in pairs: one returns a list of ConfigRegData ranges, and a Try
 * variant returns the affected nodes and error messages through out parameters along with a bool
 * result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ConfigDataStores;
using BrightIdeasSoftware;
using AxisConfig.Common;
using AxisConfig;
using AxisConfig.Comm;
using AxisNodes;

namespace AxisUi
{
    partial class AxisConfigPanel
    {
        /// <summary>
        /// One TreeListView is made per ConfigGroup.
        /// </summary>
        private TreeListView createTlv(ConfigGroup group)
        {
            return null;
        }

        private void setOlvValue(TreeListView tlv)
        {
        }

        private void startCellEdit(CellEditEventArgs e)
        {
        }

        //color
        private void formatCell(FormatCellEventArgs e)
        {
        }

        private void showCellToolTip(ToolTipShowingEventArgs e)
        {
        }

        private string highlightMatch(string str)
        {
            return null;
        }

        private bool canEditCell(CellEditEventArgs c)
        {
            return true;
        }

        /// <summary>
        /// Apply and finish both take the specific tree list along with the edit arguments, since
        /// the panel holds several tree lists.
        /// </summary>
        private void applyCellEdit(TreeListView tlv, CellEditEventArgs e)
        {
        }

        private void finishCellEdit(TreeListView tlv, CellEditEventArgs e)
        {
        }

        private void onInputChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ShowStyleEnum is nested in AxisConfig.BaseDataType, and the text is checked against one
        /// of its values.
        /// </summary>
        private bool matchesShowStyle(string text, AxisConfig.BaseDataType.ShowStyleEnum style)
        {
            return true;
        }

        private void refreshNode(AxisConfigNode node)
        {
        }

        private void onInputConfirmed(object sender, EventArgs e)
        {
        }

        private void onMenuItemClick(object sender, EventArgs e)
        {
        }

        public void SaveConfig()
        {
        }

        public void ReadConfig()
        {
        }

        public void ApplyRegData(List<ConfigRegData> regs)
        {
        }

        private void refreshTabs()
        {
        }

        public int GetSelectedIndex()
        {
            return 0;
        }

        public int GetRowCount()
        {
            return 0;
        }

        private string getNodeKey(AxisConfigNode node)
        {
            return null;
        }

        private string findNodeName(List<NamedValues.NamedValue> values, string name)
        {
            return null;
        }

        private void setNodeValue(AxisConfigNode node, string value)
        {
        }

        private string getNodeValue(AxisConfigNode node)
        {
            return null;
        }

        /// <summary>
        /// Both out arrays match the RegData and CoilData fields of ConfigRegData, and both are
        /// assigned on every return.
        /// </summary>
        private void readNodeData(AxisConfigNode node, out short[] regData, out bool[] coilData)
        {
            regData = null;
            coilData = null;
        }

        private ConfigRegData findRegData(AxisConfigNode node)
        {
            return null;
        }

        /// <summary>
        /// Holding and input registers are exposed by separate methods, each returning a list of
        /// ConfigRegData.
        /// </summary>
        public List<ConfigRegData> GetHoldingRegisters()
        {
            return null;
        }

        public List<ConfigRegData> GetInputRegisters()
        {
            return null;
        }

        /// <summary>
        /// The bool result and the two out lists let callers get nodes and errors in one call
        /// without exceptions.
        /// </summary>
        public bool TryReadItems(out List<AxisConfigNode> nodes, out List<string> errors)
        {
            nodes = null;
            errors = null;
            return true;
        }

        public List<ConfigRegData> GetReadRanges()
        {
            return null;
        }

        /// <summary>
        /// This follows the same pattern as TryReadItems, but works on ranges.
        /// </summary>
        public bool TryReadRanges(out List<AxisConfigNode> nodes, out List<string> errors)
        {
            nodes = null;
            errors = null;
            return true;
        }

        public List<ConfigRegData> GetWriteRanges()
        {
            return null;
        }

        /// <summary>
        /// This is the write-side partner of TryReadRanges.
        /// </summary>
        public bool TryWriteRanges(out List<AxisConfigNode> nodes, out List<string> errors)
        {
            nodes = null;
            errors = null;
            return true;
        }

        private void updateRegCache()
        {
        }
    }
}
