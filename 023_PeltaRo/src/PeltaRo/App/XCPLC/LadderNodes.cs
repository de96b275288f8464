/*
 * Defines the serializable records for a saved ladder diagram. Line segments and instruction nodes
 * each carry a row and a column. A container holds the cursor position, the raw lists, extension
 * data, extended instruction info and compressed text forms of these. Split rebuilds
 * position-keyed lookups from the two raw lists and skips nodes that have no instruction and no
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Drawing;

namespace PeltaRo.App.XCPLC
{
    [Serializable]
    public struct LadderLine
    {
        public int Row;
        public int Column;
        public byte LineType;

        internal bool Matches(LadNode n)
        {
            return true;
        }
    }

    [Serializable]
    public struct LadderNode
    {
        public int Row;
        public int Column;
        public byte ConnectionType;
        public byte NodeType;
        public string Inst;

        internal bool Accepts(LadNode n)
        {
            return true;
        }
    }

    #region 保存梯形图的结构
    [Serializable]
    public struct SaveLadNodesStruct
    {
        /// <summary>
        /// 当前光标行
        /// </summary>
        public int CurRowIndex;

        /// <summary>
        /// 当前光标列
        /// </summary>
        public int CurColIndex;

        /// <summary>
        /// 存放线
        /// </summary>
        public List<LadderLine> LadNodesLineArr;

        /// <summary>
        /// 存放指令
        /// </summary>
        public List<LadderNode> LadNodesArr;

        /// <summary>
        /// 扩展数据
        /// </summary>
        public List<InstDataZone> LadNodesExtendDataArr;

        /// <summary>
        /// 指令的扩展描述
        /// </summary>
        public List<InstExInfo> LadNodesInstExInfoArr;

        /// <summary>
        /// 压缩的线
        /// </summary>
        public string CompressLines;

        /// <summary>
        /// 压缩的指令
        /// </summary>
        public string CompressLadNodes;

        /// <summary>
        /// 压缩的扩展数据
        /// </summary>
        public string CompressExtendData;

        private static CollectionsUtil.Selector<LadNode, LadNode> DD;

        internal void ResetState()
        {
        }

        private void UpdateCompressedData()
        {
        }

        private string BuildExtendText(List<InstDataZone> extendArr)
        {
            return null;
        }

        private List<InstExInfo> ToInstExInfoList(Dictionary<string, InstExInfo> customInstDic)
        {
            return null;
        }

        private void ClearAll()
        {
        }

        private static void ApplyF1(InstDataZone idz, string Dvalue)
        {
        }

        private static void ApplyF2(InstDataZone idz, string Fvalue)
        {
        }

        internal void Read(LadderOperands.LadderOperand operand, bool recompress)
        {
        }

        /// <summary>
        /// Builds fresh dictionaries from grid cell to line and to node. Point is built as (Column,
        /// Row), so X is the column and Y the row: a line at row 2, column 5 goes under Point(5,
        /// 2). Both lists must be non-null, or the foreach or the Count read throws.
        /// </summary>
        internal void Split(out Dictionary<Point, LadderLine> cllpDict, out Dictionary<Point, LadderNode> clnpDict)
        {
            cllpDict = new Dictionary<Point, LadderLine>();
            clnpDict = new Dictionary<Point, LadderNode>();
            foreach (var line in this.LadNodesLineArr)
            {
                // Dictionary.Add throws ArgumentException on a repeated key, so two lines in the
                // same cell make Split fail instead of keeping the later line.
                cllpDict.Add(new Point(line.Column, line.Row), line);
            }
            for (int i = 0; i < this.LadNodesArr.Count; i++)
            {
                var node = this.LadNodesArr[i];

                // Only an exact empty string counts here; a node whose Inst is null with
                // ConnectionType 0 does not match and is still added.
                if (node.Inst == "" && node.ConnectionType == 0)
                {
                    continue;
                }
                clnpDict.Add(new Point(node.Column, node.Row), node);
            }
        }

        internal void Write(LadderOperands.LadderOperand nlci, object sender)
        {
        }

        private void FlushOperand(LadderOperands.LadderOperand nlci)
        {
        }

        private static LadNode FindRoot(LadNode d)
        {
            return default;
        }
    }
    #endregion
}
