using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Support.LadNodeNS;
using PeltaRo.App.Common;
using PeltaRo.App.Communication;
using PeltaRo.App.WinForms;
using PeltaRo.App.XCPLC.SequenceBlock;
using PeltaRo.App.XDPLC;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 梯形图模块序列化数据
    /// </summary>
    [Serializable]
    public struct LadModuleInfo
    {
        /// <summary>
        /// The ID marks the module inside the project; Caption is only its display name.
        /// </summary>
        public int ID;

        public string Caption;

        /// <summary>
        /// 节点编辑展示 TRUE 否则是指令表编辑展示
        /// </summary>
        public bool LadNodes_InstList;


        /// <summary>
        /// 指令表
        /// </summary>
        public string InstList;


        /// <summary>
        /// 梯形图节点数据
        /// </summary>
        public SaveLadNodesStruct LadNodes;

        /// <summary>
        /// 算术指令 重复 累加 B+ I+ TEA 数据信息
        /// </summary>
        public List<InstDataZone> InstDataZoneList;

        /// <summary>
        /// 每个指令或者触点的宽度
        /// </summary>
        public List<int> ColumnSize;

    }
}
