using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Čištění textu, který se zobrazí v HTML klientech (popisy, texty chyb): odstraní aktivní
    /// obsah (skripty, styly, vložené objekty a rámy, obslužné atributy on…, odkazy javascript:),
    /// ostatní text ponechá. Jméno souboru zbaví znaků, které jméno souboru nesmí mít.
    /// </summary>
    public static class GSanitizer
    {
        private static readonly Regex ActiveElements = new Regex(
            @"<\s*(script|style|iframe|frame|frameset|object|embed|applet|meta|link|base)\b[^>]*>(.*?<\s*/\s*\1\s*>)?",
            RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

        private static readonly Regex EventAttributes = new Regex(
            @"\s+on\w+\s*=\s*(""[^""]*""|'[^']*'|[^\s>]+)",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex ScriptUrls = new Regex(
            @"(href|src|action|formaction)\s*=\s*([""']?)\s*(javascript|vbscript|data)\s*:[^""'\s>]*\2",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex Tags = new Regex(@"<[^>]*>", RegexOptions.Compiled);

        /// <summary>Text bez aktivního obsahu; null a prázdný text zůstanou, jak jsou.</summary>
        public static string Sanitize(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            string result = ActiveElements.Replace(text, string.Empty);
            result = EventAttributes.Replace(result, string.Empty);
            result = ScriptUrls.Replace(result, "$1=$2#$2");
            return result;
        }

        /// <summary>Typový text (GString) bez aktivního obsahu; null zůstane null.</summary>
        public static GString Sanitize(GString text)
        {
            if (text == null || text.IsNull)
                return text;
            return new GString(Sanitize(text.BaseValue));
        }

        /// <summary>
        /// True, když by Sanitize text změnilo; diagnostics nese analyzovaný text.
        /// </summary>
        public static bool ShouldBeModifiedBySanitization(string text, out GHtmlSanitizationDiagnosticsResult diagnostics)
        {
            diagnostics = new GHtmlSanitizationDiagnosticsResult { AnalysedString = text };
            return !string.IsNullOrEmpty(text) && Sanitize(text) != text;
        }

        /// <summary>Text bez všech značek.</summary>
        public static string RemoveAllTags(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            return Tags.Replace(ActiveElements.Replace(text, string.Empty), string.Empty);
        }

        /// <summary>
        /// Jméno souboru, ve kterém jsou znaky nepovolené ve jménech souborů (a oddělovače cest)
        /// nahrazeny znakem replacement.
        /// </summary>
        public static string SanitizeFileName(string fileName, char replacement = '_')
        {
            if (string.IsNullOrEmpty(fileName))
                return fileName;
            char[] invalid = Path.GetInvalidFileNameChars().Concat(new[] { '/', '\\', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            char[] chars = fileName.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (Array.IndexOf(invalid, chars[i]) >= 0 || char.IsControl(chars[i]))
                    chars[i] = replacement;
            }
            return new string(chars);
        }
    }

    /// <summary>Výsledek posouzení textu čištěním HTML.</summary>
    public class GHtmlSanitizationDiagnosticsResult
    {
        public string AnalysedString { get; set; }
    }
}
