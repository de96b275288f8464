/*
 * Checks device names given as parameters against two fixed tables, one of register names and one
 * of coil addresses, upper-casing the input so that case does not matter. VerifyDevice picks a
 * table by array identity, while VerifyDevices picks a rule from a parameter type string and
 * requires every device to pass it.
 */
using System;
using Support;
using Support.InstInfoNS;

namespace CCompiler.Base
{
    public class ParameterDevice
    {
        /// <summary>
        /// Entries are upper case because the lookups upper-case only the input, so a lower-case
        /// entry here could never match.
        /// </summary>
        public static string[] RegList = new string[] { "VA","VB","VC","VD","VE","VF","VG","VH","VI","VJ" };
        public static string[] CoilList = new string[] { "QX0.0", "QX0.1", "QX0.2", "QX0.3", "QX0.4", "QX0.5", "QX0.6", "QX0.7", "QX1.0", "QX1.1"};

        /// <summary>
        /// 判断Device是否是Coil
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public static bool IsCoil(string device)
        {
            return Array.Exists(CoilList, d => d == device.ToUpper());
        }

        /// <summary>
        /// 判断Device是否是Reg
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public static bool IsReg(string device)
        {
            return Array.Exists(RegList, d => d == device.ToUpper()); 
        }
        public static InternalRegTypeEnum ParseDevice(string device)
        {
            return default(InternalRegTypeEnum);  
        }
        public static bool VerifyDevice(string device, string[] DevicesType)
        {
            // The == here compares array references, so only the static RegList or CoilList
            // objects pick a check; a copy with equal entries falls through to false.
            if (DevicesType == CoilList)
               return IsCoil(device);
            else if (DevicesType == RegList)
                return IsReg(device);
            else
                return false;     
        }
        public static bool IsAllowedReg(string device)
        {
            return true; 
        }
        public static bool VerifyDevices(string type, string[] devices)
        {
            // TrueForAll returns true for an empty devices array under any known type, and
            // Undecided lets each device be either a register or a coil, so a mix of both passes.
            if (ReducedC.Language.Interpreter.Undecided == type)
                return Array.TrueForAll(devices, (string d) => { return IsReg(d) || IsCoil(d); });
            if (ReducedC.Language.Interpreter.Coil == type)
                return Array.TrueForAll(devices, (string d) => { return IsCoil(d); });

            if (ReducedC.Language.Interpreter.Reg == type)
                return Array.TrueForAll(devices, (string d) => { return IsReg(d); });
            throw new Exception("参数类型错误");
        }
    }
}
