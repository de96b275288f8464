using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using PCI_CAN;
using UtilityModule.CanOpenEds;
using PDOType = CanOpen_V2.Utility.Utility.PDOType;

namespace CanOpen_V2.Controller
{
    /// <summary>Access to one CANopen node through the CAN card.</summary>
    public class ControlAPI
    {
        public ControlAPI(CanCard card, byte nodeId)
        {
            Card = card;
            NodeId = nodeId;
        }

        public CanCard Card { get; }
        public byte NodeId { get; }

        /// <summary>Writes a value text (decimal or 0x-hex) to sub-index 0 of an object; 0 on success.</summary>
        public int WriteObjectValue(uint index, string value)
        {
            return Card.WriteObject(NodeId, index, 0, (uint)CanOpen_V2.Utility.Utility.StoI(value));
        }

        /// <summary>Sends a command list to the node; the first failing result code, or 0.</summary>
        public int SendCommands(List<CmdInfo> commands)
        {
            foreach (CmdInfo cmd in commands)
            {
                int r = Card.WriteObject(NodeId, cmd.Index, cmd.SubIndex, cmd.Value);
                if (r != 0) return r;
            }
            return 0;
        }
    }

    /// <summary>Sends commands to the node the module is connected to (Api).</summary>
    public static class ControlUtil
    {
        public static ControlAPI Api { get; set; }

        public static int SendCommands(List<CmdInfo> commands)
        {
            if (Api == null) return 1;
            return Api.SendCommands(commands);
        }

        /// <summary>Waits for the sent commands; 0 when they completed, else an error code (1: no controller).</summary>
        public static int WaitForFinish() => Api == null ? 1 : Api.Card.WaitForFinish();
    }

    /// <summary>One object dictionary write of a command set.</summary>
    public class CmdInfo
    {
        public string Name;
        public uint Index;
        public byte SubIndex;
        public uint Value;
    }

    /// <summary>The PDO slots of an object, and the command sets of the node views.</summary>
    public enum PdoIndex
    {
        Main = 0,
        Retain1 = 1,
        Retain2 = 2,
        NodeDetail = 3,
        NodeMapping = 4
    }

    public enum ObjectKind
    {
        Normal,
        Param
    }

    public enum CurrentLanguage
    {
        CUL_CHS,
        CUL_ENG
    }

    /// <summary>Ids of the view texts (Utility.Str).</summary>
    public enum StrID
    {
        STRID_COL_Name,
        STRID_COL_Index,
        STRID_COL_Type,
        STRID_COL_DefaultValue,
        STRID_COL_InitValue,
        STRID_EXPALL,
        STRID_COLALL,
        STRID_GOTO_1900,
        STRID_SORT_UPDOWN,
        STRID_OPEN_EDS_CONFIGURATOR
    }

    /// <summary>A known object dictionary parameter.</summary>
    public class Parameter
    {
        /// <summary>Names of the known objects by index.</summary>
        public static Dictionary<uint, string> NameDic = new Dictionary<uint, string>();

        public string Description;
        public uint Index;
        public uint DataType;
        public string DefValue;
    }

    /// <summary>Builds and fills the command sets written to a node.</summary>
    public static class CommUtility
    {
        /// <summary>The name shown for an EDS object: its index in hex ("1000").</summary>
        public static bool EdsObjectInfoToParameterInf(EdsObjectInfo info, out string name)
        {
            name = info == null ? "" : info.Index.ToString("X4");
            return info != null;
        }

        /// <summary>
        /// Command set by name: "PDOnn_transmit_parameter"/"PDOnn_receive_parameter" (nn: PDO number in hex) writes the
        /// communication (0x1800/0x1400 + nn-1) and mapping (0x1A00/0x1600 + nn-1) objects of that PDO; null for other names.
        /// </summary>
        public static List<CmdInfo> GetCommands(string name)
        {
            if (name == null || !name.StartsWith("PDO") || name.Length < 6) return null;
            bool tx = name.EndsWith("_transmit_parameter");
            if (!tx && !name.EndsWith("_receive_parameter")) return null;
            uint no;
            try { no = Convert.ToUInt32(name.Substring(3, name.IndexOf('_') - 3), 16); } catch (Exception) { return null; }
            if (no == 0) return null;
            return PdoCommands(name, tx, no);
        }

        /// <summary>Command set of a node view: the first TPDO then the first RPDO of the slot.</summary>
        public static List<CmdInfo> GetCommands(string name, PdoIndex slot)
        {
            uint no = (uint)slot + 1;
            var list = PdoCommands(name, true, no);
            list.AddRange(PdoCommands(name, false, no));
            return list;
        }

