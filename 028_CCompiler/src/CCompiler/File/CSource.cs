/*
 * Plain data record that bundles a source text with its signature struct, a flag and a byte array.
 */
using CCompiler.Base;

namespace CCompiler.File
{
    public class CSource
    {
        public bool IsSecret;
        public FunctionSignStruct SourceSign;
        public string SourceCode;
        public byte[] ObjCode;
    }
}
