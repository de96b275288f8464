/*
 * CreateLibrary returns null for a new library, and TryLoadLibrary reports success while setting
 * project to null, so callers must check the result.
 */
using LibraryModel;
using PeltaRo.App.XCPLC;

namespace LibraryCreation
{
    internal static class LibraryFactory
    {
        //新建工程
        public static LibraryProject CreateLibrary()
        {
            return null;
        }

        public static bool TryLoadLibrary(string path, SaveModeEnum saveMode, out LibraryProject project)
        {
            project = null;
            return true;
        }
    }
}
