using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DataSystem.ModuleConfigData.IOConfig
{
    /// <summary>Property of a digital input channel (code saved per channel).</summary>
    public enum InputPropEnum : short
    {
        Normal = 0,
        Invert = 1,
        NCInvert = 2,
    }

    /// <summary>Status of a digital output channel (code saved per channel).</summary>
    public enum OutputStatusEnum : short
    {
        Normal = 0,
        Invert = 1,
        NCInvert = 2,
    }

    /// <summary>Analog precision of a model.</summary>
    public enum PrecisionEnum
    {
        Default = 0,
    }
}

namespace DataSystem.Common.StreamFileAccessory
{
    internal static class StreamFileAccessoryNamespace { }
}

namespace DataSystem.DefaultValue
{
    internal static class DefaultValueNamespace { }
}

namespace UtilityModule.TimerManagerModule
{
    internal static class TimerManagerModuleNamespace { }
}

/// <summary>Read context of the PLC command protocol (parameter type of the I/O controller's read helpers).</summary>
public static class CommandProtocol
{
    public class ReadContext { }
}

namespace LanguageKeys
{
    public enum LanguageKey { New, Modified, Unchanged, Duplicate, Invalid }
}

namespace DataSystem
{
    /// <summary>Channel counts of the current model: IOnum = {DI, DO, AI, AO}.</summary>
    public class InstInfo
    {
        public static InstInfo INFO = new InstInfo();
        public int[] IOnum = new int[4];
    }

    public enum DeveIOCatE { Input, Output }

    /// <summary>
    /// The I/O models of the current PLC (1-based) and the per-channel property codes each model
    /// has (GetDIInvertConfigs / GetDOInvertConfigs give none, ok=false, for an unknown model).
    /// </summary>
    public class IO_Vars
    {
        public static IO_Vars QR = new IO_Vars();
        public int IOModelDI = 1;
        public int IOModelDO = 1;
        public readonly Dictionary<int, short[]> DIInvertConfigs = new Dictionary<int, short[]>();
        public readonly Dictionary<int, short[]> DOInvertConfigs = new Dictionary<int, short[]>();

        public short[] GetDIInvertConfigs(DeveIOCatE cat, int model, out bool ok) => Get(cat == DeveIOCatE.Input ? DIInvertConfigs : DOInvertConfigs, model, out ok);

        public short[] GetDOInvertConfigs(DeveIOCatE cat, int model, out bool ok) => Get(cat == DeveIOCatE.Input ? DIInvertConfigs : DOInvertConfigs, model, out ok);

        static short[] Get(Dictionary<int, short[]> d, int model, out bool ok)
        {
            ok = d.TryGetValue(model, out short[] v) && v != null;
            return ok ? v : null;
        }
    }

    public static class EnumDescription
    {
        /// <summary>The [Description] text of an enum value, or null.</summary>
        public static string GetFieldText(Enum en)
        {
            var f = en.GetType().GetField(en.ToString());
            var a = f == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(f, typeof(DescriptionAttribute));
            return a?.Description;
        }
    }
}
