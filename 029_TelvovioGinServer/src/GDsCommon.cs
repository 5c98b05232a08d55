/*
 * Reads data-box (ISDS) settings from database parameters and turns them into an authentication
 * type, a certificate hash or a web-service URL. GetIsdsVersion maps a numeric parameter
 * (gin_isds_verze, or gin_gex_aut for GEX) to Basic or Certificate. GetIsdsTypAut derives a code
 * from which of the user and certificate parameters are filled in. GetUrlWsIsds first picks a
 * parameter name from the service type, the GEX flag and the authorization code, using
 * GetUrlParamName or GetVODZUrlParamName. It then reads the URL stored under that name.
 * Certificate hashes come from GWflscer.NajdiOtisk.
 */
using System;

namespace Telvovio.Gin.Server
{
    using General;
    using General.ApplicationServer;
    using General.ApplicationInterface;
    using Interface;
    using Ids2.Interface.Common;

    public class GDsCommon : GAppLogic, IGDsCommon
    {
        private GWflLog wflLog = new GWflLog();

        #region Metody
        /// <summary>
        /// Zjisti jake je nastavene up v datasource
        /// </summary>
        public IsdsAuthenticatonType GetIsdsVersion()
        {
            // Passes "1" as the default to the parameter lookup. A value that is not an integer
            // throws GGinDataException inside GetIsdsVersionInt.
            int dbIsdsVersion = GetIsdsVersionInt();

            this.Log.Debug("IsdsVersion dle param: {0}", dbIsdsVersion);

            IsdsAuthenticatonType vracim = IsdsAuthenticatonType.Basic;

            // Only the number 2 selects Certificate. Any other value falls through to Basic, so
            // "1", "3" and "0" all return Basic.
            if (dbIsdsVersion == 2)
            {
                vracim = IsdsAuthenticatonType.Certificate;
            }
            this.Log.Debug("End vracim: {0}", vracim);

            return vracim;

        }

        ///<inheritdoc cref="IGDsCommon.GetIsdsVersion()"/>
        public IsdsAuthenticatonType GetIsdsVersion(bool jeGex)
        {
            int dbIsdsVersion;
            // The two sources pass different defaults, "2" for GEX and "1" otherwise. With the
            // parameter absent, the GEX path therefore gives Certificate and the other path gives
            // Basic.
            if (jeGex)
            {
                dbIsdsVersion = GetIsdsVersionGex();
            }
            else
            {
                dbIsdsVersion = GetIsdsVersionInt();
            }

            this.Log.Debug("IsdsVersion dle param: {0} jeGex:{1}", dbIsdsVersion, jeGex);

            IsdsAuthenticatonType vracim = IsdsAuthenticatonType.Basic;

            if (dbIsdsVersion == 2)
            {
                vracim = IsdsAuthenticatonType.Certificate;
            }
            this.Log.Debug("End vracim: {0}", vracim);

            return vracim;
        }

        /// <summary>
        /// Returns 2 when no user name is set, whatever the certificate parameter holds, so both
        /// empty also yields 2. Returns 1 when a user is set but no certificate, and 3 when both
        /// are set.
        /// </summary>
        public int GetIsdsTypAut()
        {
            int dbIsdsVersion = 0;

            if (Configuration.GetDatabaseParameter("gin_isds_user", "") == "")
            {   //nemame zadny jmeno, tudiz pouze cert
                dbIsdsVersion = 2;
            }
            else if (Configuration.GetDatabaseParameter("gin_isds_cert", "") == "")
            {    //nemame cert, tudiz pouze uzivatel
                dbIsdsVersion = 1;
            }
            else
            {  //mame i cert i uzivatele tudiz cert+gss
                dbIsdsVersion = 3;
            }

            this.Log.Debug(dbIsdsVersion.ToString());
            return dbIsdsVersion;
        }

