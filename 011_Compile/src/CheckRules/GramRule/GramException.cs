/*
 * Carries a grammar check failure as a GramError, optionally with the row and column where it was
 * found.
 */
using System;


namespace Compile.CheckRules.GramRule
{
    class GramException : Exception
    {
        public GramError Err { get; private set; }
        public int RowIndex { get; private set; }
        public int ColIndex { get; private set; }

        public GramException(GramError err,int rowIndex,int colIndex)
        {
            this.Err = err;
            this.RowIndex = rowIndex;
            this.ColIndex = colIndex;
        }

        /// <summary>
        /// With this constructor, RowIndex and ColIndex keep their default value of 0.
        /// </summary>
        public GramException(GramError err)
        {
            this.Err = err;
        }

    }
}
