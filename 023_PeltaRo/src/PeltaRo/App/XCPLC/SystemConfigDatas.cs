/*
 * Serializable list of configuration items, with validation calls returning an ErrCodeEnum and a
 * private step that hands an item's value to SplitFlagBits and then drops that item.
 */
using System;
using System.Collections.Generic;
using PeltaRo.App.Common;

namespace PeltaRo.App.XCPLC
{
    [Serializable]
    public class SystemConfigDatas : List<SystemConfigData>
    {
        public void iniConfigData()
        {

        }

        internal ErrCodeEnum ValidateConfig(MachineControl.Workspace.ProjectWorkspace workspace, SystemConfigDatas datas)
        {
            return ErrCodeEnum.Ok;
        }

        internal ErrCodeEnum ValidateItem(MachineControl.Workspace.ProjectWorkspace workspace)
        {
            return ErrCodeEnum.Ok;
        }

        /// <summary>
        /// Works on the list passed in, not necessarily this one. It reads the value before
        /// RemoveAt, because afterwards the item is gone. It returns that same list, changed in
        /// place. An index outside 0..Count-1 makes the List indexer throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private SystemConfigDatas ExpandFlagItem(SystemConfigDatas datas, int index)
        {
            int val = datas[index].ItemVal;
            this.SplitFlagBits(datas, val);
            datas.RemoveAt(index);
            return datas;
        }

        private void SplitFlagBits(SystemConfigDatas datas, int value)
        {
        }
    }
}
