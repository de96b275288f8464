/*
 * AxisConfigPanel is a UserControl that shows configuration groups in tab pages of tree list
 * views. Initialize receives the root ConfigFunc, the communication interface, an AxisFunc and the
 * IP and port strings. Other methods turn ConfigGroup trees into lists of AxisConfigNode for
 * display. Two public delegate fields let the host supply how values and text are obtained.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using AxisConfig;
using AxisConfig.Common;
using AxisConfig.Comm;
using AxisNodes;

namespace AxisUi
{
    using Config = AxisConfig.Config;

    partial class AxisConfigPanel : UserControl
    {
        /// <summary>
        /// This delegate is of the AxisConfig.Func type, taking a ConfigFunc and a string and
        /// producing an int.
        /// </summary>
        public AxisConfig.Func<ConfigFunc, string, int> ValueGetter;

        /// <summary>
        /// This delegate takes a ConfigFunc and a Config and produces a string.
        /// </summary>
        public AxisConfig.Func<ConfigFunc, Config, string> TextGetter;

        public bool IsLoaded;

        public int ActiveIndex;

        private ConfigFunc rootCfg;

        /// <summary>
        /// Both lists are created at construction, so they are empty and not null before
        /// Initialize.
        /// </summary>
        private List<TreeListView> lstOlv = new List<TreeListView>();

        private AxisFunc axFun;

        private ICommApi comm;

        /// <summary>
        /// This is a list of node lists, kept separate from lstOlv, which holds the tree list
        /// views.
        /// </summary>
        private List<List<AxisConfigNode>> completeNode;

        private string ipString;

        private string portString;

        private List<ConfigRegData> writeCD = new List<ConfigRegData>();

        private ConfigDataStores.ConfigDataStore dataStore;

        private TabControl treeConfigTab;

        public void Initialize(ConfigFunc func, ICommApi comm, AxisFunc axFun, string ipString, string portString)
        {
        }

        private void InitShowNode(ConfigFunc funcList)
        {
        }

        private void showAxisCfgData(ConfigFunc func)
        {
        }

        private void createCompleteNode(ConfigGroup group)
        {
        }

        /// <summary>
        /// This takes both the current group and its parent, so it can move down nested groups.
        /// </summary>
        private void createCompleteSubNode(ConfigGroup mtria, ConfigGroup parent)
        {
        }

        private void setFollowAxisVal(ConfigFunc g)
        {
        }

        private void setGroupVal(ConfigGroup group)
        {
        }
    }
}
