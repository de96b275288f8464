/*
 * Builds, once per application domain, a table from ErrorCode values 0 through 31 to display
 * texts. Each text is made by passing a literal key through EipExplicitCtrl.GetMultiLanguage, and
 * GetMessage then only looks texts up. Insertion order does not matter for lookup, but each code
 * may appear only once.
 */
using EipExplicit.Crtl;
using System.Collections.Generic;

namespace EipExplicit.Ctrl
{
    public class ErrorMsgCtrl
    {
        /// <summary>
        /// Filled only by the static constructor and read only by GetMessage; it holds 32 entries,
        /// one per code from 0 to 31.
        /// </summary>
        private static Dictionary<ErrorCode, string> messages;

        /// <summary>
        /// Runs on first use of the class, so the texts come from the EipExplicitCtrl.GetMultiLanguage
        /// in place then (untranslated unless the host replaced it).
        /// </summary>
        static ErrorMsgCtrl()
        {
            // If GetMultiLanguage is null or throws for any key, the static constructor fails and
            // every later use of ErrorMsgCtrl throws TypeInitializationException.
            messages = new Dictionary<ErrorCode, string>();

            AddMessage((ErrorCode) 0, EipExplicitCtrl.GetMultiLanguage.Invoke("X_0"));
            AddMessage((ErrorCode) 1, EipExplicitCtrl.GetMultiLanguage.Invoke("X_https"));
            AddMessage((ErrorCode) 2,
                EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.4 M的数量不正确"));
            AddMessage((ErrorCode) 3,
                EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.5 原始网络RPI小于倍乘后的RPI"));
            // Codes 4 and 14 pass the same key, so they show identical text; codes 15 and 22
            // likewise share one key.
            AddMessage((ErrorCode) 4, EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.2"));
            AddMessage((ErrorCode) 5,
                EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.6 IP地址设置成0.0.0.0"));
            AddMessage((ErrorCode) 6,
                EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.7 静态IO不允许DataSize等于0"));
            AddMessage((ErrorCode) 8,
                EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.9 Modbus/tcp设备个数超出最大值"));
            AddMessage((ErrorCode) 9,
                EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.10 Session列表已满，无法分配"));
            // Nothing in this class replaces the %d, so GetMessage returns it as written after
            // translation.
            AddMessage((ErrorCode) 10, EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.11 M%d配置错误"));
            AddMessage((ErrorCode) 11,
                EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.12 设备Session不存在"));
            AddMessage((ErrorCode) 13, 
                EipExplicitCtrl.GetMultiLanguage.Invoke("W：PA.14 原始网络RPI太小"));
            AddMessage((ErrorCode) 14, EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.2"));
            AddMessage((ErrorCode) 12, EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.15 M数量小于最小值"));
            AddMessage((ErrorCode) 15, EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.16 Eip连接实例数量过多"));
            AddMessage((ErrorCode) 16,
                EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.17 Eip连接实例数量与32 bit类型变量数量总和过多"));
            AddMessage((ErrorCode) 18, 
                EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.20 Target Input InstanceID和Target Output InstanceID应该相等"));
            AddMessage((ErrorCode) 17, EipExplicitCtrl.GetMultiLanguage.Invoke("I:PA.19"));
            AddMessage((ErrorCode) 21, EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.23 Eip连接实例数量小于最小值"));
            AddMessage((ErrorCode) 22, EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.16 Eip连接实例数量过多"));
            AddMessage((ErrorCode) 23, 
                EipExplicitCtrl.GetMultiLanguage.Invoke("有冲突的 IP 地址分配"));
            AddMessage((ErrorCode) 24, 
                EipExplicitCtrl.GetMultiLanguage.Invoke("PA.22 1003报错，Eip连接实例之间的数据映射被交叉了。EIP连接实例之间的数据映射不应该交叉，请依次分配地址。"));
            AddMessage((ErrorCode) 25,
                EipExplicitCtrl.GetMultiLanguage.Invoke("PA.22 1004报错，输入数据映射重复"));
            AddMessage((ErrorCode) 26,
                EipExplicitCtrl.GetMultiLanguage.Invoke("PA.22 1005报错，输出数据映射重复"));
            AddMessage((ErrorCode) 27,
                EipExplicitCtrl.GetMultiLanguage.Invoke("PA.22 1006报错，与其他数据重复"));
            AddMessage((ErrorCode) 28, 
                EipExplicitCtrl.GetMultiLanguage.Invoke("PA.22 1007报错，不论通过什么EIP连接实例访问，必须是一一映射的关系"));
            AddMessage((ErrorCode) 29,
                EipExplicitCtrl.GetMultiLanguage.Invoke(
                    "PA.30 输入方向的number为数据数量，例如：N140,5.00,再次分配N140时，报错 1009；输出方向的number为字的数量"));
            AddMessage((ErrorCode) 31,
                EipExplicitCtrl.GetMultiLanguage.Invoke("PA.32 输入方向的number为字的数量，例如：N140,5.00,再次分配N140时，报错"));
            AddMessage((ErrorCode) 30,
                EipExplicitCtrl.GetMultiLanguage.Invoke("PA.30 输入方向的number为数据数量，例如：N140,5.00,再次分配N140时，报错 1011"));
            // Code 7 is added late in the list; because the Dictionary is keyed by code, the order
            // of these calls does not affect GetMessage.
            AddMessage((ErrorCode) 7, 
                EipExplicitCtrl.GetMultiLanguage.Invoke("W：PA.8 DataSize超出最大值406"));
            AddMessage((ErrorCode) 19, EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.18"));
            AddMessage((ErrorCode) 20, EipExplicitCtrl.GetMultiLanguage.Invoke("I：PA.21 Eip连接实例数量过多"));
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a code already present. Inside the static
        /// constructor that would make the whole type unusable, so a new code must not reuse one
        /// listed above.
        /// </summary>
        private static void AddMessage(ErrorCode code, string message)
        {
            messages.Add(code, message);
        }

        /// <summary>
        /// An unknown code gives an empty string.
        /// </summary>
        internal static string GetMessage(ErrorCode code)
        {
            string message;
            // Example: (ErrorCode)32, beyond the 0 to 31 filled above, finds no entry and yields
            // the empty string rather than null.
            return messages.TryGetValue(code, out message) ? message : "";
        }
    }
}
