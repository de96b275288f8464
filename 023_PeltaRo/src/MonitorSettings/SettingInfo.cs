namespace MonitorSettings
{
    /// <summary>The monitor settings of a program page.</summary>
    internal class SettingInfo
    {
    }

    /// <summary>Holds the settings of the program page in use (one instance).</summary>
    internal class XxovErvh5aqKTVAVY9X
    {
        private static readonly XxovErvh5aqKTVAVY9X instance = new XxovErvh5aqKTVAVY9X();

        internal SettingInfo Current { get; private set; }

        internal static XxovErvh5aqKTVAVY9X mGqIDLvh6et3nnOHU2t()
        {
            return instance;
        }

        internal void IOGg4JvhAPdSn1RSlhL(SettingInfo settingInfo)
        {
            Current = settingInfo;
        }
    }
}
