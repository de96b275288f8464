/*
 * Holds a function's descriptive text fields as a value type, while CreateCommentCode reads none
 * of them and returns null.
 */
using System;
using System.Runtime.CompilerServices;

namespace CCompiler.Base {
    /// <summary>
    /// 函数注释信息
    /// </summary>
    public struct FuncBlockInfoStruct {
        public string Name;
        public string Version;
        public string Author;
        public string CreateDate;
        public string Comment;
        public string TransferPoint;

        /// <summary>
        /// 将函数的注释信息生成为注释代码头。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CreateCommentCode() {
            // Callers receive null here, so any use of the header must tolerate null.
            return null;
        }
    }
}
