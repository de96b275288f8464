namespace ObteLio
{
    /// <summary>State shared by the tool's screens: the device found and how it is reached.</summary>
    public static class global_Object
    {
        public enum E_EthDevType { None, EthPLC, Box_4G, WBOX, ABox, TouchDev }

        public enum FindDeviceMethod { UseXNet, UseModBus }

        public struct S_DeviceType
        {
            public byte Type;
            public byte Serial;
            public byte Model;
        }

        public static E_EthDevType EthDevType = E_EthDevType.None;
        public static FindDeviceMethod CfgChannel = FindDeviceMethod.UseXNet;
        /// <summary>COM number of the device found; 250 means none.</summary>
        public static byte ComNo = 250;
        public static S_DeviceType DeviceType;
    }
}
