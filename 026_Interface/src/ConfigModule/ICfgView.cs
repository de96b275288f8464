/*
 * Moves config data to and from a UI and exposes its Forms control.
 */
using System.Windows.Forms;

namespace Interface.ConfigModule
{
    public interface ICfgView
    {
        bool DataToUi(ICfgData data);
        bool UiToData(out ICfgData data);
        Control GetView();
    }
}
