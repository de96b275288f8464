namespace ListViewControls
{
    /// <summary>
    /// Panels showing an object dictionary implement this contract.
    /// </summary>
    internal interface IListViewControl
    {
        void SelFirstParamNode();
        void InitOLVCtl();
        void SetOLVData();

        /// <summary>Asks the owner to expand or collapse the view.</summary>
        internal class ExpandEventArgs : System.EventArgs
        {
            internal ExpandEventArgs(int command) { Command = command; }
            internal int Command { get; }
        }

        /// <summary>Asks the owner to run a view command.</summary>
        internal class CommandEventArgs : System.EventArgs
        {
            internal CommandEventArgs(int command) { Command = command; }
            internal int Command { get; }
        }
    }

    /// <summary>The requests the object dictionary views send to their owner, and the commands they name.</summary>
    internal static class ListViewCommands
    {
        internal const int ExpandAll = 1;
        internal const int OpenConfigurator = 2;
        internal const int ToggleSort = 3;

        internal static System.EventHandler<IListViewControl.ExpandEventArgs> ExpandRequested;
        internal static System.Action<object, IListViewControl.CommandEventArgs, object> CommandRequested;
    }
}

namespace ChannelContracts
{
    /// <summary>
    /// Screens implement this to attach their event handlers.
    /// </summary>
    internal interface IEventBinder
    {
        void InitEvent();
    }
}
