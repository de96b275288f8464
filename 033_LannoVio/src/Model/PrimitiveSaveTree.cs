using System;
using System.Xml.Serialization;

namespace LannoVio.Model
{
    /// <summary>
    /// 保存各个图元，主要用于保存、打开比较方便
    /// </summary>
    [Serializable]
    public class PrimitiveSaveTree
    {


        /// <summary>
        /// Row of the cell, counted from 0 as the rule errors are. It pairs with ColumnIndex to
        /// rebuild the Point key.
        /// </summary>
        int _rowIndex;
        /// <summary>
        /// 行
        /// </summary>
        public int RowIndex { get { return _rowIndex; } set { _rowIndex = value;  } }

        /// <summary>
        /// Column of the cell. Together with RowIndex it must be unique within one chart, or keys
        /// clash when the dictionary is rebuilt.
        /// </summary>
        int _columnIndex;
        /// <summary>
        /// 列
        /// </summary>
        public int ColumnIndex { get { return _columnIndex; } set { _columnIndex = value; } }

        /// <summary>
        /// The type is kept as a value so the concrete Primitive subclass can be chosen again on
        /// open.
        /// </summary>
        PrimitiveType _primitiveType;
        /// <summary>
        /// 图缘类型
        /// </summary>
        public PrimitiveType PrimitiveType
        {
            get { return _primitiveType; }
            set { _primitiveType = value; }
        }

        /// <summary>
        /// Meaningful only for node types; lines have no number, so 0 is written for them.
        /// </summary>
        int _primitiveNum;
        /// <summary>
        /// 图元编号
        /// </summary>
        public int PrimitiveNum
        {
            get { return _primitiveNum; }
            set { _primitiveNum = value; }
        }

        /// <summary>
        /// Plain text without the number, matching GraphicsNode.Comment; it may be null for lines.
        /// </summary>
        string _primitiveComment;
        /// <summary>
        /// 图元注释
        /// </summary>
        public string PrimitiveComment
        {
            get { return _primitiveComment; }
            // The public setters here and on the other properties are needed because XmlSerializer
            // only writes public read-write properties.
            set { _primitiveComment = value; }
        }

        /// <summary>
        /// 默认XML序列化需要默认构造函数
        /// </summary>
        public PrimitiveSaveTree( )
        {
        }
        /// <summary>
        /// 有参数的构造函数
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <param name="type">类型</param>
        public PrimitiveSaveTree(int row, int column, PrimitiveType type)
        {
            RowIndex = row;
            ColumnIndex = column;
            PrimitiveType = type;
        }


        /// <summary>
        /// 有参数的构造函数
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <param name="type">类型</param>
        /// <param name="num">编号</param>
        /// <param name="comment">注释</param>
        public PrimitiveSaveTree(int row, int column, PrimitiveType type, int num, string comment)
        {
            RowIndex = row;
            ColumnIndex = column;
            PrimitiveType = type;
            PrimitiveNum = num;
            PrimitiveComment = comment;
        }
    }
}
