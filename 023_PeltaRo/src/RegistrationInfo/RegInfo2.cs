/*
 * Holds a display register type plus a primary and a secondary RegisterBlock. The second
 * constructor converts an internal register type through RegInfoConviter.SwitchRegType (passing
 * false) and chains to the first, so both paths store a ShowRegEnum.
 */
using RegisterModel;
using Support;
using PeltaRo.App.XDPLC;

namespace RegistrationInfo
{
    internal class RegInfo2
    {
        private ShowRegEnum showRegType;
        public RegisterBlock PrimaryAddress;
        public RegisterBlock SecondaryAddress;

        public RegInfo2(ShowRegEnum showRegType)
        {
            this.showRegType = showRegType;
        }

        public RegInfo2(Support.InstInfoNS.InternalRegTypeEnum regType) : this(RegInfoConviter.SwitchRegType(regType,false))
        {
        }
        public int GetRegIndex()
        {
            return 0;
        }

        public string GetRegName()
        {
            return null;
        }
        public bool IsReadable()
        {
            return true;
        }
    }
}
