// Types the hollow PdoMapping.PdoEntry names in its signatures (no member of them is used).

namespace PdoMapping
{
    /// <summary>Data type of a PDO entry.</summary>
    internal enum PdoDataType
    {
    }

    /// <summary>Source a PDO entry is converted from.</summary>
    internal class PdoSourceInfo
    {
    }

    /// <summary>Filter state of a PDO lookup.</summary>
    internal class PdoFilterContext
    {
    }

    /// <summary>Parse state of a PDO list read.</summary>
    internal class PdoParseContext
    {
    }
}

namespace qdfHgxMK4d6G9xaalCI
{
    internal class cAZvJlMUlF0XR9H7Ii9
    {
        /// <summary>A rule PDOs are matched by.</summary>
        internal class PdoMatchRule
        {
        }
    }
}
