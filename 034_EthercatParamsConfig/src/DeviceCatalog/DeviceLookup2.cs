/*
 * Keeps static lookup state that every caller shares: a dictionary from DriveKind to string and a
 * list of DriveKind groups. The type initializer calls InitializeNameTable and then
 * InitializeKindGroups once, before the first access to any static member of the class.
 */
using EthercatParamsConfig.DeviceLibrary;
using EthercatParamsConfigV2;
using EditSessions;
using System;
using System.Collections.Generic;
using Ethercat.Enums.DriveKinds;
using System.Runtime.CompilerServices;

namespace DeviceCatalog
{
    class DeviceLookup2
    {
        private static Dictionary<DriveKind, string> driveKindNames;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Dictionary<DriveKind, string> GetDriveKindNames()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TryFindDevice(EthercatSlaveDevParams slaveParams, out DeviceInfo deviceInfo, String name)
        {
            deviceInfo = null;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TrySplitName(String name, out String first, out String second)
        {
            first = null;
            second = null;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void InitializeNameTable()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void InitializeKindGroups()
        {
            return;
        }

        /// <summary>
        /// Name-table setup runs before kind grouping. An exception thrown from either method
        /// surfaces as TypeInitializationException, and the type then stays unusable for the rest
        /// of the application domain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DeviceLookup2()
        {
            InitializeNameTable();
            InitializeKindGroups();
        }

        private static List<List<DriveKind>> driveKindGroups;
    }
}
