/*
 * Declares five types, one per namespace: a class with public flags, a label and many private
 * integer fields; a class whose collections are mostly static; two structs made only of public
 * fields; and a class pairing a string dictionary with a separately held pair list and a flag.
 * None of the methods calls another type or another method, and each one either returns a fixed
 * value or has an empty body, so no call order matters and no call changes shared state. The
 * key-value class is the only type that initializes fields, creating its dictionary when an
 * instance is constructed.
 */
using System;
using System.Collections.Generic;

namespace RegisterModel
{
    internal class RegisterBlock
    {
        private RegistrationRecords.RegRecord regRecord;
        /// <summary>
        /// These public fields have no initializers and the constructor body is empty, so a new
        /// block starts with all three flags false and Label null until a caller assigns them.
        /// </summary>
        public bool IsEnabled;
        public bool IsReadOnly;
        public bool IsVisible;
        public string Label;
        /// <summary>
        /// Like every int field of this class, this one is zero on construction because nothing
        /// shown assigns it.
        /// </summary>
        private int progEcho_Wrong_Sample;
        private int progEcho_Wrong_SampleA;
        private int progEcho_Wrong_SampleB;
        private int progEcho_Wrong_SampleC;
        private int progEcho_Wrong_SampleD;
        private int progEcho_Wrong_SampleE;
        private int progEcho_Wrong_SampleF;
        private int progEcho_Left_Diff_Count;
        private int tmpEcho_Left_Diff_Count;
        private int backEcho_Left_Diff_Count;
        private int tmpCaseGotoValue;

        public string GetDisplayName()
        { return null; }

        public string GetDescription()
        { return null; }

        public int GetBitCount()
        { return 0; }

        public Support.InstInfoNS.InternalRegTypeEnum GetRegisterType()
        { return default(Support.InstInfoNS.InternalRegTypeEnum); }

        public bool CheckAvailable()
        { return true; }

        public int GetStartOffset()
        { return 0; }

        public int GetSlotCount()
        { return 0; }

        public int End { get { return 0; } }

        public int Count { get { return 0; } }

        /// <summary>
        /// The body is empty, so neither argument is stored; every field keeps its default value
        /// after construction.
        /// </summary>
        internal RegisterBlock(DataSourceModel.DataSource source, int index)
        { }

        internal void SetEntries(List<RegModels.RegBlock> entries)
        { }

        private bool IsConsistent()
        { return true; }

        internal int ReadWord(int index)
        { return 0; }

        internal int ReadByteAt(int index)
        { return 0; }

        internal string FormatValue(int index)
        { return null; }

        internal void Reset()
        { }

        internal void WriteValue(int value)
        { }

        internal bool HasValue(int index)
        { return true; }

        internal bool IsInRange(int start, int end)
        { return true; }

        internal bool TryGetIndex(int offset, ref int index)
        { return true; }

        internal RegisterBlock CreateCopy()
        { return null; }

        internal bool IsDirty()
        { return true; }

        internal bool IsEmpty()
        { return true; }

        internal bool IsLocked()
        { return true; }

        internal bool IsActive()
        { return true; }

        internal bool IsSelected()
        { return true; }

        internal bool IsDefault()
        { return true; }

        internal bool IsChanged()
        { return true; }

        internal bool IsWritable()
        { return true; }

        internal bool IsHidden()
        { return true; }

        internal bool ContainsName(string name)
        { return true; }

        internal int IndexOfName(string name)
        { return 0; }

        public string GetNameAt(int index)
        { return null; }
    }
}

