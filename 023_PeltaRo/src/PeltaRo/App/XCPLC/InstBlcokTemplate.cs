/*
 * Serializable template for an instruction block. It carries a name, a version, ladder lines and
 * nodes, and per-group configs recording which instructions each group holds and how far they may
 * be edited. The named constructor sets only Name, so the lists stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// <para>指令模板类</para> 
    /// </summary>
    [Serializable]
    public class InstBlcokTemplate
    {
        /// <summary>
        /// Inst and Operator are separate bits, so InstAndOp = 1 | 2 = 3; User is 1 &lt;&lt; 2 = 4,
        /// while Advanced is the plain value 100 rather than a single bit.
        /// </summary>
        public enum EditLevelEnum : int
        {
            /// <summary>
            /// 不允许编辑
            /// </summary>
            Forbid = 0,
            /// <summary>
            /// 仅允许编辑指令
            /// </summary>
            Inst = 1,
            /// <summary>
            /// 仅允许编辑操作数
            /// </summary>
            Operator = 2,
            /// <summary>
            /// 允许编辑指令和操作数
            /// </summary>
            InstAndOp = EditLevelEnum.Inst | EditLevelEnum.Operator,
            /// <summary>
            /// 允许用户编辑和自由编辑
            /// </summary>
            User = 1 << 2,
            /// <summary>
            /// 允许自由编辑
            /// </summary>
            Advanced = 100
        }

        [Serializable]
        public struct InstItem
        {
            public EditLevelEnum EditLevel;
            public bool IsIn;
            public List<string> InstNames;
        } //记录指令模板中每一个GPIndex包含的每个指令的权限信息

        [Serializable]
        public struct Config
        {
            /// <summary>
            /// These are the group index this config applies to and the editing, row and column
            /// values kept with it.
            /// </summary>
            public int GPIndex;
            public int EditIndex;
            public int R;
            public int C;
            public List<InstItem> InstArr;
        } //只记录功能块模板中每一个GPIndex包含的具体指令的权限信息

        /// <summary>
        /// Defaults to 0.0 under either constructor.
        /// </summary>
        public double Version = 0.0;
        public string Name;
        public List<LadderLine> LadNodesLineArr;
        public List<LadderNode>
            LadNodesArr;
        public List<Config> ConfigArr;

        public InstBlcokTemplate(string TemplateName)
        {
            Name = TemplateName;
        }

        public InstBlcokTemplate()
        {
        }
    }
}
