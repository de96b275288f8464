/*
 * Turns a slave's raw SII image and object-dictionary dump into the same XML description structure
 * that is loaded from vendor files, and keeps a process-wide list of those descriptions.
 * ESIInformation parses the SII categories, strings first, because the other parsers take the
 * parsed strings. It fills one device and one group, adds a 402 profile with the parsed
 * dictionary, then serializes everything to a cache file and reloads it into EtherCATInfo.Infos.
 * On first access Infos loads every XML file from the vendor folder and its cache subfolder. The
 * Find overloads match entries by hex-parsed vendor, product code and revision, and one overload
 * scans the slave when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using EthercatParamsConfig.EthDataRW.EthDevParams;

namespace EthercatParamsConfig
{
    public class ESIInformation
    {
        #region 变量
        /// <summary>
        /// 类别描述树
        /// </summary>
        public Categorys Categorys;

        /// <summary>
        /// 字符串描述集合
        /// </summary>
        public STRINGDatas StringDatas;

        /// <summary>
        /// 制造商信息
        /// </summary>
        public VendorInfo Vendor;

        /// <summary>
        /// 描述树信息
        /// </summary>
        public DescriptionsInfo Descriptions;
        #endregion

        #region 解析扫描数据
        /// <summary>
        /// 校验正常区数据
        /// </summary>
        public bool CheckSIIBuf(byte[] buf,string vendorID,string productCode, string revisionNum)
        {
            //读取设备具体信息
            DeviceInfo device = new DeviceInfo();
            //读取组信息
            GroupInfo group = new GroupInfo();
            Descriptions = new DescriptionsInfo() { Groups = new List<GroupInfo>(), Devices = new List<DeviceInfo>() };

            //取出正常区数据
            byte[] normalBuf = SII_Native.InterceptNormalBuf(buf);
            //读取类别数据
            byte[] categaryBuf = SII_Native.InterceptCategaryBuf(buf);
            //解析类别数描述
            Category_Native.ParseSIICategoryInfo(categaryBuf, out Categorys);
            //读取字符串
            Category category = Categorys.Find(item => item.CategoryType == 10);
            // Category 10 (STRINGS) is parsed first because the device and vendor parsers below
            // are given StringDatas. If category 10 or 30 is missing, Find returns null and
            // reading CategoryData throws.
            STRINGS_Native.ParseSIISTRINGSInfo(category.CategoryData, out  StringDatas);
            //读取设备数据
            category = Categorys.Find(item => item.CategoryType == 30);
            Device_Native.ParseDeviceTypeInfo(category.CategoryData, normalBuf, out device.DevType, out  device.Name, StringDatas);
            //读取Vendor
            Vendor_Native.ParseVenderInfo(normalBuf, category.CategoryData, out VendorInfo Vendor, StringDatas);

            // The vendor id is compared after hex conversion on both sides. Product code and
            // revision are compared as exact strings, so a difference in case or prefix makes them
            // unequal.
            return CheckRules.FromHex(Vendor.Id) == CheckRules.FromHex(vendorID) && device.DevType.ProductCode == productCode && device.DevType.RevisionNo == revisionNum;
        }

        /// <summary>
        /// 解析ＳII　buf 常规数据
        /// </summary>
        private void ParseSIIBuf(byte[] buf)
        {
            //读取设备具体信息
            DeviceInfo device = new DeviceInfo();
            //读取组信息
            GroupInfo group = new GroupInfo();
            // Each call replaces Descriptions, so the result holds exactly one device and one
            // group. ParseObjectDictBuf and the Find lookups reach them through index 0.
            Descriptions = new DescriptionsInfo() { Groups = new List<GroupInfo>(), Devices = new List<DeviceInfo>() };

            //取出正常区数据
            byte[] normalBuf = SII_Native.InterceptNormalBuf(buf);
            //读取类别数据
            byte[] categaryBuf = SII_Native.InterceptCategaryBuf(buf);
            //解析类别数描述
            Category_Native.ParseSIICategoryInfo(categaryBuf, out Categorys);
            //读取字符串
            Category category = Categorys.Find(item => item.CategoryType == 10);
            STRINGS_Native.ParseSIISTRINGSInfo(category.CategoryData, out  StringDatas);
            //读取Tx Pdod
            category = Categorys.Find(item => item.CategoryType == 50) ?? new Category { CategoryData = new byte[0] };
            // TxPDO (50), RxPDO (51) and FMMU (40) are optional. A missing category is replaced by
            // one with an empty data array, so the parser gets zero bytes instead of a null
            // category.
            PdoParams_Native.ParseSIIPDOInfo(category.CategoryData, out device.TxPdos, StringDatas);
            //读取Rx Pdo
            category = Categorys.Find(item => item.CategoryType == 51) ?? new Category { CategoryData = new byte[0] };
            PdoParams_Native.ParseSIIPDOInfo(category.CategoryData, out device.RxPdos, StringDatas);
            //读取设备数据
            category = Categorys.Find(item => item.CategoryType == 30);
            // The General category (30) feeds the device type and name, the group, and, together
            // with the normal-area buffer, the vendor.
            Device_Native.ParseDeviceTypeInfo(category.CategoryData, normalBuf, out device.DevType, out device.Name, StringDatas);
            //读取组信息
            GroupInfo_Native.ParseGroupTypeInfo(category.CategoryData, out group, StringDatas);
            // The device keeps only the group's type string; the whole group object goes into
            // Groups below.
            device.GroupType = group.Type;
            //读取Vendor
            Vendor_Native.ParseVenderInfo(normalBuf, category.CategoryData, out Vendor, StringDatas);
            //读取fmmu
            category = Categorys.Find(item => item.CategoryType == 40) ?? new Category { CategoryData = new byte[0] };
            FMMU_Native.ParseFUUMInfo(category.CategoryData, out device.Fmmus);

            Descriptions.Devices.Add(device);
            Descriptions.Groups.Add(group);
        }
        /// <summary>
        /// 解析objdict Buf 常规数据
        /// </summary>
        private void ParseObjectDictBuf(byte[] buf)
        {
            DictionaryDatas objDatas = new DictionaryDatas();
            // Must run after ParseSIIBuf, because it writes into Descriptions.Devices[0], which
            // only that method creates.
            DictionaryData_Native.ParseObjectDictionaryInfo(buf, out objDatas);
            //主站直接强行将 从站使用的产商订制化的配置文件的Profile 指定为402协议
            //profileno 不一定必须是402 而是希望从站走402的部分配置
            Descriptions.Devices[0].Profile = new ProfileInfo();
            Descriptions.Devices[0].Profile.ChannelInfo = new ChannelInfo();
            Descriptions.Devices[0].Profile.Dictionary = new DictionaryInfo();
            Descriptions.Devices[0].Profile.ChannelInfo.ProfileNo = "402";
            // The empty DictionaryInfo assigned a few lines above is replaced here by the
            // dictionary parsed from the dump.
            Descriptions.Devices[0].Profile.Dictionary= objDatas.ParseToDic();
        }

        /// <summary>
        /// 解析SII 和objectDict数据
        /// </summary>
        public EtherCATInfo Parse(byte[] SIIbuf, byte[] ObjectDictBuf)
        {
            // The order is required: ParseSIIBuf creates the device that ParseObjectDictBuf fills,
            // and WriteToXML needs both Vendor and Descriptions to be set.
            ParseSIIBuf(SIIbuf);
            ParseObjectDictBuf(ObjectDictBuf);
            return WriteToXML();
        }
        /// <summary>
        /// 写入到xml文件中
        /// </summary>
        public EtherCATInfo WriteToXML()
        {
            EtherCATInfo info = new EtherCATInfo();
            info.Vendor = Vendor;
            info.Descriptions = Descriptions;
            // The file name comes only from the vendor name passed through ToCacheFileName. Two
            // slaves from the same vendor therefore share one cache path, and the later write
            // replaces the earlier file.
            string filePath = Path.Combine(Application.StartupPath, "ethercat", "vendorxml", "cachexml", ToCacheFileName(info.Vendor.Name) + ".xml");
            info.FilePath = filePath;
            string dirPath = Path.Combine(Application.StartupPath, "ethercat", "vendorxml", "cachexml");
            // The cache folder is created on first use so the serializer can create the file
            // inside it.
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
            Utils.WriteToXMLFile<EtherCATInfo>(info, filePath);
            //去除文件中的特殊字符
            EtherCATInfo info2 = new EtherCATInfo();
            // The object is serialized, read back as text, cleaned, written again and deserialized
            // into a new instance. The method returns this reloaded copy, not the object built by
            // the parse.
            string content = File.ReadAllText(filePath);
            // Removing bare '&' characters also removes those inside entities such as "&lt;", so
            // escaped text does not survive this round trip unchanged.
            content = Regex.Replace(content, "[&]", "");
            File.WriteAllText(filePath, content);
            Utils.ReadFromXMLFile<EtherCATInfo>(ref info2, filePath);
            // FilePath is marked XmlIgnore, so the round trip drops it and it has to be set again.
            info2.FilePath = filePath;
            // If Infos has not been loaded yet, this access loads the vendor and cache folders
            // before the add.
            EtherCATInfo.Infos.Add(info2);
            return info2;
        }

        /// <summary>
        /// 将制造商名称转换为缓存文件名（替换文件名中不允许的字符）
        /// </summary>
        private static string ToCacheFileName(string name)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            // Each invalid file-name character becomes '_', so "A/B" gives "A_B". A null name
            // becomes an empty string, which gives the file name ".xml".
            return new string((name ?? string.Empty).Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }

        #endregion
    }
    #region 类别描述树

    public class Categorys : List<Category>
    {

    }
    public class Category
    {
        /// <summary>
        /// 类别类型
        /// </summary>
        public UInt16 CategoryType;
        /// <summary>
        /// 类别数据长度
        /// </summary>
        public int CategorySize;
        /// <summary>
        /// 类别数据区
        /// </summary>
        public byte[] CategoryData;
        /// <summary>
        /// 类别枚举
        /// </summary>
        public enum CategoryKind
        {
            /// <summary>
            /// These codes are the ones ESIInformation searches for: STRINGS 10, General 30, FMMU
            /// 40, TxPDO 50 and RxPDO 51.
            /// </summary>
            NOP = 0x00,
            STRINGS = 0x0A,
            DataTypes = 0x14,
            General = 0x1E,
            FMMU = 0x28,
            SyncM = 0x29,
            TxPDO = 0x32,
            RxPDO = 0x33,
            DC = 0x3C,
            End = 0xFF,
        }
        /// <summary>
        /// 根据类别解析数据
        /// </summary>
        public void Prase()
        {
            switch (CategoryType)
            {
                case 0x0A://字符串
                    STRINGDatas stringDatas = new STRINGDatas();
                    STRINGS_Native.ParseSIISTRINGSInfo(this.CategoryData, out  stringDatas);
                    break;
                case 0x28://FMMU
                    break;
                case 0x32://TXPDO
                    break;
                case 0x33://RXPDO
                    break;
            }
        }
    }

    /// <summary>
    /// 字符串描述集合
    /// </summary>
    public class STRINGDatas : List<STRINGData>
    {

    }
    /// <summary>
    /// SII 字符串描述
    /// </summary>
    public class STRINGData
    {
        /// <summary>
        /// 字符长度
        /// </summary>
        public int Length;
        /// <summary>
        /// 字符串
        /// </summary>
        public string Data;
    }
    #endregion

    #region ESI 文件协议信息结构

    /// <summary>
    /// EtherCAT协议从站XML文件信息结构
    /// </summary>
    public class EtherCATInfo
    {
        #region 共有字段
        /// <summary>
        /// 制造商主要信息
        /// </summary>
        public VendorInfo Vendor;
        /// <summary>
        /// 从站的描述树
        /// </summary>
        public DescriptionsInfo Descriptions;
        /// <summary>
        /// 文件路径
        /// </summary>
        [XmlIgnore]
        public string FilePath;
        #endregion

        #region 扩展
        /// <summary>
        /// Backing list for Infos; null means the folders have not been read yet.
        /// </summary>
        private static List<EtherCATInfo> m_infos;
        /// <summary>
        /// 从站文件信息集合
        /// </summary>
        public static List<EtherCATInfo> Infos
        {
            get
            {
                // The first access reads the folders. Later accesses return the same list,
                // including entries added after loading.
                if (m_infos == null)
                {
                    Load();
                }
                return m_infos;
            }
        }
        /// <summary>
        /// 加载目录下的所有的从站XML文件
        /// </summary>
        private static void Load()
        {
            // The list is assigned before the loop, so the Infos.Add calls below find it non-null
            // and do not start Load again.
            m_infos = new List<EtherCATInfo>();
            // GetFiles lists only the top-level vendor folder. The cachexml subfolder is read
            // separately below, and its entries skip the profile fix-up.
            string[] files = Directory.GetFiles(Path.Combine(Application.StartupPath, "ethercat", "vendorxml"));
            foreach (string file in files)
            {
                // Any path that contains Profile402 is skipped, so that file never appears in
                // Infos.
                if (file.Contains("Profile402"))
                    continue;
                EtherCATInfo info = new EtherCATInfo();
                Utils.ReadFromXMLFile<EtherCATInfo>(ref info, file);
                info.FilePath = file;
                //如果数据没有对象字典数据则使用当前的ESI文件数据补全从站文件的对象字典
                if (info.Descriptions.Devices[0].Profile == null)
                {
                    // Each file must have at least one device. A missing Profile gets an empty one
                    // so the ProfileNo checks below can read it.
                    info.Descriptions.Devices[0].Profile = new ProfileInfo();
                }
                // Profile 402 is recognised from ChannelInfo.ProfileNo or from Profile.ProfileNo.
                // A 402 file without a dictionary gets the one from GetProfileObjDict, any other
                // file without one gets CreateEmptyObjDict, and an existing dictionary is kept as
                // it is.
                if ((info.Descriptions.Devices[0].Profile.ChannelInfo != null && info.Descriptions.Devices[0].Profile.ChannelInfo.ProfileNo == "402") || info.Descriptions.Devices[0].Profile.ProfileNo == "402")
                {
                    if (info.Descriptions.Devices[0].Profile.Dictionary == null)
                    {
                        info.Descriptions.Devices[0].Profile.Dictionary = new Profile().GetProfileObjDict();
                    }
                }
                else
                {
                    if (info.Descriptions.Devices[0].Profile.Dictionary == null)
                    {
                        info.Descriptions.Devices[0].Profile.Dictionary = new Profile().CreateEmptyObjDict();
                    }
                }
                Infos.Add(info);
            }
            //程序启动加载文件夹下的缓存文件
            string CachePath = Path.Combine(Application.StartupPath, "ethercat", "vendorxml", "cachexml");
            {
                if (Directory.Exists(CachePath))
                {
                    files = Directory.GetFiles(CachePath);

                    foreach (string filePath in files)
                    {
                        EtherCATInfo info = new EtherCATInfo();
                        Utils.ReadFromXMLFile<EtherCATInfo>(ref info, filePath);
                        info.FilePath = filePath;
                        Infos.Add(info);
                    }
                }
            }
        }
        /// <summary>
        /// 扫描从站数据
        /// </summary>
        static EtherCATInfo ScanSlave(int stationID, int timeout, string name, out string errname)
        {
            // Two requests go out in turn through EthercatComm.Scan: the SII read, and then the
            // SDO list read, which is sent only if the SII reply parses. If either step fails, the
            // method returns null and errname is "lack of xml:" followed by the given name.
            errname = "";
            byte[] sii = new byte[0];
            byte[] objdict = new byte[0];
            bool dataRead = false;

            byte[] scanSlaveRequestBuf = EtherCatSlaveScan.CreateReadSIIRequestBuf(stationID, timeout);
            byte[] responseBuff2 = EthercatComm.Scan.Invoke(scanSlaveRequestBuf).buffer;
            if (EthercatSlaveScan_Native.ParseSIIBuf(responseBuff2, out sii))
            {
                scanSlaveRequestBuf = EtherCatSlaveScan.CreateReadSDOListRequest(stationID, timeout);
                responseBuff2 = EthercatComm.Scan.Invoke(scanSlaveRequestBuf).buffer;
                if (EthercatSlaveScan_Native.ParseObjectdictBuf(responseBuff2, out objdict))
                {
                    dataRead = true;
                }
            }
            if (!dataRead)
            {
                errname = "lack of xml:" + name;
                return null;
            }
            ESIInformation esi = new ESIInformation();
            // A successful parse writes a cache XML and adds it to Infos, so a later Find for the
            // same identity can match it without another scan.
            return esi.Parse(sii, objdict);
        }
        /// <summary>
        /// 查找初相匹配的XML文件
        /// </summary>
        public static EtherCATInfo Find(int vendorId, int ProductCode, int RevisionNo)
        {
            // Entries are matched on the hex-parsed vendor id, product code and revision of their
            // first device. The first match in list order is returned, and null is returned when
            // none matches.
            return EtherCATInfo.Infos.Find(
                item =>
                CheckRules.FromHex(item.Vendor.Id) == vendorId &&
                CheckRules.FromHex(item.Descriptions.Devices[0].DevType.ProductCode) == ProductCode &&
                CheckRules.FromHex(item.Descriptions.Devices[0].DevType.RevisionNo) == RevisionNo
                );
        }

        /// <summary>
        /// 查找初相匹配的XML文件
        /// </summary>
        public static EtherCATInfo Find(string vendorId, string ProductCode, string RevisionNo)
        {
            // Works like the int overload, but the caller's strings are hex-parsed too, so both
            // sides compare as numbers.
            return EtherCATInfo.Infos.Find(
                item =>
                CheckRules.FromHex(item.Vendor.Id) == CheckRules.FromHex(vendorId) &&
                CheckRules.FromHex(item.Descriptions.Devices[0].DevType.ProductCode) == CheckRules.FromHex(ProductCode) &&
                CheckRules.FromHex(item.Descriptions.Devices[0].DevType.RevisionNo) == CheckRules.FromHex(RevisionNo)
                );
        }
        /// <summary>
        /// 查找初相匹配的XML文件，如果不存在自动尝试扫描从站生成对应应该从站的XML文件保存到程序运行目录下的cachexml文件下
        /// </summary>
        public static EtherCATInfo Find(int stationID, int timeout, string name, out string errname, string vendorId, string ProductCode, string RevisionNo)
        {
            errname = "";
            EtherCATInfo info = EtherCATInfo.Infos.Find(
                item =>
                CheckRules.FromHex(item.Vendor.Id) == CheckRules.FromHex(vendorId) &&
                CheckRules.FromHex(item.Descriptions.Devices[0].DevType.ProductCode) == CheckRules.FromHex(ProductCode) &&
                CheckRules.FromHex(item.Descriptions.Devices[0].DevType.RevisionNo) == CheckRules.FromHex(RevisionNo)
                );
            // Only a failed lookup starts the scan. The errname it produces is passed back to the
            // caller and stays empty when a match is found.
            if (info == null)
            {
                //没有XML文件则直接扫描从站生成并加载
                info = ScanSlave(stationID, timeout, name,out errname);
            }
            return info;
        }
        #endregion

    }
    /// <summary>
    /// 制造商信息
    /// </summary>
    public class VendorInfo
    {
        public string Id;
        public string Name;
    }
    /// <summary>
    /// 描述树
    /// </summary>
    public class DescriptionsInfo
    {
        /// <summary>
        /// Groups and Devices are each written inside a wrapper element, with one Group or Device
        /// child per item.
        /// </summary>
        [XmlArray("Groups")]
        [XmlArrayItem("Group")]
        public List<GroupInfo> Groups;
        [XmlArray("Devices")]
        [XmlArrayItem("Device")]
        public List<DeviceInfo> Devices;
    }
    /// <summary>
    /// 从站组信息
    /// </summary>
    public class GroupInfo
    {
        public string Type;
        public string Name;
    }
    /// <summary>
    /// 从站具体信息
    /// </summary>
    public class DeviceInfo
    {
        /// <summary>
        /// The XML element names differ from the field names: DevType is written as Type, Fmmus as
        /// Fmmu, Sms as Sm. These lists have no wrapper element, so each item is a repeated
        /// element.
        /// </summary>
        [XmlElement("Type")]
        public DeviceType DevType;
        public string Name;
        public string Comment;
        public string URL;
        public string GroupType;

        /// <summary>
        /// 从站所使用的可选标准协议集合
        /// </summary>
        public ProfileInfo Profile;
        [XmlElement("Fmmu")]
        public List<string> Fmmus;
        [XmlElement("Sm")]
        public List<SmInfo> Sms;
        [XmlElement("RxPdo")]
        public List<PdoInfo> RxPdos;
        [XmlElement("TxPdo")]
        public List<PdoInfo> TxPdos;
    }
    /// <summary>
    /// 设备类型信息
    /// </summary>
    public class DeviceType
    {
        /// <summary>
        /// RevisionNo and ProductCode are stored as XML attributes, and TypeName as the element's
        /// text.
        /// </summary>
        [XmlAttribute("RevisionNo")]
        public string RevisionNo;
        [XmlAttribute("ProductCode")]
        public string ProductCode;
        [XmlText]
        public string TypeName;
    }

    /// <summary>
    /// Profile 信息
    /// </summary>
    public class ProfileInfo
    {
        /// <summary>
        /// 从站使用的对应标准协议类型
        /// </summary>
        public string ProfileNo;
        /// <summary>
        /// 扩展信息
        /// </summary>
        public ChannelInfo ChannelInfo;
        /// <summary>
        /// 对象字典
        /// </summary>
        [XmlElement("Dictionary")]
        public DictionaryInfo Dictionary;
    }

    /// <summary>
    /// Profile 扩展信息
    /// </summary>
    public class ChannelInfo
    {
        /// <summary>
        /// 从站使用的对应标准协议类型
        /// </summary>
        public string ProfileNo;
    }

    #endregion






}