        /// <summary>
        /// Ma realny vtah na autentizaci a to v pripade ze nas ds je doorganizace
        /// ktera na ginkla shodi vlastni certifikat!
        /// POKUD MULA CERTIFIKATY MA VYUDIVAT CERTIFIKAT ZADANY U DORGANIZACE
        /// POKUD NULA MA VRATIT CERTIFIKAT DORGANIZACE OVSEM JINEHO TYPU!
        /// </summary>
        public string GetCertificateHash()
        {
            GString vracim = new GString((ushort)254, true);
            GWflscer ggwflscer = new GWflscer();
            // The certificate identifier stored in gin_isds_cert is looked up for its hash. The
            // parameter is read again on the next line only for logging.
            vracim = ggwflscer.NajdiOtisk(Configuration.GetDatabaseParameter("gin_isds_cert", ""));
            this.Log.Debug(Configuration.GetDatabaseParameter("gin_isds_cert", "") + " " + vracim.ToString());
            return vracim.ToString();
        }

        /// <summary>
        /// Ma realny vtah na autentizaci a to v pripade ze nas ds je doorganizace
        /// ktera na ginkla shodi vlastni certifikat!
        /// POKUD MULA CERTIFIKATY MA VYUDIVAT CERTIFIKAT ZADANY U DORGANIZACE
        /// POKUD NULA MA VRATIT CERTIFIKAT DORGANIZACE OVSEM JINEHO TYPU!
        /// </summary>
        public string GetCertificateHash(string ixsCer)
        {
            // Passes true as newTransaction to NajdiOtisk.
            return GetCertificateHash(ixsCer, true);
        }

        public string GetCertificateHash(string ixsCer, bool newTransaction)
        {
            // A null or empty identifier returns null rather than an empty string, and NajdiOtisk
            // is not called, so callers must handle null.
            if (ixsCer == null || ixsCer.Equals(String.Empty))
            {
                this.Log.Debug($"[{nameof(GetCertificateHash)}] Nenalezen zadny certifkat. IxsCer je null nebo empty");
                return null;
            }
            
            string vracim = String.Empty;

            GWflscer ggwflscer = new GWflscer();

            vracim = ggwflscer.NajdiOtisk(ixsCer, newTransaction);

            this.Log.Debug("Nalezen cert hash: {0}", vracim);

            return vracim;
        }

        /// <summary>
        /// METODA SIAHA DO VARIABILNICH URL PARAMETRU PODLE TYPU vstupu (WS,IsdsCdsCertAutentizace)
        /// </summary>
        /// <param name="je_VODZ">Verze pro test služby Vyhledat OVM v databázi zaručených datových zpráv (kontaktCode)</param>
        public string GetUrlWsIsds(TypWsIsds typWs, bool jeGex, int typAutorizace, bool je_VODZ = false)
        {
            string vracim = string.Empty;
            string paramName = string.Empty;

            this.Log.Debug("[GetUrlWsIsds] Start");
            this.Log.Debug("typWs: {0}", typWs);
            this.Log.Debug("jeGex: {0}", jeGex);
            this.Log.Debug("typAutorizace: {0}", typAutorizace);

            try
            {
                // ProxyHistoryMessagesSpr and PDS ignore jeGex and typAutorizace. je_VODZ only
                // matters for Messages when jeGex is false. A type not listed here leaves
                // paramName empty.
                switch (typWs)
                {
                    case TypWsIsds.Portal:
                        if (jeGex)
                        {
                            paramName = "";
                        }
                        else
                        {
                            // Non-GEX names are built from a one-letter suffix per service plus
                            // the authorization code. For example, Locktree with typAutorizace 10
                            // gives "gin_isds_urlcrf".
                            paramName = GetUrlParamName("a", typAutorizace);
                        }
                        break;
                    case TypWsIsds.Locktree:
                        if (jeGex)
                        {
                            paramName = "gin_gex_urllm";
                        }
                        else
                        {
                            paramName = GetUrlParamName("f", typAutorizace);
                        }
                        break;
                    case TypWsIsds.IsdsOperations:
                        if (jeGex)
                        {
                            paramName = "gin_gex_urlsz";
                        }
                        else
                        {
                            paramName = GetUrlParamName("i", typAutorizace);
                        }
                        break;
                    case TypWsIsds.Messages:
                        if (jeGex)
                        {
                            paramName = "gin_gex_urlcm";
                        }
                        else if(je_VODZ)
                        {
                            paramName = GetVODZUrlParamName(typAutorizace);
                        }
                        else
                        {
                            paramName = GetUrlParamName("o", typAutorizace);
                        }
                        break;
                    case TypWsIsds.ProxyHistoryMessages:
                        if (jeGex)
                        {
                            paramName = "gin_gex_proxs";
                        }
                        else
                        {
                            paramName = "gin_isds_proxs";
                        }
                        break;
                    case TypWsIsds.ProxyHistoryMessagesSpr:
                        paramName = "gin_isds_prsxs";
                        break;
                    case TypWsIsds.PDS:
                        paramName = "gin_pds_url";
                        break;
                }

                vracim = Configuration.GetDatabaseParameter(paramName, "");
                this.Log.Debug("End urlWs: {0}", vracim);
                return vracim;
            }
            catch (Exception ex)
            {
                // Any failure while resolving the name or reading the parameter is rethrown as
                // GException, with the original exception kept as the inner one.
                throw new GException(23200418, 23230020, ex, new object[] { });
            }
        }

