using System;

namespace PeltaRo.App.XCPLC.CfgFuncB
{
    /// <summary>
    /// 模板用结点类
    /// </summary>
    [Serializable]
    public struct TemplateNode
    {
        /// <summary>
        /// 名称标记
        /// </summary>
        public string Tag;

        /// <summary>
        /// 说明
        /// </summary>
        public string Description;

        /// <summary>
        /// 替换值，若为输出型的传入ConfigFunc系统变量
        /// </summary>
        public string ReplaceValue;

        /// <summary>
        /// 注释
        /// </summary>
        public string Comment;

        /// <summary>
        /// 类型
        /// </summary>
        public TemplateNodeTypeEnum Type;

        /// <summary>
        /// 普通模式下有用，实参数据，uint32
        /// </summary>
        public int NormalData;
    }
}
