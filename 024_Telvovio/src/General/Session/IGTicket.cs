using System;
using System.Text;
using System.Xml;
using Newtonsoft.Json.Linq;

namespace Telvovio.General {
    /// <summary>
    /// Sign-in ticket issued by the authorization service: licence, the login's serial number
    /// (log_por_cislo) and the time of the sign-in; ToXml and ParseXml are the form in which it
    /// travels (SOAP header, asynchronous task context).
    /// </summary>
    public interface IGTicket {
        GString Licence { get; set; }
        GInt32 LogPorCislo { get; set; }
        GDateTime DatumPrihlaseni { get; set; }

        XmlNode ToXml();
        void ParseXml(XmlNode node);
    }

    public static class GTicketExtensions {
        /// <summary>
        /// The ticket with the sign-in it opens (profile, login, ixs_zmp or ixs_exu) as an unsecured
        /// JWT (RFC 7519, alg "none"): the link that carries it is read back by whoever issued it.
        /// </summary>
        public static string ToJwt(this IGTicket ticket, string profile, string login, string ixsZmp, string ixsExu) {
            JObject payload = new JObject {
                ["lic"] = ticket.Licence?.Value,
                ["log_por_cislo"] = ticket.LogPorCislo == null || ticket.LogPorCislo.IsNull ? null : (int?)ticket.LogPorCislo.BaseValue,
                ["dat_login"] = ticket.DatumPrihlaseni == null || ticket.DatumPrihlaseni.IsNull ? null : (DateTime?)ticket.DatumPrihlaseni.BaseValue,
                ["profile"] = profile,
                ["login"] = login
            };
            if (ixsZmp != null)
                payload["ixs_zmp"] = ixsZmp;
            if (ixsExu != null)
                payload["ixs_exu"] = ixsExu;
            return Base64Url("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "." + Base64Url(payload.ToString(Newtonsoft.Json.Formatting.None)) + ".";
        }

        private static string Base64Url(string text) {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}
