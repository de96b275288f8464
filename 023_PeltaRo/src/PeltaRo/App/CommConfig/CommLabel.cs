/*
 * Holds the four type selections (interface, agreement, connect and search) that describe one
 * communication entry shown as a list tab. Each property reads and writes its own backing field
 * with no checks or side effects, and the class is [Serializable] so it can travel with the
 * CommParams that holds it.
 */
using Support;
using System;

namespace PeltaRo.App.CommConfig
{
    /// <summary>
    /// 通讯标签，以列表标签栏的形式显示通讯JSON文件
    /// </summary>
    [Serializable]
    public class CommLabel
    {
        private object cs_lock = new object();
        /// <summary>
        /// Each enum field holds the value 0 of its type until a setter runs, so a new label
        /// reports 0 for all four selections.
        /// </summary>
        private ModelVersionInfo.InterfaceType interfaceType;
        private ModelVersionInfo.AgreementType agreementType;
        private ConnectType connectType;
        private SearchType searchType;

        /// <summary>
        /// 接口类型
        /// </summary>
        public ModelVersionInfo.InterfaceType Interface
        {
            get
            {
                return this.interfaceType;
            }
            set
            {
                this.interfaceType = value;
            }
        }

        /// <summary>
        /// 协议类型
        /// </summary>
        public ModelVersionInfo.AgreementType Agreement
        {
            get
            {
                return this.agreementType;
            }
            set
            {
                this.agreementType = value;
            }
        }

        /// <summary>
        /// 连接类型
        /// </summary>
        public ConnectType Connect
        {
            get
            {
                return this.connectType;
            }
            set
            {
                this.connectType = value;
            }
        }

        /// <summary>
        /// 搜索类型
        /// </summary>
        public SearchType Search
        {
            get
            {
                return this.searchType;
            }
            set
            {
                this.searchType = value;
            }
        }
    }
}
