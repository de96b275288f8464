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
