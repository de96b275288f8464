/*
 * An exportable reader built around a RungBuilder. It holds a list of versioned encoders, each of
 * which turns the builder into a string. The constructor fixes the list to a LegacyEncoder
 * followed by a PlainEncoder; both report version 0, and both Encode methods return null. Type
 * yields the default DataType2, and ReadSection returns a default ControlHandle with a null buffer
 * whatever section is requested.
 */
using System;
using System.Collections.Generic;
using ModelFuncVersionManager;
using System.Windows.Forms;
using PeltaRo.App.XCPLC;
using PeltaRo.App;
using POU;
using Support;
using RungEditor;
using LadderEditor;
using LadderGridEditor;

namespace App.Rules.Readers
{
    internal class PropertyTableReader : IExportable
    {
        private RungBuilder funcCollection;
        /// <summary>
        /// The constructor sets the order: legacy first, then plain. Both encoders report Version
        /// 0, so Version alone cannot tell them apart.
        /// </summary>
        private List<VersionedEncoder> versionList;

        public DataType2 Type
        {
            get { return default(DataType2); }
        }

        public PropertyTableReader(RungBuilder builder)
        {
            funcCollection = builder;
            versionList = new List<VersionedEncoder>() { new LegacyEncoder(), new PlainEncoder() };
        }

        /// <summary>
        /// The out buffer is set to null on every call, as the out parameter requires, so callers
        /// must check for null before using it.
        /// </summary>
        public ControlHandle ReadSection(int a, out byte[] b)
        {
            b = null;
            return default(ControlHandle);
        }

        private abstract class VersionedEncoder
        {
            public abstract int Version
            {
                get;
            }

            internal abstract string Encode(RungBuilder builder);

            protected VersionedEncoder()
            {
            }
        }

        private class LegacyEncoder : VersionedEncoder
        {
            public override int Version
            {
                get { return 0; }
            }

            internal override string Encode(RungBuilder builder)
            {
                return null;
            }

            private Dictionary<string, uint> BuildTable(RungBuilder builder)
            {
                return null;
            }

            private void CollectFromView(LadderGridView view, Dictionary<string, uint> table, ref uint offset)
            {
            }

            private void CollectFromController(LadderGridController controller, Dictionary<string, uint> table, ref uint offset)
            {
            }

            private string FormatTable(Dictionary<string, uint> table)
            {
                return null;
            }
        }

        private class PlainEncoder : VersionedEncoder
        {
            public override int Version
            {
                get { return 0; }
            }

            internal override string Encode(RungBuilder builder)
            {
                return null;
            }
        }
    }
}
