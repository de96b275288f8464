/*
 * Describes one POU by name, comment, IPOU interface and kind.
 */
namespace PouDescriptors
{
    internal struct PouDescriptor
    {
        public string PouName;
        public string PouComment;
        public POU.IPOU PouInterface;
        public Support.POUInfoNS.POUType PouKind;
    }
}
