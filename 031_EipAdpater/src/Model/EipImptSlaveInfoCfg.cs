using System;
using Interface.Common;
using Interface.ConfigModule;
namespace EipAdpater.Model
{
    /// <summary>
    /// SLAVE
    /// </summary>
    public class EipImptSlaveInfoCfg : ICfgData
    {
        /// <summary>
        /// LableName is not included in the byte encoding and is not filled in by the parser.
        /// </summary>
        private String labelName;
        private String instanceId;
        private String mapAddresses;

        private int dataLength;
        private bool useMap;

        #region 属性
        public String LableName
        {
            get
            {
                return this.labelName;
            }

            set
            {
                this.labelName = value;
            }
        }

        public String InstanceId
        {
            get
            {
                return this.instanceId;
            }

            set
            {
                this.instanceId = value;
            }
        }

        /// <summary>
        /// Holds the text "true" or "false", set by ParseSettings from the map flag word.
        /// </summary>
        public String MapAddresses
        {
            get
            {
                return this.mapAddresses;
            }

            set
            {
                this.mapAddresses = value;
            }
        }

        public int DataLength
        {
            get
            {
                return this.dataLength;
            }
            set
            {
                this.dataLength = value;
            }
        }

        /// <summary>
        /// Backed by useMap and encoded as the UseMap word, 1 or 0.
        /// </summary>
        public bool Use
        {
            get
            {
                return this.useMap;
            }
            set
            {
                this.useMap = value;
            }
        }
        
        /// <summary>
        /// Always 0, and it is written into the byte stream as a 2-byte value.
        /// </summary>
        public UInt16 DataVersion 
        {
            get
            {
                return 0;
            }
        }

        public UInt16 DataType
        {
            get
            {
                return 0;
            }
        }
        #endregion
    }
}
