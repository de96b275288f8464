/*
 * Defines the abstract monitor node from which the variable, variable-member and register node
 * types derive, plus the display record each node saves. Only Index and NodeInfo go into the XML.
 * Id, MoniComm and the state flags are marked XmlIgnore, so after loading they keep their
 * defaults. Subclasses supply the behaviour: reading and writing values, walking children,
 * building paths and applying a display style.
 */
namespace FreeMonitor.MonitorNode
{
    using FreeMonitor;
    using Support.Common;
    using Support.InstInfoNS;
    using Support.POUInfoNS;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlInclude lets XmlSerializer, working through this base type, write and read these three
    /// subclasses. A new subclass must be listed here or serializing it fails.
    /// </summary>
    [Serializable, XmlInclude(typeof(VarFreeMonitorNode)), XmlInclude(typeof(VarMemberFreeMonitorNode)), XmlInclude(typeof(RegFreeMonitorNode))]
    public abstract class FreeMonitorNode
    {
        [XmlIgnore]
        public string Id;
        [XmlIgnore]
        public abstract bool IsConstant { get; }

        [XmlIgnore]
        public abstract bool IsErr { get; }

        [XmlIgnore]
        public abstract bool IsExist { get; }

        [XmlIgnore]
        public abstract bool IsReg { get; }
        public int Index;
        [XmlIgnore]
        public MonitorRegStruct MoniComm;
        public FreeMonitorNodeInfo NodeInfo;
        /// <summary>The display state the window edits (ShowStyle) is the saved NodeInfo.</summary>
        [XmlIgnore]
        public FreeMonitorNodeInfo MonitorStruct => NodeInfo;
        private string errorText;

        /// <summary>
        /// Protected, so only subclasses create nodes, and the concrete type that XmlSerializer
        /// builds chains to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected FreeMonitorNode()
        {
        }

        /// <summary>
        /// Returns true for every member name and any parent, null included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsValidPath(string memberName, FreeMonitorNode parentNode = null)
        {
            return true;
        }

        internal abstract bool IsMonitorable();

        internal abstract bool IsWritable();

        internal abstract void ResetState();

        internal abstract void RefreshChildren();

        internal abstract string GetFullPath();

        internal abstract bool IsForced();

        internal abstract string GetDisplayName();
        public abstract FreeMonitorNode Copy();
        public abstract List<FreeMonitorNode> GetChildList();
        public abstract string GetValue();
        public abstract bool IsExistChild();
        public abstract bool IsSame(FreeMonitorNode node);
        internal abstract string GetAddress();

        internal abstract bool IsLocked();
        public abstract void RefreshValue();
        public abstract bool SetValue(string value);

        internal abstract void ApplyShowStyle(Support.Common.ShowValStyleEnum showValStyle);

        internal abstract string GetDataText();

        internal abstract string GetTypeName();
        internal abstract bool AddComment(string comment);
        internal abstract bool HasChildren();

        /// <summary>
        /// Not written to XML. The getter yields null whatever was assigned, and the setter keeps
        /// nothing.
        /// </summary>
        [XmlIgnore]
        public string ErrMsg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
    }

    /// <summary>
    /// Plain record of a node's data type, value text and display format. Its public fields
    /// serialize as child elements of the node.
    /// </summary>
    [Serializable]
    public class FreeMonitorNodeInfo
    {
        public bool IsVarNode;
        public Support.POUInfoNS.IECBaseTypeEnum DataStyle;
        public string Val;
        public Support.Common.ShowValStyleEnum ShowStyle;
    }
}
