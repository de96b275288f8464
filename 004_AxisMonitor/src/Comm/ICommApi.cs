namespace AxisMonitor.Comm
{
    public interface ICommApi
    {
        // PLC에 coil 쓰기
        string WritePLCCoil(string regName, bool value);
        /// <summary>
        /// Overload for writing CoilNum consecutive on/off points from Val in one request.
        /// </summary>
        string WritePLCCoil(string regName, int CoilNum, bool[] Val);
        // PLC에 hold register 쓰기
        string WritePLCReg(string regName, int regNum, byte[] Val);
        string WritePLCReg(string regName, int regNum, short[] Val);
        // PLC에서 register 읽기
        string ReadPLCReg(string regName, int regNum, out short[] Val);
        // PLC에서 coil 읽기
        string ReadPLCCoil(string regName, int coilNum, out bool[] Val);

        /// <summary>
        /// Tells whether regName names an on/off point, a register or a holding register.
        /// </summary>
        AxisRegType GetAxisRegType(string regName);
    }
}
