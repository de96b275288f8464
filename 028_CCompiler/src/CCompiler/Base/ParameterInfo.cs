/*
 * Holds ParameterInfo entries in a List subclass with a four-parameter limit constant, and two
 * subclasses add no members. TransToInstInfo and Trans return default structs and CopyParamLst
 * returns null, ignoring their arguments.
 */
using Support.InstInfoNS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace CCompiler.Base {
    /// <summary>
    /// MAXParameterCount is only a constant; nothing here checks Count against it, so Add accepts a
    /// fifth entry.
    /// </summary>
    public class ParameterInfoLst : List<ParameterInfo> {

        /// <summary>
        /// 一个函数最多只能有4个参数
        /// </summary>
        public const int MAXParameterCount = 4;

        /// <summary>
        /// needDefaultParam is not read, so either value yields an empty list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ParameterInfoLst(bool needDefaultParam = false) {
        }

        /// <summary>
        /// 将操作数转换为操作数结构体
        /// </summary>
        /// <param name="operatorCode"></param>
        /// <param name="operatorStr"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dll_InstInfoStruct TransToInstInfo(ushort operatorCode, string operatorStr) {
			// Every field of the returned struct holds its type's default value.
			return default(Dll_InstInfoStruct);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Operand_InfoStruct Trans(ParameterInfo d) {
            return default(Operand_InfoStruct);
        }


        /// <summary>
        /// 复制一个参数表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ParameterInfoLst CopyParamLst(ParameterInfoLst param) {
            // Callers get null, not a copy.
            return null;
        }
    }

    /// <summary>
    /// 默认参数表，参数偏移量都是0.
    /// 注意，只允许寄存器存放参数，而这种寄存器数量是固定的。
    /// </summary>
    public class DMConstParameterInfoLst : ParameterInfoLst {
    }

    /// <summary>
    /// 16位偏移量的参数表。适合于标准
    /// </summary>
    public class IEC_C_ConstParameterInfoLst : ParameterInfoLst {
    }
}
