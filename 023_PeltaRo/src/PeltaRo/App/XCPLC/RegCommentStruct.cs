/*
 * Attaches comment text to one register, keyed by register area and start address. A default
 * instance has StartAddr 0 and null ShowRegName and Comment.
 */
using System;
using Support.InstInfoNS;
using PeltaRo.App.WinForms;
using PeltaRo.App.XDPLC;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 寄存器注释结构型
    /// </summary>
    [Serializable]
    public struct RegCommentStruct
    {
        public InternalRegTypeEnum InternalRegType;

        /// <summary>
        /// 起始地址
        /// </summary>
        public int StartAddr;


        public string ShowRegName;


        public string Comment;
    }
}
