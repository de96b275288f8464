namespace Support.POUInfoNS
{
    using System;
    using System.Collections.Generic;

    /// <summary>Who reports a change of IEC data.</summary>
    public enum IECPOUSenderEnum
    {
        POU,
        OB,
        GVT,
        DataType,
    }

    public enum ModifyEnumType
    {
        Add,
        Del,
        Rename,
        Update,
    }

    /// <summary>One change record: the kind of change and the names it touches.</summary>
    [Serializable]
    public class ModifyInfoStruct
    {
        public ModifyEnumType ModifyType;
        public List<string> UpdatedNameLst;

        public ModifyInfoStruct(ModifyEnumType type = ModifyEnumType.Update, List<string> UpdatedNameLst = null)
        {
            ModifyType = type;
            this.UpdatedNameLst = UpdatedNameLst ?? new List<string>();
        }
    }

    public class ModifyEventArgs : EventArgs
    {
        public List<ModifyInfoStruct> ModifyInfoList = new List<ModifyInfoStruct>();

        public ModifyEventArgs()
        {
        }

        public ModifyEventArgs(List<ModifyInfoStruct> modifyInfoList)
        {
            ModifyInfoList = modifyInfoList ?? new List<ModifyInfoStruct>();
        }
    }

    public delegate void IECDataModifyEvent(IECPOUSenderEnum sender, ModifyEventArgs e);
}
