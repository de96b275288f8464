/*
 * Holds a list of LibraryProject entries, a CatalogStore, a LibraryStorage3 object and three
 * TreeNode references, with methods that take a ProjectWorkspace, a file path or a LibraryProject
 * and answer with lists, flags or ErrCodeEnum values. Methods with out parameters assign them
 * before returning, so callers always receive a defined value. Private nested classes each pair a
 * name or list field with methods whose signatures fit Predicate<LibraryProject> or
 * Action<POU.IPOU>. This lets them be passed to list searches and POU walks while carrying their
 * state in fields.
 */
using System.Collections.Generic;
using POU;
using TypeSystem.TypeInfoNS;
using Support.POUInfoNS;
using System.Windows.Forms;
using Support;
using GlobalVariableTable;
using PeltaRo.App.Common;
using PeltaRo.App.XCPLC;
using IEC_POU_Library.Core;
using LibraryModel;
using LadderOperands;
using MachineControl.Workspace;
using LibraryCatalog;
using LibraryStorage;

namespace LibraryManagement
{
    internal class LibraryManagerForm
    {
        /// <summary>
        /// Starts as null because the constructor assigns nothing, so code reading it must check
        /// for null until something sets it.
        /// </summary>
        public List<LibraryProject> Libraries;
        internal CatalogStore LibraryTree;
        internal LibraryStorage3 SelectionState;
        /// <summary>
        /// Like the list above, these public TreeNode fields start as null and are only set by
        /// callers or other members.
        /// </summary>
        public TreeNode LibraryNode;
        public TreeNode PouNode;
        public TreeNode ProjectNode;

        public LibraryManagerForm()
        {
        }

        public void ResetTree()
        {
        }

        public DialogResult ShowLibraryDialog(ProjectWorkspace project)
        {
            return DialogResult.None;
        }

        public void LoadLibraries()
        {
        }
        public void SaveLibraries()
        {

        }
        public void ExpandTree()
        {

        }
        public void CollapseTree()
        {

        }

        public void SelectAll()
        {
        }

        public List<LibraryProject> GetAvailableLibraries()
        {
            return null;
        }

        public void RefreshLibraries()
        {
        }

        public void UpdateButtons()
        {
        }

        public void AddProject(ProjectWorkspace project)
        {
        }

        public void ExportLibrary(ProjectWorkspace b, SaveModeEnum mode, out string errMsg)
        {
            // An out parameter must be assigned on every return path; callers receive an empty
            // string here, not null.
            errMsg = string.Empty;
        }

        public string GetLibraryPath()
        {
            return null;
        }

        public bool TryValidatePath(string pro_path, out bool isCompress)
        {
            // The flag and the result are both false, so a caller that checks the return value
            // first will not rely on isCompress.
            isCompress = false;
            return false;
        }

        public bool AreLibrariesEqual(string pro_path, string LibraryProPath)
        {
            return true;

        }
        public bool IsValidName(string pro_path)
        {
            return true;
        }

        public ErrCodeEnum LoadUsingInfo(string file_path, out List<IECPOULibraryUsingInfo> libListInfo)
        {
            // The out list is empty rather than null while the code is LIB_LOAD_FAIL, so callers
            // must decide success from the returned code, not from whether the list is null.
            libListInfo = new List<IECPOULibraryUsingInfo>();

            return ErrCodeEnum.LIB_LOAD_FAIL;
        }

        public List<LadderOperand> GetPousOfProject(ProjectWorkspace libInfo, bool isNotSDC16)
        {
            return null;
        }

        public List<TypeSystem.TypeInfoNS.UserStructTypeTable> GetUserStructs()
        {
            return null;
        }

        public List<GlobalVariableTable.GVT> GetGlobalVariables()
        {
            return null;
        }

        public List<Support.POUInfoNS.POUInfo> GetPouInfos()
        {
            return null;
        }

        public List<POU.IPOU> GetAllPous()
        {
            return null;
        }

        public List<LadderOperand> GetPousByName(ProjectWorkspace libInfo, string file_path)
        {
            return null;
        }

        public List<TypeSystem.TypeInfoNS.UserStructTypeTable> GetUserStructsByName(string file_path)
        {
            return null;
        }

        public List<GlobalVariableTable.GVT> GetGlobalVariablesByName(string file_path)
        {
            return null;
        }

        public List<Support.POUInfoNS.POUInfo> GetPouInfosByName(string file_path)
        {
            return null;
        }

        public List<POU.IPOU> GetPousByPath(string file_path)
        {
            return null;
        }

