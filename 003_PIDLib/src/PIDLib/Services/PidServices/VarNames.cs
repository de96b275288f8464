/*
 * String constants naming the PID variables that the PID services look up. The debug entries map
 * readable names onto generic numbered identifiers, so the constant names are the only place their
 * meaning is recorded.
 */
using DataSystem.ModuleConfigData;
using System.Xml.Serialization;

namespace PIDLib.Services.PidServices
{
    public static class VarNames
    {
        public const string CoolParams = "CoolParams";
        public const string HeatParams = "HeatParams";
        public const string PresentValue = "PresentValue";
        public const string CurrentSetValue = "CurrentSetValue";

        /// <summary>
        /// These values are bare numbered identifiers, and 2 and 3 are not used here. Changing a
        /// number points the constant at a different variable.
        /// </summary>
        public const string DebugButton = "Variable_1";
        public const string Setpoint_Debug = "Variable_4";
        public const string ManualValue_Debug = "Variable_5";
        public const string LineValue_Debug = "Variable_6";
        public const string PIDMode_Debug = "Variable_7";
        public const string ModeActive_Debug = "Variable_8";
        public const string WarningAck_Debug = "Variable_9";
        public const string ErrorAck_Debug = "Variable_10";
        public const string ControlRest_Debug = "Variable_11";
        public const string xj_private_InvisibleVariable = "xj_private_InvisibleVariable";

        public const string Enable = "Enable";
    }
}
