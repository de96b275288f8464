/*
 * Plain data classes for an ESC register file. ESCRegFile holds a list of Entry records. Each
 * Entry has address, length and description as text, plus a list of RegDescription bit
 * descriptions, each with a bit, a description and a flag.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace EthercatParamsConfig.Common
{
    /// <summary>
    /// ESC Register struct
    /// </summary>
    public class ESCRegFile
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ESCRegFile()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<Entry> LoadEntries()
        {
            // Returns null, so callers must handle a null list.
            return null;
        }
        /// <summary>
        /// Public field, null until assigned, because the constructor sets nothing.
        /// </summary>
        public List<Entry> ESCRegisterAvailability;
    }

    /// <summary>
    /// ESC Register Entry struct
    /// </summary>
    public class Entry
    {
        /// <summary>
        /// Address and Length are text, so any numeric use needs parsing first.
        /// </summary>
        public string Address;
        public string Length;
        public string Description;

        public List<RegDescription> RegDescription;
    }

    /// <summary>
    /// Register bit Description
    /// </summary>
    public class RegDescription
    {
        public string Bit;
        public string Description;
        public string Flag;
    }
}