        static List<CmdInfo> PdoCommands(string name, bool tx, uint no)
        {
            uint comm = (tx ? 0x1800u : 0x1400u) + no - 1, map = (tx ? 0x1A00u : 0x1600u) + no - 1;
            var list = new List<CmdInfo>
            {
                new CmdInfo { Name = name, Index = comm, SubIndex = 1 },
                new CmdInfo { Name = name, Index = comm, SubIndex = 2 },
                new CmdInfo { Name = name, Index = comm, SubIndex = 3 },
                new CmdInfo { Name = name, Index = comm, SubIndex = 5 },
                new CmdInfo { Name = name, Index = map, SubIndex = 0 },
            };
            for (byte i = 1; i <= 8; i++) list.Add(new CmdInfo { Name = name, Index = map, SubIndex = i });
            return list;
        }

        /// <summary>Fills the commands of the PDO direction from the communication and mapping parameters.</summary>
        public static void FillPdoPara(PdoCommPara comm, PdoMapPara map, PDOType type, List<CmdInfo> commands)
        {
            Fill(comm, map?.MapObjects ?? new List<PdoMapObj>(), type, commands);
        }

        /// <summary>As above with a single mapped object.</summary>
        public static void FillPdoPara(PdoCommPara comm, PdoMapObj map, PDOType type, List<CmdInfo> commands)
        {
            Fill(comm, map == null ? new List<PdoMapObj>() : new List<PdoMapObj> { map }, type, commands);
        }

        static void Fill(PdoCommPara comm, List<PdoMapObj> objs, PDOType type, List<CmdInfo> commands)
        {
            if (comm == null || commands == null) return;
            bool tx = type != PDOType.RPDO;
            uint commBase = tx ? 0x1800u : 0x1400u, mapBase = tx ? 0x1A00u : 0x1600u;
            foreach (CmdInfo cmd in commands)
            {
                if (cmd.Index >= commBase && cmd.Index < commBase + 0x200)
                {
                    switch (cmd.SubIndex)
                    {
                        case 1: cmd.Value = comm.CobId; break;
                        case 2: cmd.Value = comm.TransType; break;
                        case 3: cmd.Value = comm.InhibitTime; break;
                        case 5: cmd.Value = comm.EventTimer; break;
                    }
                }
                else if (cmd.Index >= mapBase && cmd.Index < mapBase + 0x200)
                {
                    cmd.Value = cmd.SubIndex == 0 ? (uint)objs.Count
                              : cmd.SubIndex <= objs.Count ? objs[cmd.SubIndex - 1].MappingValue : 0;
                }
            }
        }

        /// <summary>The objects mapped by the PDO (its mapping parameter, else the device's one for the PDO); false when none.</summary>
        internal static bool GetPdoMapObjInfo(CanDeviceInfos.CanDeviceInfo info, PdoCommPara comm, PdoMapPara map, PDOType type, ref List<PdoMapObj> objs)
        {
            PdoMapPara para = map ?? (comm == null ? null : info?.GetMapPara(comm.Index)) ?? comm?.MapPara;
            if (para == null) return false;
            objs.AddRange(para.MapObjects);
            return objs.Count > 0;
        }
    }

    /// <summary>The progress window shown while commands go to the device.</summary>
    public static class ProgressFormMgr
    {
        static Form form;
        static ProgressBar bar;

        public static void ShowProgressForm()
        {
            if (form == null || form.IsDisposed)
            {
                bar = new ProgressBar { Dock = DockStyle.Fill };
                form = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, Width = 300, Height = 60, ShowInTaskbar = false };
                form.Controls.Add(bar);
            }
            bar.Value = 0;
            form.Show();
        }

        public static void CloseProgressForm()
        {
            if (form != null && !form.IsDisposed) form.Hide();
        }

        public static void SetProgress(int value, int maximum, bool finished)
        {
            if (bar == null || bar.IsDisposed) return;
            bar.Maximum = Math.Max(1, maximum);
            bar.Value = finished ? bar.Maximum : Math.Max(0, Math.Min(value, bar.Maximum));
        }

        /// <summary>Tells the user a failed result code (its error text); nothing for 0.</summary>
        public static void ShowErrProgressForm(int result, Control owner)
        {
            if (result == 0) return;
            MessageBox.Show(owner, CanOpen_V2.Utility.Utility.GetErrInfo((uint)result), CanOpen_V2.Ctrl.CanOpenCfgCtrl.GetMultiLanguage("消息框"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>Writes the module's log lines (log4net).</summary>
    public static class LogHelper
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger("CanOpen_V2");

        public static void Error(string where, string format, params object[] args)
        {
            log.Error(where + " " + (args == null || args.Length == 0 ? format : string.Format(format, args)));
        }

        public static void Info(string where, string message) => log.Info(where + " " + message);
    }
}
