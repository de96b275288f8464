using System;
using System.Linq;
using App.Progress;
using AxisConfiguration.Comm;
using ECAM.Communication;
using EthercatParamsConfig;
using FreeMonitor;
using MonitorRegStruct = FreeMonitor.MonitorRegStruct;
using Oscilloscope;
using PeltaRo.App.XCPLC;
using ProgramEnvironment;
using XNetSocketClient;

namespace ModelModuleManagement
{
    /// <summary>
    /// The parts' hook tables joined to what the program has: registers and coils through its PLC
    /// link (PlcRegLink), progress through its ProgressForm, and its settings. Hooks that no program
    /// code can answer (PLC file transfer, oscilloscope/ECAM files, axis PDO files) stay unassigned.
    /// </summary>
    internal static partial class ModuleRegistry
    {
        static void JoinHooks()
        {
            ECAMComm.CalcPerStepVal = CalcPerStepVal;
            ECAMComm.AddProgressVal = AddProgressVal;
            ECAMComm.ClearProgressVal = ClearProgressVal;

            OscilloscopeComm.CalcPerStepVal = CalcPerStepVal;
            OscilloscopeComm.AddProgressVal = AddProgressVal;
            OscilloscopeComm.ClearProgressVal = ClearProgressVal;
            OscilloscopeComm.CheckRegValid = Oscilloscope.CheckRules.CheckRegValid;
            OscilloscopeComm.WritePLCRegShortValue = WriteShort;
            OscilloscopeComm.ReadPLCRegShortValue = reg =>
            {
                string err;
                byte[] buf = ReadShortBytes(reg, out err);
                return new Oscilloscope.EthDataRW.ResponseResult(err, buf);
            };
            OscilloscopeComm.WritePLCRegValue = WriteInt;
            OscilloscopeComm.WritePLCRegByteValue = WriteBytes;
            OscilloscopeComm.WritePLCCoilValue = WriteCoil;

            EthercatComm.CalcPerStepVal = CalcPerStepVal;
            EthercatComm.AddProgressVal = AddProgressVal;
            EthercatComm.ClearProgressVal = ClearProgressVal;
            EthercatComm.WritePLCRegShortValue = WriteShort;
            EthercatComm.ReadPLCRegShortValue = reg =>
            {
                string err;
                byte[] buf = ReadShortBytes(reg, out err);
                return new EthercatParamsConfig.EthDataRW.ResponseResult(err, buf) { bResult = buf != null };
            };
            EthercatComm.WritePLCRegValue = WriteInt;
            EthercatComm.WritePLCRegByteValue = WriteBytes;
            EthercatComm.WritePLCCoilValue = WriteCoil;

            // The axis hooks take a register name and a count, as 008's ICommApi names them, and
            // return true when there was an error (its text in the out parameter).
            AxisConfigComm.WritePLCCoil = (string reg, bool val, out string err) =>
                Failed(() => WriteCoil(reg, val), out err);
            AxisConfigComm.WriteMultPLCCoil = (string reg, int count, bool[] vals, out string err) =>
                Failed(() => PlcRegLink.Write(reg, vals.Take(count).Select(v => (short)(v ? 1 : 0)).ToArray()), out err);
            AxisConfigComm.WritePLCRegByte = (string reg, int count, byte[] vals, out string err) =>
                Failed(() => PlcRegLink.Write(reg, PlcRegLink.Words(vals).Take(count).ToArray()), out err);
            AxisConfigComm.WritePLCRegShort = (string reg, int count, short[] vals, out string err) =>
                Failed(() => PlcRegLink.Write(reg, vals.Take(count).ToArray()), out err);
            AxisConfigComm.ReadPLCReg = (string reg, int count, out short[] vals, out string err) =>
            {
                short[] buf = new short[count];
                vals = Failed(() => PlcRegLink.Read(reg, buf), out err) ? null : buf;
                return vals == null;
            };
            AxisConfigComm.ReadPLCCoil = (string reg, int count, out bool[] vals, out string err) =>
            {
                short[] buf = new short[count];
                vals = Failed(() => PlcRegLink.Read(reg, buf), out err) ? null : buf.Select(w => w != 0).ToArray();
                return vals == null;
            };

            FreeMonitorComm.GetXNetIsEnable = () => AppEnvironment.ServerConfig.XNet_enable;
            FreeMonitorComm.GetVal = GetMonitorVal;
            FreeMonitorComm.SetBitOfRegCoil = SetBitOfRegCoil;

            HardIO.HIO.Comm = PlcRegLink.Instance;
        }

