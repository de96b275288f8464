/*
 * Holds one EEPROM category as a type code, a size and its raw bytes.
 */
namespace EepromData
{
    class EepromCategory
    {
        public void ClearData()
        {
        }




        public ushort CategoryType;
        public int DataSize;
        public byte[] Data;
    }
}
