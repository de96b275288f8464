/*
 * Saves and loads a list of function blocks by name: SaveToFile copies each block's Info.Name into
 * FuncBlockNameArr, stamps the list version and hands the list to ProgModuleManager.LibMgt to
 * write; ReadFromFile reads each listed name back through ProgModuleManager.FuncBlockManager in
 * list order.
 */
using FuncBlockModule.Core.SourceNS.FuncBlockManager;
using FuncBlockModule.Others;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FuncBlockModule.SeriableFile.SourceFile
{
    [Serializable]
    public struct SeriableFuncBlock
    {
        public const int CurVersion = 8;

        public int Version;

        public FuncBlockDesStruct Info;

        public string SourceCode;

        public byte[] ObjCode;
    }

    [Serializable]
    public class SeriableFuncBlockLst
    {
        public const int CurVersion = 1;

        public int Version;

        public List<string> FuncBlockNameArr;

        //----------------------------------------------------------------------------

        internal bool SaveToFile(FuncBlockArrayList mFuncBlockArr, int projVersion, bool IsBinXML)
        {
            //存储函数组件到LibSourceLst文件
            FuncBlockNameArr = new List<string>();
	        for (int i = 0; i < mFuncBlockArr.Count; i++)
            {
                FuncBlock funcBlock = mFuncBlockArr.GetByIndex(i);
                FuncBlockNameArr.Add(funcBlock.Info.Name);
            }

            // Stamped before the write so the saved list records CurVersion, which is 1.
            Version = CurVersion;

            return ProgModuleManager.LibMgt.SaveToFile(projVersion, this, IsBinXML);
        }

        internal bool ReadFromFile(out FuncBlockArrayList funcBlockArr, ref bool needUpgradeTip, bool IsBinXML, out string errStr)
        {
            //读取的时候, 有些文件可能在v1版本, 读取升级后没有.ok, 需要提示保存.
            needUpgradeTip = false;
            funcBlockArr = new FuncBlockArrayList();

            // FuncBlockNameArr must be non-null here; the upgrade flag was reset above and is
            // passed by ref into every per-block read.
            for (int i = 0; i < FuncBlockNameArr.Count; i++)
            {
                FuncBlock funcBlock;
                if (!ProgModuleManager.FuncBlockManager.ReadFuncBlockFromFile(FuncBlockNameArr[i], ref needUpgradeTip, IsBinXML, out funcBlock, out errStr))
                {
                    // The first failed read stops the loop; funcBlockArr keeps the blocks read so
                    // far and errStr comes from that read.
                    return false;
                }

                funcBlockArr.Add(funcBlock);
            }

            errStr = "";
            return true;
        }
    }
}
