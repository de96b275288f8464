/*
 * Holds static delegate hooks that stay null until other code assigns them, plus an Init entry
 * that sets up the nation setting and then the solution start path.
 */
using System;
using System.Xml.Serialization;
using Support.Common;
using PouNotice;

namespace CSourceEditor.Common
{
    public partial class DLLInitialize
    {
        public static Action UpdateAllCodeEditor = null;
        public static Action UpdateAllCodeEditor_POU = null;

        public static Action ShowSearchForm = null;
        public static Action ShowReplaceForm = null;

        //Function Sign Format
        public static Ref2Func<bool, string, string> FunctionSignFormat = null;

        /// <summary>
        /// Callers must check for null before invoking any of these hooks, since nothing in this
        /// class assigns them.
        /// </summary>
        public static Action2<AutocompleteMenuType, PouNoticeUtility> GetAutocompleteItem = null;
        public static Action1<PouNoticeUtility> GetGlobalVarAutocompleteItem = null;

        public static void Init(string nation, string startPath)
        {
            NationHelper.Initialize(nation);
            SolutionPath.Change(startPath);
        }
    }
}
