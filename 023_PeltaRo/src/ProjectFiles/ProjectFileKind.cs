/*
 * Numbers the kinds of file that make up a project with explicit codes.
 */
namespace ProjectFiles
{
    /// <summary>
    /// Codes skip values such as 5 and 9; casting an unlisted int yields an unnamed value, not an
    /// error.
    /// </summary>
    internal enum ProjectFileKind : int
    {
        ProjectHead = 1,
        ConfigFile = 2,
        ProjectFile = 3,
        ExeCode = 4,
        InterruptFile = 6,
        FuncBaseTbl = 7,
        ObjBaseTbl = 8,
        SBlocksFile = 10,
        InitDataFile = 11,
        TGExeCode = 12,
        EIPServer = 83,
        SensitiveFile = 201,
        ClearPFCodeFile = 202,
        USER_PROJECT_INFO_FILE = 203,
    }
}
