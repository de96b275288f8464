/*
 * Holds a numbered, commented sequence of user-level items that can be saved and loaded with
 * XmlSerializer. Each user item takes one of three forms: a wrapper around one base item, a
 * combined item that carries a configuration object, or a group item that carries its own list of
 * base items. The XmlInclude attributes on the two abstract roots name each concrete subclass
 * declared here, so fields and lists typed as a root keep their subclass through XML. Runtime
 * state, such as the workspace reference and the current run position, is kept out of the saved
 * XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using MachineControl.Workspace;
using PeltaRo.App.XCPLC.CfgFuncB;

namespace PeltaRo.App.XCPLC.SequenceBlock
{
    [Serializable]
    public class SequenceBlock
    {
        /// <summary>
        /// The numbers differ from BaseBlockItemTypeEnum for the same names, so map between the two
        /// by name rather than by cast. For example, From_To is 6 here but 2 there, and casting 6
        /// gives EC_From_To.
        /// </summary>
        public enum UserBlockItemTypeEnum
        {
            CommonInst = 0,
            Pulse = 1,
            Modbus = 2,
            Wait = 3,
            FreqConv = 4,
            FreeComms = 5,
            From_To = 6,
            GInst = 7,
            SDRW = 8,
			GInst_v2 = 9,
            EC_From_To = 10,

        }

        /// <summary>
        /// Modbus, FreqConv, FreeComms and GInst_v2 have no entry in this enum.
        /// </summary>
        public enum BaseBlockItemTypeEnum
        {
            CommonInst = 0,
            Pulse = 1,
            From_To = 2,
            Wait = 3,
            GInst = 4,
            SDRW = 5,
            EC_From_To = 6,
            BLOCK_END = 0x7F,

        }

        public const string SBLOCK = "SBLOCK";

        public const string SBLOCKE = "SBLOCKE";

        public int Index;

        public string Comment;

        public List<UserBlockItem> Items;

        /// <summary>
        /// Not written to XML and starts at -1, so a newly built or loaded block reports no current
        /// item.
        /// </summary>
        [XmlIgnore]
        public int CurRunItemIndex { get; set; } = -1;

        /// <summary>
        /// Excluded from binary serialization, and as a private field XmlSerializer skips it too,
        /// so only the internal constructor sets it.
        /// </summary>
        [NonSerialized]
        private ProjectWorkspace plc;

        private int runItemIndex;

        /// <summary>
        /// Starts with an empty item list, while the parameterless constructor leaves Items null
        /// until the deserializer fills it.
        /// </summary>
        internal SequenceBlock(ProjectWorkspace mPLC, int mIndex)
        {
            this.Items = new List<UserBlockItem>();
            Index = mIndex;
            plc = mPLC;
        }

        /// <summary>
        /// Parameterless constructor used when XmlSerializer builds the object.
        /// </summary>
        public SequenceBlock()
        {
        }

        /// <summary>
        /// Each XmlInclude lets XmlSerializer read and write that subclass wherever a field or list
        /// is typed as BaseBlockItem. A subclass added without one cannot be serialized in such a
        /// place.
        /// </summary>
        [XmlInclude(typeof(BaseEC_From_ToItem)), XmlInclude(typeof(BaseFrom_ToItem)), XmlInclude(typeof(BaseWaitItem)), XmlInclude(typeof(BaseCommonInstItem)), XmlInclude(typeof(BaseCommsItem)), XmlInclude(typeof(BaseGInstItem)), XmlInclude(typeof(BaseSDRWItem)), XmlInclude(typeof(BasePulseItem)), Serializable]
        public abstract class BaseBlockItem
        {
            public BaseBlockItemTypeEnum Type;

            public string Skip;

            /// <summary>
            /// By default the item passes with an empty message, and subclasses may override this
            /// check.
            /// </summary>
            internal virtual bool Check(out string Info)
            {
                Info = String.Empty;
                return true;
            }
        }

        [Serializable]
        public class BaseCommonInstItem : BaseBlockItem
        {
            /// <summary>
            /// Private fields are not written to XML, so only InstList is saved from this class.
            /// </summary>
            private string lastInstList;

            private LadNode resultNode;

            public string InstList { get; set; }
        }

        [Serializable]
        public abstract class BaseOneInstItem : BaseBlockItem
        {
            public string Inst;

            /// <summary>
            /// Being private, these fields are not written to XML, and only Inst is saved from this
            /// class.
            /// </summary>
            private string lastInst;

            private LadNode resultNode;
        }

        [Serializable]
        public class BasePulseItem : BaseOneInstItem
        {
        }

        [Serializable]
        public class BaseCommsItem : BaseOneInstItem
        {
        }

        [Serializable]
        public class BaseWaitItem : BaseOneInstItem
        {
        }

        [Serializable]
        public class BaseGInstItem : BaseOneInstItem
        {
            public int[] OpdInfo;
        }

        [Serializable]
        public class BaseFrom_ToItem : BaseOneInstItem
        {
        }

        [Serializable]
        public class BaseEC_From_ToItem : BaseOneInstItem
        {
        }

        [Serializable]
        public class BaseSDRWItem : BaseOneInstItem
        {
        }

        /// <summary>
        /// The same XmlInclude rule applies here, covering SequenceBlock.Items and each field typed
        /// as UserBlockItem.
        /// </summary>
        [XmlInclude(typeof(GInstSBlockItem)), XmlInclude(typeof(WaitSBlockItem)), XmlInclude(typeof(PulseSBlockItem)), XmlInclude(typeof(ModbusSBlockItem)), XmlInclude(typeof(FreqConvSBlockItem)), XmlInclude(typeof(CommonInstSBlockItem)), XmlInclude(typeof(From_ToSBlockItem)), XmlInclude(typeof(EC_From_ToSBlockItem)), XmlInclude(typeof(GInst_v2_SBlockItem)), XmlInclude(typeof(FreeCommsSBlockItem)), XmlInclude(typeof(SDRW_SBlockItem)), Serializable]
        public abstract class UserBlockItem
        {
            public string Comment;

            public UserBlockItemTypeEnum Type;

            /// <summary>
            /// Excluded from binary serialization and not public, so it is never saved to XML.
            /// </summary>
            [NonSerialized]
            internal ProjectWorkspace plcRef;
        }

        [Serializable]
        public abstract class UserBaseSBlockItem : UserBlockItem
        {
            /// <summary>
            /// The single base item that this wrapper carries.
            /// </summary>
            public BaseBlockItem Item;
        }

        [Serializable]
        public class CommonInstSBlockItem : UserBaseSBlockItem
        {
        }

        [Serializable]
        public class PulseSBlockItem : UserBaseSBlockItem
        {
        }

        [Serializable]
        public class ModbusSBlockItem : UserBaseSBlockItem
        {
            internal ModbusSBlockItem()
            {
            }

            internal enum ModbusFunction
            {
                COLR = 0,
                INPR = 1,
                COLW = 2,
                MultiCoilWrite = 3,
                REGR = 4,
                INRR = 5,
                REGW = 6,
                MultiRegisterWrite = 7,
            }
        }

        [Serializable]
        public class WaitSBlockItem : UserBaseSBlockItem
        {
        }

        [Serializable]
        public class From_ToSBlockItem : UserBaseSBlockItem
        {
        }

        [Serializable]
        public class EC_From_ToSBlockItem : UserBaseSBlockItem
        {
        }

        [Serializable]
        public class SDRW_SBlockItem : UserBaseSBlockItem
        {
        }

        [Serializable]
        public abstract class UserGroupSBlockItem : UserBlockItem
        {
            private string skip;
        }

        [Serializable]
        public abstract class UserCombineSBlockItem : UserBlockItem
        {
            private string skip;

            /// <summary>
            /// Protected, so XmlSerializer does not save this list, and only a subclass's public
            /// config field is written.
            /// </summary>
            protected List<BaseBlockItem> Items;
        }

        [Serializable]
        public class FreqConvSBlockItem : UserCombineSBlockItem
        {
            public FreqConvConfig FreqConv;
        }

        [Serializable]
        public class FreeCommsSBlockItem : UserCombineSBlockItem
        {
            public T_COMM_ConfigBlock FreeComms;
        }

        [Serializable]
        public class GInstSBlockItem : UserGroupSBlockItem
        {
            /// <summary>
            /// Public, so unlike the combined items' protected list, this list of base items is
            /// saved to XML.
            /// </summary>
            public List<BaseBlockItem> Items;
        }

        [Serializable]
        public class GInst_v2_SBlockItem : UserBaseSBlockItem
        {
        }
    }
}
