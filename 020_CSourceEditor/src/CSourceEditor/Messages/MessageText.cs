/*
 * Accumulates message text in one static string, joining successive entries with CRLF, and
 * declares several small value structs that expose their fields through getters.
 */
using System;
using Bootstrap;

namespace CSourceEditor.Messages
{
	internal class MessageText
	{
		private static string message;

		private static bool reportEnabled;

		public static void SetMessage(string text)
		{
			// Both marker strings come from IntegrityChecker by id; when the first one occurs,
			// everything from the first occurrence of the second onward is cut off before the text
			// is stored.
			if (text.Contains(IntegrityChecker.LoadDecryptedString(317648)))
			{
				text = text.Remove(text.IndexOf(IntegrityChecker.LoadDecryptedString(317672)));
			}
			// Whether the first call replaces the message or appends to it depends on the length
			// of the value the static constructor loaded.
			if (MessageText.message.Length == 0)
			{
				MessageText.message = text;
			}
			else
			{
				// Example: with "a" stored, adding "b" gives "a\r\nb".
				MessageText.message = MessageText.message + "\r\n" + text;
			}
		}

		/// <summary>
		/// Runs before any SetMessage call, seeding message from a loaded string and turning
		/// reportEnabled on.
		/// </summary>
		static MessageText()
		{
			MessageText.message = IntegrityChecker.LoadDecryptedString(896);
			MessageText.reportEnabled = true;
		}

		public struct ValidationResult
		{
			public string Error { get; }

			public string GetError()
			{
				return this.Error;
			}
		}

		public struct ReplaceOptions
		{
			private string searchText;

			private string scope;

			public string GetSearchText()
			{
				return this.searchText;
			}

			public string Replace { get; }

			public string GetReplaceText()
			{
				return this.Replace;
			}

			public string GetScope()
			{
				return this.scope;
			}
		}

		public struct LocalizedLabels
		{
			private string okLabel;

			private string cancelLabel;

			private string yesLabel;

			private string noLabel;

			private string applyLabel;

			private string helpLabel;

			public string GetOkLabel()
			{
				return this.okLabel;
			}

			public string GetCancelLabel()
			{
				return this.cancelLabel;
			}

			public string GetYesLabel()
			{
				return this.yesLabel;
			}

			public string GetNoLabel()
			{
				return this.noLabel;
			}

			public string GetApplyLabel()
			{
				return this.applyLabel;
			}

			public string GetHelpLabel()
			{
				return this.helpLabel;
			}
		}

		public struct ValueChoice
		{
			private string[] options;

			public string Custom { get; }

			public string Default { get; }

			public string[] GetOptions()
			{
				return this.options;
			}
		}
	}
}
