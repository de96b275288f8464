/*
 * Stores the settings for a T_MSG_4G configuration block: phone, info text, PLC address and port
 * number, all as strings. Both constructors pass the T_MSG_4G type to ConfigBlock, and one also
 * passes a workspace and an operand. The private parse helpers return their results through out
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PeltaRo.App.XCPLC.CfgFuncB
{
    [global::System.Serializable]
    public partial class T_MSG_4G_ConfigBlock : ConfigBlock
    {
        /// <summary>
        /// These four settings start null explicitly. A block made with the parameterless
        /// constructor keeps them null until they are assigned.
        /// </summary>
        public string Phone = null;
        public string Info = null;
        public string PLCAddr = null;
        public string ComNum = null;
        public int ComNumIndex
        {
            get {

                return 0;
            }
        }

        private string GetMessageText()
        {
            return null;
        }

        internal T_MSG_4G_ConfigBlock() : base(ConfigInstTypeEnum.T_MSG_4G)
        {
        }

        private void InitSettings()
        {
        }

        internal void Copy(ref T_MSG_4G_ConfigBlock Dest)
        {
        }
        internal T_MSG_4G_ConfigBlock(MachineControl.Workspace.ProjectWorkspace mPLC, String mOperand) : base(ConfigInstTypeEnum.T_MSG_4G, mPLC, mOperand)
        {
        }

        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Pairs an EntryKey with a name. ParseEntries returns a list of these entries.
        /// </summary>
        private struct ConfigEntry
        {
            public EntryKey Key;

            public string Name;
        }

        private int GetEntryCount()
        {
            return 0;
        }

        private List<ConfigEntry> ParseEntries(string text)
        {
            return null;

        }

        internal int GetDataLength()
        {
            return 0;
        }

        internal int GetRegisterCount()
        {
            return 0;
        }

        internal String BuildAddress()
        {  

            return null;

        }

        private short[] ParseValues(string text)
        {
           
            return null;
        }

        private void ParseInfo(string text, out int start, out int length, out short[] values, out List<string> parts)
        {
            // Every out parameter must be assigned before the method returns. These defaults (zero
            // and null) are what callers receive from this method.
            start = length = default(int);
            values = default(short[]);
            parts = default(List<string>);

           
            return;
        }

        private bool ParseAddress(string text, out string reg, out int offset)
        {
            // Like the other parse helpers, this assigns its out values before returning its bool
            // result.
            reg = null;
            offset = 0;
           
            return true;
        }

        private bool ParseItem(string text, out bool isConst, out string reg, out int offset)
        {
            isConst = default(bool);
            reg = null;
            offset = default(int);

           
            return true;
        }

        internal bool IsValid()
        {
           
            return true;
        }
    }
}
