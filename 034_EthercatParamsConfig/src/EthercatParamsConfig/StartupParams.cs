/*
 * Startup parameters: each StartupParam pairs an EntryInfo with a value, its raw bytes and
 * failure-handling flags. The read-only properties pass through to Entry and are left out of XML,
 * so only Entry and the plain fields are saved. StartupParams gathers these entries, reports full
 * at 32 and deep-copies itself element by element.
 */
using EthercatParamsConfig.DeviceLibrary;
using Config;
using System;
using System.Collections.Generic;

namespace EthercatParamsConfig
{
    [Serializable]
    public class StartupParam
    {
        public EntryInfo Entry;
        public string Value;
        public byte[] DataVal;

        public bool FailureThenExit = false;

        public bool FailureThenJumpLine = false;
        public int LineNum = 0;

        /// <summary>
        /// This and the following pass-through properties read Entry directly, so Entry must be set
        /// before they are used.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string MainIndex { get { return Entry.Index; } }

        [System.Xml.Serialization.XmlIgnore]
        public int SubIndex { get { return Entry.SubInx; } }

        [System.Xml.Serialization.XmlIgnore]
        public int BitLen { get { return Entry.BitLen; } }

        [System.Xml.Serialization.XmlIgnore]
        public string DataType { get { return Entry.DataType; } }

        [System.Xml.Serialization.XmlIgnore]
        public string Name { get { return Entry.Name; } }

        [System.Xml.Serialization.XmlIgnore]
        public string IndexInfo { get { return String.Format("{0}:{1}", Entry.Index, Utils.ToHex(Entry.SubInx)); } }

        internal string GetValueText()
        {
            return null;
        }

        internal string GetEntryName()
        {
            return null;
        }

        internal int GetFailureCode()
        {
            return 0;
        }

        internal int GetLineIndex()
        {
            return 0;
        }

        internal string GetAddress()
        {
            return null;
        }

        internal string GetDataText()
        {
            return null;
        }

        /// <summary>
        /// The getter reads Entry directly. The setter drops the value when Entry is null.
        /// </summary>
        public string Comment
        {
            get
            {
                return Entry.Comment;
            }
            set
            {
                if (Entry != null)
                    Entry.Comment = value;
            }
        }

        public StartupParam CopyThis()
        {
            StartupParam obj = new StartupParam();
            // obj.Entry is still null at this point, so this assignment is dropped. The copy's
            // comment is whatever Entry.CopyThis brings along.
            obj.Comment = this.Comment;
            // The array reference is assigned, so the original and the copy share the same byte
            // array.
            obj.DataVal = this.DataVal;
            obj.Entry = this.Entry.CopyThis();
            obj.FailureThenExit = this.FailureThenExit;
            obj.FailureThenJumpLine = this.FailureThenJumpLine;
            obj.LineNum = this.LineNum;
            obj.Value = this.Value;
            return obj;
        }
    }

    [Serializable]
    public class StartupParams : List<StartupParam>
    {
        public static int BaseVal = 0;
        public static int PowerVal = 0;
        public bool CheckFull()
        {
            // Thirty-two or more entries counts as full. Nothing here blocks Add, so callers must
            // check this before adding.
            return this.Count >= 32;
        }

        internal StartupParams BuildForDevice(List<MailBoxInfo> download_mailboxs, DataTypeRef typeRef, DeviceInfo dev)
        {
            return null;
        }

        internal StartupParams BuildForModule(List<MailBoxInfo> download_mailboxs, DataTypeRef typeRef, Module dev)
        {
            return null;
        }

        public void RefreshBySyncTime(int syncTime)
        {
            UpdateSyncValues(syncTime);
        }
        private static void UpdateSyncValues(int syncTime)
        {
        }
        public StartupParams CopyThis()
        {
            StartupParams obj2 = new StartupParams();
            // Each entry is copied through StartupParam.CopyThis in order, so the Entry objects
            // are separate but DataVal arrays are still shared.
            this.ForEach(s => obj2.Add(s.CopyThis()));
            return obj2;
        }
    }
}
