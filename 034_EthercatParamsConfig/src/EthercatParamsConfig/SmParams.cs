/*
 * A list of sync-manager descriptions. It can report the list positions of those whose Name is
 * exactly "Inputs" or "Outputs".
 */
using System;
using System.Collections.Generic;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfig
{
    [Serializable]
    public partial class SmParams : List<SmInfo>
    {
        public SmParams() : base() { }
        public SmParams(IEnumerable<SmInfo> collection) : base(collection) { }

        /// <summary>
        /// 获取输入映射和输出映射类别的索引
        /// </summary>
        /// <returns></returns>
        public List<int> GetInputOutputSmIndex()
        {
            List<int> res = new List<int>();
            for (int i = 0; i < this.Count; i++)
            {
                // The result holds list positions in ascending order.
                if (IsInputOutputSm(this[i].Name))
                    res.Add(i);
            }
            return res;
        }

        private bool IsInputOutputSm(string smType)
        {
            // The match is case-sensitive. Any other name, including null, is skipped.
            return smType == "Inputs" || smType == "Outputs";
        }
    }
}