namespace RegisterService
{
    internal class RegisterManager
    {
        /// <summary>
        /// Static, so one list is shared by every manager instance and by any code that can reach
        /// the class; assigning it from one place replaces it for all.
        /// </summary>
        public static List<RegisterModel.RegisterBlock> Blocks;
        /// <summary>
        /// This map and the two lists below are static as well, so they are shared in the same way
        /// as Blocks.
        /// </summary>
        private static Dictionary<Support.InstInfoNS.InternalRegTypeEnum, RegisterModel.RegisterBlock> _dicEcho;
        private static Dictionary<string, RegisterModel.RegisterBlock> gstrprogram;
        private static int currentIndex;
        private static List<int> _backTransfer;
        private static List<RegisterModel.RegisterBlock> _prgList;
        private static List<Support.InstInfoNS.InternalRegTypeEnum> _listReadEcho;
        public static List<RegistrationInfo.RegInfo2> Infos;
        /// <summary>
        /// Unlike the static collections above, this map belongs to each manager instance and is
        /// null until assigned, since no initializer or constructor sets it.
        /// </summary>
        public Dictionary<Support.InstInfoNS.InternalRegTypeEnum, List<RegModels.RegBlock>> EntriesByType;

        internal bool TryGetStartIndex(Support.InstInfoNS.InternalRegTypeEnum regType, out int index)
        {
            // The language requires every out parameter to be assigned before the method returns,
            // so index gets zero even though the result is true.
            index = 0;
            return true;
        }

        internal static string GetRegisterName(int regType, bool boolReg)
        { return null; }

        internal static bool TryParseRegister(int regIndex, bool isBit, out Support.InstInfoNS.InternalRegTypeEnum internalType, out int offset)
        {
            // Both out values must be set before returning; they come back as the enum default and
            // zero.
            internalType = default(Support.InstInfoNS.InternalRegTypeEnum);
            offset = 0;
            return true;
        }

        internal bool TryFindRegister(int regIndex, bool isBit, out Support.InstInfoNS.InternalRegTypeEnum internalType, out int offset)
        {
            internalType = default(Support.InstInfoNS.InternalRegTypeEnum);
            offset = 0;
            return true;
        }

        internal bool TryGetOffset(Support.InstInfoNS.InternalRegTypeEnum internalType, int offset, int dataType, out int nRet)
        {
            // nRet must be assigned on every return path because it is an out parameter; zero is
            // given here.
            nRet = 0;
            return true;
        }

        private void ComputeOffset(Support.InstInfoNS.InternalRegTypeEnum internalType, int offset, out int nRet)
        {
            // A void method with an out parameter still has to assign it, so zero is written
            // before returning.
            nRet = 0;
        }

        private void ComputeTypedOffset(Support.InstInfoNS.InternalRegTypeEnum internalType, int offset, int dataType, out int nRet)
        {
            nRet = 0;
        }

        private bool TryComputeOffset(Support.InstInfoNS.InternalRegTypeEnum internalType, int offset, out int nRet)
        {
            nRet = 0;
            return true;
        }

        internal static bool IsSupportedType(Support.InstInfoNS.InternalRegTypeEnum internalType)
        { return true; }

        private static RegisterModel.RegisterBlock FindBlock(int regType, bool boolReg)
        { return null; }

        private static int FindBlockIndex(int regType, bool boolReg)
        { return 0; }

        public static RegisterModel.RegisterBlock GetBlockByType(Support.InstInfoNS.InternalRegTypeEnum regType)
        { return null; }

        public static RegisterModel.RegisterBlock GetBlockByName(string name)
        { return null; }

        internal static RegistrationInfo.RegInfo2 GetRegisterInfo(Support.InstInfoNS.InternalRegTypeEnum regType)
        { return null; }

        internal static PeltaRo.App.Common.ErrCodeEnum GetLastError()
        { return default(PeltaRo.App.Common.ErrCodeEnum); }

        private PeltaRo.App.Common.ErrCodeEnum ValidateModel(Support.ModelVersionInfo.ModelInfoID modelId)
        { return default(PeltaRo.App.Common.ErrCodeEnum); }

        private static void RebuildIndex()
        { }

