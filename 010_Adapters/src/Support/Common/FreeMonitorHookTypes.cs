using Support.InstInfoNS;

namespace Support.Common
{
    /// <summary>Host hook: the register type and number an operand text names.</summary>
    public delegate bool GetRegTypeInfo(string operand, out InternalRegTypeEnum regType, out int regNo);

    /// <summary>Host hook with one input and three results (autocomplete data).</summary>
    public delegate void Action_Func<T1, T2, T3, T4>(T1 a, out T2 b, out T3 c, out T4 d);
}
