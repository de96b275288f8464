/*
 * Looks up user-visible text by key in a shared table whose entries each carry German, English and
 * Chinese text. The table, the language file location and the entry handler are static, so every
 * caller in the process shares one state. SetLanguage chooses the language, LoadLangItems and
 * AddLangItem fill the table, and GetItemText picks one text from an entry. The nested structs
 * group the texts by where they are shown. As written, Translate, GetLanguage and every accessor
 * return null for any input, so callers must cope with null text.
 */
namespace Localization
{
    using FreeMonitor;
    using Support.Common;
    using Support.POUInfoNS;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    internal class Translator
    {
        /// <summary>
        /// Created once, when the class is first used, and never replaced, so entries live for the
        /// whole process. The default comparer matches keys case-sensitively.
        /// </summary>
        private static Dictionary<string, FreeMonitor.LangItem> langItems = new Dictionary<string, FreeMonitor.LangItem>();
        private static string langFilePath = "lAYFil0h1wcnyvxXn.eoHqMsaX4FmpVC1U0v/jM5q1uMZgh04bJJL3r.RxMOdA0sWI:\\XPqvMGtpYY\\FreeMonitor\\bin\\Release\\LangCn56778.xml";
        /// <summary>
        /// Static delegate shared by all callers; it stays null until something assigns it.
        /// </summary>
        private static Action<FreeMonitor.LangItem> langItemHandler;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLanguage(string language)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetLanguage()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LoadLangItems()
        {
        }

        /// <summary>
        /// Takes a single entry and yields a single string from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetItemText(FreeMonitor.LangItem item)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Translate(string key)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddLangItem(FreeMonitor.LangItem item)
        {
        }

        /// <summary>
        /// Each accessor is an instance method on a struct with no fields, so a default instance
        /// can call it without any setup.
        /// </summary>
        internal struct StatusTexts
        {
            public string StatusText1() { return null; }
            public string StatusText2() { return null; }
            public string StatusText3() { return null; }
            public string StatusText4() { return null; }
            public string StatusText5() { return null; }
        }

        /// <summary>
        /// Groups the window's label texts in the same way as the status texts.
        /// </summary>
        internal struct UiTexts
        {
            public string UiText1() { return null; }
            public string UiText2() { return null; }
            public string UiText3() { return null; }
            public string UiText4() { return null; }
            public string UiText5() { return null; }
            public string UiText6() { return null; }
            public string UiText7() { return null; }
            public string UiText8() { return null; }
            public string UiText9() { return null; }
            public string UiText10() { return null; }
            public string UiText11() { return null; }
            public string UiText12() { return null; }
            public string UiText13() { return null; }
            public string UiText14() { return null; }
            public string UiText15() { return null; }
            public string UiText16() { return null; }
            public string UiText17() { return null; }
            public string UiText18() { return null; }
            public string UiText19() { return null; }
            public string UiText20() { return null; }
            public string UiText21() { return null; }
            public string UiText22() { return null; }
            public string UiText23() { return null; }
        }

        /// <summary>
        /// Groups the menu entry texts in the same way as the status texts.
        /// </summary>
        internal struct MenuTexts
        {
            public string MenuText1() { return null; }
            public string MenuText2() { return null; }
            public string MenuText3() { return null; }
            public string MenuText4() { return null; }
            public string MenuText5() { return null; }
            public string MenuText6() { return null; }
            public string MenuText7() { return null; }
            public string MenuText8() { return null; }
            public string MenuText9() { return null; }
            public string MenuText10() { return null; }
            public string MenuText11() { return null; }
            public string MenuText12() { return null; }
            public string MenuText13() { return null; }
            public string MenuText14() { return null; }
            public string MenuText15() { return null; }
            public string MenuText16() { return null; }
            public string MenuText17() { return null; }
            public string MenuText18() { return null; }
            public string MenuText19() { return null; }
            public string MenuText20() { return null; }
            public string MenuText21() { return null; }
        }
    }
}
