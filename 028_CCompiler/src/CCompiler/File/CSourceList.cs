/*
 * A named list type of CSource records that adds no members of its own.
 */
using System.Collections.Generic;

namespace CCompiler.File
{
    public class CSourceList : List<CSource>
    {
    }
}
