/*
 * Holds a serializable list of ConfigBlock entries that belongs to a ProjectWorkspace, and offers
 * lookup by name, adding blocks and instances, a text summary, and Load and Save.
 */
using System;
using System.Collections.Generic;

namespace ConfigStorage
{
    [Serializable]
    internal class ConfigBlockStore
    {
        /// <summary>
        /// NonSerialized, so the workspace reference is not written out and is null right after
        /// deserialization.
        /// </summary>
        [NonSerialized]
        private MachineControl.Workspace.ProjectWorkspace owner;
        public List<PeltaRo.App.XCPLC.CfgFuncB.ConfigBlock> Blocks;

        public ConfigBlockStore(MachineControl.Workspace.ProjectWorkspace owner)
        {
        }
        public PeltaRo.App.XCPLC.CfgFuncB.ConfigBlock FindBlock(string Name)
        {
            return null;
        }
        public void AddBlock(string name, int deviceTypeID, int index)
        { }
        public void AddInstance(PeltaRo.App.XCPLC.CfgFuncB.ConfigInstTypeEnum g, int deviceTypeID, int index)
        {
        }
        public string GetSummary()
        { return null; }
        public void Load()
        {
        }
        public void Save()
        {
        }
    }
}
