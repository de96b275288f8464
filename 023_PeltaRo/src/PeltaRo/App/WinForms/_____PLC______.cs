using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using PeltaRo.App.XCPLC;

namespace PeltaRo.App.WinForms
{
    /// <summary>
    /// PLC指令统计
    /// </summary>
    public class InstNew
    {
        /// <summary>
        /// 指令统计集合
        /// </summary>
        public List<InstYKAddress> listInst = new List<InstYKAddress>();
    }
    /// <summary>
    /// Parameters for one entry in a scan-order sort; all three fields start at zero until set.
    /// </summary>
    public class SortPara
    {
        /// <summary>
        /// 扫描次序位置
        /// </summary>
        public int iLocation = 0;
        /// <summary>
        /// 分配起始地址
        /// </summary>
        public int iStartAddr = 0;
        /// <summary>
        /// 统计次数
        /// </summary>
        public int iCount = 0;
    }
    /// <summary>
    /// One instruction in the statistics; its references are in listYK, and perPlsr and instOut
    /// stay null unless set.
    /// </summary>
    public class InstYKAddress
    {
        /// <summary>
        /// 指令序号
        /// </summary>
        public int iYKindex;
        /// <summary>
        /// 指令名字,TON/TOF等，可以用name（一个指令已经定义好的名字）
        /// </summary>
        public string sName;
        /// <summary>
        /// Left null by default; nothing in these files assigns it or compares it.
        /// </summary>
        public string sGUID;
        /// <summary>
        /// Defaults to zero; no field here ties it to iYKindex.
        /// </summary>
        public int iLogicID;
        /// <summary>
        /// 备注
        /// </summary>
        public string sComment=string.Empty;
        /// <summary>
        /// 高速脉冲发送与轴控指令
        /// </summary>
        public PerPlSR perPlsr = null;

        /// <summary>
        /// 出厂配置
        /// </summary>
        public InstOutErr instOut = default;

        /// <summary>
        /// 存放该指令的所有引用即备份地址统计情况
        /// </summary>
        public List<YKInstShow> listYK =new List<YKInstShow>();
    }
    /// <summary>
    /// 特殊指令唯一情况存储
    /// </summary>
    public class PerPlSR
    {
        /// <summary>
        /// 这一条指令引用的特殊地址（如PLS0 PLS1 PLS2 SEct0 Sect1 ...）
        /// </summary>
        public string sPerA_PLSR;
        /// <summary>
        /// 起始特殊地址用第几个来起始引用（int）
        /// </summary>
        public string sPerA_First;
        /// <summary>
        /// 引用的特殊地址的个数（int）
        /// </summary>
        public int sPerA_Count;
        /// <summary>
        /// 指令的类型 X H S P L
        /// </summary>
        public string sType;
        /// <summary>
        /// 对应XcppuAddress的address
        /// </summary>
        public int iAddr;
        /// <summary>
        /// 程序中是否报重叠错误
        /// </summary>
        public bool bErr = false;
        /// <summary>
        /// 是否是重复指令
        /// </summary>
        public bool bRepeat = false;
    }
    /// <summary>
    /// XC331指令统计界面显示类
    /// </summary>
    public class YKInstShow
    {
        /// <summary>
        /// 引用标识
        /// </summary>
        public string sID;
        /// <summary>
        /// 是否需要显示
        /// </summary>
        public string sNeedPaint = "0";
        /// <summary>
        /// 当前引用的线圈类型
        /// </summary>
        public ExType exType = ExType.Elec;
        /// <summary>
        /// 应用的索引序号，多次引用
        /// </summary>
        public int iIndex;
        /// <summary>
        /// 引用的介质类型
        /// </summary>
        public string sInput1;
        /// <summary>
        /// Has no default, so it stays null until assigned, unlike sNeedPaint, which starts as "0".
        /// </summary>
        public string sType1;
        /// <summary>
        /// 原始引用物理地址1
        /// </summary>
        public int iAddress1;
        /// <summary>
        /// 是否地址重叠0|XC331
        /// </summary>
        public bool bError=false;
        /// <summary>
        /// 是否有重复指令
        /// </summary>
        public bool bRepeat = false;
        /// <summary>
        /// 引用统计的次数
        /// </summary>
        public int iCount;

        /// <summary>
        /// 指令所占的金行数
        /// </summary>
        public int iRowCount = 0;
    }
}
