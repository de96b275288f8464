/*
 * Declares shared oscilloscope value types: enums for axis, cursor, trigger edge and action,
 * display mode and interaction source, an XML-serializable text holder, and a struct of
 * per-register monitoring settings.
 */
using System;

namespace Oscilloscope
{
    public enum DisplayAxis
    {
        Axis1 = 1, Axis2 = 2, Axis3 = 3
    }
    public enum CursorType
    {
        /// <summary>
        /// Only X is set explicitly, so Y through TDiff take the values 1 to 4.
        /// </summary>
        X = 0, Y, Ycount, XCursor, TDiff
    }

    public enum ReleaseType
    {
        /// <summary>
        /// Numbering starts at 1, so Fallingedge is 2 and a default value of 0 matches no member.
        /// </summary>
        Risingedge = 1, Fallingedge
    }

    public enum TriggerAction
    { 
        StopDisplay = 1, ReStartDisplay
    }

    public enum OscilloscopeType
    {
        YtMode = 1, XyMode
    }

    public enum OscilloscopeInteractionType
    {
        File, Reg
    }

    [Serializable]
    public struct TextNode
    {

        /// <summary>
        /// XmlText makes XmlSerializer write Text as the element's content instead of as a child
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public  string Text;

    }
    //列点显示可使用位,双字，浮点
    public struct MonitorRegStruct
    {
        public  bool Bit_Word;// 是否是 bit 或字？ 0bit或字，1双字或浮点
        public  int FirstAddr;    // 轴1地址
        public  int EndAddr;
        public  int OffSet;

        public  int BitOffSet ;
        public  int RegNo;    // 轴的编号，1,2, 3 
        public  Support.InstInfoNS.InternalRegTypeEnum RegType;
        public  Support.InstInfoNS.InternalRegTypeEnum OffsetRegType;
        public  string OperandString;
        public int Count;
        public bool IsDouble;
        public bool IsFloat;
        public bool ShowBit_Word;
        public string DataType;
    }
    //列点数据类型
    public enum RegDataType
    {
        /// <summary>
        /// Values run from 0 in declaration order, so inserting or reordering members shifts
        /// every number after that point.
        /// </summary>
        BIT=0,INT16,UINT16,INT32,UINT32,FLOAT,INT64,UINT64,DOUBLE,
        ucData,cData,sData,iData,fData
    }
}
