namespace FreeMonitor.MonitorNode
{
    using Support.Common;
    using Support.InstInfoNS;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// A register entry ("D100", "M8"): NodeInfo.Val is the operand; the value comes from the host's
    /// FreeMonitorComm.GetVal and is shown in NodeInfo.ShowStyle.
    /// </summary>
    [Serializable]
    public class RegFreeMonitorNode : FreeMonitorNode
    {
        private string value = "";
        private bool isErr;

        public RegFreeMonitorNode() { NodeInfo = new FreeMonitorNodeInfo(); }

        public RegFreeMonitorNode(string operand) : this()
        {
            NodeInfo.Val = operand;
            ResetState();
        }

        public override bool IsConstant => false;
        public override bool IsErr => isErr;
        public override bool IsExist => !isErr;
        public override bool IsReg => true;

        internal override bool IsMonitorable() => !isErr;
        internal override bool IsWritable() => !isErr && IsBitReg(MoniComm.RegType);
        internal override bool IsForced() => false;
        internal override bool IsLocked() => false;
        internal override bool HasChildren() => false;
        public override bool IsExistChild() => false;
        public override List<FreeMonitorNode> GetChildList() => new List<FreeMonitorNode>();
        internal override void RefreshChildren() { }
        internal override string GetFullPath() => NodeInfo.Val;
        internal override string GetDisplayName() => NodeInfo.Val;
        internal override string GetAddress() => NodeInfo.Val;
        internal override string GetTypeName() => NodeInfo.DataStyle.ToString();
        internal override string GetDataText() => value;
        public override string GetValue() => value;

        /// <summary>Parses the operand into MoniComm (register letters, then the number).</summary>
        internal override void ResetState()
        {
            string op = (NodeInfo.Val ?? "").Trim().ToUpperInvariant();
            string letters = new string(op.TakeWhile(char.IsLetter).ToArray());
            string digits = op.Substring(letters.Length);
            MoniComm = new MonitorRegStruct { OperandString = op, VarName = IsReg ? null : NodeInfo.Val, Count = 1, IsFloat = NodeInfo.ShowStyle == ShowValStyleEnum.Float };
            if (!IsReg)
            {
                isErr = string.IsNullOrWhiteSpace(NodeInfo.Val);
                return;
            }
            isErr = !Enum.TryParse(letters, out InternalRegTypeEnum type) || type == InternalRegTypeEnum.None || digits.Length == 0;
            if (isErr) return;
            MoniComm.RegType = type;
            MoniComm.Bit_Word = IsBitReg(type);
            if (FreeMonitorComm.ConvertToInternalNum != null)
                MoniComm.RegNo = FreeMonitorComm.ConvertToInternalNum(type, digits);
            else
                isErr = !int.TryParse(digits, out MoniComm.RegNo);
        }

        internal static bool IsBitReg(InternalRegTypeEnum t) => (byte)t < 0x80 && t != InternalRegTypeEnum.None;

        public override FreeMonitorNode Copy()
        {
            var n = (FreeMonitorNode)MemberwiseClone();
            n.NodeInfo = new FreeMonitorNodeInfo { IsVarNode = NodeInfo.IsVarNode, DataStyle = NodeInfo.DataStyle, Val = NodeInfo.Val, ShowStyle = NodeInfo.ShowStyle };
            return n;
        }

        public override bool IsSame(FreeMonitorNode node) => node != null && node.IsReg == IsReg && node.MoniComm.IsSame(MoniComm) && node.GetFullPath() == GetFullPath();

        /// <summary>Asks the host for the value; an error shows its text.</summary>
        public override void RefreshValue()
        {
            if (isErr || FreeMonitorComm.GetVal == null) { value = ""; return; }
            MonitorValStatus st = FreeMonitorComm.GetVal(MoniComm, IsReg ? null : GetFullPath());
            value = st.IsOK ? Format(st, NodeInfo.ShowStyle) : (st.ErrStr ?? "");
        }

        /// <summary>Bit registers are written through the host's SetBitOfRegCoil ("1"/"0", "ON"/"OFF", "TRUE"/"FALSE").</summary>
        public override bool SetValue(string text)
        {
            if (!IsWritable() || FreeMonitorComm.SetBitOfRegCoil == null) return false;
            string t = (text ?? "").Trim().ToUpperInvariant();
            bool on = t == "1" || t == "ON" || t == "TRUE";
            if (!on && t != "0" && t != "OFF" && t != "FALSE") return false;
            return FreeMonitorComm.SetBitOfRegCoil(MoniComm, on);
        }

