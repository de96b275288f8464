/*
 * Holds one register's path, data type string, unit string and integer length. A static factory
 * builds an instance from a RegDescription and an index. A private static helper takes a name and
 * an index and returns a string.
 */
namespace RegisterDescriptors
{
    class RegisterDescriptor
    {
        public string path;
        public string dataType;
        public string unit;
        public int length;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RegisterDescriptor()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static RegisterDescriptor FromDescription(EthercatParamsConfig.RegDescription description, int index)
        {
            return default(RegisterDescriptor);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string BuildPath(string name, int index)
        {
            return default(string);
        }

    }
}
