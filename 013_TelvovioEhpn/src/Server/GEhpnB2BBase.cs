/*
 * Base class for server logic that sanitises outgoing text, finds client certificates, builds web
 * proxies, hands out counter values from single-row tables and keeps a log. Log lines go to the
 * debug log, and when `_mamLogovat` is true they also go into the in-memory buffer `m_oAibInfo`.
 * `ZalogujSoapAib` writes that buffer ahead of each SOAP message into a file. `m_bMamDatabazi`
 * decides which logging path is taken: with it off, only the timestamped AIB comments written by
 * `EhpnLog(string, ...)` are recorded. The server time is fetched once and then reused for the
 * life of the instance.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;

namespace Telvovio.Ehpn.Server
{
    public class GEhpnB2BBase : GAppLogic
    {
        protected bool m_bAib;
        /// <summary>
        /// Middle part of the AIB file name, placed between `m_sRozhrani` and the method name in
        /// `ZalogujSoapAib`.
        /// </summary>
        protected string m_sAibDateTimeFilePart;
        /// <summary>
        /// First part of every AIB file name.
        /// </summary>
        protected string m_sRozhrani = "EHPN";
        /// <summary>
        /// When false, debug and warning logging is skipped, and `_mamLogovat` depends on `m_bAib`
        /// alone.
        /// </summary>
        protected bool m_bMamDatabazi = true;

        protected const string AKTUALNI_VERZE_EHPN = "11"; 
        protected const string AKTUALNI_VERZE_AIB = "2";

        /// <summary>
        /// Collects AIB comment lines until `AibCommentClean` clears it, and is copied into each
        /// file written by `ZalogujSoapAib`.
        /// </summary>
        protected System.Text.StringBuilder m_oAibInfo = new StringBuilder();
        /// <summary>
        /// `DateTime.MinValue` means the server time has not been fetched yet.
        /// </summary>
        private System.DateTime m_oMyServerDateTime = System.DateTime.MinValue;
        private Regex m_oRegex = null;

        /// <summary>
        /// Each name is written in front of log lines through `ToString`, so renaming a member
        /// changes the log text.
        /// </summary>
        protected enum LogId { 
            EHPN = 0,

            EHPN_VRATPODANISO,
            EHPN_VRATPODANISO_REQUEST,
            EHPN_VRATPODANISO_RESPONSE,

            EHPN_INFOOPREVZETIPODANI,
            EHPN_INFOOPREVZETIPODANI_REQUEST,
            EHPN_INFOOPREVZETIPODANI_RESPONSE,

            EHPN_INFOOUKONCENIDPN,
            EHPN_INFOOUKONCENIDPN_REQUEST,
            EHPN_INFOOUKONCENIDPN_RESPONSE,

            EHPN_CSSZVREPDZDPN,
            EHPN_CSSZVREPDZDPN_REQUEST,
            EHPN_CSSZVREPDZDPN_RESPONSE,

            EHPN_CSSZVREP,
            EHPN_CSSZVREP_REQUEST,
            EHPN_CSSZVREP_RESPONSE,

            EHPN_PORTAL_ZP,
            EHPN_PORTAL_ZP_REQUEST,
            EHPN_PORTAL_ZP_RESPONSE,

            EHPN_PORTAL_ADIS,
            EHPN_PORTAL_ADIS_STAVPODANI,
            EHPN_PORTAL_ADIS_RESPONSE,

            EHPN_CSSZVREPDZNP,
            EHPN_CSSZVREPDZNP_REQUEST,
            EHPN_CSSZVREPDZNP_RESPONSE
        };

        /// <summary>
        /// The values are set explicitly, so the stored numbers do not depend on member order.
        /// </summary>
        public enum StavVolani : short
        {
            OK = 30,
            SemantickaChyba = 40,
            BezpecnostiNeboSyntaktickaChyba = 50
        }

        /// <summary>
        /// Category used by the logging overloads that take no `LogId`.
        /// </summary>
        protected LogId m_oLogId;

        /// <summary>
        /// Trims, then cuts to `length`, then replaces each disallowed character with `_`, logging
        /// each change. Example: `"  ab&lt;c  "` with length 3 becomes `"ab&lt;c"`, then
        /// `"ab&lt;"`, then `"ab_"`. Because the replacement is one character for one, the result
        /// never grows back past `length`. Null and empty input is returned unchanged, and a
        /// negative `length` makes `Substring` throw.
        /// </summary>
        internal string JenPovoleneZnakyMaxLength(string str, int length)
        {
            if (string.IsNullOrEmpty(str)) {
                return str;
            }

            string tmpstr = str.Trim();
            if (tmpstr != str) {
                EhpnLog(LogId.EHPN, "Zabral trim:");
                EhpnLog(LogId.EHPN, " - orig.=\"" + str + "\"");
                str = tmpstr;
                EhpnLog(LogId.EHPN, " - nový =\"" + str + "\"");
            }

            if (str.Length > length)
            {
                EhpnLog(LogId.EHPN, "Zmenšení délky na " + length.ToString() + " znaků");
                EhpnLog(LogId.EHPN, " - orig.=\"" + str + "\"");
                str = str.Substring(0, length);
                EhpnLog(LogId.EHPN, " - nový =\"" + str + "\"");
            }

            if (m_oRegex == null)
            {
                // Built on first use and then reused by this instance. The class lists the allowed
                // characters, so anything else, such as `<` or `"`, matches.
                m_oRegex = new Regex(@"[^A-ZÁÉÍÓÚÝĹŔČĎĚŇŘŠŤŽŮa-záéíóúýĺŕčďěňřšťžůàÀâÂäÄçÇèÈêÊĺĹľĽłŁôÔöÖŕŔüÜżŻ0-9§£€ \.\,\:\-\/\%\(\)\;\#\\\_\[\]]", RegexOptions.Compiled);
            }

            if (m_oRegex.IsMatch(str))
            {
                EhpnLog(LogId.EHPN, "Náhrada znaků:");
                EhpnLog(LogId.EHPN, " - orig.=\"" + str + "\"");
                str = m_oRegex.Replace(str, "_");
                EhpnLog(LogId.EHPN, " - nový =\"" + str + "\"");
            }

            return str;
        }

        /// <summary>
        /// With a database, this forwards to the `LogId` overload using `m_oLogId`. Without one, it
        /// formats the text and records it as a timestamped AIB comment, which is kept only when
        /// `m_bAib` is set.
        /// </summary>
        protected void EhpnLog(string text, params object[] p)
        {
            if (m_bMamDatabazi)
            {
                EhpnLog(m_oLogId, text, p);
            }
            else
            {
                AibCommentT(string.Format(text, p));
            }
        }

        /// <summary>
        /// Does nothing when `m_bMamDatabazi` is false. In both branches `Log.Debug` receives
        /// `text` without arguments substituted; only the AIB comment has the `string.Format`
        /// result.
        /// </summary>
        protected void EhpnLog(LogId logId, string text, params object[] p)
        {
            if (m_bMamDatabazi)
            {
                if (p == null || p.Length == 0)
                {
                    Log.Debug(logId.ToString() + ":" + text);
                    if (_mamLogovat)
                    {
                        AibComment(logId.ToString() + " - " + text);
                    }
                }
                else
                {
                    Log.Debug(logId.ToString() + ":" + text);
                    if (_mamLogovat)
                    {
                        AibComment(logId.ToString() + " - " + string.Format(text, p));
                    }
                }
            }
        }

        /// <summary>
        /// Evaluated on every access, so the database parameter is read again each time. The
        /// parameter is consulted only when a database is available.
        /// </summary>
        protected bool _mamLogovat { get { return (m_bAib || (m_bMamDatabazi && Configuration.GetDatabaseParameter("gin_vrep_logdir","") != "")); } }

        protected void LogWarning(string text, params object[] p)
        {
            if (m_bMamDatabazi)
            {
                LogWarning(m_oLogId, text, p);
            }
        }

        /// <summary>
        /// The warning text is logged as given; the arguments in `p` are not substituted in either
        /// branch.
        /// </summary>
        protected void LogWarning(LogId logId, string text, params object[] p)
        {
            if (m_bMamDatabazi)
            {
                if (p == null || p.Length == 0)
                {
                    Log.Warn(logId.ToString() + ":" + text);
                }
                else
                {
                    Log.Warn(logId.ToString() + ":" + text);
                }
            }
        }

        /// <summary>
        /// Walks the exception and its inner exceptions and writes one block per level, each
        /// starting with `aktualniAkce`. For example, an `Exception` wrapping a `GException` gives
        /// two blocks, and only the `GException` block includes `Code`. A null `e` returns an empty
        /// string.
        /// </summary>
        protected string GetExceptionInfo(Exception e, string aktualniAkce)
        {
            try
            {
                string sValue = "";
                while (e != null)
                {
                    if (e is GException)
                    {
                        sValue = sValue + aktualniAkce + System.Environment.NewLine;
                        sValue = sValue + "GException:" + System.Environment.NewLine;
                        sValue = sValue + " e.Message = " + ((GException)e).Message + System.Environment.NewLine;
                        sValue = sValue + " e.Code = " + ((GException)e).Code.ToString() + System.Environment.NewLine;
                    }
                    else
                    {
                        sValue = sValue + aktualniAkce + System.Environment.NewLine;
                        sValue = sValue + "Exception:" + System.Environment.NewLine;
                        sValue = sValue + "e.Message = " + e.Message + System.Environment.NewLine;
                    }
                    e = e.InnerException;
                }
                return sValue;
            }
            catch (Exception ex)
            {
                throw new GEhpnException(24400206, 24450142, ex);
            }
        }

        /// <summary>
        /// Shares one cached value with `MyServerDateTime`, so the date and the full time always
        /// come from the same fetch. If the fetch returns `MinValue`, it is repeated on the next
        /// access.
        /// </summary>
        protected DateTime MyServerDate
        {
            get
            {
                if (m_oMyServerDateTime == DateTime.MinValue)
                {
                    m_oMyServerDateTime = GetServerDateTime();
                }
                return m_oMyServerDateTime.Date;
            }
        }

        protected DateTime MyServerDateTime
        {
            get
            {
                if (m_oMyServerDateTime == DateTime.MinValue)
                {
                    m_oMyServerDateTime = GetServerDateTime();
                }
                return m_oMyServerDateTime;
            }
        }

        #region  Práce s číselníky

        /// <summary>
        /// Increments the counter and then reads it back, so the first caller on a counter holding
        /// 41 receives 42. If the table has no row, the update changes nothing and the select
        /// yields null. A row with counter 1 is then inserted and 1 is returned. The whole step
        /// commits on success, or rolls back and wraps the error on failure.
        /// </summary>
        protected GInt32 GetRTableNextValue(string table, string sloupec)
        {
            try
            {
                Database.SQL.Execute(string.Format("update {0} set {1} = {1} + 1", table, sloupec));
                GInt32 id = new GInt32();
                Database.SQL.SelectImmediate(string.Format("select {1} from {0}", table, sloupec), id);
                if (id.IsNull)
                {
                    Database.SQL.Execute(string.Format("insert into {0} (jeden, {1}) values (0, 1)", table, sloupec));
                    id = new GInt32(1);
                }
                Database.Commit();
                return id;
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GEhpnException(24400014, 24450010, e, table);
            }
        }

        #endregion

        /// <summary>
        /// Unlike calling `Trim` directly, a null input gives null instead of an exception.
        /// </summary>
        protected string MyTrim(string p)
        {
            if (p == null)
            {
                return null;
            }
            return p.Trim();
        }

        #region Certifikáty a Web metody

        /// <summary>
        /// Searches the personal store of the current user first, then the one of the local
        /// machine, and returns the first match. Passing `true` to `Find` keeps only certificates
        /// that pass validation. If neither store has a match, a `GEhpnException` carrying the
        /// thumbprint is thrown.
        /// </summary>
        protected X509Certificate2 GetCertificateFromStore(string certHash)
        {
            EhpnLog("Získávám certifikát z úložiště");
            EhpnLog("Prohledávám úložiště certifikátů CurrentUser");
            // Get the certificate store for the current user.
            X509Store certStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            certStore.Open(OpenFlags.ReadOnly);
            X509Certificate2 oValue = certStore.Certificates
                                                .Find(X509FindType.FindByThumbprint, certHash, true)
                                                .OfType<X509Certificate2>()
                                                .FirstOrDefault();
            if (oValue != null)
            {
                return oValue;
            }

            EhpnLog("Prohledávám úložiště certifikátů LocalMachine");
            X509Store certStore2 = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            certStore2.Open(OpenFlags.ReadOnly);
            X509Certificate2 oValue2 = certStore2.Certificates
                                                .Find(X509FindType.FindByThumbprint, certHash, true)
                                                .OfType<X509Certificate2>()
                                                .FirstOrDefault();
            if (oValue2 != null)
            {
                return oValue2;
            }

            EhpnLog("Získávám certifikát z úložiště - HOTOVO (certifikát nenalezen) ==> výjimka");
            throw new GEhpnException(24400001, 24450001, certHash);
        }
        #endregion Certifikáty a Web metody

        #region AIB protokol
        /// <summary>
        /// Adds the current local time to the comment.
        /// </summary>
        protected void AibCommentT(string line)
        {
            AibLine(string.Format("<!-- {0} - {1} -->", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"), line));
        }

        protected void AibComment(string line)
        {
            AibLine(string.Format("<!-- {0} -->", line));
        }

        /// <summary>
        /// Like the other buffer writers, this does nothing unless `_mamLogovat` is true.
        /// </summary>
        protected void AibLine()
        {
            if (_mamLogovat)
            {
                this.m_oAibInfo.AppendLine();
            }
        }

        protected void AibLine(string line)
        {
            if (_mamLogovat)
            {
                this.m_oAibInfo.AppendLine(line);
            }
        }

        protected void AibCommentClean()
        {
            if (_mamLogovat)
            {
                this.m_oAibInfo.Clear();
            }
        }

        /// <summary>
        /// Writes one file made of the XML declaration (if any), the collected AIB buffer, a
        /// timestamp, a separator and the message. For example, logDir `C:\logs\` gives
        /// `C:\logs\EHPN.&lt;part&gt;.&lt;metoda&gt;.&lt;messageType&gt;.xml`. A blank `logDir`
        /// skips writing entirely.
        /// </summary>
        protected void ZalogujSoapAib(string metoda, string messageType, string zprava, string logDir)
        {
            string path = null;
            try
            {
                
                if (!string.IsNullOrWhiteSpace(logDir))
                {
                    string fileName = string.Format("{0}.{1}.{2}.{3}", m_sRozhrani, m_sAibDateTimeFilePart, metoda, messageType);
                    // In AIB mode backslashes are trimmed from both ends of `logDir`; otherwise
                    // only from the end.
                    path = (m_bAib ? logDir.Trim('\\') : logDir.TrimEnd('\\')) + "\\" + fileName;

                    StringBuilder builder = new StringBuilder();

                    string Okoli = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                    string OkoliMaKodovaniUTF16 = "<?xml version=\"1.0\" encoding=\"utf-16\"?>";
                    if (zprava.StartsWith(Okoli))
                    {
                        zprava = zprava.Remove(0, Okoli.Length);
                        builder.AppendLine(Okoli);
                        path += ".xml";
                    }
                    else if (zprava.StartsWith(OkoliMaKodovaniUTF16))
                    {
                        zprava = zprava.Remove(0, OkoliMaKodovaniUTF16.Length);
                        // The file is written as UTF-8, so a UTF-16 declaration is replaced by the
                        // UTF-8 one.
                        builder.AppendLine(Okoli);      // Toto je jemná změna, ale je to kosmetika
                        path += ".xml";
                    }
                    else
                    {
                        path += ".txt";
                    }

                    builder.AppendLine(m_oAibInfo.ToString());
                    builder.AppendLine("Datum a čas: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                    builder.AppendLine();
                    builder.AppendLine("<!-- === SERVER === " + messageType + " ============================= -->");
                    builder.AppendLine();
                    builder.AppendLine(zprava);

                    // The directory is created only when it is missing, and the file is appended
                    // to. Calls with the same name parts therefore share one file.
                    if (!Directory.Exists(logDir))
                    {
                        EhpnLog("Tvorba adr. " + logDir);
                        Directory.CreateDirectory(logDir);
                    }

                    File.AppendAllText(path, builder.ToString(), Encoding.UTF8);
                }
            }
            catch (Exception e)
            {
                // `path` is still null if the failure happened before the file name was built.
                throw new GEhpnException(24400184, 24450122, e, metoda, messageType, path ?? "null", "", m_bAib ? "AIB" : "LOCAL");
            }
        }

        #endregion AIB protokol

        /// <summary>
        /// A null certificate is logged as `"null"` for each field instead of throwing. When a
        /// database is available and `_mamLogovat` is true, `EhpnLog` also writes an AIB comment,
        /// so each line then appears twice in the buffer.
        /// </summary>
        protected void LogCertificateInfo(X509Certificate2 cert)
        {
            try
            {
                string[] texty =
                {
                    " - certificate SN: " + (cert == null ? "null" : GetHexStringAndDec(cert.GetSerialNumberString())),
                    " - certificate HS: " + (cert == null ? "null" : cert.GetCertHashString()),
                    " - certificate Issuer: " + (cert == null ? "null" : cert.Issuer),
                    " - certificate Subject: " + (cert == null ? "null" : cert.Subject),
                    " - certificate Expiration: " + (cert == null ? "null" : cert.GetExpirationDateString())
                };

                EhpnLog("Certifikát použitý k autentizaci:");
                AibComment("Certifikát použitý k autentizaci:");
                foreach (string text in texty)
                {
                    EhpnLog(text);
                    AibComment(text);
                }
            }
            catch (Exception e)
            {
                throw new GEhpnException(24400185, 24450123, e);
            }
        }

        /// <summary>
        /// `proxyUrl` must be `host:port`, for example `proxy.local:8080`, which gives host
        /// `proxy.local` and port 8080. A user given as `DOMAIN\name` is split into a domain and a
        /// user name. Explicit proxies get the given credentials, and System proxies get the
        /// default credentials of the process. Any other type gets no credentials. Every failure,
        /// including a null `user` or a port that is not a number, is wrapped in `GEhpnException`.
        /// </summary>
        protected WebProxy GetWebProxy(string proxyUrl, GProxyType proxyType, string user, string pwd)
        {
            try
            {
                WebProxy proxyProperty;
                string domain = null;
                if (user.Contains('\\'))
                {
                    domain = user.Split('\\')[0];
                    user = user.Split('\\')[1];
                }

                proxyProperty = new WebProxy(proxyUrl.Split(':')[0], int.Parse(proxyUrl.Split(':')[1]));

                if (proxyType == GProxyType.Explicit)
                {
                    if (string.IsNullOrWhiteSpace(domain))
                    {
                        proxyProperty.Credentials = new NetworkCredential(user, pwd);
                    }
                    else
                    {
                        proxyProperty.Credentials = new NetworkCredential(user, pwd, domain);
                    }
                }
                else if (proxyType == GProxyType.System)
                {
                    proxyProperty.Credentials = CredentialCache.DefaultCredentials;
                }

                return proxyProperty;
            }
            catch (Exception e)
            {
                throw new GEhpnException(24400511, 24450376, e);
            }
        }
        /// <summary>
        /// Appends ` (hex)` to the given serial number string; null gives the text `"null"`.
        /// </summary>
        protected string GetHexStringAndDec(string hex)
        {
            string vysledek = "null";
            if (hex != null)
            {
                vysledek = $"{hex} (hex)";
            }
            return vysledek;
        }
    }
}
