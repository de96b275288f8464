/*
 * Holds a PDO list and answers the queries an assignment step needs, all comparing indexes through
 * PdoExd.GetPdoIndex. ExcludeBy and the Excludes overloads pick mappings by the caller's sm value
 * and by whether they hold objects, and Includes returns a fixed index set. An entry's sm field is
 * 0 when unassigned: Assgin writes it and Assgins reads it back. Sort normalises descriptions and
 * orders objects and PDOs, and IsRepeatedPdo reports duplicate objects inside four fixed mappings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UtilityModule.EtherCATInfo;

namespace EthercatParamsConfig
{
    /// <summary>
    /// 配置参数
    /// </summary>
    [Serializable()]
    public class PdoParams : List<PdoInfo>
    {
        public PdoParams() : base() { }
        public PdoParams(IEnumerable<PdoInfo> collection) : base(collection) { }

        /// <summary>
        /// index为0x1601/0x1A00的PdoInfo
        /// </summary>
        public PdoInfo ExcludeBy(PdoInfo pdo)
        {
            // An sm of 2 selects 0x1601, and any other value, including 0, selects 0x1A00; the
            // first match is returned, or null when there is none.
            var re = pdo.sm == 2 ? (from p in this where PdoExd.GetPdoIndex(p.index) == 0x1601 select p).ToArray() : (from p in this where PdoExd.GetPdoIndex(p.index) == 0x1A00 select p).ToArray();
            return re.Length == 0 ? null : re[0];
        }

        /// <summary>
        /// 所有排除对象
        /// </summary>
        public List<PdoInfo> Excludes(PdoInfo pdo)
        {
            // For sm 2, every empty mapping from 0x1601 upward qualifies, which also includes the
            // 0x1A00 range; for other sm values only empty mappings in 0x1A00–0x1A03 qualify.
            var re = pdo.sm == 2 ? (from p in this where PdoExd.GetPdoIndex(p.index) >= 0x1601 && p.Objects.Count == 0 select p).ToList() : (from p in this where PdoExd.GetPdoIndex(p.index) >= 0x1A00 && PdoExd.GetPdoIndex(p.index) <= 0x1A03 && p.Objects.Count == 0 select p).ToList();
            return re;
        }

        public List<PdoInfo> Excludes()
        {
            // Returns the empty mappings at or above 0x1601 whatever their sm.
            var re = (from p in this where (PdoExd.GetPdoIndex(p.index) >= 0x1601 || PdoExd.GetPdoIndex(p.index) == 0x1A00) && p.Objects.Count == 0 select p).ToList();
            return re;
        }
        /// <summary>
        /// 非排除对象
        /// </summary>
        public List<PdoInfo> Includes()
        {
            // && binds tighter than ||, so this keeps 0x1A00–0x1A03, 0x1601 and 0x1B00, whether or
            // not they hold objects.
            var re = (from p in this where PdoExd.GetPdoIndex(p.index) >= 0x1A00 && PdoExd.GetPdoIndex(p.index) <= 0x1A03 || PdoExd.GetPdoIndex(p.index) == 0x1601 || PdoExd.GetPdoIndex(p.index) == 0x1B00 select p).ToList();
            return re;
        }
        public List<PdoInfo> Assgins()
        {
            // An entry counts as assigned only when it has a nonzero sm and at least one mapped
            // object.
            var re = (from p in this where p.sm != 0 && p.Objects.Count > 0 select p).ToList();
            return re;
        }
        /// <summary>
        /// byte bit
        /// </summary>
        internal ByteBitSize GetByteBitSize(int a)
        {
            return new ByteBitSize(a);
        }

        /// <summary>
        /// 指定索引值当前索引下是否已经分配
        /// </summary>
        public bool Assgin(int index, int smIndex, bool val)
        {
            // index is a list position, not a PDO index, and an out-of-range value throws.
            // Clearing writes sm 0, which Assgins treats as unassigned, and the result is always
            // true.
            var pdo = this[index];
            pdo.sm = (uint)(val ? smIndex : 0);
            return true;
        }

        /// <summary>
        /// 排序
        /// </summary>
        public void Sort()
        {
            for (int i = 0; i < this.Count; i++)
            {
                var pdo = this[i];
                for (int j = 0; j < pdo.Objects.Count; j++)
                {
                    var obj = pdo.Objects[j];
                    // PadRight fills shorter descriptions to 32 characters with NUL characters and
                    // leaves longer ones unchanged.
                    obj.description = obj.description.PadRight(32, (char)0);
                }
                // The subtraction comparison gives ascending index order; List.Sort is unstable,
                // so objects with equal indexes may change places.
                pdo.Objects.Sort((a, c) => PdoExd.GetPdoIndex(a.index) - PdoExd.GetPdoIndex(c.index));
            }
            // This resolves to List.Sort(Comparison), not to this parameterless method, so there
            // is no recursion.
            this.Sort((a, c) => PdoExd.GetPdoIndex(a.index) - PdoExd.GetPdoIndex(c.index));
        }
        /// <summary>
        /// 判断指定index是否重复了 只有指定0x1601/0x1603/0x1613/0x1643才会判断
        /// </summary>
        /// <param name="index">指定的Pdo index</param>
        /// <returns>如果判断出是非法，重复指定，则true</returns>
        public bool IsRepeatedPdo(string index)
        {
            //因为sdo设置单个对象字典位长度相同
            var m = from p in this where PdoExd.GetPdoIndex(p.index) == 0x1601 || PdoExd.GetPdoIndex(p.index) == 0x1603 || PdoExd.GetPdoIndex(p.index) == 0x1613 || PdoExd.GetPdoIndex(p.index) == 0x1643 select p;
            var arry = (from a in m select a.Objects).ToArray();
            if (arry.Length == 0) { return false; }
            bool repeated = false;
            foreach (var a in arry)
            {
                List<string> bitMapList = new List<string>();
                List<string> groupList = new List<string>();
                List<string> repeatedList = new List<string>();
                // Keys are four-digit hex strings, so two objects at 0x6040 form one group of two
                // and are reported as "0x6040"; X4 has no effect on a string argument.
                a.ForEach(p => groupList.Add(PdoExd.GetPdoIndex(p.index).ToString("X4")));
                var rePe_ = from m__ in groupList group m__ by m__;
                foreach (var m_ in rePe_)
                {
                    if (m_.Count() >= 2)
                        repeatedList.Add(string.Format("0x{0:X4}", m_.Key));
                }
                foreach (var b in a) { bitMapList.Add(b.index.ToString("X4")); bitMapList.Add(b.name); bitMapList.Add(b.bitlen.ToString()); }//获取位图
                // Each object contributes index, name and bit length to this console line.
                Console.WriteLine(string.Join(",", bitMapList.ToArray()));
                if (repeatedList.Count > 0)
                {//只有重复的字符串存在才会发送
                    Log.info("All Repeated FieldMapping : {0}", string.Join(",", repeatedList.ToArray()));
                    repeated = true;
                }
            }
            // The result is true when any checked mapping has duplicates, and the index argument is
            // ignored.
            return repeated;
        }
    }
}
