using System;
using System.Collections.Generic;

namespace LannoVio.Model
{
    /// <summary>
    /// 图元类，最顶层抽象基类
    /// </summary>
    [Serializable]
    public abstract class Primitive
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
        /// nodeNum is not stored, so Num stays 0 and Type keeps its default until they are set
        /// elsewhere.
        /// </summary>
        public NodeStart(int nodeNum)
        {
           
        }
    }

    [Serializable]
    public class NodeCommon : GraphicsNode
    {
        /// <summary>
        /// nodeNum is not stored; Num keeps its default value of 0.
        /// </summary>
        public NodeCommon(int nodeNum)
        {
            
        }
    }

    [Serializable]
    public class NodeCondition : GraphicsNode
    {
        /// <summary>
        /// nodeNum is not stored; Num keeps its default value of 0.
        /// </summary>
        public NodeCondition(int nodeNum)
        {
           
        }
    }

    [Serializable]
    public class NodeJump : GraphicsNode
    {
        /// <summary>
        /// nodeNum is not stored; Num keeps its default value of 0.
        /// </summary>
        public NodeJump(int nodeNum)
        {
            
        }
    }

    [Serializable]
    public class NodeEnd : GraphicsNode
    {
        /// <summary>
        /// Unlike the other nodes, the end node takes no number.
        /// </summary>
        public NodeEnd()
        {
           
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
           
        }
    }
    [Serializable]
    public class LineSelectEnterMiddle : GraphicsLine
    {
        public LineSelectEnterMiddle()
        {
           
        }
    }
    [Serializable]
    public class LineSelectEnterRight : GraphicsLine
    {
        public LineSelectEnterRight()
        {
           
        }
    }
    [Serializable]
    public class LineSelectExitLeft : GraphicsLine
    {
        public LineSelectExitLeft()
        {
            
        }
    }
    [Serializable]
    public class LineSelectExitMiddle : GraphicsLine
    {
        public LineSelectExitMiddle()
        {
            
        }
    }
    [Serializable]
    public class LineSelectExitRight : GraphicsLine
    {
        public LineSelectExitRight()
        {
           
        }
    }
    [Serializable]
    public class LineParallelEnterLeft : GraphicsLine
    {
        public LineParallelEnterLeft()
        {
           
        }
    }
    [Serializable]
    public class LineParallelEnterMiddle : GraphicsLine
    {
        public LineParallelEnterMiddle()
        {
           
        }
    }
    [Serializable]
    public class LineParallelEnterRight : GraphicsLine
    {
        public LineParallelEnterRight()
        {
           
        }
    }
    [Serializable]
    public class LineParallelExitLeft : GraphicsLine
    {
        public LineParallelExitLeft()
        {
           
        }
    }
    [Serializable]
    public class LineParallelExitMiddle : GraphicsLine
    {
        public LineParallelExitMiddle()
        {
           
        }
    }
    [Serializable]
    public class LineParallelExitRight : GraphicsLine
    {
        public LineParallelExitRight()
        {
            
        }
    }
    /// <summary>
    /// 竖线
    /// </summary>
    [Serializable]
    public class LineVerticalBar : GraphicsLine
    {
        /// <summary>
        /// Type and DataStreamDirs stay at their defaults here.
        /// </summary>
        public LineVerticalBar()
        {
            
        }
    }
    /// <summary>
    /// 横线
    /// </summary>
    [Serializable]
    public class LineHorizontalBar : GraphicsLine
    {
        /// <summary>
        /// Type and DataStreamDirs stay at their defaults here.
        /// </summary>
        public LineHorizontalBar()
        {
            
        }
    }
    /// <summary>
    /// 双竖线
    /// </summary>
    [Serializable]
    public class LineDoubleBar : GraphicsLine
    {
        /// <summary>
        /// Type and DataStreamDirs stay at their defaults here.
        /// </summary>
        public LineDoubleBar()
        {
          
        }
    }
    #endregion
}
