using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.IO.Compression;
namespace Bootstrap {
   internal class BootstrapHelper {
      private static bool initialized;
      /// <summary>
      /// The body is empty, but a call still triggers the static constructor first if it has not
      /// run yet.
      /// </summary>
      [MethodImpl (MethodImplOptions.NoInlining)]
      internal static void Initialize() {}
      [MethodImpl (MethodImplOptions.NoInlining)]
      public BootstrapHelper() {}
      [MethodImpl (MethodImplOptions.NoInlining)]
      static BootstrapHelper() {}
   }
}
