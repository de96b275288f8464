using PIDLib.Devices.ModbusPeltaRo.Data;
using PIDLib.Extensions;
using PIDLib.Linq;
using System;
using System.Collections.Generic;
using PeltaRo.XDPLC.Plugins.Utility;
using PIDLib.Devices.ModbusPeltaRo;

namespace PIDLib.Services.PidServices
{
    /// <summary>
    /// Keeps one PID model's monitored values in step with the register snapshots passed in through
    /// PutMoniVals.
    /// </summary>
    public abstract class BaseCommPidConfig : IRegComm
    {
        private readonly PidModel _pidModel;

        /// <summary>
        /// Guards _oldMonitorInfo, because snapshots may be stored and read from different threads.
        /// </summary>
        private object _lock = new object();//监控锁
        private List<IMValue> _monitorValueList;//监控区
        private List<RegMonitorInfo> _oldMonitorInfo;//监控区
        bool _isMonitor = false;
        bool _startThread = false;

        public bool IsMonitor {
            set {
            }
            get {
                return true;
            }
        }

        public void StartMonitor()
        {
        }

        public void StopMonitor()
        {
        }

        public void StartThread(bool start)
        {
        }

        /// <summary>
        /// Keeps the list reference without copying it, so the caller must not change the list
        /// afterwards.
        /// </summary>
        public void PutMoniVals(List<RegMonitorInfo> vals)
        {
            lock (_lock)
            {
                _oldMonitorInfo = vals;

            }
        }

        /// <summary>
        ///  获取上次收集到的监控数据
        /// </summary>
        public List<RegMonitorInfo> GetLastRegMonotorInfoList()
        {
            // Returns the stored reference, which is null until PutMoniVals has been called.
            lock (_lock)
            {
                return _oldMonitorInfo;
            }
        }

        public void ClearResult()
        {
        }

        /// <summary>
        /// Puts the last snapshot given to PutMoniVals into the monitored values (their OnLineValue).
        /// </summary>
        public bool UpdateMoniVals()
        {
            return TryApplyMonitorInfo(_monitorValueList, GetLastRegMonotorInfoList());
        }

        /// <summary>
        /// UpdateMonitorValueList runs before any derived constructor body. An override of
        /// GetMonitorValueList reached from it cannot rely on fields the derived class sets.
        /// </summary>
        public BaseCommPidConfig(PidModel pidModel)
        {
            _pidModel = pidModel;
            UpdateMonitorValueList();
        }

        public void UpdateMonitorValueList()
        {
            _monitorValueList = GetMonitorValueList(_pidModel);
        }

        protected abstract List<IMValue> GetMonitorValueList(PidModel pidModel);

        private void ApplyMonitorInfo(List<RegMonitorInfo> sourceValues)
        {

            // A missing snapshot leaves the current monitor values unchanged.
            if (sourceValues is null)
            {
                return;
            }
            // 忽略模型已解除下装的情况
            if (_pidModel.MaybeLoaded == false) {
                return;
            }
            // Values whose address is absent from the snapshot keep their previous OnLineValue.
            _monitorValueList.ForEach(e =>
            {
                var monitorInfo = sourceValues.Find(m => m.RegName == RegName(e.TokenAddr));
                if (monitorInfo.RegName is null)
                {
                    return;
                }
                e.OnLineValue = WordOf(monitorInfo);
            });
        }

        private void ResetMonitorValues(List<IMValue> values)
        {
        }

        /// <summary>
        /// 收集全局监控区
        /// </summary>
        /// <returns></returns>
        public List<RegMonitorInfo> GatherRegs()
        {
            var regmoni = new List<RegMonitorInfo>();
            foreach (var val in _monitorValueList)
            {
                // Single-word values need just one INT request at their address.
                if (val.Parser.RegisterLength == 1)
                {
                    regmoni.Add(Reg(val.TokenAddr));
                    continue;
                }
                
                // A two-word value whose OnLineValue is not a ushort, including null, is requested
                // as one plain word.
                if (!(val.OnLineValue is ushort uintVal)) {
                    regmoni.Add(Reg(val.TokenAddr));
                    continue;
                }

                // Maps the ushort 0xFFFF to -1 and keeps other values as they are; 5 stays 5, and
                // 65535 becomes -1.
                var int32Val = uintVal == 0xFFFF ? -1 : uintVal;
                // The first entry is the value's register and carries 0; the second is the next register and carries the value.
                var int16Val1 = Reg(val.TokenAddr) with { Value = Bytes(0) };
                var int16Val2 = Reg(val.TokenAddr, 1) with { Value = Bytes(int32Val) };

                regmoni.AddRange(new[] { int16Val1, int16Val2 });
            }
            return regmoni;
        }

        private bool TryApplyMonitorInfo(List<IMValue> targetValues, List<RegMonitorInfo> sourceValues)
        {
            if (sourceValues is null)
            {
                return false;
            }
            // 忽略模型已解除下装的情况
            if (_pidModel.MaybeLoaded == false)
            {
                return false;
            }
            
            foreach (var targetValue in targetValues)
            {
                if (targetValue.Parser.RegisterLength == 1)
                {
                    var monitorInfo = sourceValues.Find(m => m.RegName == RegName(targetValue.TokenAddr));
                    if (monitorInfo.RegName is null)
                    {
                        continue;
                    }
                    targetValue.OnLineValue = WordOf(monitorInfo);
                    continue;
                }

                // A two-word value needs both its register and the next one in the snapshot. If either is
                // missing, that value is skipped.
                var monitorInfo1 = sourceValues.Find(m => m.RegName == RegName(targetValue.TokenAddr));
                if (monitorInfo1.RegName is null)
                {
                    continue;
                }

                var monitorInfo2 = sourceValues.Find(m => m.RegName == RegName(targetValue.TokenAddr, 1));
                if (monitorInfo2.RegName is null)
                {
                    continue;
                }

                // Two zero words make the method stop at once and return false. Any values still
                // to come in the list are left unchanged.
                if (WordOf(monitorInfo1) == 0 && WordOf(monitorInfo2) == 0)
                {
                    return false;
                }
                // Only the second word is kept. Convert.ToUInt16 throws OverflowException for
                // anything outside 0 to 65535, such as -1.
                targetValue.OnLineValue = Convert.ToUInt16(WordOf(monitorInfo2));
            }
            
            return true;
        }

        /// <summary>
        /// One 16-bit word in the host poller's RegMonitorInfo: named by its register (area and
        /// offset, e.g. D100), its value as 2 bytes.
        /// </summary>
        static RegMonitorInfo Reg(Address addr, int next = 0)
        {
            return new RegMonitorInfo { RegName = RegName(addr, next), DataType = DataType.INT, WordCount = 1 };
        }

        static string RegName(Address addr, int next = 0)
        {
            return addr.AreaType.ToString() + (addr.Offset + next);
        }

        static byte[] Bytes(int word)
        {
            return BitConverter.GetBytes((short)word);
        }

        static int WordOf(RegMonitorInfo info)
        {
            return BitConverter.ToInt16(info.Value, 0);
        }
    }
}
