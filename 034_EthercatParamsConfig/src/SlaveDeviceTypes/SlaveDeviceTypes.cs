// Types the hollow L3 files (TextCodec, MainWindowUi.MainForm, SlaveSession.SlaveController) name from this namespace; no members are used on them.
namespace SlaveDeviceTypes
{
    internal interface ITextCodec
    {
    }

    internal class TextReader
    {
    }

    internal class SlaveDevice
    {
    }

    internal class DeviceView
    {
    }
}
