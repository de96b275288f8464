/*
 * Describes one instruction for XML serialization: its operator code, description, group, source
 * category, operand descriptors, an operand rule and an optional show mode. The XmlInclude list
 * registers the OperandRule subclasses, so XmlSerializer can write and read Rule when it holds a
 * derived type, marking it with xsi:type. The public methods take a LadNode by ref, usually
 * together with a string list or a name-keyed dictionary passed by ref for operand details.
 * Private helpers split operand data types into input, output, in-out and other groups, one per
 * OperandEx.InputType member.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;//XmlInclude

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// Serializable serves runtime serialization, while the XmlInclude attributes are what
    /// XmlSerializer needs. Any OperandRule subclass assigned to Rule must be listed here, or
    /// serialization throws InvalidOperationException.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(OperandPoint))]
    [System.Xml.Serialization.XmlInclude(typeof(OperandPointPow))]
    [System.Xml.Serialization.XmlInclude(typeof(OperandPointTran))]
    [System.Xml.Serialization.XmlInclude(typeof(OperandRule))]
    [System.Xml.Serialization.XmlInclude(typeof(OperandMapAddress))]
    [System.Xml.Serialization.XmlInclude(typeof(OperandConnect))]
    [System.Xml.Serialization.XmlInclude(typeof(OperandMapRegister))]
    [System.Xml.Serialization.XmlInclude(typeof(InstInfoEx))]
    public class InstInfoEx
    {
        public string OperatorCode;
        public string OperateDesc;        
        public string OperGroup;        
        /// <summary>
        /// Defaults to FromG (7). An element read without InstFrom keeps this value rather than the
        /// enum's zero, FromS.
        /// </summary>
        public InstInfoFrom InstFrom = InstInfoFrom.FromG;
        public OperandEx[] Operand;
        public OperandRule Rule;

        int? _showModeNeed = null;
        public int? ShowModeNeed
        {
            get { return _showModeNeed; }
            set { _showModeNeed = value; }
        }

        /// <summary>
        /// XmlSerializer calls ShouldSerialize plus the property name to decide whether to write
        /// that property. Returning true writes ShowModeNeed on every save, including when it is
        /// null, in which case it is written as nil.
        /// </summary>
        public bool ShouldSerializeShowModeNeed()
        {
            return true;
        }
        #region FC
      
        /// <summary>
        /// The first overload collects into a string list and the one below into a string-to-int
        /// dictionary. Both take the same node and an optional bGetGroupNeed flag that defaults to
        /// false.
        /// </summary>
        public void GetOperandDetailForUse(ref LadNode ladNode, ref List<string> regList, bool bGetGroupNeed = false)
        {            
        }
        public void GetOperandDetailForUse(ref LadNode ladNode, ref Dictionary<string, int> regList, bool bGetGroupNeed = false)
        {            
        }
        public List<string> GetOperandDetail(ref LadNode ladNode)
        {            
            return default(List<string>);
        }
        #endregion

        public void GetDataType(ref Dictionary<OperandEx.DataType, byte> listWord)
        {            
        }

        Dictionary<OperandEx.DataType, byte> GetInputDataTypes()
        {            
            return default(Dictionary<OperandEx.DataType, byte>);
        }
        Dictionary<OperandEx.DataType, byte> GetOutputDataTypes()
        {            
            return default(Dictionary<OperandEx.DataType, byte>);
        }
        Dictionary<OperandEx.DataType, byte> GetInOutDataTypes()
        {            
            return default(Dictionary<OperandEx.DataType, byte>);
        }
        Dictionary<OperandEx.DataType, byte> GetOtherDataTypes()
        {            
            return default(Dictionary<OperandEx.DataType, byte>);
        }

        public bool CheckPara(ref LadNode ladNode, string str, OperandEx[] operEx)
        {            
            return true;
        }

        public InstInfoEx GetOtherInfoEx(string strNode, ref LadNode ladNode, ref string sCode)
        {            
            return default(InstInfoEx);
        }
        public void SearchWhichOne(ref InstInfoEx instEx, string sOperName, ref LadNode tnNode)
        {            
        }
        /// <summary>
        /// Numbers are fixed explicitly, so reordering members keeps stored numeric values.
        /// XmlSerializer writes enums by member name, though, so renaming a member breaks reading
        /// XML saved before the rename.
        /// </summary>
        public enum InstInfoFrom
        {
            FromS = 0,
            FromJ = 1,
            FromY = 2,
            FromZ = 3,
            FromE = 4,
            FromX = 5,
            FromT = 6,
            FromG = 7,
            FromFC = 8,
            FromFB = 9,
        }
    }
}
