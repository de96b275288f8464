using System.Collections.Generic;

namespace AxisConfig
{
    /// <summary>Callback with two arguments and a result.</summary>
    public delegate TR Func<T1, T2, TR>(T1 arg1, T2 arg2);

    /// <summary>Root of the parameter tree of one axis function (config, monitor/debug, group set).</summary>
    public class ConfigFunc
    {
        public string Name;
        public List<ConfigGroup> Groups = new List<ConfigGroup>();
    }

    /// <summary>A group of the parameter tree: sub-groups and parameters.</summary>
    public class ConfigGroup
    {
        public string Name;
        public List<ConfigGroup> Groups = new List<ConfigGroup>();
        public List<Config> Configs = new List<Config>();
    }

    /// <summary>One axis parameter: its unit type ("PdoZone.ConfigCmdUnit_Zone.ConfigUnitType.U16"...), bounds and address.
    /// A value type: a catalogue lookup with no match gives an entry with address 0 (AxisConfigForm.UiToData).</summary>
    public struct Config
    {
        public string Name;
        public string ConfigUnitType;
        public double unitLowOrderBound;
        public double unitHighOrderBound;
        public uint ConfigUnitAddress;
        public int ConfigItemAddress;
        /// <summary>How the parameter's value maps onto a register (null: it maps onto none).</summary>
        public AxisConfigController.AxisCfg.ConfigParamMapping ÓB;
    }
}

namespace ConfigDataStores
{
    /// <summary>The store of the configuration data read from the controller.</summary>
    public class ConfigDataStore
    {
    }
}

namespace NamedValues
{
    /// <summary>A named value of a parameter node.</summary>
    public class NamedValue
    {
        public string Name;
        public string Value;
    }
}
