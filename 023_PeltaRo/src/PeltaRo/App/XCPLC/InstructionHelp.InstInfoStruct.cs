namespace PeltaRo.App.XCPLC
{
    using System;
    using Support.InstInfoNS;

    public partial class InstructionHelp
    {
        /// <summary>
        /// The texts of an instruction's help, with the translator's description of it.
        /// </summary>
        public partial struct InstInfoStruct
        {
            /// <summary>The help text in each language, indexed by the language ID.</summary>
            public string[] InstHelpMultiLang;

            public string InstFunctionMulti;

            public string InstDescriptionMulti;

            public string InstConditionMulti;

            public Dll_InstInfoStruct DllInstInfoToExpand;
        }
    }
}
