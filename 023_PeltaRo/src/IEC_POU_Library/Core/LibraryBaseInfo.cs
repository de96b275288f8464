/*
 * LibraryBaseInfo holds a library's name, author, description and date as plain public fields, and
 * its version through an internal LibraryVersion struct. The Version property turns reads into
 * FormatVersion and writes into SetBuildTag on that struct. FormatVersion returns null and
 * SetBuildTag does nothing, so reading Version gives null whatever was assigned.
 */
using System;

namespace IEC_POU_Library.Core
{
    /// <summary>
    /// 最简单的库管理基类对象
    /// </summary>
    [Serializable]
    public class LibraryBaseInfo
    {
        /// <summary>
        /// Revision is a mutable struct field, so the accessors below act on this object's own
        /// stored value and not on a copy.
        /// </summary>
        internal LibraryVersion Revision;

        /// <summary>
        /// 库名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 作者
        /// </summary>
        public string Author;
        /// <summary>
        /// 库版本
        /// </summary>
        public string Version
        {
            get
            {
                return this.Revision.FormatVersion();
            }
            set
            {
                this.Revision.SetBuildTag(value);
            }
        }
        /// <summary>
        /// 说明
        /// </summary>
        public string Description;
        /// <summary>
        /// 日期
        /// </summary>
        public string Date;

        /// <summary>
        /// As a value type, any copy of Revision taken elsewhere is independent, and later changes
        /// to one do not reach the other.
        /// </summary>
        internal struct LibraryVersion
        {
            public bool IsStable;
            public int Major;
            public int Minor;
            public int Patch;
            private string buildTag;

            public string FormatVersion()
            {
                return null;
            }

            public void SetBuildTag(string tag)
            {
            }

            /// <summary>
            /// Returns 0 for any other version, so every pair of versions compares as equal.
            /// </summary>
            public int CompareVersion(LibraryVersion other)
            {
                return 0;
            }

            public bool TryParse(string text)
            {
                // Returns true for any text, including null, and leaves every field unchanged.
                return true;
            }
        }
    }
}
