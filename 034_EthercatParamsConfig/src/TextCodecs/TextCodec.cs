/*
 * Implements ITextCodec with fixed results: every text passes validation, and the reader, length
 * and conversion methods return default values regardless of input. No method reads or changes the
 * items field.
 */
using System.Collections.Generic;
using SlaveDeviceTypes;

namespace TextCodecs
{
    /// <summary>
    /// No System.IO import here, so TextReader resolves from the imported namespaces. Adding using
    /// System.IO could make that name ambiguous.
    /// </summary>
    class TextCodec : ITextCodec
    {
        List<string> items;

        /// <summary>
        /// NoInlining keeps the JIT from folding each of these constant results into its callers,
        /// so every call still enters the method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsValid(string text)
        {
            // Any input, including null or empty text, is reported valid.
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TextReader CreateReader()
        {
            // Returns the default value of whichever TextReader type resolves here.
            return default(TextReader);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int Length()
        {
            // Reports 0 on every call.
            return default(int);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ToText(byte[] data)
        {
            // Null for every input, including null or empty arrays.
            return default(string);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ToBytes(string text)
        {
            // Likewise null for any text, so a caller receives no byte array.
            return default(byte[]);
        }
    }
}
