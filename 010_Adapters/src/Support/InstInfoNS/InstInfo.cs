namespace Support.InstInfoNS
{
    /// <summary>Instruction table addresses the C block module reads before any block (Plugin.Init).</summary>
    public static class InstInfo
    {
        public static int cgAddr;
        public static int HF;
        public static int HF_HEAD;
    }
}
