using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace CCompiler.Base {
    /// <summary>
    /// 函数签名
    /// void rt_binary_search(void *key, void *baction, unsigned long count, unsigned long size, short struc *result);
    /// rt_binary_search为名字
    /// </summary>
    public partial class FunctionSignStruct {
        public string SourceName;
        /// <summary>
        /// Holds at most four entries, the cap set by ParameterInfoLst.MAXParameterCount.
        /// </summary>
        public ParameterInfoLst ParameterInfo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FunctionSignStruct() {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FunctionSignStruct(string name, ParameterInfoLst param) {
        }

        /// <summary>
        /// 生成一般函数格式
        /// 如：fun(u32 a, u32 b)
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CreateFunctionSignString() {
            return null;
        }

        /// <summary>
        /// The longest type string sets the column width, so every parameter name starts in the
        /// same column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int CalcMaxTypeLenth(List<string> typeStrList) {
            return 0;
        }

        /// <summary>
        /// Pads each entry in place to maxStrLen, so retList is changed rather than copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormatList(List<string> retList, int maxStrLen) {
        }

        /// <summary>
        /// 处理typeStr，使其与maxStrLen对齐
        /// 并加上name，最后返回
        /// </summary>
        /// <param name="typeStr"></param>
        /// <param name="maxStrLen"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GeneratorTypeNameString(string typeStr, int maxStrLen) {
            // Example: with maxStrLen 5, type "u8" is padded to "u8   " before the name is
            // appended, lining it up with a "u32" entry.
            return null;
        }


        /// <summary>
        /// %d  %*f  自动从左向右对齐
        /// %-d %-*f 强制向左对齐
        /// %.4f    默认向右对齐，保留4位小数
        /// %d    %d  %*f %*f
        /// (len1, len2, len3, len3, len1, len2, len3, len3)
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GenerateFormatString(int typeLenCount, int nameLenCount,
            int inoutTypeLenCount, int inoutNameLenCount,
            int maxTypeLen,
            int maxInoutTypeLen) {
            return null;
        }

        /// <summary>
        /// 生成main.c文件中的函数头代码段
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CreateMainHeadCode() {
            // The main.c pieces are the function header, the parameter printing and the
            // description; each builds one separate snippet of the test program.
            return null;
        }



        /// <summary>
        /// 生成main.c文件中的函数参数代码段
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CreateMainParamCode() {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CreateMainDescription() {
            return null;
        }


    }
}
