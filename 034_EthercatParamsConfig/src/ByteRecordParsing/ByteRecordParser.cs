/*
 * ParseRecord reads nothing from its bytes and sets the category list to null, while
 * IsValidRecordByte accepts every byte value.
 */
namespace ByteRecordParsing
{
    internal struct ByteRecordParser
    {
        private static bool IsValidRecordByte(byte value)
        {
            return true;
        }
        public static void ParseRecord(byte[] data, out EepromCategories.EepromCategoryList categories)
        {
            categories = null;
        }
    }
}
