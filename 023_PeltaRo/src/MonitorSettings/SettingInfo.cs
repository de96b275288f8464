namespace MonitorSettings
{
    /// <summary>The monitor settings of a program page.</summary>
    internal class SettingInfo
    {
    }

    /// <summary>Holds the settings of the program page in use (one instance).</summary>
    internal class CurrentSettingInfo
    {
        private static readonly CurrentSettingInfo instance = new CurrentSettingInfo();

        internal SettingInfo Current { get; private set; }

        internal static CurrentSettingInfo GetInstance()
        {
            return instance;
        }

        internal void SetCurrent(SettingInfo settingInfo)
        {
            Current = settingInfo;
        }
    }
}
