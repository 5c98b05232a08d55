/*
 * Normalizes mail text for an ML step and builds file paths from configuration. HTML bodies go
 * through CleanHtml and then UpravTextProML, while plain bodies go only through UpravTextProML, so
 * both end as one line of letters, digits and spaces. Address lists become one semicolon-separated
 * string, and file paths sit in a GinisML subfolder of the GinisML-path parameter. No state is
 * kept between calls.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Mail;
using System;
using System.Text.RegularExpressions;
using System.Web;

namespace Telvovio.Wfl.Interface
{
    public static class GMLUtilsStatic
    {
        /// <summary>
        /// html must not be null, because Regex.Replace throws on null input; comment, style and
        /// script blocks are removed first so that their inner text is not left behind once the
        /// tags go.
        /// </summary>
        public static string CleanHtml(string html)
        {
            // Odstranění komentářů
            html = Regex.Replace(html, @"<!--.*?-->", "", RegexOptions.Singleline);

            // Odstranění bloku CSS
            html = Regex.Replace(html, @"<style.*?>.*?</style>", "", RegexOptions.Singleline);

            // Odstranění bloku skriptu
            html = Regex.Replace(html, @"<script.*?>.*?</script>", "", RegexOptions.Singleline);

            // Odstranění HTML tagů
            html = Regex.Replace(html, @"<.*?>", "");

            // Odstranění HTML entit (např. &amp; na &)
            html = HttpUtility.HtmlDecode(html);

            // For example, "a\r\n\r\n\r\nb" becomes "a\r\nb"; bare \n line endings are not
            // matched.
            html = Regex.Replace(html, @"\r\n\s*\r\n", "\r\n");
            html = Regex.Replace(html, @"[ ]{2,}", " ");

            // Trim
            html = html.Trim();

            return html;
        }

        public static string UpravTextProML(string text)
        {
            if (text == null)
            {
                return null;
            }

            string trimText = Regex.Replace(text, @"\r\n|\n|\r", " ");

            trimText = Regex.Replace(trimText, @"\s+", " ");

            // Odstraní všechny nepísmenné a ne (bílé znaky a čísla) znaky.
            trimText = Regex.Replace(trimText, @"[^a-zA-Z0-9\sáčďéěíňóřšťúůýžÁČĎÉĚÍŇÓŘŠŤÚŮÝŽ]", "");

            // Removed punctuation can leave double spaces, for example "a - b" becomes "a  b".
            return trimText.Trim();
        }
        /// <summary>
        /// A null list or any exception ends the loop and returns what was joined so far, which is
        /// empty for a null list.
        /// </summary>
        public static string GetAllAddress(GAddressList _adrs)
        {
            string result = string.Empty;
            try
            {

                for (int j = 0; j < _adrs.Count; j++)
                {
                    // For example, addresses "a " and "b" give "a;b", with no leading separator.
                    if (result != string.Empty)
                    {
                        result += ";";
                    }
                    result += _adrs[j].Address.Trim();
                }
            }
            catch (GException)
            {
            }
            catch (Exception)
            {
            }

            return result;
        }
        /// <summary>
        /// Throws GException when GinisML-path is null or empty, before any folder is created.
        /// </summary>
        public static string GetMlPath(IGConfiguration coinfiguration, string nazevSouboru)
        {
            string _folder = coinfiguration.GetParameter("GinisML-path");
            if (_folder == null || _folder  == "")
            {
                throw new GException(31986001, 31985001);
            }

            _folder = GFileInfoService<GFileInfoDto>.PathCombine(_folder, "GinisML");
            // Zkontroluj adresář
            if (!System.IO.Directory.Exists(_folder))
            {
                System.IO.Directory.CreateDirectory(_folder);
            }
            string lokaceSouboru = GFileInfoService<GFileInfoDto>.PathCombine(_folder, nazevSouboru);

            return lokaceSouboru;
        }

        public static string UpravPlainTextTelaMailu(string plainText)
        {
            return GMLUtilsStatic.UpravTextProML(plainText);
        }
        public static string UpravHTMLTelaMailu(string htmlText)
        {

            // Without CleanHtml first, "<b>x</b>" would become "bxb", keeping tag names as words.
            return GMLUtilsStatic.UpravTextProML(GMLUtilsStatic.CleanHtml(htmlText));
        }

    }
}
