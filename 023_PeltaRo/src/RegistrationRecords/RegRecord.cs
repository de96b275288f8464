/*
 * One register row: label, start address, unit, remark, length, offset, width and precision.
 */
using DataSourceModel;

namespace RegistrationRecords
{
    internal struct RegRecord
        {
            /// <summary>
            /// Chaining to this() sets every field to its default first, so the body need not
            /// assign each one.
            /// </summary>
            public RegRecord(DataSource wtemp,int index) : this()
            {
            }

            public string Label;
            public int StartAddress;
            public string Unit;
            public string Remark;

            public int Length;
            public int Offset;
            public int Width;
            public int Precision;
        }
    }
