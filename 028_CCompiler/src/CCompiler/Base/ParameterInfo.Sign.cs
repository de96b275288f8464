using System.Linq;

namespace CCompiler.Base
{
    /// <summary>
    /// The parameter as the signature line gives it ("UNFOLD block type(name)[^count] mode device
    /// [mask] &lt;map&gt;;"): one mode, its devices, the mask kind and the input/output flags the
    /// rule checks set.
    /// </summary>
    public partial class ParameterInfo
    {
        public string Mode;
        public string[] Device;
        public string ConSeqType;
        public bool HasInput;
        public bool HasOutput;

        public const string OccCountDefault = "1";
        public const string ConSeqMaskSign = "MASK";
        public const string ConSeqMaskType = "Mask";
        public const string ConSeqGeneralType = "General";
        public const string structPrefix = "struct_";
        public const string VoidType = "void";
        public static readonly string[] ModeOthersList = { "NNN" };

        /// <summary>The mask kind is one of the two the signature parser gives.</summary>
        public bool IsConSeqCheck()
        {
            return ConSeqType == ConSeqGeneralType || ConSeqType == ConSeqMaskType;
        }

        /// <summary>The count names another parameter ("4(speed)") instead of being a number.</summary>
        public bool IsOccParamType()
        {
            int n;
            return OccCount != null && !int.TryParse(OccCount, out n);
        }

        /// <summary>A mode with 'P' passes a pointer (read and written).</summary>
        public bool IsPointerType()
        {
            return Mode != null && Mode.Contains('P');
        }
    }
}
