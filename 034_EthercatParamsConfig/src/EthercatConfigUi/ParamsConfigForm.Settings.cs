using System.Collections.Generic;
using EthercatParamsConfig;

namespace EthercatConfigUi
{
    /// <summary>A register of the dialog's list: its parameter and value (none for a register without one).</summary>
    public class RtcEntry
    {
        public string Param;
        public uint? Value;

        public override string ToString()
        {
            return Value.HasValue ? Param + " = " + Value.Value : Param;
        }
    }

    internal static class RtcEntryExtensions
    {
        /// <summary>The registers a parameter stands for.</summary>
        public static List<string> ToRegisterList(this string param, EthercatSlaveDevParams slaves)
        {
            return new List<string> { param };
        }
    }

    partial class ParamsConfigForm
    {
        /// <summary>Gives the listed registers the values the slaves already hold for them.</summary>
        private void LoadRegisterItems()
        {
            for (int i = 0; i < this.lstRegisters.Items.Count; i++)
            {
                RtcEntry entry = (RtcEntry)this.lstRegisters.Items[i];
                uint? value;
                if (this.SlaveParams.Registers.TryGetValue(entry.Param, out value))
                {
                    entry.Value = value;
                }
            }
        }

        public partial class UiSettings
        {
            public void Init(int syncTime, bool addressingByAlias, bool autoAddRegComment, GeneralTimeOut timeoutSetting)
            {
                this.SyncTime = syncTime;
                this.AddressingByAlias = addressingByAlias;
                this.AutoAddRegComment = autoAddRegComment;
                this.TimeoutSetting = timeoutSetting;
            }

            /// <summary>
            /// "del" takes the registers out of the slaves' start-up registers; any other mode keeps in the list
            /// only the registers the slaves hold.
            /// </summary>
            public void CollectRegisters(ref List<string> registers, EthercatSlaveDevParams slaves, string mode)
            {
                if (mode == "del")
                {
                    registers.ForEach(r => slaves.Registers.Remove(r));
                }
                else
                {
                    registers = registers.FindAll(r => slaves.Registers.ContainsKey(r));
                }
            }
        }
    }
}
