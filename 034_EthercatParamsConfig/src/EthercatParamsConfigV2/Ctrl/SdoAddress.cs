/*
 * Pairs a starting index with a count of SDO entries.
 */
using System;
using System.Windows;

namespace EthercatParamsConfigV2.Ctrl
{
    public struct SdoAddress
    {
        public UInt16 IndexStart;
        public UInt16 SdoCount;
    }


}
