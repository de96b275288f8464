using System;
using System.Collections.Generic;

namespace LannoVio.Model
{
    /// <summary>
    /// 图元类，最顶层抽象基类
    /// </summary>
    [Serializable]
    public abstract partial class Primitive
    {
        /// <summary>
        /// Set only through the protected setter of Type, so only subclasses can change a
        /// primitive's kind.
        /// </summary>
        PrimitiveType _type;
        /// <summary>
        /// 图元类型
        /// </summary>
        public PrimitiveType Type
        {
            get { return _type; }
            protected set { _type = value; }
        }

       

        /// <summary>
        /// 数据流向 （图元四周的[上下左右]数据流向）
        /// </summary>
        /// <summary>Grid position (column, row) of the primitive; the chart keeps it equal to its key.</summary>
        public System.Drawing.Point Position { get; set; }

        List<Directions> _dataStreamDirs;

        /// <summary>
        /// One flow direction per side of the cell: up, down, left and right. The list starts out
        /// null until a subclass assigns it.
        /// </summary>
        public List<Directions> DataStreamDirs
        {
            get { return _dataStreamDirs; }
            protected set { _dataStreamDirs = value; }
        }

       
    }

    /// <summary>
    /// 图形节点类
    /// </summary>
    [Serializable]
    public abstract class GraphicsNode : Primitive
    {
        #region  图元属性

        /// <summary>
        /// The number is kept apart from Comment, which never includes it.
        /// </summary>
        int _num;
        /// <summary>
        /// 图元编号
        /// </summary>
        public int Num { get { return _num; } set { _num = value;  } }

        string _comment;
        /// <summary>
        /// 图元备注，不包含编号
        /// </summary>
        public string Comment { get { return _comment; } set { _comment = value; } }
        
        #endregion
    }

    /// <summary>
    /// 跳转线的类
    /// </summary>
    [Serializable]
    public abstract class GraphicsLine : Primitive
    {
    }


    #region  以下是具体的图元类
    /// <summary>
    /// Every concrete primitive is marked Serializable because the base classes are, so the binary
    /// format can write out the whole grid.
    /// </summary>
    [Serializable]
    public class NodeStart :GraphicsNode
    {
        /// <summary>
        /// Sets the kind and the step number.
        /// </summary>
        public NodeStart(int nodeNum)
        {
            Type = PrimitiveType.NodeStart;
            Num = nodeNum;
        }
    }

    [Serializable]
    public class NodeCommon : GraphicsNode
    {
        /// <summary>
        /// Sets the kind and the step number.
        /// </summary>
        public NodeCommon(int nodeNum)
        {
            Type = PrimitiveType.NodeCommon;
            Num = nodeNum;
        }
    }

    [Serializable]
    public class NodeCondition : GraphicsNode
    {
        /// <summary>
        /// Sets the kind and the step number.
        /// </summary>
        public NodeCondition(int nodeNum)
        {
            Type = PrimitiveType.NodeCondition;
            Num = nodeNum;
        }
    }

    [Serializable]
    public class NodeJump : GraphicsNode
    {
        /// <summary>
        /// Sets the kind and the step number.
        /// </summary>
        public NodeJump(int nodeNum)
        {
            Type = PrimitiveType.NodeJump;
            Num = nodeNum;
        }
    }

    [Serializable]
    public class NodeEnd : GraphicsNode
    {
        /// <summary>
        /// The end node is drawn without a number of its own; NodeEnd(int) records the step it ends.
        /// </summary>
        public NodeEnd()
        {
            Type = PrimitiveType.NodeEnd;
        }

        public NodeEnd(int nodeNum) : this()
        {
            Num = nodeNum;
        }
    }
    /// <summary>
    /// Lines carry no number or comment, so only their type and position identify them.
    /// </summary>
    [Serializable]
    public class LineSelectEnterLeft : GraphicsLine
    {
        public LineSelectEnterLeft()
        {
            Type = PrimitiveType.LineSelectEnterLeft;
        }
    }
    [Serializable]
    public class LineSelectEnterMiddle : GraphicsLine
    {
        public LineSelectEnterMiddle()
        {
            Type = PrimitiveType.LineSelectEnterMiddle;
        }
    }
    [Serializable]
    public class LineSelectEnterRight : GraphicsLine
    {
        public LineSelectEnterRight()
        {
            Type = PrimitiveType.LineSelectEnterRight;
        }
    }
    [Serializable]
    public class LineSelectExitLeft : GraphicsLine
    {
        public LineSelectExitLeft()
        {
            Type = PrimitiveType.LineSelectExitLeft;
        }
    }
    [Serializable]
    public class LineSelectExitMiddle : GraphicsLine
    {
        public LineSelectExitMiddle()
        {
            Type = PrimitiveType.LineSelectExitMiddle;
        }
    }
    [Serializable]
    public class LineSelectExitRight : GraphicsLine
    {
        public LineSelectExitRight()
        {
            Type = PrimitiveType.LineSelectExitRight;
        }
    }
    [Serializable]
    public class LineParallelEnterLeft : GraphicsLine
    {
        public LineParallelEnterLeft()
        {
            Type = PrimitiveType.LineParallelEnterLeft;
        }
    }
    [Serializable]
    public class LineParallelEnterMiddle : GraphicsLine
    {
        public LineParallelEnterMiddle()
        {
            Type = PrimitiveType.LineParallelEnterMiddle;
        }
    }
    [Serializable]
    public class LineParallelEnterRight : GraphicsLine
    {
        public LineParallelEnterRight()
        {
            Type = PrimitiveType.LineParallelEnterRight;
        }
    }
    [Serializable]
    public class LineParallelExitLeft : GraphicsLine
    {
        public LineParallelExitLeft()
        {
            Type = PrimitiveType.LineParallelExitLeft;
        }
    }
    [Serializable]
    public class LineParallelExitMiddle : GraphicsLine
    {
        public LineParallelExitMiddle()
        {
            Type = PrimitiveType.LineParallelExitMiddle;
        }
    }
    [Serializable]
    public class LineParallelExitRight : GraphicsLine
    {
        public LineParallelExitRight()
        {
            Type = PrimitiveType.LineParallelExitRight;
        }
    }
    /// <summary>
    /// 竖线
    /// </summary>
    [Serializable]
    public class LineVerticalBar : GraphicsLine
    {
        /// <summary>
        /// Sets the kind; DataStreamDirs stays unset.
        /// </summary>
        public LineVerticalBar()
        {
            Type = PrimitiveType.LineVerticalBar;
        }
    }
    /// <summary>
    /// 横线
    /// </summary>
    [Serializable]
    public class LineHorizontalBar : GraphicsLine
    {
        /// <summary>
        /// Sets the kind; DataStreamDirs stays unset.
        /// </summary>
        public LineHorizontalBar()
        {
            Type = PrimitiveType.LineHorizontalBar;
        }
    }
    /// <summary>
    /// 双竖线
    /// </summary>
    [Serializable]
    public class LineDoubleBar : GraphicsLine
    {
        /// <summary>
        /// Sets the kind; DataStreamDirs stays unset.
        /// </summary>
        public LineDoubleBar()
        {
            Type = PrimitiveType.LineDoubleBar;
        }
    }
    #endregion
}
