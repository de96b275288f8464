using System;
using System.Windows;

using DataSystem.ModuleConfigData.EipExplicitConfig;

namespace EipExplicit.Model
{
    /// <summary>
    /// 映射节点需要实现的接口
    /// </summary>
    public interface IRefleshNode
    {
        /// <summary>
        /// 刷新模块缓存的值
        /// </summary>
        void RefleshValue();

        /// <summary>
        /// 映射地址
        /// </summary>
        string MapAdress
        {
            // Each mapped node carries one mapping address, and implementers keep it alongside the
            // cached module value that RefleshValue updates.
            get;
            set;
        }

        /// <summary>
        /// 这个节点是否实现了从模块里读取数据
        /// </summary>
        bool IsRead
        {
            // Read-only: whether the node can read from the module is fixed by the implementer and
            // cannot be switched by callers.
            get;
        }

        /// <summary>
        /// 类型信息与wordup里面的数据一致，保证值类型很明确可以虚拟机读取
        /// </summary>
        TypeInfo DataCacheType
        {
            get;set;
        }
    }

    /// <summary>
    /// 映射类型
    /// </summary>
    public interface MapType
    {
        /// <summary>
        /// 在线的值是否发生变化
        /// </summary>
        bool IsValueChange
        {
            // Settable so whoever consumes a change can clear the flag again.
            get;
            set;
        }
    }

    /// <summary>
    /// 类型信息
    /// </summary>
    public struct TypeInfo
    {
        /// <summary>
        /// 数据类型
        /// </summary>
        public EipDataTypeEnum Type;

        /// <summary>
        /// 数据大小
        /// </summary>
        public int DataTypeSize;
    }


    /// <summary>
    /// 模块数据的状态
    /// </summary>
    public struct MonitorValStatusExlicit
    {
        /// <summary>
        /// When IsOK is false, ErrStr carries the reason; Val holds the value as text and ValBytes
        /// the raw bytes.
        /// </summary>
        public bool IsOK;
        public string ErrStr;
        public string Val;
        public byte[] ValBytes;
    }
}
