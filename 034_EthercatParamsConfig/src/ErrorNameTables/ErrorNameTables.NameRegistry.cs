/*
 * Keeps two static name tables, one keyed by int and one by ushort. Their initializers create both
 * at type load, so neither field is ever null. The public methods are the entry points for adding
 * a name per key, resetting, and reading a name back by ushort key or from a byte array.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Ethercat.Enums.DriveTypes;

namespace ErrorNameTables
{
    class NameRegistry
    {
        private static Dictionary<int, string> intNames = new Dictionary<int,string>();
        private static Dictionary<ushort, string> ushortNames = new Dictionary<ushort,string>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetNames()
        {           
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddUshortName(ushort key, string name)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddIntName(int key, string name)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BytesToName(byte[] data)
        {
            // Returns null for any input, including a null array.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetUshortName(ushort key)
        {
            return null;
        }
    }
}
