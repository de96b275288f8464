using AxisConfiguration.AxisCfg;

namespace AxisConfiguration.View
{
    /// <summary>The axis configuration being edited by the settings pages.</summary>
    public static class UiConfigManager
    {
        public static class ConfigData
        {
            public static AxisConfigInfo ConfigInfo = new AxisConfigInfo { SingleAxisConfigs = new System.Collections.Generic.List<SingleAxisConfigInfo>() };
        }
    }

    /// <summary>State of the main view: IsClick is set while a click of the main view is being handled.</summary>
    public static class ForMain
    {
        public static bool IsClick;
    }

    /// <summary>What a connected axis is doing.</summary>
    public enum AxisState
    {
        Idle,
        Recodring,
        Moving
    }

    /// <summary>Writes the axis configuration log (log4net).</summary>
    public static class Log
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger("AxisConfiguration");

        public static void Error(string message) => log.Error(message);
    }
}
