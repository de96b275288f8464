using System;

namespace Compile.CheckRules.SpecialRule
{
    /// <summary>
    /// 特殊检查时的异常
    /// </summary>
    class SpecialException : Exception
    {
        /// <summary>
        /// Set only by the constructors; the setters are private.
        /// </summary>
        public SpecialError Err { get; private set; }
        public int ColIndex { get; private set; }
        /// <summary>
        /// With the single-argument constructor, RowIndex and ColIndex keep their default of 0,
        /// which cannot be told apart from a real cell at row 0, column 0.
        /// </summary>
        public int RowIndex { get; private set; }

        /// <summary>
        /// 设置属性信息的构造方法
        /// </summary>
        /// <param name="err"></param>
        public SpecialException(SpecialError err)
        {
            this.Err = err;
        }

        /// <summary>
        /// 设置属性信息的构造方法
        /// </summary>
        /// <param name="err"></param>
        /// <param name="rowIndex"></param>
        /// <param name="colIndex"></param>
        public SpecialException(SpecialError err, int rowIndex, int colIndex)
        {
            // No message is passed to the base Exception, so Message is the framework default; the
            // detail is carried in Err.
            this.Err = err;
            this.RowIndex = rowIndex;
            this.ColIndex = colIndex;
        }
    }
}
