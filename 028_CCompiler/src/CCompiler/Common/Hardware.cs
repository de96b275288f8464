/*
 * Keeps process-wide target hardware settings in static members: the selected CPU, tool and source
 * path strings, and flag names used by the compiler. There is one copy for the whole process, so
 * any reader of CPU or the path properties sees whatever value was stored last.
 */
using ELF;

namespace CCompiler.Common
{
    public class Hardware
    {
        /// <summary>
        /// The values are explicit and start at 1, so reordering the members keeps their numbers,
        /// and the default value 0 names no member.
        /// </summary>
        public enum CPUType
        {
            /// <summary>
            /// M3
            /// </summary>
            M3M4 = 1,
            /// <summary>
            /// M7
            /// </summary>
            M7 = 2,
            /// <summary>
            /// A8
            /// </summary>
            A8 = 3,
            /// <summary>
            /// M7_H
            /// </summary>
            M7_H= 4,
            /// <summary>
            /// Win32
            /// </summary>
            Win32 = 5,
            /// <summary>
            /// Win64
            /// </summary>
            Win64 = 6,
            /// <summary>
            /// Linux32
            /// </summary>
            Linux32 = 7,
            /// <summary>
            /// Linux64
            /// </summary>
            Linux64 = 8,
            /// <summary>
            /// Linux_Mips64
            /// </summary>
            Linux_Mips64 = 9,
        }
       
        public const string NeedCompileSysRegAddrFlag = "NeedCompileSysRegAddr";
        public const string FUNC_WRITE_FLASH = "__cfunc_WRITE_FLASH";

        public static string LOCK_CODE
        {
            get { return ""; }
        }
        public static string UNLOCK_CODE
        {
            get { return ""; }
        }

        /// <summary>
        /// Until something assigns CPU it holds (CPUType)0, which matches no named member, so a
        /// switch over the enum would reach only its default branch.
        /// </summary>
        public static CPUType CPU
        {
            get;
            set;
        }

        /// <summary>
        /// The private setters mean only code inside Hardware can assign GCC_TOOL, CODE_C and
        /// FLOAT; all other code can only read them.
        /// </summary>
        public static string GCC_TOOL
        {
            get;
            private set;
        }

        public static string CODE_C
        {
            get;
            private set;
        }

        public static string FLOAT
        {
            get;
            private set;
        }

        public static bool IsM16C_32_Addr
        {
            get { return true; }
        }

        public static string Define_CPU_Type()
        {
            return "";
        }

        public static CPUType GetCPUType(string cpuName)
        {
            return CPUType.M3M4;
        }

        public static bool JudgeCPUType(CPUType HWType, ELFCortex cortex)
        {
            return true;
        }

        public static bool IsXSysCpu(CPUType cpu)
        {
            return true;
        }

        public static bool IsArmCpu(CPUType cpu)
        {
            return true;
        }
    }
}
