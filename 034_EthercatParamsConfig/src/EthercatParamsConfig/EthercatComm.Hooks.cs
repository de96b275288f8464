namespace EthercatParamsConfig {
    using System;
    using System.Collections.Generic;
    using EthercatParamsConfig.Oscilloscope;
    using PeltaRo.XDPLC.Plugins.Utility;

    // Hooks the part's own code calls (bus scan, ESC registers, CoE online, oscilloscope, IO-map and NC monitors);
    // the host assigns them like the others.
    public partial class EthercatComm {
        public static Common.Func<byte[], EthDataRW.ResponseResult> Scan;

        public static Common.Func<byte[], EthDataRW.ResponseResult> ESCRegComm;

        public static Common.Func<byte[], EthDataRW.ResponseResult> COEComm;

        public static Action<List<OscChannelConfigs>> OscilloscopeChannelConfig;

        public static Common.Func<byte[], bool> OscilloscopeConfig;

        public static Common.Func<bool> OscilloscopeStart;

        public static Common.Func<byte[]> OscilloscopeRead;

        public static Action OscilloscopeStop;

        public static Action InterruptOscilloscope;

        public static Common.Func<List<string>, List<byte[]>> ReadIOMappingRegValue;

        public static Action<IRegComm> RegisterMonitorNCRegs;
    }
}
