using System;

namespace DataTypes
{
    interface IDataTypeProvider
    {

        /// <summary>
        /// 数据单位字节
        /// </summary>
        int Channel();
        /// <summary>
        /// 数据是否小端模式，PC X86为小端模式
        /// </summary>
        bool IsEnabled();
        /// <summary>
        /// 检测是否能分析对应的设备模式
        /// </summary>
        bool Open(string type);
        /// <summary>
        /// 获取对应数据类型
        /// </summary>
        DataType GetDataType();

        /// <summary>
        /// 解析数据为物理值
        /// </summary>
        String ToText(byte[] inDat_rspData);
        /// <summary>
        /// 参数值翻译为该类型数据
        /// </summary>
        byte[] ToBytes(String value);

    }
}
