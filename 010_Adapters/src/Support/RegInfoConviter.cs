using System;
using PeltaRo.App.XDPLC;
using Support.InstInfoNS;

namespace Support
{
    public static class RegInfoConviter
    {
        /// <summary>
        /// The display type of the same name as the internal register type; All where none has it.
        /// </summary>
        public static ShowRegEnum SwitchRegType(InternalRegTypeEnum type, bool all)
        {
            ShowRegEnum show;
            return !all && Enum.TryParse(type.ToString(), out show) ? show : ShowRegEnum.All;
        }
    }
}
