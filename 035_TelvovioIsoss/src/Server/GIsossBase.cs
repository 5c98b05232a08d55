/*
 * Holds helpers shared by the server logic classes built on GAppLogic. It trims and filters input
 * text, writes tagged debug and warning logs, flattens exception chains into text, and caches the
 * server time per instance. It also draws numbers from counter tables, takes exclusive table
 * locks, looks up certificates by thumbprint and builds web proxies. When m_bAib is set, AibLine
 * and AibComment collect lines in m_oAibInfo, and ZalogujSoapAib later writes those lines ahead of
 * a SOAP message into a file. Every logging helper does nothing while m_bMamDatabazi is false.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;

namespace Telvovio.Isoss.Server
{
    /// <summary>
    /// Zakladni abstraktni akceptor.
    /// </summary>
    public class GIsossBase : GAppLogic
    {
        /// <summary>
        /// When false, AibLine and AibComment skip appending, so m_oAibInfo stays as it is.
        /// </summary>
        protected bool m_bAib;
        /// <summary>
        /// Goes into the file name written by ZalogujSoapAib, between m_sRozhrani and the method
        /// name.
        /// </summary>
        protected string m_sAibDateTimeFilePart;

        protected const string AKTUALNI_VERZE_ISOSS = "1";
        protected const string AKTUALNI_VERZE_AIB = "12";
        protected string m_sRozhrani = "Isoss";
        /// <summary>
        /// Switches every IsossLog and LogWarning overload; while it is false they return without
        /// logging.
        /// </summary>
        protected bool m_bMamDatabazi = true;

        #region Protected metody

        /// <summary>
        /// Built on the first call to JenPovoleneZnakyMaxLength and then reused by the same
        /// instance.
        /// </summary>
        Regex m_oRegex;
        /// <summary>
        /// Omezení vstupního řetezce na max. délku a na povolené znaky.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="length"></param>
        internal string JenPovoleneZnakyMaxLength(string str, int length)
        {
            // Null and empty input are returned unchanged, so callers can get null back.
            if (string.IsNullOrEmpty(str))
            {
                return str;     // jinak "object null ref"
            }

            // Trimming runs before the length check, so surrounding whitespace doesn't count
            // against the limit. Example with length 4: "  Abc@d  " trims to "Abc@d", is cut to
            // "Abc@", and becomes "Abc_" after replacement.
            string v_sTrim = str.Trim();
            if (v_sTrim != str)
            {
                // Kontrola & logování zkrácení
                IsossLog(LogId.ISOSS, "Zabral trim:");
                IsossLog(LogId.ISOSS, " - orig.=\"" + str + "\"");
                str = v_sTrim;
                IsossLog(LogId.ISOSS, " - nový =\"" + str + "\"");
            }

            // length must not be negative. Below zero, Substring throws and the exception reaches
            // the caller.
            if (str.Length > length)
            {
                // Kontrola & logování zkrácení
                IsossLog(LogId.ISOSS, "Zmenšení délky na " + length.ToString() + " znaků");
                IsossLog(LogId.ISOSS, " - orig.=\"" + str + "\"");
                str = str.Substring(0, length);
                IsossLog(LogId.ISOSS, " - nový =\"" + str + "\"");
            }

            // The class is negated, so it matches any character other than the listed letters, the
            // digits and the listed symbols and punctuation.
            if (m_oRegex == null)
                m_oRegex = new Regex("[^A-ZÁÉÍÓÚÝĹŔČĎĚŇŘŠŤŽŮa-záéíóúýĺŕčďěňřšťžůàÀâÂäÄçÇèÈêÊĺĹľĽłŁôÔöÖŕŔüÜżŻ0-9§£€\\ \\.\\,\\:\\-\\/\\%\\(\\)\\;\\#\\\\_\\[\\]]", RegexOptions.Compiled);

            if (m_oRegex.IsMatch(str) == true)
            {
                // Kontrola & logování změny znaků případně
                IsossLog(LogId.ISOSS, "Náhrada znaků:");
                IsossLog(LogId.ISOSS, " - orig.=\"" + str + "\"");
                // Each disallowed character becomes exactly one underscore, so the length limit
                // applied above still holds.
                str = m_oRegex.Replace(str, "_");

                IsossLog(LogId.ISOSS, " - nový =\"" + str + "\"");
            }

            return str;
        }

        /// <summary>
        /// The member name, through ToString, becomes the prefix of every message written by
        /// IsossLog and LogWarning.
        /// </summary>
        protected enum LogId
        {
            ISOSS,
            ISOSS_B1, ISOSS_B1_REQUEST, ISOSS_B1_RESPONSE,
            ISOSS_B3, ISOSS_B3_REQUEST, ISOSS_B3_RESPONSE,
            ISOSS_B5, ISOSS_B5_REQUEST, ISOSS_B5_RESPONSE,
            ISOSS_B7, ISOSS_B7_REQUEST, ISOSS_B7_RESPONSE,

            ISOSS_FO2, ISOSS_FO2_REQUEST, ISOSS_FO2_RESPONSE,

            ISOSS_CI1, ISOSS_CI1_REQUEST, ISOSS_CI1_RESPONSE,

            ISOSS_B9, ISOSS_B9_REQUEST, ISOSS_B9_RESPONSE,
            ISOSS_B11, ISOSS_B11_REQUEST, ISOSS_B11_RESPONSE,
            ISOSS_B13, ISOSS_B13_REQUEST, ISOSS_B13_RESPONSE,
        }

        /// <summary>
        /// The tag used by the IsossLog and LogWarning overloads that take no LogId.
        /// </summary>
        protected LogId m_oLogId;

        protected void IsossLog(string text, params object[] p)
        {
            if (m_bMamDatabazi)
                IsossLog(m_oLogId, text, p);
        }

        protected void IsossLog(LogId logId, string text, params object[] p)
        {
            if (m_bMamDatabazi == false)
                return;

            // Both branches build the same message from the tag and text alone, so p does not
            // change the output.
            if ((p == null) || (p.Length == 0))
                Log.Debug(logId.ToString() + ":" + text);
            else
                Log.Debug(logId.ToString() + ":" + text);
        }

        protected void LogWarning(string text, params object[] p)
        {
            if (m_bMamDatabazi)
                LogWarning(m_oLogId, text, p);
        }

        protected void LogWarning(LogId logId, string text, params object[] p)
        {
            if (m_bMamDatabazi == false)
                return;

            if ((p == null) || (p.Length == 0))
                Log.Warn(logId.ToString() + ":" + text);
            else
                Log.Warn(logId.ToString() + ":" + text);
        }

        /// <summary>
        /// Získání informace o vyjímce.
        /// </summary>
        /// <param name="e">Vyjímka.</param>
        /// <param name="aktualniAkce">Akce po které došlo k vyjímce.</param>
        /// <returns>informace o vyjímce</returns>
        protected string GetExceptionInfo(Exception e, string aktualniAkce)
        {
            try
            {
                string p_sRet = "";
                // Walks the exception and each InnerException in turn and appends one block per
                // level, each starting with aktualniAkce. A plain Exception wrapping a GException
                // gives two blocks, and only the second has an e.Code line. A null e returns an
                // empty string.
                while (e != null)
                {
                    if (e is GException)
                    {
                        p_sRet += aktualniAkce + Environment.NewLine;
                        p_sRet += "GException:" + Environment.NewLine;
                        p_sRet += " e.Message = " + e.Message + Environment.NewLine;
                        p_sRet += " e.Code = " + ((GException)e).Code.ToString() + Environment.NewLine;
                    }
                    else
                    {
                        p_sRet += aktualniAkce + Environment.NewLine;
                        p_sRet += "Exception:" + Environment.NewLine;
                        p_sRet += "e.Message = " + e.Message + Environment.NewLine;
                    }
                    e = e.InnerException;
                }
                return p_sRet;
            }
            catch (Exception x) { throw new GIsossServerException(24400206, 24450142, x); }
        }

        #region Datum a cas
        /// <summary>
        /// DateTime.MinValue means nothing has been fetched yet. Both properties below share this
        /// one cached value.
        /// </summary>
        DateTime m_oMyServerDateTime = DateTime.MinValue;


        protected DateTime MyServerDate
        {
            get
            {
                // The server time is read once per instance, so later reads return the same moment
                // and don't advance.
                if (m_oMyServerDateTime == DateTime.MinValue)
                    m_oMyServerDateTime = GetServerDateTime();

                return m_oMyServerDateTime.Date;
            }
        }

        protected DateTime MyServerDateTime
        {
            get
            {
                if (m_oMyServerDateTime == DateTime.MinValue)
                    m_oMyServerDateTime = GetServerDateTime();

                return m_oMyServerDateTime;
            }
        }
        #endregion

        /// <summary>
        /// Získání další hodnoty z relační tabulky pro daný sloupec.
        /// </summary>
        /// <param name="table">Relační tabulka.</param>
        /// <param name="sloupec">Sloupec.</param>
        protected GInt32 GetRTableNextValue(string table, string sloupec)
        {
            // Expects a table holding a single row. Example: a column at 41 is updated to 42, and
            // the select returns 42. Updating before selecting means the returned value already
            // includes this caller's increment.
            try
            {
                IGDbType[] p_oAst = { };

                // Provedení operace (nastavení hodnoty z sloucpe, aby barmam ned SELECT poskytl správnou hodnotu)
                Database.SQL.Execute(string.Format("update {0} set {1} = {1} + 1", table, sloupec), p_oAst);
                // Načtení hodnoty sloucpe
                GInt32 p_oRet = new GInt32();
                Database.SQL.SelectImmediate(string.Format("select {1} from {0}", table, sloupec), p_oRet);
                // Pokud je načtená hodnota null, v tabulce ještě není záznam, proto se vloží prvotní záznam.
                if (p_oRet.IsNull)
                {
                    // With no row, the update touched nothing and the select gave null. The first
                    // row is created with jeden = 0 and the column at 1, and 1 is returned.
                    Database.SQL.Execute(string.Format("insert into {0} (jeden, {1}) values (0, 1)", table, sloupec), p_oAst);
                    p_oRet = new GInt32(1);
                }
                // Commits the caller's whole open transaction, not only this counter change.
                Database.Commit();
                return p_oRet;
            }
            catch (Exception x)
            {
                // Rolls back before wrapping the error, so a failed increment leaves no partial
                // change behind.
                Database.Rollback();
                throw new GIsossServerException(24400014, 24450010, x, new object[] { table });
            }
        }

        /// <summary>
        /// Metoda pro zamknutí konkrétní tabulky.
        /// </summary>
        /// <param name="tab"></param>
        protected void ZamkniTabulkuEx(string tab)
        {
            try
            {
                // Only these three database types are handled. For any other type the method
                // returns without running a lock statement.
                switch (Database.Setup.ActiveDatabase)
                {
                    case Telvovio.Support.Database.GDBCommon.DatabaseType.Oracle:
                        Database.SQL.Execute("lock table " + tab + " in exclusive mode");
                        break;
                    case Telvovio.Support.Database.GDBCommon.DatabaseType.Postgres:
                        // Pokud se podaří ihned uzamknout databazi bez čekání
                        try
                        {
                            // Tries first with a wait of 15. If that statement throws, the catch
                            // below takes over.
                            Database.SQL.Execute("lock table " + tab + " in exclusive mode wait 15");
                        }
                        catch // Zkus chvili požadovat nowait před konecným wait
                        {
                            // Makes up to five nowait attempts 4 seconds apart, stopping at the
                            // first success, which adds at most 20 seconds of sleeping.
                            for (int _i = 0; _i < 5; _i++)
                            {
                                try
                                {
                                    Database.SQL.Execute("lock table " + tab + " in exclusive mode nowait");
                                    break;
                                }
                                catch
                                {
                                    System.Threading.Thread.Sleep(4000);
                                }
                            }
                            // Pokud se uzamknout databazi nepovede ani pokuj se o neco podporave tady tak to necham probublat
                            Database.SQL.Execute("lock table " + tab + " in exclusive mode nowait");
                        }
                        break;
                    case Telvovio.Support.Database.GDBCommon.DatabaseType.MSSQL:
                        // The predicate is never true, so the query returns no rows but still
                        // requests an exclusive table lock through the tablockx hint.
                        Database.SQL.Execute("select 0 from " + tab + " with (tablockx) where 1 = 0");
                        break;
                }
            }
            catch (Exception x)
            {
                // Any failure, including the last nowait attempt on Postgres, is wrapped with the
                // table name.
                throw new GIsossServerException(24400265, 24450201, x, new object[] { tab });
            }
        }

        protected string MyTrim(string p)
        {
            // Unlike JenPovoleneZnakyMaxLength, this only trims. It neither shortens nor replaces
            // characters, and it keeps null as null.
            if (p == null) return null;
            return p.Trim();
        }

        // Metoda pro získání certifikátu podle jeho hashe z úložiště certifikátů. K certifikátu je přístup jak z CurrentUser, tak z LocalMachine
        // Pokud se nenajde tak se vyhazuje výjimka
        protected X509Certificate2 GetCertificateFromStore(string certHash)
        {
            IsossLog("Získávám certifikát z úložiště");

            // Nejprve se hledá v úložišti certifikátů CurrentUser
            IsossLog("Prohledávám úložiště certifikátů CurrentUser");
            X509Store certStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            certStore.Open(OpenFlags.ReadOnly);
            // With validOnly set to true, Find returns only certificates that pass validation. A
            // matching thumbprint whose certificate fails validation counts as not found here.
            var result = certStore.Certificates.Find(X509FindType.FindByThumbprint, certHash, true).OfType<X509Certificate2>().FirstOrDefault();

            // CurrentUser is searched first. LocalMachine is searched only when CurrentUser has no
            // valid match.
            if (result != null) return result;

            // následně v úložišti certifikátů LocalMachine
            IsossLog("Prohledávám úložiště certifikátů LocalMachine");
            X509Store certStore2 = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            certStore2.Open(OpenFlags.ReadOnly);
            var result2 = certStore2.Certificates.Find(X509FindType.FindByThumbprint, certHash, true).OfType<X509Certificate2>().FirstOrDefault();

            if (result2 != null) return result2;

            IsossLog("Získávám certifikát z úložiště - HOTOVO (certifikát nenalezen) ==> výjimka");
            // Reaching this point means neither store had a valid match, so callers never receive
            // null.
            throw new GIsossServerException(24400001, 24450001, new object[] { certHash });
        }

        /// <summary>
        /// Built up across the request by AibLine and AibComment, and written out by
        /// ZalogujSoapAib. Nothing here clears it, so each write includes everything collected so
        /// far.
        /// </summary>
        protected StringBuilder m_oAibInfo = new StringBuilder();

        protected void AibComment(string line)
        {
            // Wraps the text in an XML comment so it stays inert when the log file is read as XML.
            AibLine(string.Format("<!-- {0} -->", line));
        }

        protected void AibLine()
        {
            if (!m_bAib)
                return;

            m_oAibInfo.AppendLine();
        }

        protected void AibLine(string line)
        {
            if (!m_bAib)
                return;

            m_oAibInfo.AppendLine(line);
        }

        protected void ZalogujSoapAib(string metoda, string messageType, string zprava, string logDir)
        {
            string v_sFile = null;
            try
            {
                IsossLog("Metoda ZalogujSoapAib");

                // A null, empty or whitespace logDir writes nothing, and the method returns
                // without error.
                if (!string.IsNullOrWhiteSpace(logDir))
                {
                    IsossLog("Logování do adr. "+logDir);

                    // Pokud neexistuje zadaný adresář, bude se pokoušet vytvořit.
                    if (!Directory.Exists(logDir))
                    {
                        IsossLog("Tvorba adr. " + logDir);
                        Directory.CreateDirectory(logDir);
                    }

                    // Pokud existuje adresář, ulož do něj SOAP zprávu.
                    string v_sSoapFileName = string.Format("{0}.{1}.{2}.{3}", m_sRozhrani, m_sAibDateTimeFilePart, metoda, messageType);

                    // Backslashes at the end of logDir are removed, so exactly one separator
                    // joins it to the file name.
                    v_sFile = logDir.TrimEnd(new char[] { '\\' }) + "\\" + v_sSoapFileName;

                    StringBuilder sb = new StringBuilder();

                    string v_sHead = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                    string v_sHeadEmb = "<?xml version=\"1.0\" encoding=\"utf-16\"?>";

                    // A leading utf-8 or utf-16 declaration is removed and replaced by a utf-8
                    // declaration at the top of the file, matching the UTF-8 encoding used for
                    // writing. Such messages get .xml, and anything else gets .txt.
                    if (zprava.StartsWith(v_sHead))
                    {
                        zprava = zprava.Remove(0, v_sHead.Length);
                        sb.AppendLine(v_sHead);
                        v_sFile += ".xml";
                    }
                    else if (zprava.StartsWith(v_sHeadEmb))
                    {
                        zprava = zprava.Remove(0, v_sHeadEmb.Length);
                        sb.AppendLine(v_sHead);
                        v_sFile += ".xml";
                    }
                    else
                    {
                        v_sFile += ".txt";
                    }

                    sb.AppendLine(m_oAibInfo.ToString());
                    sb.AppendLine();
                    sb.AppendLine("<!-- === SERVER === " + messageType + " ============================= -->");
                    sb.AppendLine();
                    sb.AppendLine(zprava);

                    // Appends instead of overwriting, so calls that produce the same name add to
                    // the same file.
                    File.AppendAllText(v_sFile, sb.ToString(), Encoding.UTF8);
                }
            }
            catch (Exception x) { throw new GIsossServerException(24400184, 24450122, x, new object[] { metoda, messageType, v_sFile ?? "null", zprava }); }
        }

        protected void LogCertificateInfo(X509Certificate2 cert)
        {
            try
            {
                // A null certificate gives "null" in every entry instead of throwing.
                string[] p_aInfo = new[]
                {
                    " - certificate SN: " + (cert == null ? "null" : GetHexStringAndDec(cert.GetSerialNumberString())),
                    " - certificate HS: " + (cert == null ? "null" : cert.GetCertHashString()),
                    " - certificate Issuer: " + (cert == null ? "null" : cert.Issuer),
                    " - certificate Subject: " + (cert == null ? "null" : cert.Subject),
                    " - certificate Expiration: " + (cert == null ? "null" : cert.GetExpirationDateString())
                };

                IsossLog("Certifikát použitý k autentizaci:");
                AibComment("Certifikát použitý k autentizaci:");

                // Each entry goes both to the debug log and to the AIB buffer, and the buffer only
                // receives it when m_bAib is set.
                foreach(string v_sInfo in p_aInfo)
                { 
                    IsossLog(v_sInfo);
                    AibComment(v_sInfo);
                }
            }
            catch (Exception x) { throw new GIsossServerException(24400185, 24450123, x); }
        }

        /// <summary>
        /// Reads the whole body as UTF-8 and then closes the response, so the caller cannot read it
        /// again.
        /// </summary>
        protected static string NactiOdpoved(HttpWebResponse response)
        {
            StringBuilder v_sRetXml = new StringBuilder("");

            using (Stream streamResponse = response.GetResponseStream())
            {
                using (StreamReader reader = new StreamReader(streamResponse, System.Text.Encoding.UTF8))
                {
                    const int bufferSize = 4096;
                    char[] bufferRead = new char[bufferSize];
                    int count = 1;
                    while (count > 0)
                    {
                        // ReadBlock returns 0 only at the end of the stream. Appending only count
                        // characters keeps stale buffer content out of the last partial block.
                        count = reader.ReadBlock(bufferRead, 0, bufferSize);
                        v_sRetXml.Append(bufferRead, 0, count);
                    }
                    reader.Close();
                }
                streamResponse.Flush();
                streamResponse.Close();
            }

            response.Close();
            return v_sRetXml.ToString();
        }


        /// <summary>
        /// Any failure is wrapped in a GIsossServerException, including a null user, a proxyUrl
        /// with no colon, or a port that is not a number.
        /// </summary>
        protected WebProxy GetWebProxy(string proxyUrl, GProxyType proxyType, string user, string pwd)
        {
            try
            {
                WebProxy wp = null;
                string v_sProxyUserDomain = null;

                // Bez domény v uživatelském jménu vrátí contains přirozeně false.
                if (user.Contains('\\'))
                {
                    v_sProxyUserDomain = user.Split('\\')[0];
                    user = user.Split('\\')[1];
                }

                // The text before the first colon becomes the host, and the text after it is
                // parsed as the port number.
                wp = new WebProxy(proxyUrl.Split(':')[0], int.Parse(proxyUrl.Split(':')[1]));

                // Explicit uses the given user and password, System uses the process's default
                // credentials, and any other type leaves Credentials unset.
                if (proxyType == GProxyType.Explicit)
                {
                    if (string.IsNullOrWhiteSpace(v_sProxyUserDomain))
                        wp.Credentials = new NetworkCredential(user, pwd);
                    else
                        wp.Credentials = new NetworkCredential(user, pwd, v_sProxyUserDomain);
                }
                else if (proxyType == GProxyType.System)
                {
                    wp.Credentials = CredentialCache.DefaultCredentials;
                }

                return wp;
            }
            catch (Exception x) { throw new GIsossServerException(24400511, 24450376, x); }
        }

        /// <summary>
        /// Returns the text "null" for null input and otherwise the input followed by " (hex)",
        /// with no conversion of the value.
        /// </summary>
        protected string GetHexStringAndDec(string hex)
        {
            string v_sRet = "null";
            if (hex != null)
            {
                v_sRet = string.Format("{0} (hex)", hex);
            }
            return v_sRet;
        }
        #endregion

        /// <summary>
        /// Each member has an explicit value, so reordering or adding members doesn't change
        /// existing numbers.
        /// </summary>
        public enum StavVolani : short       // enum pro pozadovano navratovou hodnotu toku predkovani vypravek
        {
            OK = 30,
            SemantickaChyba = 40,
            BezpecnostiNeboSyntaktickaChyba = 50,
        };

        public enum TypAgendy : short // Typ agendy AIF_POV.CIS_AIO_ID
        {
            PAM = 430
        }
    }
}
