namespace EipExplicit.Crtl
{
    /// <summary>
    /// Specifies the modification flags When there was a conflict between the remote data and the user data
    /// </summary>
    public enum MapConflictEnum
    {
        /// <summary>
        /// Enable flag
        /// </summary>
        EnableFlag = 0,
        /// <summary>
        /// EIP connection status
        /// </summary>
        ConnectionFlag = 1,
        /// <summary>
        /// The way to trigger
        /// </summary>
        TriggerMethod = 2
    }
}
