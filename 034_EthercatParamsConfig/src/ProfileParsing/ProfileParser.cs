/*
 * ParseProfile ignores the buffer and sets the profile list to null.
 */
namespace ProfileParsing
{
    internal struct ProfileParser
    {
        public static void ParseProfile(byte[] bufferValue, out NameValues.NameValueList profile)
        {
            profile = null;
        }
    }
}
