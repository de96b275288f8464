/*
 * Static file, XML and IP helpers and an address counter; most members pass straight through to
 * the EipAdpater.Crtl types of the same names. PraseIp and ParseIp do their own work as inverses
 * over one layout, in which the first dotted octet sits in the high byte of a uint.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Net;
using IpInputExt;


namespace EipExplicit.Crtl
{
    public static class ToolHelper
    {
        private static string GetDefaultPath()
        {
            return null;
        }

        // The helpers below are the EIP adapter's (EipAdpater.Crtl.ToolHelper), one copy for all.
        public static T DeepCopyByXml<T>(T obj)
        {
            return EipAdpater.Crtl.ToolHelper.DeepCopyByXml(obj);
        }

        public static List<FileInfo> GetFiles(string path, string extName, List<FileInfo> lst)
        {
            return EipAdpater.Crtl.ToolHelper.GetFiles(path, extName, lst);
        }

        public static List<FileInfo> GetFilesAll(string path, string extName, List<FileInfo> lst)
        {
            return EipAdpater.Crtl.ToolHelper.GetFilesAll(path, extName, lst);
        }

        public static void CopyFilefolder(string sourceFilePath, string targetFilePath)
        {
            EipAdpater.Crtl.ToolHelper.CopyFilefolder(sourceFilePath, targetFilePath);
        }

        /// <summary>
        /// IP地址有效返回true 无效返回false
        /// </summary>
        public static bool ValidateIPAddress(string ipAddress)
        {
            return EipAdpater.Crtl.ToolHelper.ValidateIPAddress(ipAddress);
        }

        /// <summary>
        /// 将讲32位的IP地址转换为string IP地址
        /// </summary>
        public static string PraseIp(uint num)
        {
            // Masking each shifted value keeps one octet; the top one needs no mask because a uint
            // shifted right by 24 is at most 255. Example: 0xC0A80001 gives 192.168.0.1.
            return string.Format("{0}.{1}.{2}.{3}", num >> 24, (num >> 16) & 0xFF, (num >> 8) & 0xFF, num & 0xFF);
        }

        /// <summary>
        /// 判断IP是否有效
        /// </summary>
        public static bool IsIP(string ip)
        {
            return EipAdpater.Crtl.ToolHelper.ValidateIPAddress(ip);
        }

        /// <summary>
        /// 将表示IP地址的字符串转化为数字型。
        /// </summary>
        public static bool ParseIp(string str, out uint ip)
        {
            str = str.TrimStart('0');
            if (str.Length == 0 || str[0] == '.')
            {
                str = "0" + str;
            }
            IPAddress addr;
            if (IPAddress.TryParse(str, out addr))
            {
                // Reading back addr.ToString() rather than str gives four dotted parts even for
                // short forms; for example, "0" parses to 0.0.0.0.
                string[] ipString = addr.ToString().Split('.');
                ip = Convert.ToUInt32(ipString[0]) * 16777216 + Convert.ToUInt32(ipString[1]) * 65536 +
                     Convert.ToUInt32(ipString[2]) * 256 + Convert.ToUInt32(ipString[3]);
                return true;
            }

            ip = 0;
            return false;
        }

        public static bool LoadXml<DataType>(string filePath, ref DataType data)
        {
            return EipAdpater.Crtl.ToolHelper.LoadXml(filePath, ref data);
        }

        
        public static bool SaveXml<Datatype>(string filePath, Datatype data)
        {
            return EipAdpater.Crtl.ToolHelper.SaveXml(filePath, data);
        }

    }

    /// <summary>
    /// Address counter; the work is done by the EIP adapter's IPTool.
    /// </summary>
    public class IPTool
    {
        private EipAdpater.Crtl.IPTool tool;

        private int firstOctet = 0;
        private int secondOctet = 0;
        private int thirdOctet = 0;
        private int fourthOctet = 0;

        public IPTool(string ip)
        {
            tool = new EipAdpater.Crtl.IPTool(ip);
        }

        public void IPAdd()
        {
            tool.IPAdd();
        }

        public override string ToString()
        {
            return tool.ToString();
        }
    }
}
