namespace Support.InstInfoNS
{
    /// <summary>
    /// Gives the name of the PLC that is active now (hook the host assigns to config modules).
    /// </summary>
    public delegate string ActivePLCInfo();
}
