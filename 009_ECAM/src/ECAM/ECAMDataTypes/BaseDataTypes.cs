/*
 * Keeps an ordered registry of eleven IBaseDataType converters and routes conversion requests to
 * the one that accepts a data type name. A name is trimmed and upper-cased, then the list is
 * searched in registration order, and the first converter whose MacthDataType returns true handles
 * the request. The three wrapper methods return false with a null result when nothing matches,
 * otherwise true with the converter's output.
 */
using System.Collections.Generic;


namespace ECAM.ECAMDataTypes
{
    public class BaseDataTypes
    {
        List<IBaseDataType> baseDataTypeCol = new List<IBaseDataType>();

        /// <summary>
        /// Registration order is the search order, so moving these Add calls changes which
        /// converter handles a name that several accept.
        /// </summary>
        public BaseDataTypes()
        {
            baseDataTypeCol.Add(new FloatDataType());
            baseDataTypeCol.Add(new HexDataType());
            baseDataTypeCol.Add(new EnumDataType());
            baseDataTypeCol.Add(new TextDataType());
            baseDataTypeCol.Add(new TimeDataType());
            baseDataTypeCol.Add(new BinaryDataType());
            baseDataTypeCol.Add(new DateDataType());
            baseDataTypeCol.Add(new StructDataType());
            baseDataTypeCol.Add(new IntegerDataType());
            baseDataTypeCol.Add(new ArrayDataType());
            baseDataTypeCol.Add(new BooleanDataType());

        }

        /// <summary>
        /// The first registered converter that accepts the name, or null when none does.
        /// </summary>
        public IBaseDataType MatchDataType(string dataType)
        {
            string name = getDataTypeStr(dataType);
            return baseDataTypeCol.Find(t => t.MacthDataType(name));
        }

        private string getDataTypeStr(string dataType)
        {
            // Null passes through rather than throwing; for example " float " becomes "FLOAT"
            // before matching.
            return dataType == null ? null : dataType.Trim().ToUpper();
        }

        public bool ToStringVal(string dataType, byte[] value, out string result)
        {
            IBaseDataType bt = MatchDataType(dataType);

            if (bt == null)
            { result = null; return false; }


            result = bt.ToStringVal(value);
            // True only means a converter was found; the result itself may still be null.
            return true;
        }

        public bool ToByteArrayVal(string dataType, string value, out byte[] result)
        {
            IBaseDataType bt = MatchDataType(dataType);
            if (bt == null)
            { result = null; return false; }


            result = bt.ToByteArrayVal(value);
            // A null result with true comes from the converter, not from a failed lookup.
            return true;
        }

        public bool ToByteArrayVal(string dataType, string value, string min, string max, out byte[] result)
        {
            IBaseDataType bt = MatchDataType(dataType);
            if (bt == null)
            { result = null; return false; }


            result = bt.ToByteArrayVal(value, min, max);
            return true;
        }


    }

}
