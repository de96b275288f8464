/*
 * Holds the shared static state for find and replace: option flags, the current find and replace
 * text, a delimiter set, query and replace histories with their storage paths, and two name
 * regexes. The static constructor sets every default before first use: IsCompareAll and both
 * module-check flags are true, comment search, complete match and case sensitivity are false,
 * SearchMode is 1, and the current selection and replacement are empty. The delimiters, paths and
 * regex patterns come from RuntimeInitializer.fglG61dPYuf by index, so their text is not visible
 * here. The helper methods cover word replacement, word comparison, ladder-node search, saving
 * history to XML and query normalization.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using LadderEditor;
using MachineControl.Workspace;
using RuntimeSupport;
using PeltaRo.App.XCPLC;

namespace PeltaRo.App.Common;

public static class FindReplaceHelp
{
	public static bool IsCompareAll;

	public static bool SearchComment;

	public static bool bCheckConfigModule;

	public static bool bCheckSModule;

	public static bool bCheckComplete;

	public static bool bCheckCaseSensitive;

	public static string sCurrentSel;

	public static string sCurrentReplace;

	/// <summary>
	/// Internal, unlike the other options, and starts at 1.
	/// </summary>
	internal static ushort SearchMode;

	public static string sDelimiters;

	/// <summary>
	/// Both histories start as empty QueryALLHistory instances, so they are not null unless
	/// something reassigns them.
	/// </summary>
	public static QueryALLHistory queryHis;

	public static QueryALLHistory replaceHis;

	public static string QueryPath;

	public static string ReplacePath;

	private static Regex regNameRegex;

	private static Regex altRegNameRegex;

	private static ProjectWorkspace Workspace
	{
		get
		{
			return null;
		}
	}

	public static void ReplaceWordIndex(ref string sWord, int iIndex, string sFindWord, string sReplaceWord)
	{
	}

	public static void ReplaceAllWord(ref string sWord, string sFindWord, string sReplaceWord, bool IsCaseSensitive)
	{
	}

	public static void ReplaceDelimiters(ref string sWord)
	{
	}

	public static bool CompareAllWord(string sWord, string sNote, string sFindWord, bool isCaseSensitive)
	{
		return true;
	}

	internal static bool MatchWord(string word, string text, LadderGridView view, int count, int start, bool wholeWord, bool caseSensitive)
	{
		return true;
	}

	public static bool SearchEditGroup(string str, ref bool bCanFind, string SearchStr, bool IsCompareAll, bool IsCaseSensitive, int i, int j, bool bFindAll)
	{
		return true;
	}

	public static bool SearchFromRelation(string[] sOper, ref LadNode tnNode, string strSearch, bool bComplete, bool isCaseSensitive)
	{
		return true;
	}

	internal static bool ContainsDelimitedWord(string text, List<string> words)
	{
		return true;
	}

	/// <summary>
	/// The history is passed by ref, so the method may replace the caller's instance.
	/// </summary>
	public static void SaveHisInputToXml(ref QueryALLHistory queryHis, string sSearchStr, string sXml)
	{
	}

	public static List<string> GetHisFromDetail(ref QueryALLHistory queryHis, string sXml)
	{
		return null;
	}

	internal static string NormalizeQuery(string query)
	{
		return null;
	}

	internal static List<string> ExtractWordNames(Dictionary<string, List<long>> words)
	{
		return null;
	}

	static FindReplaceHelp()
	{
		IsCompareAll = true;
		SearchComment = false;
		bCheckConfigModule = true;
		bCheckSModule = true;
		bCheckComplete = false;
		bCheckCaseSensitive = false;
		sCurrentSel = "";
		sCurrentReplace = "";
		SearchMode = 1;
		sDelimiters = RuntimeInitializer.fglG61dPYuf(6094);
		queryHis = new QueryALLHistory();
		replaceHis = new QueryALLHistory();
		QueryPath = RuntimeInitializer.fglG61dPYuf(6132);
		ReplacePath = RuntimeInitializer.fglG61dPYuf(6158);
		// Both regexes are built once here, so an invalid pattern from the lookup would throw
		// while the type initializes.
		regNameRegex = new Regex(RuntimeInitializer.fglG61dPYuf(6190));
		altRegNameRegex = new Regex(RuntimeInitializer.fglG61dPYuf(6226));
	}
}
