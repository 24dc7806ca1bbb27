/*
 * Maps proxyText ids to translated GUI strings read from a per-language text file. LoadGuiLanguage
 * must run first: it takes the language code from the current user's registry, loads the matching
 * file into the shared static dictionary and falls back to the default language's file if that
 * read fails; Get then looks strings up there.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO;

namespace SecurityProxyGUI
{
    static class CLanguage
    {
        private const string DefaultLanguage = "EN";
        private static Dictionary<proxyText, String> _dictionary = new Dictionary<proxyText, string>();

        public static string Get(proxyText textid)
        {
            try
            {
                return _dictionary[textid];
            }
            catch (System.Collections.Generic.KeyNotFoundException)
            {
                // A missing translation yields the enum name in angle brackets instead of
                // throwing, so untranslated text stays visible.
                return "<" + Enum.GetName(typeof(proxyText), textid) + ">";
            }
        }

        public static bool LoadGuiLanguage(out string language)
        {
            language = GetCurrentLanguage();
            string file = "..\\image\\proxylang." + language.ToLower();
            // ReadLanguagefile returns false only when the file does not exist; parse errors throw
            // instead.
            if (!ReadLanguagefile(file))
            {
                language = DefaultLanguage;
                file = "..\\image\\proxylang." + language.ToLower();
            }

            return ReadLanguagefile(file);
        }

        private static bool ReadLanguagefile(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }

            // Cleared only after the file is known to exist, so a missing file keeps the earlier
            // translations.
            _dictionary.Clear();

            String[] lines = System.IO.File.ReadAllLines(fileName);
            foreach (string line in lines)
            {
                if (String.IsNullOrEmpty(line) || line.StartsWith("#"))
                {
                    continue;
                }

                // Splits at the first comma only, so "X,Hello, world" yields id X and text "Hello,
                // world".
                String trans = line.Substring((line.IndexOf(",") + 1));
                String textid = line.Substring(0, line.IndexOf(","));

                proxyText replaceTextid = (proxyText)Enum.Parse(typeof(proxyText), textid);
                _dictionary.Add(replaceTextid, trans);
            }

            return true;
        }

        /// <returns>
        /// Returns language from registry
        /// </returns>
        public static string GetCurrentLanguage()
        {
            string returnLanguage = DefaultLanguage;
            RegistryKey key = Registry.CurrentUser.OpenSubKey(CProgram.productRegKeyLang, false);
            // Without the registry key the default language is kept.
            if (key != null)
            {
                returnLanguage = key.GetValue("Language", "").ToString().ToUpper();
            }

            return returnLanguage;
        }
    }
}
