/*
 * A list of PDO descriptions with queries over their exclusion links, sync-manager assignment,
 * sorting and duplicate checks. Exclusions are matched by comparing Index strings, not object
 * identity. A PDO counts as assigned when its Sm field holds an SM number as text, and null means
 * unassigned. Assgin relies on Excludes(pdo) to clear the PDOs that clash with a newly checked
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfig
{
    [Serializable]
    public partial class PdoParams : List<PdoInfo>
    {
        public PdoParams() : base()
        {
        }

        public PdoParams(IEnumerable<PdoInfo> collection) : base(collection)
        {
        }

        #region 映射排除
        /// <summary>
        /// 查找排除该pdo的上级pdo
        /// </summary>
        /// <param name="pdo"></param>
        /// <returns></returns>
        public PdoInfo ExcludeBy(PdoInfo pdo)
        {
            // 第一个把该pdo列入排除的pdo
            return this.FirstOrDefault(p => p.Excludes != null && p.Excludes.Contains(pdo.Index));
        }

        /// <summary>
        /// 查找被该pdo排除的pdo
        /// </summary>
        /// <param name="pdo"></param>
        /// <returns></returns>
        public List<PdoInfo> Excludes(PdoInfo pdo)
        {
            // A PDO with null Excludes gets an empty list rather than an exception, so Assgin can
            // call ForEach on the result without a check.
            if (pdo.Excludes == null)
                return new List<PdoInfo>();
            // Excluded indexes that match no PDO in this list are ignored. The result keeps list
            // order.
            return this.Where(p => pdo.Excludes.Contains(p.Index)).ToList();
        }

        /// <summary>
        /// 查找所有含有排除关系的pdo
        /// </summary>
        /// <returns></returns>
        public List<PdoInfo> Excludes()
        {
            List<PdoInfo> pdos = this.Where(p => p.Excludes != null && p.Excludes.Count > 0).ToList();

            return pdos;
        }

        /// <summary>
        /// 查找所有有包含关系的pdo
        /// </summary>
        /// <returns></returns>
        public List<PdoInfo> Includes()
        {
            // This is the exact opposite of the filter in Excludes(), so every PDO lands in
            // exactly one of the two lists.
            List<PdoInfo> pdos = this.Where(p => p.Excludes == null || p.Excludes.Count == 0).ToList();
            return pdos;
        }
        #endregion

        /// <summary>
        /// 查找所有被SM类别分配的pdo
        /// </summary>
        /// <returns></returns>
        public List<PdoInfo> Assgins()
        {
            List<PdoInfo> pdos = new List<PdoInfo>();
            // All stops at the first false, so the lambda always returns true to make it visit
            // every PDO. It is used only for its side effect of collecting the PDOs where TestBit
            // holds.
            this.All(p => { if (p.TestBit()) pdos.Add(p); return true; });
            return pdos;
        }

        /// <summary>
        /// 得到分配了第n个SM类别的映射
        /// </summary>
        /// <param name="smIndex">SM类别索引</param>
        /// <returns></returns>
        internal CounterTypes.IntegerCounter GetAssignment(int smIndex)
        {
            CounterTypes.IntegerCounter pdo = default(CounterTypes.IntegerCounter);

            return pdo;
        }

        /// <summary>
        /// 给映射分配SM，同时会自动处理这条映射是否为包含关系
        /// </summary>
        /// <param name="index"></param>
        /// <param name="smIndex"></param>
        /// <param name="val">true为勾选，false为取消勾选</param>
        /// <returns></returns>
        public bool Assgin(int index, int smIndex, bool val)
        {
            // index为列表位置；取消勾选时SM置为未分配
            var pdo = this[index];
            // Checking a PDO first clears Sm on every PDO it excludes, so two excluding PDOs never
            // both hold an SM. For example, if the PDO at position 0 lists the Index of the one at
            // position 1, then Assgin(0, 2, true) sets position 1's Sm to null and position 0's Sm
            // to "2".
            if (val)
            {
                // 勾选时，被它排除的pdo取消分配
                Excludes(pdo).ForEach(p => p.Sm = null);
            }
            // Unchecking only clears this PDO and does not restore the ones it excluded.
            pdo.Sm = val ? smIndex.ToString() : null;
            return true;
        }

        internal ByteBitSize GetByteBitSize(int bitLen)
        {
            return new ByteBitSize(bitLen);
        }

        public void Sort()
        {
            // Ascending by the integer CheckRules.IndexToIntVal gives for each Index. List.Sort is
            // not stable, so PDOs with equal values may swap places.
            this.Sort((a, c) => CheckRules.IndexToIntVal(a.Index) - CheckRules.IndexToIntVal(c.Index));
        }

        /// <summary>
        /// 检查是否有重复的索引编号
        /// </summary>
        /// <param name="index">需要检查的编号</param>
        /// <returns>是否有重复</returns>
        public bool IsRepeatedPdo(string index)
        {
            // The count includes the PDO being checked, so one occurrence gives false and two or
            // more give true. The match is exact and case-sensitive.
            return this.Count(p => p.Index == index) > 1;
        }
    }
}
