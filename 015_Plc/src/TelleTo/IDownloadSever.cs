namespace TelleTo
{
    /// <summary>
    /// The download server an automation host drives (open a project, download, run/stop, read/write registers and
    /// coils, Ethernet scan/download); each call returns an error text, or null on success.
    /// </summary>
    internal interface IDownloadSever
    {
        string OpenPrj(string PrjPath);
        string DownloadPrj(bool DownVarTable, bool DownBlock, bool DownSrc, bool RetainMem);
        string DownLoadUserData(int addr);
        string WriteClock();
        string ReleaseSerialPort();
        string PLCInit();
        string RunPLC();
        string StopPLC();
        string WriteReg(int RegAddr, short Val);
        string WriteReg(int RegAddr, ushort Val);
        string ReadReg(int RegAddr, out short Val);
        string ReadReg(int RegAddr, out ushort Val);
        string WriteCoil(int FstCoilAddr, bool Val);
        string ReadCoil(int FstCoilAddr, out bool Val);
        string Eth_Scan();
        string Eth_Download();
        string Eth_Active();
        string Eth_Sel_Functionmodule(ushort ModuleId, ushort ChildModuleId);
    }
}