        /// <summary>
        /// The body is empty, so the workspace argument is not kept and the instance map stays
        /// null.
        /// </summary>
        internal RegisterManager(MachineControl.Workspace.ProjectWorkspace para)
        { }

        private static int CompareInfos(RegistrationInfo.RegInfo2 p1, RegistrationInfo.RegInfo2 p2)
        { return 0; }

        private static void ResetBlock(RegisterModel.RegisterBlock block)
        { }
    }
}

namespace ConfigValidation
{
    /// <summary>
    /// As a struct it is copied by value, so a copy holds its own seven string references;
    /// default(ConfigRecord) has all of them null.
    /// </summary>
    internal struct ConfigRecord
    {
        public string TagName;
        public string Comment;
        public string Unit;
        public string Format;
        /// <summary>
        /// The limits and the default are held as strings rather than numbers.
        /// </summary>
        public string MinValue;
        public string MaxValue;
        public string DefaultValue;

        public PeltaRo.App.Common.ErrCodeEnum ValidateName(MachineControl.Workspace.ProjectWorkspace para)
        { return default(PeltaRo.App.Common.ErrCodeEnum); }

        public PeltaRo.App.Common.ErrCodeEnum ValidateValue(MachineControl.Workspace.ProjectWorkspace para)
        { return default(PeltaRo.App.Common.ErrCodeEnum); }
    }
}

namespace RegisterDefinitions
{
    /// <summary>
    /// The attribute lets runtime serializers that honor it write every field of the struct,
    /// including the Symbol string and both enum values.
    /// </summary>
    [Serializable]
    internal struct RegisterDefinition
    {
        public string Symbol;
        /// <summary>
        /// Two fields here share the same enum type; a default instance holds that enum's zero
        /// value in each.
        /// </summary>
        public Support.InstInfoNS.InternalRegTypeEnum DataType;
        public int Size;
        public bool IsSigned;
        public bool IsRetained;
        public bool IsInitialized;
        public bool IsPersistent;
        public Support.InstInfoNS.InternalRegTypeEnum AccessType;
        public int Offset;
        public int Length;
        public int Index;
        public int GroupId;
        public int Order;

        public int GetEncodedSize()
        {
            return 0;
        }
    }
}

namespace KeyValueStorage
{
    internal class KeyValueStore
    {
        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so every new
        /// store starts with an empty, non-null dictionary.
        /// </summary>
        private Dictionary<string, string> entries = new Dictionary<string, string>();
        /// <summary>
        /// No initializer, so this list is null until something assigns it.
        /// </summary>
        private List<KeyValuePair<string, string>> sortedEntries;
        /// <summary>
        /// Explicitly false, the same as the default for a bool field, so a new store starts
        /// unsorted.
        /// </summary>
        private bool isSorted = false;

        internal void Clear()
        { }

        internal bool TryGetValue(string key, out string value)
        {
            // The out value has to be assigned before returning, so null is given while the result
            // is true.
            value = null;
            return true;
        }

        internal void SetValue(string key, string value)
        { }

        internal void Remove(string regName)
        { }

        internal void AddPair(ControlDictionaries.ControlDictionary<string, string> pairs)
        { }

        internal void Sort()
        { }

        internal int Count()
        { return 0; }

        internal string GetKeyAt(int index)
        { return null; }

        public bool ContainsPair(string key, string value)
        { return true; }

        internal string GetValueAt(int index)
        { return null; }

        internal int IndexOfKey(string key)
        { return 0; }

        internal Dictionary<string, string> ToDictionary()
        { return null; }

        internal List<PeltaRo.App.XCPLC.RegCommentStruct> GetComments()
        { return null; }

        /// <summary>
        /// The public parameterless constructor has an empty body; the field initializers above
        /// still run first, so the dictionary exists once construction finishes.
        /// </summary>
        public KeyValueStore() { }

        private static int CompareEntries(KeyValuePair<string, string> a, KeyValuePair<string, string> b)
        { return 0; }
    }
}
