using System;

namespace ResultEvents
{
    /// <summary>
    /// Reports one step of a running operation.
    /// </summary>
    internal class ResultEventArgs : EventArgs
    {
    }
}
