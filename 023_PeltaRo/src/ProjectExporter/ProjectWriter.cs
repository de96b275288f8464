/*
 * ProjectWriter exposes WriteProject as its public entry, backed by private helpers for POU
 * results, code and data offsets, and messages. All bodies are empty.
 */
using System.Collections.Generic;
using LibraryModel;
using MachineControl.Workspace;

namespace ProjectExporter
{
    class ProjectWriter
    {
        public static void WriteProject(ProjectWorkspace mainform, LibraryProject project)
        {
        }

        private static void WritePouResults(ProjectWorkspace mainform, LibraryProject project)
        {
        }

        private static void CollectCodeOffsets(ProjectWorkspace mainform, LibraryProject project, ref int maxOffset, out Dictionary<string, int> codeObjPosDic)
        {
            // maxOffset keeps the caller's value, and the dictionary comes back null rather than
            // empty.
            codeObjPosDic = null;
        }

        private static void CollectDataOffsets(ProjectWorkspace mainform, LibraryProject project, ref int maxOffset, out Dictionary<string, int> codeObjPosDic)
        {
            // Like the code variant, this leaves maxOffset unchanged and returns a null
            // dictionary.
            codeObjPosDic = null;
        }

        private static void AddMessage(int index, ProjectMessageKinds.DataKind kind, string text)
        {
        }
    }
}
