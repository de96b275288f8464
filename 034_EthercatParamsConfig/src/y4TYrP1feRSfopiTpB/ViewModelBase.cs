// Type the hollow MainWindowUi.MainForm names (field type only; no members are used on it).
namespace y4TYrP1feRSfopiTpB
{
    internal class ViewModelBase
    {
    }
}
