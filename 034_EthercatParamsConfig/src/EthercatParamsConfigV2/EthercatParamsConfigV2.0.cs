/*
 * Defines sync-manager and PDO collections for parameter configuration. SmParams picks sync
 * managers by their text and tests which entry lists a given PDO index in pdoAt. PdoParams
 * selects, assigns, sorts and checks PDO mappings, comparing indexes through PdoExd.GetPdoIndex,
 * and an sm of 0 marks an entry as unassigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UtilityModule.EtherCATInfo;

namespace EthercatParamsConfigV2
{
    /// <summary>
    /// sm
    /// </summary>
    [Serializable()]
    public class SmParams : List<SmInfo>
    {
        public SmParams() : base() { }
        public SmParams(IEnumerable<SmInfo> collection) : base(collection) { }
        /// <summary>
        /// 输入输出sm索引
        /// </summary>
        public List<int> GetInputOutputSmIndex()
        {
            // Selects the sm index (list position) of entries whose str contains the case-sensitive "PDOs".
            return (from i in Enumerable.Range(0, this.Count) where this[i].str.Contains("PDOs") select i).ToList();
        }

        /// <summary>
        /// 只要有一条指示出指定sm索引上包含了pdo索引指定值0x1600/0x1610 则是true
        /// </summary>
        private bool OtherPdoIndexContain(string a)
        {
            // The index is matched inside brackets as given, upper-cased and lower-cased, so
            // "1a00" also matches "[1A00]" in pdoAt.
            var re = (from p in this where p.pdoAt.Contains("[" + a + "]") || p.pdoAt.Contains("[" + a.ToUpper() + "]") || p.pdoAt.Contains("[" + a.ToLower() + "]") select p).ToList();
            // Exactly one matching sm entry gives true; none, or two or more, give false.
            return re.Count == 1;
        }
    }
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
            // An sm of 2 selects 0x1601 and any other value selects 0x1A00; returns the first
            // match, or null.
            var re = pdo.sm == 2 ? (from p in this where PdoExd.GetPdoIndex(p.index) == 0x1601 select p).ToArray() : (from p in this where PdoExd.GetPdoIndex(p.index) == 0x1A00 select p).ToArray();
            return re.Length == 0 ? null : re[0];
        }

        /// <summary>
        /// 所有排除对象
        /// </summary>
        public List<PdoInfo> Excludes(PdoInfo pdo)
        {
            // For sm 2 this takes empty mappings from 0x1601 upward, 0x1A00 range included;
            // otherwise only empty ones within 0x1A00–0x1A03.
            var re = pdo.sm == 2 ? (from p in this where PdoExd.GetPdoIndex(p.index) >= 0x1601 && p.Objects.Count == 0 select p).ToList() : (from p in this where PdoExd.GetPdoIndex(p.index) >= 0x1A00 && PdoExd.GetPdoIndex(p.index) <= 0x1A03 && p.Objects.Count == 0 select p).ToList();
            return re;
        }

        public List<PdoInfo> Excludes()
        {
            var re = (from p in this where (PdoExd.GetPdoIndex(p.index) >= 0x1601 || PdoExd.GetPdoIndex(p.index) == 0x1A00) && p.Objects.Count == 0 select p).ToList();
            return re;
        }
        /// <summary>
        /// 非排除对象
        /// </summary>
        public List<PdoInfo> Includes()
        {
            // Because && binds before ||, the result is 0x1A00–0x1A03 plus 0x1601 and 0x1B00, with
            // or without objects.
            var re = (from p in this where PdoExd.GetPdoIndex(p.index) >= 0x1A00 && PdoExd.GetPdoIndex(p.index) <= 0x1A03 || PdoExd.GetPdoIndex(p.index) == 0x1601 || PdoExd.GetPdoIndex(p.index) == 0x1B00 select p).ToList();
            return re;
        }
        public List<PdoInfo> Assgins()
        {
            // Assigned means a nonzero sm together with at least one mapped object.
            var re = (from p in this where p.sm != 0 && p.Objects.Count > 0 select p).ToList();
            return re;
        }
        /// <summary>
        /// byte bit
        /// </summary>
        internal ByteBitSize ConvertBitToByteSize(int a)
        {
            return new ByteBitSize(a);
        }

        /// <summary>
        /// 指定索引值当前索引下是否已经分配
        /// </summary>
        public bool Assgin(int index, int smIndex, bool val)
        {
            // index is a list position; a value outside the list throws. Passing false stores sm
            // 0, and the return value is always true.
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
                    // Short descriptions are filled with NUL characters to 32; longer ones stay as
                    // they are.
                    obj.description = obj.description.PadRight(32, (char)0);
                }
                pdo.Objects.Sort((a, c) => PdoExd.GetPdoIndex(a.index) - PdoExd.GetPdoIndex(c.index));
            }
            // Calls the List.Sort(Comparison) overload, so this method does not recurse.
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
            foreach (var a in arry)
            {
                List<string> groupList = new List<string>();
                List<string> repeatedList = new List<string>();
                // Keys here are decimal strings, so 0x6040 groups as "24640"; only the group
                // counts decide the result.
                a.ForEach(p => groupList.Add(PdoExd.GetPdoIndex(p.index).ToString()));
                var rePe_ = from m__ in groupList group m__ by m__;
                foreach (var m_ in rePe_)
                {
                    if (m_.Count() >= 2)
                        repeatedList.Add(string.Format("0x{0:X4}", m_.Key));
                }
                if (repeatedList.Count > 0)
                {//只有重复的字符串存在才会发送
                    // Returns on the first mapping with a repeated object, so later mappings are
                    // not examined, and the index argument is never read.
                    return true;
                }
            }
            return false;
        }
    }
}
