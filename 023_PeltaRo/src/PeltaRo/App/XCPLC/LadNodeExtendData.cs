/*
 * Defines a serializable base type that identifies a ladder instruction by its mnemonic string and
 * can produce a ladder node, an error code and an extended string from it. InstDataZone derives
 * from it and adds per-operand extended data, register configuration and a way to copy itself. Its
 * constructors are internal, so only this assembly creates instances directly.
 */
using System.Drawing.Design;
using System;
using System.Collections.Generic;
using PeltaRo.App.Common;
using System.Xml.Serialization;
using System.Windows.Forms;
using Support.POUInfoNS;
using Support.InstInfoNS;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// xml序列化数据区文件管理类
    /// </summary>
    [Serializable]
	public class LadNodeExtendData
	{
		/// <summary>
		/// As a public field, this is written and read by XmlSerializer as an element of the same
		/// name.
		/// </summary>
		public string InstStr;

		#region [---------Public fields identify instruction----------]

		 /// <summary>
		 /// A get-only property is skipped by XmlSerializer. Operator is derived at runtime and
		 /// never stored in the XML.
		 /// </summary>
		 public string Operator
		{
			get
            {
                return null;
            }
        }

    
        internal LadNode CreateLadNode()
        {
            return default(LadNode);
        }

        internal ErrCodeEnum GetErrCode()
        {
            return default(ErrCodeEnum);
        }

        internal string GetExtendString()
        {
            return default(string);
        }

        #endregion


        #region IConvxy转换处理
        #endregion

	}
    /// <summary>
    /// 指令提前报错处理
    /// </summary>
    [Serializable]
    public class InstDataZone : LadNodeExtendData
	{
        /// <summary>
        /// Neither field has an initializer, so both are null on a freshly constructed object until
        /// something assigns them. Both are serialized because they are public fields.
        /// </summary>
        public List<LadNodeOpdExpandData> OpdExtendDataArr;
		public AdvRegConfigList RegDatas;

		#region 构造函数
		internal InstDataZone(string mInstStr)
		{
		}

        internal InstDataZone()
        {
        }
        #endregion


        #region IXY转换处理
        #endregion 

		#region 指令转表格的数据区处理
		internal void SetRegData(int i, short[] shorts)
		{
		}
		
		#endregion
		#region 指令参数转化为文本

		private void ConvertParamToText(string strCmd)
		{
        }
		
		#endregion


		#region 指令中常量文本转换为逻辑值
		private void ConvertConstText(string strEx)
		{
		}
		
		#endregion

		#region 指令数据序列化和反序列化

		internal InstDataZone Clone()
		{
            return default(InstDataZone);
        }
		#endregion
	}
}
