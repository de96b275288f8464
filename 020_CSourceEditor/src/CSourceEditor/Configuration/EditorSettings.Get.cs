namespace CSourceEditor.Configuration
{
	internal partial class EditorSettings
	{
		/// <summary>A setting of section [Main] of SettingsFile; "0" when it is not set.</summary>
		internal static string GetSetting(string key)
		{
			return SettingsFile.ReadString("Main", key, "0");
		}

		/// <summary>A setting of section [Main]; a missing Boolean reads as "False".</summary>
		internal static string GetSetting(string key, string type)
		{
			return SettingsFile.ReadString("Main", key, type == "Boolean" ? bool.FalseString : "0");
		}
	}
}
