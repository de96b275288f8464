using System;

namespace PeltaRo.App.CommConfig
{
    /// <summary>How a communication entry connects.</summary>
    public enum ConnectType
    {
        Direct,
    }

    /// <summary>How a communication entry finds its device.</summary>
    public enum SearchType
    {
        None,
    }

    /// <summary>A device a communication entry can connect to.</summary>
    [Serializable]
    public class ConnectionTarget
    {
    }

    /// <summary>The parameters of a communication kind that opens no channel of its own here.</summary>
    [Serializable]
    public abstract class PlainCommParams : CommParams
    {
        internal override PlcAccess.PlcDevice OpenConnection(bool needConnect, out bool isConnected, out string errMsg)
        {
            isConnected = false;
            errMsg = null;
            return null;
        }

        internal override string GetPortName()
        {
            return null;
        }

        internal override void CloseConnection()
        {
        }

        internal override void SetPortName(string portName)
        {
        }
    }

    [Serializable]
    public class ModbusEthernetParams : PlainCommParams
    {
    }

    [Serializable]
    public class ModbusComParams : PlainCommParams
    {
    }

    [Serializable]
    public class XnetRemoteParam : PlainCommParams
    {
    }

    [Serializable]
    public class XnetRemoteThroughParams : PlainCommParams
    {
    }
}
