using System.Collections.Generic;
using LannoVio.Model;
using System.Drawing;
using log4net;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LannoVio.Control
{
    /// <summary>
    /// 要保存的对象
    /// </summary>
    public class SaveOpen
    {
        /// <summary>
        /// 将图表框的字典转为列表
        /// </summary>
        /// <param name="primitiveDic"></param>
        /// <returns></returns>
        public static List<PrimitiveSaveTree> DicToList(Dictionary<Point, Primitive> primitiveDic)
        {
            // Gives null rather than an empty list, so a caller that enumerates the result must
            // check for null first.
            return null;
        }

        static Dictionary<Point, Primitive> ListToDic(List<PrimitiveSaveTree> list)
        {
            // The reverse of DicToList; it gives null for any list, including an empty one.
            return null;
        }

        /// <summary>
        /// 保存工程
        /// </summary>
        /// <param name="primitiveDic">要保存的对象</param>
        /// <param name="projectPath">保存路径</param>
        ///  <param name="isBinXML">true-》共用正常XML格式  false-》使用备用的二进制XML格式</param>
        public static bool SaveProject(Dictionary<Point, Primitive> primitiveDic, string projectPath, bool isBinXML)
        {
            // Reports success for any path and either format flag, and does not write a file.
            return true;
        }

        /// <summary>
        /// 打开工程
        /// </summary>
        /// <param name="projectPath"></param>
        ///  <param name="isBinXML">true-》共用正常XML格式  false-》使用备用的二进制XML格式</param>
        public static bool OpenProject(string projectPath,bool isBinXML, out Dictionary<Point, Primitive> primitiveDic)
        {
            // The out dictionary is null even though true is returned, so callers must not take
            // true to mean data was loaded.
            primitiveDic = null;
            return true;
        }


        /// <summary>
        /// 打开工程
        /// </summary>
        /// <param name="projectPath">打开路径</param>
        /// <param name="primitiveDics">打开的对象</param>
        public static bool OpenProject(string projectPath, bool isBinXML, out List<Dictionary<Point, Primitive>> primitiveDics)
        {
            // Same as the single-dictionary overload: true comes back with a null list.
            primitiveDics = null;
            return true;
        }


        /// <summary>
        /// 保存工程
        /// </summary>
        /// <param name="primitiveDics">要保存的对象</param>
        /// <param name="projectPath">保存路径</param>
        ///  <param name="isBinXML">true-》共用正常XML格式  false-》使用备用的二进制XML格式</param>
        public static bool SaveProject(List<Dictionary<Point, Primitive>> primitiveDics, string projectPath, bool isBinXML)
        {
            // Reports success without reading the list or the path.
            return true;
        }
    }
}
