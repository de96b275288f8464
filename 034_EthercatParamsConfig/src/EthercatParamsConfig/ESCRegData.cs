/*
 * Builds a flat list of 16-bit ESC register rows from the register description in
 * ethercat/ESCRegister.xml. GenerateList walks the file entries in order. Before each entry it
 * inserts "Reserved" rows to fill any 2-byte gap, then splits the entry into one Entry_Data per
 * 16-bit word, with bit descriptions rebased into that word. An entry whose length is not a plain
 * byte count marks a repeated group: the entries after it are expanded once per repeat index, with
 * rewritten addresses and descriptions. GetRegLength stores the repeat spec in fields that
 * HandleSpecialEntry then reads, so the two must run in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EthercatParamsConfig
{
    public class ESCRegData
    {
        /// <summary>
        /// Highest repeat index of the current group; set by GetRegLength and read by
        /// HandleSpecialEntry, which runs indices 0 through this value inclusive.
        /// </summary>
        private int specialEnumnum;
        /// <summary>
        /// Number of file entries following the marker entry that form one repeated group; also set
        /// by GetRegLength.
        /// </summary>
        private int entryNum;
        /// <summary>
        /// AddExtraEntry reads the last row's address here to work out how many reserved rows to
        /// insert.
        /// </summary>
        public List<Entry_Data> entryList = new List<Entry_Data>();
        private static Action<Entry_Data> gm;

        /// <summary>
        /// Appends to entryList without clearing it beforehand.
        /// </summary>
        public void GenerateList()
        {
            List<Entry> fileData = ESCRegFile.ReadFromXML();
            
            for (int index = 0; index < fileData.Count; index++)
            {
                // The gap is measured against rows already produced, so it runs from the previous
                // entry's last word up to this entry's address.
                AddExtraEntry(fileData[index].Address);

                Entry_Data data = new Entry_Data();
                // A result of -1 means the length was a repeat spec, and specialEnumnum and
                // entryNum now hold its two parts.
                int regLength = GetRegLength(fileData[index].Length);
                if (regLength != -1)
                {
                    entryList.AddRange(data.ConvertEntry(fileData[index], regLength, -1));
                }
                else
                {
                    // The index is passed by reference so HandleSpecialEntry can move it past the
                    // group; the loop's index++ then lands on the first entry after the group. The
                    // marker entry itself produces no rows.
                    HandleSpecialEntry(ref index, fileData);
                }
            }
        }

        public void ClearValue()
        {
            entryList.ForEach(item => item.Value = 0);
        }
        /// <summary>
        /// 获取后续特殊寄存器
        /// </summary>
        /// <param name="breakindex">已经获得的寄存器索引</param>
        /// <param name="fileData"></param>
        private void HandleSpecialEntry(ref int breakindex, List<Entry> fileData)
        {
            // Outer loop over repeat index y, inner loop over the group's entries, so rows come
            // out grouped by y: every group entry for y = 0, then for y = 1, and so on.
            for (int indexY = 0; indexY <= specialEnumnum; indexY++)
            {
                for (int indexX = breakindex + 1; indexX < breakindex + 1 + entryNum; indexX++)
                {
                    string backupaddress = fileData[indexX].Address;
                    Entry_Data data = new Entry_Data();
                    int regLength =GetRegLength(fileData[indexX].Length);
                    // The template address is swapped for the per-y address only while
                    // ConvertEntry reads it, then restored, so each y starts again from the
                    // template.
                    string address = GetSpecialAddress(fileData[indexX].Address, indexY);
                    fileData[indexX].Address = address;
                    entryList.AddRange(data.ConvertEntry(fileData[indexX], regLength, indexY));
                    fileData[indexX].Address = backupaddress;
                }
            }
            // Example: a marker at index 5 with entryNum 3 consumes indices 6 to 8; breakindex
            // becomes 8 and the caller's increment moves on to 9.
            breakindex = breakindex + entryNum;
        }
        /// <summary>
        /// Rewrites a colon-separated address template for repeat index y. A part written as
        /// base+0xstep becomes base + y × step, prefixed with 0x. Any other part has each 'y'
        /// replaced by y in uppercase hex. With step 0x08 and y = 2, the base advances by 16.
        /// </summary>
        private string GetSpecialAddress(string sourceAddr, int y)
        {
            string Newestaddress = "";

            string[] splityarr = sourceAddr.Split(':');

            for (int j = 0; j < splityarr.Length; j++)
            {
                if (splityarr[j].Contains("+"))
                {
                    string[] splitj = splityarr[j].Split('+');
                    // Skips the first two characters of the step ("0x") and parses the rest as
                    // hex, so "0x10" is read as 16.
                    int add = Utils.FromHex(splitj[1].Substring(2, splitj[1].Length - 2).Trim());
                    int sumadd = CheckRules.ESCAddressToIntVal(splitj[0]) + y * add;
                    Newestaddress = Newestaddress + "0x" + CheckRules.IntValToESCAddress(sumadd) + ":";
                }
                else
                {
                    Newestaddress = Newestaddress + splityarr[j].Replace("y", y.ToString("X")) + ":";
                }
            }
            // Drops the colon appended after the last part.
            return Newestaddress.Remove(Newestaddress.Length - 1);
        }
        /// <summary>
        /// 获取Entry长度
        /// </summary>
        /// <param name="lengthStr"></param>
        /// <returns></returns>
        private int GetRegLength(string lengthStr)
        {
            if (CheckRules.CheckESCLength(lengthStr.Trim()))
            {
                return int.Parse(lengthStr.Trim());
            }
            specialEnumnum = CheckRules.GetESCSpecialEntryLength(lengthStr.Split('|')[0]);

            entryNum = CheckRules.GetESCSpecialEntryLength(lengthStr.Split('|')[1]);
            return -1;
        }
        /// <summary>
        /// Returns -2 for an empty list, so an entry at address 0 yields (0 − 2 − (−2)) / 2 = 0
        /// reserved rows, and one at 4 yields two rows, at 0 and 2.
        /// </summary>
        private int GetLastAddressInList()
        {
            if (entryList.Count == 0)
            {
                return -2;
            }
            else
            {
                return Utils.FromHex(entryList[entryList.Count - 1].Address);
            }
        }

        //手动添加Reserved地址
        private void AddExtraEntry(string address)
        {
            // Counts the 2-byte words strictly between the last row and this address. For example,
            // last 0x10 and next 0x16 give (22 − 2 − 16) / 2 = 2 rows, at 0x12 and 0x14. A zero or
            // negative count adds nothing.
            int addr = CheckRules.ESCAddressToIntVal(address);
            int lastAddrInList = GetLastAddressInList();
            int reservedEntryNumber = (addr - 2 - lastAddrInList) / 2;
            if (reservedEntryNumber == 0)
            {
                return;
            }
            for (int i = 0; i < reservedEntryNumber; i++)
            {
                entryList.Add(new Entry_Data(CheckRules.IntValToESCAddress(lastAddrInList + (i + 1) * 2), "Reserved"));
            }
        }
    }
    /// <summary>
    /// One 16-bit register row holding its address, its description, the bit descriptions that fall
    /// inside this word, and a value that ClearValue resets to 0.
    /// </summary>
    public class Entry_Data
    {
        public string Address;
        public string Description;
        public List<RegDescription_Data> RegDescription = new List<RegDescription_Data>();
      
        public ushort Value;

        public Entry_Data()
        {

        }

        public Entry_Data(string address, string description)
        {
            Address = address;
            Description = description;
        }
        /// <summary>
        /// Stores the given list reference as is rather than copying its items.
        /// </summary>
        public Entry_Data(string address, string description, ushort value, List<RegDescription_Data> RegDes)
        {
            Address = address;
            Description = description;
            Value = value;
            RegDescription = RegDes;
        }
        /// <summary>
        /// Produces length / 2 rows by integer division, so 4 bytes give two rows and 1 byte gives
        /// none. specialEntryIndex is -1 for ordinary entries.
        /// </summary>
        public List<Entry_Data> ConvertEntry(Entry fileData, int length, int specialEntryIndex)
        {
            List<Entry_Data> data = new List<Entry_Data>();
            SplitEntry(fileData, length / 2, data, specialEntryIndex);
            return data;
        }
        private void SplitEntry(Entry filedata, int times, List<Entry_Data> list, int specialEntryIndex)
        {
            for (int i = 1; i <= times; i++)
            {
                Entry_Data newData = ConvertSingleEntry(filedata, i, specialEntryIndex);
                list.Add(newData);
            }
        }
        private Entry_Data ConvertSingleEntry(Entry fileData, int index, int specialEntryIndex)
        {
            Entry_Data entry_data = new Entry_Data();
            int addr = CheckRules.ESCAddressToIntVal(fileData.Address);
            // The row index is 1-based, so the first row keeps the entry's address and each later
            // row is 2 bytes further on.
            entry_data.Address = CheckRules.IntValToESCAddress(addr + (index - 1) * 2);
            if (specialEntryIndex == -1)
            {
                entry_data.Description = fileData.Description;
            }
            else
            {
                string removeYDes = fileData.Description.Trim();

                // For repeated entries, the trimmed description's last character is replaced by
                // the repeat index in decimal. GetSpecialAddress writes the index in hex, so y =
                // 10 appears as "10" here but as "A" in an address.
                entry_data.Description = removeYDes.Remove(removeYDes.Length - 1) + specialEntryIndex.ToString();
            }
            if (fileData.RegDescription != null)
            {
                fileData.RegDescription.ForEach((item) =>
                {
                    RegDescription_Data data = RegDescription_Data.ConvertSingleRegDescription(item, index);
                    if (data != null)
                    {
                        entry_data.RegDescription.Add(data);
                    }
                }
                    );
            }

            return entry_data;
        }
     
    }
    public class RegDescription_Data
    {
        public string Bit;
        public string Description;
        public string Flag;
        public int value;
        public RegDescription_Data()
        {
        }

        /// <summary>
        /// Returns null when Flag or Bit is missing, or when the start bit (the part before ':')
        /// lies outside 16 × (index − 1) to 16 × index − 1. For example, word 2 keeps start bits 16
        /// to 31.
        /// </summary>
        public static RegDescription_Data ConvertSingleRegDescription(RegDescription fileData, int index)
        {
            if (fileData.Flag == null || fileData.Bit == null)
            {
                return null;
            }
            if (int.Parse(fileData.Bit.Split(':')[0]) > index * 16 - 1 || int.Parse(fileData.Bit.Split(':')[0]) < (index - 1) * 16)
            {
                return null;
            }
            return new RegDescription_Data() { Flag = fileData.Flag, Bit = ConvertBit(fileData.Bit, index), Description = fileData.Description };
        }
        /// <summary>
        /// Subtracts 16 × (index − 1) from a single bit or from both ends of a range. At index 2,
        /// "18:20" becomes "2:4" and "16" becomes "0". Word 1 is returned unchanged.
        /// </summary>
        private static string ConvertBit(string bit, int index)
        {
            if (index == 1)
            {
                return bit;
            }
            if (!bit.Contains(":"))
            {
                int newbit = int.Parse(bit) - 16 * (index - 1);
                return newbit.ToString();
            }
            else
            {
                string[] bits = bit.Split(':');
                bits[0] = (int.Parse(bits[0]) - 16 * (index - 1)).ToString();
                bits[1] = (int.Parse(bits[1]) - 16 * (index - 1)).ToString();
                return bits[0] + ":" + bits[1];
            }
        }
    }
    public class ESCRegFile
    {
        public List<Entry> ESCRegisterAvailability = new List<Entry>();

        public ESCRegFile() { }
        /// <summary>
        /// Fills a fresh instance from ethercat/ESCRegister.xml under the startup folder through
        /// Utils.ReadFromXMLFile, then returns its entry list.
        /// </summary>
        public static List<Entry> ReadFromXML()
        {
            ESCRegFile data = new ESCRegFile();
            string path = System.IO.Path.Combine(Application.StartupPath, "ethercat", "ESCRegister.xml");
            Utils.ReadFromXMLFile(ref data, path);
            return data.ESCRegisterAvailability;
        }
    }
    /// <summary>
    /// Raw file entry. Length is either a byte count or a two-part repeat spec separated by '|'.
    /// </summary>
    public class Entry
    {
        public string Address;
        public string Length;
        public string Description;
        public List<RegDescription> RegDescription = new List<RegDescription>();
    }
    public class RegDescription
    {
        public string Bit;
        public string Description;
        public string Flag;
    }
}
