/*
 * AxisConfigNode pairs one Config with a list of named values.
 */
using System.Collections.Generic;

namespace AxisNodes
{
    internal class AxisConfigNode
    {
        public AxisConfig.Config Config;

        public List<NamedValues.NamedValue> Nodes;
    }
}
