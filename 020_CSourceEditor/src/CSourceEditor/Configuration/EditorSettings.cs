/*
 * Keeps process-wide editor configuration in static fields: an INI settings file opened from the
 * application base directory, a color scheme struct with one Color per syntax element, and a
 * formatting options struct with on/off switches and a code formatter reference. Both structs are
 * held by value in static fields, so changes made through the fields themselves persist, while
 * changes made on a copied local do not.
 */
using System;
using System.Text;
using System.Drawing;
using IniFiles;

namespace CSourceEditor.Configuration
{
	internal partial class EditorSettings
	{
		internal static void ShowMessage(string e)
		{
		}

		/// <summary>
		/// Created when the type is initialized; the IniFile constructor creates the file empty
		/// when it is absent, so the first use of EditorSettings can write to the base directory.
		/// </summary>
		internal static IniFile SettingsFile = new IniFile(AppDomain.CurrentDomain.BaseDirectory + "//DefaultConfig.ini", Encoding.Default);

		/// <summary>
		/// default leaves SchemeName null, Version zero and every Color as Color.Empty until the
		/// fields are assigned.
		/// </summary>
		internal static EditorSettings.ColorScheme Colors = default(EditorSettings.ColorScheme);

		internal static EditorSettings.FormatOptions FormatRules = default(EditorSettings.FormatOptions);

		internal struct ColorScheme
		{
			public string SchemeName;

			public int Version;

			public Color KeywordColor;

			public Color CommentColor;

			public Color StringColor;

			public Color NumberColor;

			public Color IdentifierColor;

			public Color BackgroundColor;

			public Color LineNumberColor;

			public Color SelectionColor;

			public Color ErrorColor;

			public Color OperatorColor;

			public Color TypeColor;

			public Color DirectiveColor;

			public Color GetKeywordColor()
			{
				return this.KeywordColor;
			}

			public Color GetCommentColor()
			{
				return this.CommentColor;
			}

			public Color GetStringColor()
			{
				return this.StringColor;
			}

			public Color GetNumberColor()
			{
				return this.NumberColor;
			}

			public Color GetIdentifierColor()
			{
				return this.IdentifierColor;
			}

			public Color GetBackgroundColor()
			{
				return this.BackgroundColor;
			}

			public Color GetLineNumberColor()
			{
				return this.LineNumberColor;
			}

			public Color GetSelectionColor()
			{
				return this.SelectionColor;
			}

			public Color GetErrorColor()
			{
				return this.ErrorColor;
			}

			public Color GetOperatorColor()
			{
				return this.OperatorColor;
			}

			public Color GetTypeColor()
			{
				return this.TypeColor;
			}

			public Color GetDirectiveColor()
			{
				return this.DirectiveColor;
			}

			public void Apply()
			{
			}

			public void Reset()
			{
			}

			public void Reload()
			{
			}

			private bool TryReadColor(ref Color e, string o, string ac, Color ad)
			{
				return true;
			}
		}

		internal struct FormatOptions
		{
			/// <summary>
			/// Reachable only through the get/set pair below, and null until SetCodeFormatter is
			/// called.
			/// </summary>
			private CodeFormatting.CodeFormatter codeFormatter;

			public bool NeedFormat { get; set; }

			public CodeFormatting.CodeFormatter GetCodeFormatter()
			{
				return this.codeFormatter;
			}

			public void SetCodeFormatter(CodeFormatting.CodeFormatter formatter)
			{
				this.codeFormatter = formatter;
			}

			public bool NeedFormatFullWidth { get; set; }

			public bool NeedFormatSequence { get; set; }

			public bool NeedFormatStatement { get; set; }

			public bool AutoComplete { get; set; }

			public bool AutoCompleteBrace { get; set; }

			public bool AutoIndent { get; set; }
		}
	}
}
