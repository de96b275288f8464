using System;

namespace AxisConfigController.AxisCfg
{
    /// <summary>Message texts of the controller library (hidden strings: none is decoded, all are "").</summary>
    public static class Info
    {
        public static string NXxfaS6QW => "";
        public static string ia1f5cNMc => "";
        public static string I6MfLDZsk => "";
        public static string lZZJU7v0J => "";
        public static string sMaJ2MQIZ => "";
        public static string e8R94whaKF => "";
        public static string yEeJMsvAB => "";
        public static string BVreroURN => "";
        public static string heIofWLLJ => "";
        public static string BD3oTlTyY => "";
    }

    /// <summary>Log of the controller library (log4net).</summary>
    public static class LogUtility
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger("AxisConfigController");

        public static void LogInfo(string message) => log.Info(message);

        public static void LogError(Exception exception) => log.Error(exception?.ToString() ?? "");
    }
}
