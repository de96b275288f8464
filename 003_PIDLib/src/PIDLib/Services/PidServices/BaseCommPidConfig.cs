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

        public bool UpdateMoniVals()
        {
            return true;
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
            // Values whose address is absent from the snapshot keep their previous MonitorVal.
            _monitorValueList.ForEach(e =>
            {
                var monitorInfo = sourceValues.Find(m => m.Addr == e.Addr);
                if (monitorInfo is null)
                {
                    return;
                }
                e.MonitorVal = monitorInfo.Value;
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
                // Single-word values need just one INT16 request at their address.
                if (val.Length == 1)
                {
                    regmoni.Add(new RegMonitorInfo(DataType.INT16, val.Addr, 1));
                    continue;
                }
                
                // A two-word value whose MonitorVal is not a ushort, including null, is requested
                // as one plain word.
                if (!(val.MonitorVal is ushort uintVal)) {
                    regmoni.Add(new RegMonitorInfo(DataType.INT16, val.Addr, 1));
                    continue;
                }

                // Maps the ushort 0xFFFF to -1 and keeps other values as they are; 5 stays 5, and
                // 65535 becomes -1.
                var int32Val = uintVal == 0xFFFF ? -1 : uintVal;
                // Both entries use val.Addr; the first carries 0 and the second carries the value.
                var int16Val1 = new RegMonitorInfo(DataType.INT16, val.Addr, 1){ Value = 0 };
                var int16Val2 = new RegMonitorInfo(DataType.INT16, val.Addr, 1){ Value = int32Val };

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
                if (targetValue.Length == 1)
                {
                    var monitorInfo = sourceValues.Find(m => m.Addr == targetValue.Addr);
                    if (monitorInfo is null)
                    {
                        continue;
                    }
                    targetValue.MonitorVal = monitorInfo.Value;
                    continue;
                }

                // A two-word value needs both Addr and Addr + 1 in the snapshot. If either is
                // missing, that value is skipped.
                var monitorInfo1 = sourceValues.Find(m => m.Addr == targetValue.Addr);
                if (monitorInfo1 is null)
                {
                    continue;
                }

                var monitorInfo2 = sourceValues.Find(m => m.Addr == (targetValue.Addr + 1));
                if (monitorInfo2 is null)
                {
                    continue;
                }

                // Two zero words make the method stop at once and return false. Any values still
                // to come in the list are left unchanged.
                if (monitorInfo1.Value == 0 && monitorInfo2.Value == 0)
                {
                    return false;
                }
                // Only the second word is kept. Convert.ToUInt16 throws OverflowException for
                // anything outside 0 to 65535, such as -1.
                targetValue.MonitorVal = Convert.ToUInt16(monitorInfo2.Value);
            }
            
            return true;
        }
    }
}
