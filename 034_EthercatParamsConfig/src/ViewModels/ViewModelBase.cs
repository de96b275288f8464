// Type the hollow MainWindowUi.MainForm names (field type only; no members are used on it).
namespace ViewModels
{
    internal class ViewModelBase
    {
    }
}
