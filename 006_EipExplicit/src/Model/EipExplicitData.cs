/*
 * Holds the device list, null until assigned; DataVersion and DataType always read 0 because
 * nothing sets them.
 */
using Interface.ConfigModule;
using System.Collections.Generic;

namespace EipExplicit.Model
{
    public class EipExplicitData : ICfgData
    {
        public List<EipExptDevCfg> EipExptList;
        public ushort DataVersion { get; }
        public ushort DataType { get; }
    }
}
