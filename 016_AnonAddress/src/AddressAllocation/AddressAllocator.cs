/*
 * Declares an allocator that would turn a configuration and a list of variables into address
 * entries, but every method body returns a fixed value without reading its arguments. Whole-list
 * allocation and per-group allocation both produce null results, and grouping by register type
 * returns null. Every variable resolves to register type X. Per-variable allocation always reports
 * success.
 */
using System.Collections.Generic;
using AnonAddress.Common;
using AnonAddress.Datas;
using Support;
using Support.InstInfoNS;
using Support.POUInfoNS;

namespace AddressAllocation
{
    /// <summary>
    /// 导入变量信息，会按优先级分配寄存器，从高往底分配
    /// </summary>
    internal class AddressAllocator
    { 
        public void AllocateVariables(AddressConfig.AnonConfigData config, List<AnonVarInfoStruct> varInfos, out List<AnonVarAddrInfoStruct> result)
        {
            result = null;
        }

        private Dictionary<InternalRegTypeEnum, List<AnonVarInfoStruct>> GroupByRegType(List<AnonVarInfoStruct> varInfos)
        {
            return null;
        }

        private InternalRegTypeEnum GetRegType(AnonVarInfoStruct varInfo)
        {
            return InternalRegTypeEnum.X;
        }

        /// <summary>
        /// Always false for any name, so no name counts as an exact match.
        /// </summary>
        private bool MatchExactRule(string name)
        {

            return false;
        }

        /// <summary>
        /// Always true for any name, including null or empty.
        /// </summary>
        private bool MatchPrefixRule(string name)
        {
            return true;

        }


        private bool MatchSuffixRule(string name)
        {
            return true;
        }

        private void PrepareRanges(InternalRegTypeEnum regType, List<RegCfgRange> ranges)
        {
        }

        private void AllocateGroup(List<RegCfgRange> ranges, KeyValuePair<InternalRegTypeEnum, List<AnonVarInfoStruct>> group, out List<AnonVarAddrInfoStruct> result)
        {
            result = null;
        }

        /// <summary>
        /// Reports true with a default-constructed entry, and leaves rangeIndex and offset as the
        /// caller passed them, so a loop over ranges sees no advance.
        /// </summary>
        private bool TryAllocateVariable(AnonVarInfoStruct varInfo, List<RegCfgRange> ranges, ref int rangeIndex, ref int offset, out AnonVarAddrInfoStruct addrInfo)
        {
            addrInfo = new AnonVarAddrInfoStruct();

            return true;
        }
    }
}
