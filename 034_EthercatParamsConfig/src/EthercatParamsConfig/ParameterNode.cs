/*
 * Holds parameters as a tree: each ParameterNode links to its Parent and its Childs and carries
 * one ParameterNodeInfo. That record stores the parameter's offline and online values, type, unit
 * and register details. Two read-only properties format the type and register for display.
 */
using System;
using System.Collections.Generic;

namespace EthercatParamsConfig
{
    //树形结
    public class ParameterNode
    {
        public ParameterNode Parent;
        /// <summary>
        /// Initialised here so every new node already has an info record to fill.
        /// </summary>
        public ParameterNodeInfo Info = new ParameterNodeInfo();
        public List<ParameterNode> Childs = new List<ParameterNode>();
    }
    //树类型里面是参数信息
    //二级结构[树结点][参数信息]
    public class ParameterNodeInfo
    {
        public string Name;
        public String OffilneValue;//离线值
        public String OnlineValue;//在线值
        public string Type;
        public string Unit;
        public string Info;

        public string Reg;
        public bool IsFix;
        public int Offset;

        public bool Checked = false;        //读写检查标志

        public string TypeDesc
        {
            get
            {
                string desc = "";
                // Any other code, including null, matches no case and yields an empty string; for
                // example "DINT" gives "32" followed by the translated integer label.
                switch (Type)
                {
                    case "BIT":
                        desc = Lang.Tr("位");
                        break;
                    case "INT":
                        desc = "16" + Lang.Tr("位整数");
                        break;
                    case "DINT":
                        desc = "32" + Lang.Tr("位整数");
                        break;
                    case "DDINT":
                        desc = "64" + Lang.Tr("位整数");
                        break;
                    case "FLOAT":
                        desc = Lang.Tr("浮点数");
                        break;
                }
                return desc;
            }
        }

        public string RegAddr
        {
            get
            {
                // For example Reg "D100" with Offset 4 gives "D100+4*(N-1)"; a null Reg gives an
                // empty string.
                string ret = Reg != null ? (Reg + "+" + Offset + "*(N-1)") : "";
                return ret;
            }
        }
    }
}