        /// <summary>
        /// Code 0 maps to the urljh prefix, 10 or 20 to urlcr, and 30 to urljc, each followed by
        /// the trimmed suffix. For example, "o" with 30 gives "gin_isds_urljco". Any other code
        /// returns an empty name.
        /// </summary>
        private string GetUrlParamName(string typWs, int typAu)
        {
            string paramName = string.Empty;

            this.Log.Debug("[GetUrlParamName] Start");

            if (typAu == 0)
            {
                paramName = string.Format("gin_isds_urljh{0}", typWs.Trim());
            }
            else if (typAu == 10 || typAu == 20)
            {
                paramName = string.Format("gin_isds_urlcr{0}", typWs.Trim());
            }
            else if (typAu == 30)
            {
                paramName = string.Format("gin_isds_urljc{0}", typWs.Trim());
            }
            this.Log.Debug("End {0}", paramName);
            return paramName;
        }

        /// <summary>
        /// Vrací dotazovací parametr VODZ dle nastavení autentizace
        /// </summary>
        /// <param name="typAu">typ autentizace</param>
        private string GetVODZUrlParamName(int typAu)
        {
            // Uses the same code ranges as GetUrlParamName with suffix "o", but with fixed names
            // under the gin_vodz prefix; unmatched codes again return an empty string.
            string paramName = string.Empty;

            this.Log.Debug("[GetVODZUrlParamName] Start");

            if (typAu == 0)
            {
                paramName = "gin_vodz_urljho";
            }
            else if (typAu == 10 || typAu == 20)
            {
                paramName = "gin_vodz_urlcro";
            }
            else if (typAu == 30)
            {
                paramName = "gin_vodz_urljco";
            }
            this.Log.Debug("End {0}", paramName);
            return paramName;
        }

        private int GetIsdsVersionInt()
        {
            string verze = Configuration.GetDatabaseParameter("gin_isds_verze", "1");
            int result;
            try
            {
                // An empty, non-numeric or out-of-range value makes int.Parse throw, and it is
                // wrapped in GGinDataException.
                result = int.Parse(verze);
            }
            catch(Exception ex)
            {
                throw new GGinDataException(23400065, 23230006, ex);
            }
            
            this.Log.Debug(result.ToString());
            return result;
        }

        private int GetIsdsVersionGex()
        {
            // The GEX authentication parameter defaults to "2", which GetIsdsVersion(true) maps to
            // Certificate.
            string verze = Configuration.GetDatabaseParameter("gin_gex_aut", "2");
            int result;
            try
            {
                result = int.Parse(verze);
            }
            catch(Exception ex)
            {
                throw new GGinDataException(23200462, 23230006, ex);
            }

            this.Log.Debug(result.ToString());
            return result;
        }

        #endregion Metody
    }
}
