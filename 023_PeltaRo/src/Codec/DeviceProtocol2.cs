/*
 * Extends IPDeviceBase with a GBOX parameter table. The parameterless constructor keeps an empty
 * table, while the other passes the saved device's IP part to the base constructor and then copies
 * its table.
 */
using System;
using System.Net.Sockets;
using System.Timers;
using PeltaRo.App.Communication;
using PeltaRo.App.Common;
using PeltaRo.App.XCPLC;

namespace Codec
{
    internal class DeviceProtocol2 : IPDeviceBase
    {
        /// <summary>
        /// These are static, so every instance shares one value of each.
        /// </summary>
        public static int Flags;
        public static int Sequence;
        public static int Counter;
        public GBOXParamAddrTblStruct ParamTable = new GBOXParamAddrTblStruct() { };

        internal DeviceProtocol2()
        {
        }

        internal DeviceProtocol2(SeriableGBOXDev dev) : base(dev.IPDev)
        {
            ParamTable = dev.GBOXParamTbl;
        }
    }
}
