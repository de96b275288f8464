using System;
using Support.InstInfoNS;

namespace Support
{
    /// <summary>
    /// The texts of the enumerations shown to the user.
    /// </summary>
    public static class EnumTextInfoNS
    {
        /// <summary>
        /// The texts of the register types: each type is written as its own name.
        /// </summary>
        public static class InternalRegTypeCommonEnumTextInfo
        {
            /// <summary>
            /// The register type written as the text, or None when no type is written so.
            /// </summary>
            public static InternalRegTypeEnum GetItemByText(string text)
            {
                InternalRegTypeEnum type;
                return Enum.TryParse(text, false, out type) && Enum.IsDefined(typeof(InternalRegTypeEnum), type) ? type : InternalRegTypeEnum.None;
            }
        }
    }
}
