/*
 * Gathers static string helpers for paths, names, storage keys and headers. Every one of them
 * returns null for any input, including SplitPath, which yields a null array rather than an empty
 * one.
 */
using System.Windows.Forms;
using static FuncBlockModule.Common.DefineDelegate;
using FuncBlockModule.UI.FormsManager;

internal class StringHelpers {
	public static string[] SplitPath(string e) => default(string[]);
	public static string NormalizeName(string e) => default(string);
	public static string ResolveAlias(string e) => default(string);
	public static string ToStorageKey(string e) => default(string);
	public static string ToDisplayName(string e) => default(string);
	public static string ExtractExtension(string e) => default(string);
	public static string BuildHeader(string e) => default(string);
}
