using System.Collections.Generic;
using System.Linq;

namespace CCompiler.Base
{
    public partial class FunctionSignStruct
    {
        /// <summary>Value type names a parameter may have (Parameter's type names).</summary>
        public static List<string> ValueTypeDescriptionList = new List<string>
        {
            Parameter.Type_OLD_BIT, Parameter.Type_OLD_WORD, Parameter.Type_PBIT, Parameter.Type_BOOL, Parameter.Type_BOOLEAN,
            Parameter.Type_INT8S, Parameter.Type_int8_t, Parameter.Type_INT8U, Parameter.Type_uint8_t,
            Parameter.Type_INT16S, Parameter.Type_int16_t, Parameter.Type_INT16U, Parameter.Type_uint16_t,
            Parameter.Type_INT32S, Parameter.Type_int32_t, Parameter.Type_INT32U, Parameter.Type_uint32_t,
            Parameter.Type_FP32, Parameter.Type_float32_t, Parameter.Type_FP64, Parameter.Type_float64_t,
            CCompiler.Base.ParameterInfo.VoidType,
        };

        /// <summary>Devices a parameter may name (ParameterDevice's registers and coils).</summary>
        public static List<string> DeviceDescriptionList = ParameterDevice.RegList.Concat(ParameterDevice.CoilList).ToList();
    }
}
