/*
 * Groups curve configuration lists into channel groups, each with an alias and a free-text
 * comment.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ECAM.Data
{
    public class ECAMChannelConfigGroups : List<ECAMChannelConfigGroup>
    {
    }
    public class ECAMChannelConfigGroup
    {
        public ECAMCurveConfigs Config;
        public string Alias;
        public string Comment;
    }
}
