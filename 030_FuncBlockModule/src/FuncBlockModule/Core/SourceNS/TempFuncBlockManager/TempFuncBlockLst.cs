/*
 * Keeps temporary function blocks in insertion order for one FunctionModule and gets them ready to
 * compile. ResetAllFuncID gives each block its list index as its ID, and through SetBlockId this
 * rewrites the "temp_" number in the block's source. Compile then hands the whole list and the
 * module's source and ELF paths to FunctionCompiler. GetTempFuncBlockLinkLst collects the blocks'
 * linked names with no repeats.
 */
using static FuncBlockModule.Common.DefineDelegate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FuncBlockModule.Core.SourceNS.TempFuncBlockManager
{
    /// <summary>
    /// 临时方法块列表
    /// 一般只存储静态临时方法
    /// </summary>
    public class TempFuncBlockLst
    {
        // 存储临时功能块列表
        List<TempFuncBlock> _FuncLst = new List<TempFuncBlock>();

        // 关联的方法块模块
        private FunctionModule _Module;

        // 构造方法
        public TempFuncBlockLst(FunctionModule Module)
        {
            // 初始化临时功能列表
            _Module = Module;
        }

        /// <summary>
        /// 获得临时方法块
        /// </summary>
        public TempFuncBlock this[int Index]
        {
            get
            {
                // An index outside 0 to Count-1 makes the list throw ArgumentOutOfRangeException.
                return _FuncLst[Index];
            }
        }

        // 方法个数
        public int Count
        {
            get
            {
                return _FuncLst.Count;
            }
        }

        // 增加一个
        public void Add(TempFuncBlock tmpFunc)
        {
            _FuncLst.Add(tmpFunc);
        }

        /// <summary>
        /// 清除所有方法块
        /// </summary>
        public void Clear()
        {
            _FuncLst.Clear();
        }

        /// <summary>
        /// 重新整理方法块顺序
        /// </summary>
        public void ResetAllFuncID(bool checkLad = true)
        {
            if (_FuncLst.Count == 0)
            {
                return;
            }

            // 重新构造整个临时方法顺序
            for (int i = 0; i < _FuncLst.Count; i++)
            {
                TempFuncBlock oldBlock = _FuncLst[i];

                // The ID is the block's position in the list: a block at index 2 whose source
                // holds "temp_5" ends up with ID 2 and "temp_2".
                UInt16 newBlockID = (ushort)i;
                oldBlock.SetBlockId(newBlockID);
            }
        }

        /// <summary>
        /// 编译这些临时方法
        /// 这里考虑频繁重置方法的情况
        /// 因此先看编译记录，如果有缓存，直接取出来使用，就不用重新调用C编译器
        /// </summary>
        public bool Compile(out string errStr)
        {
            // 编译C方法块
            errStr = string.Empty;
            // The module given to the constructor supplies the paths here, so a null module fails
            // at this call.
            bool compile_ok = FunctionCompiler.Compile(this,
                _Module.FilePath, _Module.ELFFilePath, out errStr);

            return compile_ok;
        }

        /// <summary>
        /// 获取指定临时功能块关联的内部函数名称
        /// </summary>
        public List<string> GetTempFuncBlockLinkLst()
        {
            List<string> linkStrLst = new List<string>();
            foreach (TempFuncBlock tmpFunc in _FuncLst)
            {
                string linkStr = tmpFunc.GetLinkInstName();
                // Duplicate names are skipped, so each name appears once, in first-seen order; the
                // names A, B, A give [A, B].
                if (linkStrLst.Contains(linkStr))
                {
                    continue;
                }
                linkStrLst.Add(linkStr);
            }

            return linkStrLst;
        }
    }
}
