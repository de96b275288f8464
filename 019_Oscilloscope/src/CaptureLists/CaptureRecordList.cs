/*
 * A list type that holds CaptureRecord entries and adds no members of its own.
 */
using System.Collections.Generic;

namespace CaptureLists
{
    class CaptureRecordList : List<CaptureModels.CaptureRecord>
    {
    }
}
