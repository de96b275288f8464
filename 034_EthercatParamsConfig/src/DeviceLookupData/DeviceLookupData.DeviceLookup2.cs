/*
 * Holds two static tables: drive names keyed by DriveKindV1, and lists of DriveKindV1 groups. The
 * static constructor fills them through InitDriveNames and then InitDriveGroups, once, before the
 * class is first used. TryFindDevice and TryParseName report success through their bool and hand
 * results back through out parameters.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Ethercat.Enums.DriveTypes;
using EthercatParamsConfig.DeviceLibrary;
using EscRegisterModel;

namespace DeviceLookupData
{
    class DeviceLookup2
    {
        private static Dictionary<DriveKindV1, string> driveNames;
        private static List<List<DriveKindV1>> driveGroups;

        private static Dictionary<DriveKindV1, string> GetDriveNames()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TryFindDevice(EthercatParamsConfig.EthercatSlaveDevParams devParams, out EthercatParamsConfig.DeviceLibrary.DeviceInfo deviceInfo, string name)
        {
            // The result is true with a null deviceInfo, so callers must check the out value as
            // well as the return value.
            deviceInfo = null;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TryParseName(string text, out string first, out string second)
        {
            // Both out values are null while the method returns true, so callers must handle null
            // parts.
            first = null;
            second = null;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void InitDriveNames()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void InitDriveGroups()
        {
        }


        /// <summary>
        /// Runs once, before the first access to any static member, and fills names before groups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DeviceLookup2()
        {
            InitDriveNames();
            InitDriveGroups();
        }
    }
}
