/*
 * Keyword tags: NULL is 0, then FOR = 1 counts up to T_TRAN = 22.
 */
namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    internal enum TagType
    {
        NULL = 0,
        FOR,
        NEXT,
        STL,
        STLE,
        I,
        IRET,
        GROUP,
        GROUPE,
        P,
        SRET,
        SBLOCK,
        SBLOCKE,
        CALL,
        CJ,
        END,
        FEND,
        T_MSG,
        T_PLS,
        T_MOD,
        T_COMM,
        T_MSG_4G,
        T_TRAN,

        // Names the semantic keyword rules use for the same tags.
        L = CALL,
        c = CJ,
        i = I,
        p = P,
        labelBlock = SBLOCK,
        stl = STL,
        comm = T_COMM,
        module = T_MOD,
        msg = T_MSG,
        pls = T_PLS
    }
}