        static void CalcPerStepVal(int steps)
        {
            ProgressForm.Instance.SetTotalSteps(steps);
        }

        static void AddProgressVal()
        {
            ProgressForm.Instance.AdvanceBy(1);
        }

        static void ClearProgressVal()
        {
            ProgressForm.Instance.Reset();
        }

        static void WriteShort(string reg, short val)
        {
            PlcRegLink.Write(reg, new short[] { val });
        }

        static void WriteInt(string reg, int val)
        {
            PlcRegLink.Write(reg, PlcRegLink.Words(val));
        }

        static void WriteBytes(string reg, byte[] val)
        {
            PlcRegLink.Write(reg, PlcRegLink.Words(val));
        }

        static void WriteCoil(string reg, bool val)
        {
            PlcRegLink.Write(reg, new short[] { (short)(val ? 1 : 0) });
        }

        /// <summary>One register's two bytes (little-endian), or null with the error's text.</summary>
        static byte[] ReadShortBytes(string reg, out string err)
        {
            short[] buf = new short[1];
            return Failed(() => PlcRegLink.Read(reg, buf), out err) ? null : PlcRegLink.Bytes(buf);
        }

        /// <summary>True when the access threw, with its message; false and "" when it went through.</summary>
        static bool Failed(Action access, out string err)
        {
            try
            {
                access();
                err = "";
                return false;
            }
            catch (Exception e)
            {
                err = e.Message;
                return true;
            }
        }

        /// <summary>
        /// A monitored register's value: one word, two for a float, four for a double. A variable
        /// (varName set) has no register address the program knows, so it is reported as an error.
        /// </summary>
        static MonitorValStatus GetMonitorVal(MonitorRegStruct reg, string varName)
        {
            var st = new MonitorValStatus();
            if (varName != null)
            {
                st.ErrStr = "No register address for variable " + varName;
                return st;
            }
            short[] buf = new short[reg.IsDouble ? 4 : reg.IsFloat ? 2 : 1];
            st.IsOK = !Failed(() => PlcRegLink.Read((PLCRegType)reg.RegType, reg.RegNo, buf), out st.ErrStr);
            if (!st.IsOK)
                return st;
            st.ValBytes = PlcRegLink.Bytes(buf);
            st.Val = reg.IsDouble ? BitConverter.ToDouble(st.ValBytes, 0).ToString()
                : reg.IsFloat ? BitConverter.ToSingle(st.ValBytes, 0).ToString() : buf[0].ToString();
            return st;
        }

        /// <summary>Sets or clears a coil, or bit BitOffSet of a word register (read, change, write back).</summary>
        static bool SetBitOfRegCoil(MonitorRegStruct reg, bool on)
        {
            var type = (PLCRegType)reg.RegType;
            short[] buf = new short[1];
            string err;
            return !Failed(() =>
            {
                if ((byte)type >= 0x80)
                {
                    PlcRegLink.Read(type, reg.RegNo, buf);
                    int mask = 1 << reg.BitOffSet;
                    buf[0] = (short)(on ? buf[0] | mask : buf[0] & ~mask);
                }
                else
                {
                    buf[0] = (short)(on ? 1 : 0);
                }
                PlcRegLink.Write(type, reg.RegNo, buf);
            }, out err);
        }
    }
}