        public void BuildLibraryNames(List<LibraryProject> libList, out string errMsg)
        {
            // Assigned so the out parameter is defined on return; callers get an empty string.
            errMsg = string.Empty;
        }

        public bool CanRemoveLibrary(LibraryProject lib)
        {
            return true;
        }

        public void RemoveLibrary(LibraryProject lib)
        {
        }

        public LibraryProject FindLibraryByName(string keyWord)
        {
            return null;
        }

        public bool TryLoadLibrary(string pro_path, out List<Support.POUInfoNS.POUInfo> commonPOU, out List<LibraryObjCodeStruct> libObjPOU)
        {
            // commonPOU is null while libObjPOU is an empty list and the result is true, so
            // callers must null-check commonPOU separately from testing the result.
            commonPOU = null;
            libObjPOU = new List<LibraryObjCodeStruct>();
            return true;
        }

        internal static List<string> GetLibraryNameList()
        {
            return null;
        }

        internal static bool TryResolvePath(string path, out string resolvedPath)
        {
            // resolvedPath is null even though true is returned, so callers cannot take a true
            // result alone as a usable path.
            resolvedPath = null;
            return true;
        }

        internal void RebuildTree()
        {
        }

        internal Dictionary<string, List<string>> BuildDependencyMap()
        {
            return null;
        }

        internal bool IsLibraryLoaded(LibraryProject lib)
        {
            return true;
        }

        internal LibraryProject FindLibraryByPath(string name, string path)
        {
            return null;
        }

        internal List<LibraryProject> GetLibraries()
        {
            return null;
        }

        /// <summary>
        /// Holds the name to compare against; both match methods take a LibraryProject and return
        /// bool, the shape of Predicate&lt;LibraryProject&gt;, so either can be handed to a List
        /// search.
        /// </summary>
        private sealed class LibraryNameFilter
        {
            public string LibraryName;

            public bool MatchesName(LibraryProject lib)
            {
                return true;
            }
            public bool MatchesExactName(LibraryProject lib)
            {
                return true;
            }
        }

        /// <summary>
        /// CollectedLibraries starts null and nothing in this class creates it, so whoever uses an
        /// instance has to supply the list first.
        /// </summary>
        private sealed class LibraryCollector
        {
            public List<IECPOULibraryUsingInfo> CollectedLibraries;

            public void CollectLibrary(LibraryProject lib)
            {
            }
        }

        /// <summary>
        /// VisitPou takes only the POU, so the output list, project and IncludeAll switch reach it
        /// through fields that must be set on the instance before visiting.
        /// </summary>
        private sealed class PouCollector
        {
            public List<LadderOperand> CollectedPous;
            public ProjectWorkspace PouProject;
            public bool IncludeAll;

            public void VisitPou(POU.IPOU p)
            {
            }
        }

        private sealed class PouVisitor
        {
            public void VisitPouNode(POU.IPOU p)
            {
            }
        }

        /// <summary>
        /// Pairs a library predicate with a per-POU method over shared fields, so FilterProject,
        /// FilterName and FilteredPous must be set before either is called.
        /// </summary>
        private sealed class LibraryPouFilter
        {
            public List<LadderOperand> FilteredPous;
            public ProjectWorkspace FilterProject;
            public string FilterName;

            public bool MatchesLibrary(LibraryProject lib)
            {
                return true;
            }

            public void ApplyPouFilter(POU.IPOU p)
            {
            }
        }

        private sealed class LibraryVersionMatcher
        {
            public string RequiredVersion;

            public bool MatchesVersion(LibraryProject lib)
            {
                return true;
            }
        }

        private sealed class LibraryNameHolder
        {
            public string HeldName;

            public bool MatchesHeldName(LibraryProject lib)
            {
                return true;
            }
        }

        /// <summary>
        /// Like the other filter holders, ContextName is a plain field with no default, so it is
        /// null until a caller assigns it.
        /// </summary>
        private sealed class PouFilterContext
        {
            public string ContextName;

            public bool MatchesContext(LibraryProject l)
            {
                return true;
            }

            public void ApplyContext(POU.IPOU p)
            {
            }
        }

        private sealed class LibraryFilterState
        {
            public string StateName;

            public bool MatchesState(LibraryProject lib)
            {
                return true;
            }
        }

        private sealed class LibraryPouMatcher
        {
            public string MatcherName;

            public bool MatchesMatcherLibrary(LibraryProject lib)
            {
                return true;
            }

            public bool MatchesPou(POU.IPOU pou)
            {
                return true;
            }
        }

        private sealed class LibraryInfoCollector
        {
            public List<string> CollectedNames;

            public void CollectInfo(LibraryBaseInfo info)
            {
            }
        }
    }
}
