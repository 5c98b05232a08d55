/*
 * Renders the HTML page shown after an OAuth flow. An embedded HTML template is read, and each
 * {key} placeholder is replaced with profile, service, outcome and localised label values. The
 * token is described only by its type and expiry time.
 */
using Telvovio.General;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Telvovio.Support.Auth
{
    internal static class TemplateHtml
    {
        internal static string GetHtmlResponse(IGSystemConfiguration systemConfiguration, IGOAuthProfile profile, OAuthService service, bool success, OAuthTokenSecret token)
        {
            // Keys are the placeholder names in the template. For example, {color} becomes #79d9a0
            // on success and #f58497 on failure. The *_txt labels come from numbered resource
            // texts.
            var dict = new Dictionary<string, string>()
            {
                {"modul", systemConfiguration.GetSystemParameter("Faze","") },
                {"message", success ? "OK" : "Error" },
                {"ms_tenant_id", profile.MS_TenantId },
                {"redirect_url", profile.RedirectUrl },
                {"flow", profile.Flow.ToString() },
                {"service", service.ToString() },
                {"color", success ? "#79d9a0" : "#f58497" },
                {"profile_name", profile.Name },
                {"token", FormatSafeTokenInfo(token) },
                {"message_txt", GetResourceText(33050001) },
                {"profile_name_txt", GetResourceText(33050002) },
                {"oauth_token_txt", GetResourceText(33050003) },
                {"info_txt", GetResourceText(33050004) },
                {"ms_tenant_id_txt", GetResourceText(33050005) },
                {"redirect_url_txt", GetResourceText(33050006) },
                {"flow_txt", GetResourceText(33050007) },
                {"service_txt", GetResourceText(33050008) },
            };

            return RenderHtmlTemplate(dict);
        }

        private static string FormatSafeTokenInfo(OAuthTokenSecret token)
        {
            return (token != null) ? $"{token.TokenType} - {token.ExpiresAt}" : "---";
        }

        private static string RenderHtmlTemplate(Dictionary<string, string> dict)
        {
            // Each dictionary entry is replaced in turn on one StringBuilder. A placeholder in the
            // template with no entry remains as literal text, and an entry with no placeholder has
            // no effect.
            return dict.Aggregate(GetResourceHtml(), (html, entry) => html.Replace('{' + entry.Key + '}', entry.Value)).ToString();
        }

        private static StringBuilder GetResourceHtml()
        {
            // Manifest resource name formed from the assembly's default namespace and the file's
            // folder path. Moving or renaming AuthResult.html changes it.
            const string HTML_RESOURCE = "Telvovio.Support.Auth.Html.AuthResult.html";

            using (var resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(HTML_RESOURCE))
            {
                using (var reader = new StreamReader(resourceStream))
                {
                    return new StringBuilder(reader.ReadToEnd());
                }
            }
        }

        private static string GetResourceText(int resxCode)
        {
            return GResources.GetResourceText(resxCode);
        }
    }
}