        /// <summary>The float style reads the register as a float (two words).</summary>
        internal override void ApplyShowStyle(ShowValStyleEnum showValStyle)
        {
            NodeInfo.ShowStyle = showValStyle;
            MoniComm.IsFloat = showValStyle == ShowValStyleEnum.Float;
        }

        internal override bool AddComment(string comment)
        {
            if (isErr) return false;
            if (IsReg)
            {
                if (FreeMonitorComm.SetComment == null) return false;
                FreeMonitorComm.SetComment(NodeInfo.Val, MoniComm.RegType, MoniComm.RegNo, comment);
            }
            else
            {
                if (FreeMonitorComm.SetVarComment == null) return false;
                FreeMonitorComm.SetVarComment(GetFullPath(), comment);
            }
            FreeMonitorComm.RefreshUIComment?.Invoke();
            return true;
        }

        /// <summary>The raw bytes (little-endian) in the chosen style; without bytes the host's text.</summary>
        internal static string Format(MonitorValStatus st, ShowValStyleEnum style)
        {
            byte[] b = st.ValBytes;
            if (b == null || b.Length == 0 || b.Length > 8) return st.Val;
            ulong u = 0;
            for (int i = b.Length - 1; i >= 0; i--) u = (u << 8) | b[i];
            int bits = b.Length * 8;
            long s = bits == 64 ? (long)u : ((long)(u << (64 - bits)) >> (64 - bits));
            switch (style)
            {
                case ShowValStyleEnum.Bin: return Convert.ToString((long)u, 2);
                case ShowValStyleEnum.Octal: return Convert.ToString((long)u, 8);
                case ShowValStyleEnum.Hex: return u.ToString("X");
                case ShowValStyleEnum.NoSign: return u.ToString();
                case ShowValStyleEnum.Char: return Encoding.ASCII.GetString(b).TrimEnd('\0');
                case ShowValStyleEnum.Float:
                    return b.Length == 4 ? BitConverter.ToSingle(b, 0).ToString() : b.Length == 8 ? BitConverter.ToDouble(b, 0).ToString() : st.Val;
                default: return s.ToString();
            }
        }
    }

    /// <summary>A variable entry: NodeInfo.Val is the variable name, its comment is the variable's.</summary>
    [Serializable]
    public class VarFreeMonitorNode : RegFreeMonitorNode
    {
        public VarFreeMonitorNode() { NodeInfo.IsVarNode = true; }
        public VarFreeMonitorNode(string varName) : this() { NodeInfo.Val = varName; ResetState(); }

        public override bool IsReg => false;
        internal override bool IsWritable() => false;
    }

    /// <summary>A member of a structured variable ("a.b"): its full path is the parent's path and the member.</summary>
    [Serializable]
    public class VarMemberFreeMonitorNode : VarFreeMonitorNode
    {
        [System.Xml.Serialization.XmlIgnore]
        public FreeMonitorNode Parent;

        public VarMemberFreeMonitorNode() { }
        public VarMemberFreeMonitorNode(FreeMonitorNode parent, string member) : this()
        {
            Parent = parent;
            NodeInfo.Val = member;
            ResetState();
        }

        internal override string GetFullPath() => Parent == null ? NodeInfo.Val : Parent.GetFullPath() + "." + NodeInfo.Val;
        internal override void ResetState()
        {
            base.ResetState();
            MoniComm.VarName = GetFullPath();
        }
    }

    /// <summary>The nodes of one monitor window, in display order.</summary>
    public class FreeMonitorNodes : List<FreeMonitorNode>
    {
        /// <summary>Inserts the nodes at idx (appends past the end), skipping ones already listed.</summary>
        public void AddNodes(int idx, List<FreeMonitorNode> nodes)
        {
            idx = Math.Max(0, Math.Min(idx, Count));
            foreach (var n in nodes)
            {
                if (Exists(o => o.IsSame(n))) continue;
                Insert(idx++, n);
            }
            for (int i = 0; i < Count; i++) this[i].Index = i;
        }

        public void Remove(List<FreeMonitorNode> nodes) => RemoveAll(nodes.Contains);
    }
}
