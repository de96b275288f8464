using static FuncBlockModule.Common.DefineDelegate;
using System;

namespace FuncBlockModule.Core.SourceNS.TempFuncBlockManager
{
    // 临时功能块类，只在LAD程序使用，因为这些功能块不会在PLC上编译
    public class TempFuncBlock
    {
        //方法编号
        private UInt16 _mFuncID;

        // 方法源代码
        private string _mSourceCode;

        // 方法CRC
        private string _CRC;

        private DelegateGetString _FuncGetFuncSB;

        //方法名
        public string FuncBlockName;

        // 关联的内部函数名称
        private string _mLinkInstName;

        internal string GetLinkInstName()
        {
            return _mLinkInstName;
        }

        internal UInt16 GetBlockId()
        {
            return this._mFuncID;
        }

        // 方法源代码
        public string SourceCode
        {
            get
            {
                // The delegate's text taken at construction, with its names renumbered since;
                // null if the delegate passed to the constructor was null.
                return _mSourceCode;
            }
        }

        public TempFuncBlock(string mPartFuncBlockName, string CRC, string mLinkInstName, DelegateGetString mfunc)
        {
            FuncBlockName = mPartFuncBlockName;
            _CRC = CRC;
            _mLinkInstName = mLinkInstName;
            _FuncGetFuncSB = mfunc;
            _mSourceCode = mfunc?.Invoke();
        }

        // 设置功能块编号
        internal void SetBlockId(UInt16 newID)
        {
            // Renaming is plain text replacement, so "temp_1" also rewrites the start of
            // "temp_12"; while the source is null only the id changes.
            if (this._mSourceCode != null)
            {
                this._mSourceCode = this._mSourceCode.Replace("temp_" + _mFuncID, "temp_" + newID);
            }
            _mFuncID = newID;
        }

        // 获取方法源代码长度
        internal int GetFuncIndex()
        {
            // Throws if the block has no source.
            return SourceCode.Length;
        }
    }
}
