using System.Windows.Forms;
using Support.POUInfoNS;

namespace POU
{
    public partial class FunctionBlock_LAD : POUUnit
    {
        public Form Form { get { return _Form; } }

        public override POUInfo GetPOUInfo()
        {
            return POUBaseInfo;
        }

        public void UpdatePOU()
        {
            POUModifyHandle?.Invoke(IECPOUSenderEnum.POU, new ModifyEventArgs());
        }
    }
}
