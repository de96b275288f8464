/*
 * Static helper whose entry points count, load, read, save, clear and display records, and parse
 * short arrays into device status, tag, named-value and indexed-name entries. As shown, every
 * ErrCodeEnum method returns NoError, GetRecordCount returns 0, TryLoadRecords gives back a null
 * list, and the parse methods return null or default structs. ShowRecords leaves the grid as it
 * was.
 */
using System;
using System.Runtime;
using System.Collections.Generic;
using System.Windows.Forms;
using PeltaRo.App.XCPLC;
using PeltaRo.App.Common;
namespace Parsing
{
    class ShortBufferParser
    {
        /// <summary>
        /// Static, so one list is shared by every caller in the process rather than held per
        /// instance.
        /// </summary>
        static List<ParsedRecord> records;
        public static int GetRecordCount()
        {

            return 0;
        }

        /// <summary>
        /// Reports NoError while setting list to null, so a caller must test list for null even
        /// when the returned code is NoError.
        /// </summary>
        public static ErrCodeEnum TryLoadRecords(out List<ParsedRecord> list)
        {
            list = null;
            return ErrCodeEnum.NoError;
        }

        /// <summary>
        /// Returns NoError for any index, negative or past the count included.
        /// </summary>
        public static ErrCodeEnum ReadRecord(int index)
        {

            return ErrCodeEnum.NoError;
        }

        public static ErrCodeEnum SaveRecords()
        {
            return ErrCodeEnum.NoError;
        }

        public static ErrCodeEnum ClearRecords()
        {

            return ErrCodeEnum.NoError;
        }
        /// <summary>
        /// Reads neither argument, so a null list or grid passes without an exception.
        /// </summary>
        public static void ShowRecords(List<ParsedRecord> list, DataGridView grid)
        {

        }

        private static List<ParsedRecord> ParseRecords(short[] data, short count)
        {
            return null;
        }

        private static ParseResult ParseEntry(short[] data, int offset)
        {
            return null;
        }

        /// <summary>
        /// Returns a DeviceStatus whose seven int fields are all zero, for any data and offset.
        /// </summary>
        public static DeviceStatus ParseStatus(short[] data, int offset)
        {
            return default(DeviceStatus);
        }

        /// <summary>
        /// Sets length to 0 and returns a default entry with Code 0 and Message null.
        /// </summary>
        private static TagEntry ParseTag(short[] data, int offset, out int length)
        {
            TagEntry result = default(TagEntry);
            length = 0;
            return result;
        }

        private static NamedValue ParseNamedValue(short[] data, int offset, int length)
        {

            return default(NamedValue);
        }

        private static IndexedName ParseIndexedName(short[] data, int offset)
        {

            return default(IndexedName);
        }
        internal class ParsedRecord
        {
            public string Label;
            public string Code;
            public string Text;
            public string Unit;
            public int Offset;
            public int Size;
        }
        /// <summary>
        /// Kind is a plain int; the object has one slot for each of the four parsed forms.
        /// </summary>
        class ParseResult
        {

            public int Kind;
            public DeviceStatus Status;
            public TagEntry Tag;
            public NamedValue Entry;
            public IndexedName Index;
        }

        internal struct DeviceStatus
        {
            public int Mode;
            public int Flags;
            public int Type;
            public int Address;
            public int Count;
            public int Level;
            public int Reserved;

            /// <summary>
            /// Returns true for any field values, including the all-zero default.
            /// </summary>
            public bool IsValid()
            {
                return true;
            }

            /// <summary>
            /// Describe and ToString both return null; string concatenation and interpolation treat
            /// that null as empty text.
            /// </summary>
            public string Describe()
            {
                return null;
            }

            public override String ToString()
            {
                return null;
            }
        }

        internal struct TagEntry
        {

            public int Code;
            public string Message;

            /// <summary>
            /// Returns true whatever Code and Message hold.
            /// </summary>
            public bool IsOk()
            {

                return true;
            }
        }
        internal struct NamedValue
        {
            public int Id;
            public string Text;
        }
        internal struct IndexedName
        {
            public int Number;
            public string Label;
        }
    }

}
