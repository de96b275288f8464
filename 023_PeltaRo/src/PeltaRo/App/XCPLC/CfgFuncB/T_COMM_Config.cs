/*
 * Holds serializable settings for two kinds of communication blocks, along with checksum variants
 * that can attach to individual data items. T_COMM_ConfigBlock creates and owns one FreeCommInfo
 * and hands it a back-reference to itself. FreeCommInfo keeps a list of FreeCommItem values, and
 * each of those can point to a CheckoutComm object. The XmlInclude attributes on CheckoutComm let
 * XmlSerializer write and read the LRC, CRC, BCC and SUM subclasses through that base-typed field.
 * FreqConvConfig groups one write item, a read list and a definition list, and validates them
 * together by collecting the error from every failing item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using CheckoutData;

namespace PeltaRo.App.XCPLC.CfgFuncB
{
    /// <summary>
    /// 自由口功能模块的装载类型
    /// </summary>
    [global::System.Serializable]
    public class FreeCommInfo
    {
        public const string SEND = "SEND";
        public const string RCV = "RCV";

        public bool IsUserInst;
        public string Inst;
        public string PLCAddr;
        public string ComNum;
        public int BufferCount;

        /// <summary>
        /// FreeCommItem is a struct, so this list stores copies. Changing an element read out of
        /// the list does not change the stored entry unless it is written back by index.
        /// </summary>
        public List<FreeCommItem> FreeCommItems;

        /// <summary>
        /// 生成新实例时给予系统GUID标识符
        /// </summary>
        public Guid GUID;
        /// <summary>
        /// The binary formatter skips this back-reference and does not run constructors, so it is
        /// null in a deserialized instance. XmlSerializer ignores private fields, so the attribute
        /// makes no difference there.
        /// </summary>
        [NonSerialized]
        private T_COMM_ConfigBlock configBlock;

        /// <summary>
        /// 关联程序块对象
        /// </summary>
        internal void AttachConfig(T_COMM_ConfigBlock block)
        {
        }
        private MachineControl.Workspace.ProjectWorkspace GetWorkspace()
        { return null; }
        /// <summary>
        /// Gives every instance built this way a new GUID and a reference to the block that owns
        /// it.
        /// </summary>
        internal FreeCommInfo(T_COMM_ConfigBlock mT_COMM_ConfigBlock)
        {
            GUID = Guid.NewGuid();
            configBlock = mT_COMM_ConfigBlock;
        }
        /// <summary>
        /// Assigns neither a GUID nor an owning block. Both fields keep their defaults until
        /// something else sets them.
        /// </summary>
        internal FreeCommInfo()
        {

        }

        private string AppendData(ref string  text, int index, bool isSend)
        {            return null;
        }

        internal List<string> GetBufferList()
        {
            return null;
        }

        internal string GetInstText()
        {
            return null;
        }

        internal bool Check(out string errStr)
        {
            errStr = null;
            return true;
        }

        internal bool TryGetBufferCount(out int count)
        {
            count = 0;
            return true;
        }

        internal string GetAddressText()
        {
            return null;
        }

        internal FuncBlockModule.Core.SourceNS.TempFuncBlockManager.TempFuncBlock GetTempFuncBlock()
        {
            return null;
        }

        internal string GetGuidString(out string text)
        {
            text = null;
            return null;
        }

        private string BuildItemsText(out string text)
        {
            text = null;
            return null;
        }
    }
    [global::System.Serializable]
    public class T_COMM_ConfigBlock : ConfigBlock
    {



        /// <summary>
        /// Both constructors below fill this field, so a block always starts with its own
        /// FreeCommInfo.
        /// </summary>
        public FreeCommInfo FreeCommInfo;

        internal void Copy(ref T_COMM_ConfigBlock Dest)
        {
        }

        internal override void Attach(MachineControl.Workspace.ProjectWorkspace mPLC)
        {
        }
        internal T_COMM_ConfigBlock(MachineControl.Workspace.ProjectWorkspace mPLC, String mOperand) : base(ConfigInstTypeEnum.T_COMM, mPLC, mOperand)
        {
            // Passing this means the new info's configBlock refers back to the block being built.
            FreeCommInfo = new FreeCommInfo(this);
        }

        internal T_COMM_ConfigBlock() : base(ConfigInstTypeEnum.T_COMM)
        {
            // Repeats the link made in the other constructor, so the back-reference exists
            // whichever constructor creates the block.
            FreeCommInfo = new FreeCommInfo(this);
        }

        public override string ToString()
        {
            return null; }

        internal override string GetSummary()
        {
            return null;
        }

      

        internal override FuncBlockModule.Core.SourceNS.TempFuncBlockManager.TempFuncBlock CreateTempBlock()
        {
           
            // Every call returns a new TempFuncBlock, not a shared instance.
            return new FuncBlockModule.Core.SourceNS.TempFuncBlockManager.TempFuncBlock(null, null, null, null);
        }

     

   
    }
    /// <summary>
    /// 校验作为通讯指令的一部分,所以受通讯指令框架控制
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(SUMCheckout))]
    [XmlInclude(typeof(CRCCheckout))]
    [XmlInclude(typeof(LRCCheckout))]
    [XmlInclude(typeof(BCCCheckout))]
    public class CheckoutComm
    {
        public string CheckReg;
        public int CheckLen;
        private string fid;

        public string FID
        {
            get {
               
               return null; }
        }
        /// <summary>
        /// Overridden by LRC, BCC and SUM. CRC keeps the base result by delegating to it.
        /// </summary>
        virtual internal int ComputeCheckLength()
        {

            return 0;
        }
        virtual protected string FuncName
        {
            get { return null; }
        }
        virtual internal bool TryValidate(out string ErrStr)
        {

            ErrStr = null;
            return true;
        }
        virtual internal void ComputeCheckCode(int D, int BitLen, out CheckoutFrame CCode)
        {
            // An out parameter must be assigned before returning. A default-constructed
            // CheckoutFrame has Segments, Codes, Prefix and Suffix all null.
            CCode = new CheckoutFrame();
           }
        virtual internal string BuildCheckString(int BitLen)
        {

            return null;

        }
        /// <summary>
        /// Not virtual, so every checksum subclass shares this formatting.
        /// </summary>
        internal string FormatCode(int value)
        {
            return null;
        }
    }
    [Serializable]
    public class LRCCheckout : CheckoutComm
    {

        protected override string FuncName
        {
            get
            {
               
                return null; }
        }

        internal override int ComputeCheckLength()
        {
            return 0;
        }
        internal override string BuildCheckString(int BitLen)
        {

            return null;

        }
    }
    [Serializable]
    public class CRCCheckout : CheckoutComm
    {
        protected override string FuncName
        {
            get { return null; }
        }

        internal override int ComputeCheckLength()
        {
            // Returns whatever CheckoutComm computes rather than a CRC-specific length.
            return base.ComputeCheckLength();
        }
        internal override string BuildCheckString(int BitLen)
        {

            return null;

        }
    }
    [Serializable]
    public class BCCCheckout : CheckoutComm
    {

        protected override string FuncName
        {
            get { return null; }
        }

        internal override int ComputeCheckLength()
        {
            return 0;
        }
        internal override string BuildCheckString(int BitLen)
        {

            return null;

        }
    }
    [Serializable]
    public class SUMCheckout : CheckoutComm
    {
        protected override string FuncName
        {
            get { return null; }
        }

        internal override int ComputeCheckLength()
        {
            return 0;
        }
        internal override string BuildCheckString(int BitLen)
        {

            return null;

        }
    }

    [Serializable]
    public struct FreeCommItem
    {
        public CommItemTypeEnum Type;
        public string Data;
        public string Reg;
        public int RegByteCount;
        /// <summary>
        /// CheckoutComm is a reference type, so copying a FreeCommItem shares the same checksum
        /// object between the copies.
        /// </summary>
        public CheckoutComm CheckoutItem;
internal int GetRegLength()
        {
            return 0;

        }

        private byte[] GetDataBytes()
        {
            return null;
        }
        internal bool Check(out string errStr)
        {

            errStr =null;
            return true;
        }

        private string FormatBytes(int index, byte[] data, int length, out string error)
        {
            error = null;
            return null;
        }

        private string BuildRegText(Support.InstInfoNS.InternalRegTypeEnum srcType, int srcIndex, Support.InstInfoNS.InternalRegTypeEnum dstType, int dstIndex, int length, int bitLen)
        {

            return null;
        }

        /// <summary>
        /// Because index is passed by ref, any change made to it here is seen by the caller
        /// afterwards.
        /// </summary>
        internal void FillCheckout(ref int index, bool isSend, int bitLen, out CheckoutFrame frame)
        {
           
            frame = new CheckoutFrame();


           return;
        }
    }
    [global::System.Serializable]
    public struct FreqConvItem
    {
        public bool IsRead;
        public string RemoteAddr;
        public bool IsConst;
        public string LocalAddr;
        public string WriteVal;
        public string Comment;
        public string GetString(int StationNUM,int ComNum)
        {


            return null;
        }
        public bool Check(out string ErrInfo)
        {
           
            ErrInfo = null;
                return true;
            
        }
        /// <summary>
        /// The signature matches Comparison&lt;FreqConvItem&gt;, so this method can be passed
        /// straight to List&lt;FreqConvItem&gt;.Sort.
        /// </summary>
        public static int CompareFreqConvItem(FreqConvItem a, FreqConvItem b)
        {
            
            return 0;
        }
    }

    /// <summary>
    /// This is a struct, so Init and Refresh change only the copy they are called on. Calling them
    /// through the WriteItem field of a FreqConvConfig changes that field in place, but calling
    /// them on a local copy does not.
    /// </summary>
    [global::System.Serializable]
    public struct FreqConvWrite 
    {
        public FreqConvItem Item;
        public void Init()
        {
        }
        public void Refresh(bool mIsConst, string mLocalAddr, string mWriteVal)
        {
        }

        public void InitControlWriteVal(Panel p)
        {
        }
        public void GetControlWriteVal(Panel p)
        {
        }
    }
    [global::System.Serializable]
   public struct FreqConvRead
    {
        /// <summary>
        /// Starts null in a default struct; FreqConvConfig.Check tests for null before looping over
        /// it.
        /// </summary>
        public List<FreqConvItem> Items;
        public void Init()
        {
        }
        public void Refresh(TextBox txt)
        { }
        public void InitControlVal(TextBox txt)
        {
        }
    }
    [global::System.Serializable]
    public struct FreqConvDef
    {
        public List<FreqConvItem> Items;
        public void Init()
        {
        }
        public void InitControlVal(DataGridView DG)
        {
        }
        public void Delete(FreqConvItem Item)
        {
        }
        public void Edit(FreqConvItem Item)
        {
        }

        public void Add(FreqConvItem Item)
        {
        }
    }

    [global::System.Serializable]
    public class FreqConvConfig 
    {
        public int StationNUM;
        public int ComNum;
        public FreqConvWrite WriteItem;
        public FreqConvRead ReadItems;
        public FreqConvDef DefItems;
        /// <summary>
        /// Struct members keep their defaults, so ReadItems.Items and DefItems.Items start null.
        /// </summary>
        public FreqConvConfig()
        {
        }
        private void ResetSettings()
        {
        }
        public void Copy(ref FreqConvConfig Dest)
        {
        }
        internal FreqConvConfig(MachineControl.Workspace.ProjectWorkspace mPLC, String mOperand)
            : base()
        {
        }

        public override string ToString()
        {
            return null; }

        /// <summary>
        /// Gathers every failure rather than stopping at the first one. The write item is always
        /// checked; the read and definition items are checked only when their lists are not null.
        /// </summary>
        public bool Check(out string ErrInfo)
        {
            List<string> ErrInfos = new List<string>();
            string ItemErr;
            if (!WriteItem.Item.Check(out ItemErr))
                ErrInfos.Add(ItemErr);
            if (null != ReadItems.Items)
                foreach (var item in ReadItems.Items)
                    if (!item.Check(out ItemErr))
                        ErrInfos.Add(ItemErr);
            if (null != DefItems.Items)
                foreach (var item in DefItems.Items)
                    if (!item.Check(out ItemErr))
                        ErrInfos.Add(ItemErr);
          
            // Each message is followed by CRLF. For example, failures "a" and "b" give
            // "a\r\nb\r\n" and the method returns false.
            if (ErrInfos.Count > 0)
            {
                ErrInfo = "";
                foreach (var err in ErrInfos)
                    ErrInfo += err + "\r\n";
                return false;
            }
            // On success the caller receives null, not an empty string.
            ErrInfo = null;
            return true;
        }
    }
}

namespace CheckoutData
{
    /// <summary>
    /// Built with new CheckoutFrame(), all four fields are null until something assigns them.
    /// </summary>
    internal struct CheckoutFrame
    {
        public List<String> Segments;
        public List<String> Codes;
        public String Prefix;
        public String Suffix;

        public void Reset()
        {
        }
    }
}
