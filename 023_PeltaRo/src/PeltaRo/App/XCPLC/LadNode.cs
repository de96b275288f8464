using System;
using System.Collections.Generic;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// One cell of a ladder rung: its operands' comments and whether it is enabled.
    /// </summary>
    [Serializable]
    public struct LadNode
    {
        /// <summary>The comments of the registers the node names, one per operand.</summary>
        public List<LadNodeComment> RegComment;

        /// <summary>The comment of the coil the node drives, if it is a coil.</summary>
        public LadNodeComment CoilComment;

        public bool IsEnable;

        /// <summary>True when the node names registers rather than a coil.</summary>
        public bool IsReg()
        {
            return RegComment != null;
        }
    }

    /// <summary>
    /// A comment on one operand of a ladder node.
    /// </summary>
    [Serializable]
    public class LadNodeComment
    {
        public int Index;

        public string Comment;
    }
}
