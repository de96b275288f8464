/*
 * Carries a semantic-check failure as an exception. Each constructor records a SemError and,
 * depending on the overload, also a row and column or a module name. The property setters are
 * private, so Err, ErrRow and ErrCol are fixed once the constructor returns.
 */
using System;

namespace Compile.CheckRules.SemRule
{
    /// <summary>
    /// 语义检查异常
    /// </summary>
    internal class SemException : Exception
    {
        public string ErrModuleName;

        private SemError err;

        private int errCol;

        private int errRow;

        public SemError Err
        {
            get { return err; }
            private set { err = value; }
        }

        public int ErrCol
        {
            get { return errCol; }
            private set { errCol = value; }
        }

        public int ErrRow
        {
            get { return errRow; }
            private set { errRow = value; }
        }

        /// <summary>
        /// ErrRow and ErrCol stay at 0 and ErrModuleName stays null with this overload.
        /// </summary>
        public SemException(SemError err)
        {
            Err = err;
        }

        public SemException(SemError err, int row, int col)
        {
            Err = err;
            ErrRow = row;
            ErrCol = col;
        }

        /// <summary>
        /// Row and column stay 0 here, so a handler cannot tell this position apart from a real row
        /// 0, column 0.
        /// </summary>
        public SemException(SemError err, string moduleName)
        {
            Err = err;
            ErrModuleName = moduleName;
        }
    }
}
