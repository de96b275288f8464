namespace PIDLib.Devices.ModbusPeltaRo.Data
{
    /// <summary>
    /// 地址位置所在的字中位置
    /// </summary>
    public enum AddressPostion
    {
        /// <summary>
        /// None means the value fills the whole word instead of a single byte.
        /// </summary>
        None,
        High,
        Low,
        /// <summary>
        /// The value of a counter/timer current-value register (the default of a monitored PID value).
        /// </summary>
        CV
    }
}
