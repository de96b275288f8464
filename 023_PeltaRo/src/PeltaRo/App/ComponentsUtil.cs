/*
 * Holds a static helper, Join, taking a separator and string values.
 */
using DrawComponents.Commons;

namespace PeltaRo.App
{
  public static class ComponentsUtil
  {
    public static string Join(string separator, params string[] vals) {
      return null;
    }
  }
}
