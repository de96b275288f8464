/*
 * Describes one operand as a serializable struct: its direction (input, output, in-out or other),
 * its data type, and an optional array unit and length. Internal members report a count and
 * whether the operand is indexed, an array or a constant. InstInfoEx and the OperandRule family
 * receive these descriptors as OperandEx arrays.
 */
using System;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// A struct, so reading an element from an OperandEx[] yields a copy. A change must be stored
    /// back by index.
    /// </summary>
    [Serializable]
    public struct OperandEx
    {
        public InputType InputModel;
        public DataType DataTypeModel;

        int? _iArrayUnit;
        int? _iArrayLength;
        public int? ArrayUnit
        {            
            get { return default(int?); }            
            set { }
        }

        /// <summary>
        /// XmlSerializer consults this before writing ArrayUnit. Returning true writes the element
        /// on every save; ShouldSerializeArrayLength below does the same for ArrayLength.
        /// </summary>
        public bool ShouldSerializeArrayUnit()
        {            
            return true;
        }

        public int? ArrayLength
        {            
            get { return default(int?); }            
            set { }
        }

        public bool ShouldSerializeArrayLength()
        {            
            return true;
        }

        internal int Count
        {
            get
            {
                return default(int);
            }
        }

        internal bool IsIndexed()
        {
            return true;
        }

        internal bool IsArray()
        {
            return true;
        }

        internal bool IsConstant()
        {
            return true;
        }

        /// <summary>
        /// Values run explicitly from 0 to 17. InstInfoEx uses this enum as a dictionary key in
        /// GetDataType, so any new member needs a value that no other member already uses.
        /// </summary>
        public enum DataType
        {
            INT16S = 0, 
            INT16U = 1, 
            INT32S = 2, 
            INT32U = 3, 
            INT64S = 4, 
            INT64U = 5, 
            FP32 = 6, 
            PINT16S = 7, 
            PINT16U = 8, 
            PINT32S = 9, 
            PINT32U = 10,
            PINT64S = 11, 
            PINT64U = 12, 
            PFP32 = 13, 
            BIT = 14, 
            FP64 = 15, 
            PFP64 = 16, 
            STRUCT = 17
        }        
        /// <summary>
        /// Values run 0 to 3. InstInfoEx has one private data-type helper for each member: input,
        /// output, in-out and other.
        /// </summary>
        public enum InputType
        {
            Input = 0,
            Output = 1,
            InOut = 2,
            Other = 3
        }
    }
}
