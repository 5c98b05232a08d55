/*
 * Resolves and registers signing certificates in the certificate database, builds AIB connections
 * and HTTP proxies from database parameters and the password vault, and verifies standalone
 * timestamps. Certificate lookups first query GWflscer by thumbprint. When nothing is found, they
 * fetch the certificate and its issuer from GCertStore and register them, and the ref overload of
 * GetIxsCer also records issuer trust on the GWflOverInfoItem. Methods taking newTransaction
 * reinitialise the server context, commit on success and disconnect only when that flag is true.
 * Timestamp verification fills one GWflOverInfoItem per timestamp, newest first, and then derives
 * the oldest time among valid or chained timestamps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Telvovio.Diagnostics;
using Telvovio.DocConv.Common;
//using Telvovio.DocConv.Engine; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
//using Telvovio.Report.Server; // namespace declared by no part
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Support.Sign;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public partial class GWflSecurity : GWflCommon, IGWflSecurity
    {
        #region private
        /// <summary>
        /// Returns the database identifier of the certificate in a password-protected file,
        /// registering it with its issuer from the certificate store if the thumbprint is not yet
        /// known. Failures do not throw: errorMsg gets a resource prefix plus the exception message
        /// and GString.Null is returned. A file that yields no certificate also returns Null but
        /// leaves errorMsg empty.
        /// </summary>
        private GString GetIxsCertFromCertificateFile(string certFileName, string password, out string errorMsg, bool newTransaction)
        {
            GString result = GString.Null;
            errorMsg = "";

            try
            {
                // With newTransaction the context is reset so that the commit and disconnect below
                // act on this method's own unit of work; otherwise the caller's transaction is
                // used untouched.
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GCertificate cert = new GCertStore().GetCertFromFile(certFileName, password);
                // Returning here still runs the finally block, so the connection is released, but
                // no commit is issued.
                if (cert is null)
                {
                    return GString.Null;
                }

                //zaevidovat certifikat
                using (GCertStore certStore = new GCertStore(SecServiceLog))
                {
                    GWflscer wflscer = new GWflscer();

                    //prohledat databazi certifikatu
                    result = wflscer.NajdiCertifikat(cert.Thumbprint, false);
                    // Registration runs only for thumbprints the database does not know, so
                    // repeated calls for the same file return the stored identifier instead of
                    // inserting it again.
                    if (result.IsNullOrEmpty)
                    {
                        //ziskat autoritu
                        GCertificate issCert = certStore.GetIssuerCert(cert);

                        //prvni zaevidovat certifikat
                        result = wflscer.ZaevidujCertifikat(cert, issCert, new GString(string.Empty), false);
                    }
                }
                if (newTransaction)
                {
                    Database.Commit();
                }
                return result;
            }
            catch (Exception ex)
            {
                // Rollback runs only when this method owns the transaction.
                if (newTransaction) Database.Rollback();
                // The caller sees the failure only through errorMsg and the Null result; the
                // exception itself is not rethrown.
                errorMsg = GResources.GetResourceText(29350072) + ex.Message; //Certifikát nebyl načten: {0}
                return GString.Null;
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns null when the configured URL is blank after trimming. This also covers every
        /// connection type GetAibParams does not handle, since those leave the URL empty.
        /// </summary>
        public GAIBConnection GetAibConnection(TypAibConnection typAib, GHTTPProxy webProxy)
        {
            string aibUrl = string.Empty;
            string aibUser = string.Empty;

            IPasswordSecret aibPass;
            GetAibParams(typAib, out aibUrl, out aibUser, out aibPass);

            if (aibUrl.Trim().Length == 0)
            {
                return null;
            }

            var aibCon = new GAIBConnection(aibUrl, aibUser, aibPass, webProxy);
            return aibCon;
        }
        #region GetAibParams

        /// <summary>
        /// Fills the AIB URL, user and vault secret for the given type. Only the CRL type reads
        /// configuration; any other type leaves empty strings and a null secret. The password line
        /// logs only whether the secret exists, not its value.
        /// </summary>
        private void GetAibParams(TypAibConnection aibTyp, out string url, out string usr, out IPasswordSecret psw)
        {
            url = string.Empty;
            usr = string.Empty;
            psw = null;
            switch (aibTyp)
            {
                case TypAibConnection.Crl:
                    Log.Info("Aib pro stahovani CRL");
                    url = Configuration.GetDatabaseParameter("crl_aib_url","");
                    usr = Configuration.GetDatabaseParameter("crl_aib_user","");
                    psw = Vault.GetPasswordSecret("crl_aib_psw");
                    break;
            }
            Log.Info("AIB Url: {0}", url);
            Log.Info("AIB User: {0}", usr);
            Log.Info("AIB Psw: {0}", psw != null ? psw.Exists.ToString() : "NULL");
        }
        #endregion

        /// <summary>
        /// Builds a GHTTPProxy from GetProxyParams, or returns null when no URL is configured for
        /// the type. The last argument is true only when the authentication mode equals Default, so
        /// a null mode (types without a mode parameter) gives false.
        /// </summary>
        public GHTTPProxy GetProxy(TypProxyConfig proxyTyp)
        {
            string proxyUrl = string.Empty;
            string proxyUsr = string.Empty;
            IPasswordSecret proxyPsw;
            int proxyPort = 0;
            int? proxyTypAut;
            GetProxyParams(proxyTyp, out proxyUrl, out proxyUsr, out proxyPsw, out proxyPort, out proxyTypAut);

            if (proxyUrl.Equals(string.Empty))
            {
                return null;
            }

            try
            {
                // Port 0 appends nothing; otherwise a URL with port 8080 is checked as URL +
                // ":8080". The check only logs on failure, and the URL is still used unchanged
                // below.
                new Uri(proxyUrl + (proxyPort == 0 ? "" : ":" + proxyPort)); //testovat, zda je cela adresa proxy serveru vporadku
            }
            catch
            {
                //Nepodařilo se vytvořit URL proxy, předpokládá se, že nesprávně zadaný Url už se použije tak bez toho
                Log.Info("Nesprávně nastavená hodnota parametru proxy url + port - {0}", proxyUrl);
            }

            return new GHTTPProxy(proxyUrl, proxyUsr, proxyPsw, proxyPort, proxyTypAut == ((int)Security.Service.TypAuthetization.Default));
        }
        /// <summary>
        /// Same parameter lookup and URL check as GetProxy, but returns a System.Net.WebProxy whose
        /// credentials depend on the configured authentication mode.
        /// </summary>
        public System.Net.WebProxy GetWebProxy(TypProxyConfig proxyTyp)
        {
            string proxyUrl = string.Empty;
            string proxyUsr = string.Empty;
            IPasswordSecret proxyPsw;
            int proxyPort = 0;
            int? proxyTypAut;
            GetProxyParams(proxyTyp, out proxyUrl, out proxyUsr, out proxyPsw, out proxyPort, out proxyTypAut);

            if (proxyUrl.Equals(string.Empty))
            {
                return null;
            }
            try
            {
                new Uri(proxyUrl + (proxyPort == 0 ? "" : ":" + proxyPort)); //testovat, zda je cela adresa proxy serveru vporadku
            }
            catch
            {
                //Nepodařilo se vytvořit URL proxy, předpokládá se, že nesprávně zadaný Url už se použije tak bez toho
                Log.Info("Nesprávně nastavená hodnota parametru proxy url + port - {0}", proxyUrl);
            }

            System.Net.WebProxy proxy;
            // With port 0 the URL string goes to the single-argument constructor as is; otherwise
            // the host-and-port constructor is used.
            if (proxyPort != 0)
                proxy = new System.Net.WebProxy(proxyUrl, proxyPort);
            else
                proxy = new System.Net.WebProxy(proxyUrl);

            // Windows mode and the fallback for an unset mode attach a NetworkCredential only if
            // the user name is non-empty. Explicit mode always attaches one, even with an empty
            // user, and Default mode uses the process's default credentials. A mode value matching
            // no case leaves Credentials unset.
            if (proxyTypAut != null)
            {
                switch (proxyTypAut)
                {
                    case (int)TypAuthetization.Windows:
                        if (!(proxyUsr.Equals(string.Empty) || proxyPsw.Equals(string.Empty)))
                        {
                            // A null or non-existent secret becomes an empty password rather than
                            // an error.
                            proxy.Credentials = new System.Net.NetworkCredential(proxyUsr, (proxyPsw != null && proxyPsw.Exists) ? proxyPsw.Secret : String.Empty); // (int)TypAuthetization.Windows
                        }
                        break;
                    case (int)TypAuthetization.Explicit:
                        proxy.Credentials = new System.Net.NetworkCredential(proxyUsr, (proxyPsw != null && proxyPsw.Exists) ? proxyPsw.Secret : string.Empty); // (int)TypAuthetization.Explicit
                        break;
                    case (int)TypAuthetization.Default:
                        proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                        break;
                }
            }
            else if (!(proxyUsr.Equals(string.Empty) || proxyPsw.Equals(string.Empty)))
            {
                proxy.Credentials = new System.Net.NetworkCredential(proxyUsr, (proxyPsw != null && proxyPsw.Exists) ? proxyPsw.Secret : string.Empty);
            }

            return proxy;
        }

        #region Get proxy params wtih number of settings type
        /// <summary>
        /// Reads the proxy URL, user, secret, port and authentication mode from per-type database
        /// parameters. Only the SBB and Common types read a mode (defaulting to 0); S602 and
        /// eIdentity leave it null, and eIdentity has no port parameter, so its port stays 0. An
        /// unmatched type leaves the URL empty, which makes both proxy builders return null.
        /// </summary>
        private void GetProxyParams(TypProxyConfig proxyTyp, out string url, out string usr, out IPasswordSecret psw, out int port, out int? typAut)
        {
            url = string.Empty;
            usr = string.Empty;
            psw = null;
            port = 0;
            typAut = null; //0-Windows, 1-Explicit(ziri uzivatel a heslo)
            switch (proxyTyp)
            {
                case TypProxyConfig.overeniSBB://overeni SBB
                    Log.Info("Proxy Overeni SBB");
                    url = Configuration.GetDatabaseParameter("gin_sbb_prxurl","").Trim();
                    usr = Configuration.GetDatabaseParameter("gin_sbb_prxus","").Trim();
                    psw = Vault.GetPasswordSecret("gin_sbb_prxpsw");
                    port = Configuration.GetDatabaseParameter("gin_sbb_prxpor", 0);
                    typAut = Configuration.GetDatabaseParameter("gin_sbb_prxaut",0); //0-Windows, 1-Explicit(ziri uzivatel a heslo)
                    break;
                case TypProxyConfig.overeniS602://overeni S602
                    Log.Info("Proxy Overeni S602");
                    url = Configuration.GetDatabaseParameter("gin_s602_prxurl","").Trim();
                    usr = Configuration.GetDatabaseParameter("gin_s602_prxus","").Trim();
                    psw = Vault.GetPasswordSecret("gin_s602_prxpsw");
                    port = Configuration.GetDatabaseParameter("gin_s602_prxpor", 0);
                    break;
                case TypProxyConfig.overeniEIdentity://overeni WSEI
                    Log.Info("Proxy Overeni WSEI");
                    url = Configuration.GetDatabaseParameter("gin_eide_prxurl","").Trim();
                    usr = Configuration.GetDatabaseParameter("gin_eide_prxus","").Trim();
                    psw = Vault.GetPasswordSecret("gin_eide_prxpsw");
                    break;
                case TypProxyConfig.WSElZnacka://overeni WSUTCM (el. znacky)
                    Log.Info("Proxy Overeni WSElZnacky");
                    url = Configuration.GetDatabaseParameter("gin_wssgn_pxurl","").Trim();
                    usr = Configuration.GetDatabaseParameter("gin_wssgn_pxusr","").Trim();
                    psw = Vault.GetPasswordSecret("gin_wssgn_pxpsw");
                    port = Configuration.GetDatabaseParameter("gin_wssgn_pxpor", 0);
                    break;
                case TypProxyConfig.Common: //obecne
                    Log.Info("Proxy Overeni Common");
                    url = Configuration.GetDatabaseParameter("gin_sgn_veprxur","").Trim();
                    usr = Configuration.GetDatabaseParameter("gin_sgn_veprxus","").Trim();
                    psw = Vault.GetPasswordSecret("gin_sgn_veprxps");
                    port = Configuration.GetDatabaseParameter("gin_sgn_veprxpr", 0);
                    typAut = Configuration.GetDatabaseParameter("gin_sgn_veprxau",0); //0-Windows, 1-Explicit(ziri uzivatel a heslo)
                    break;
            }

            // Settings are logged only when a URL is configured, and the secret is logged only as
            // its existence flag.
            if (!String.IsNullOrEmpty(url))
            {
                Log.Info("Proxy Url: {0}", url);
                Log.Info("Proxy User: {0}", usr);
                Log.Info("Proxy Psw: {0}", psw != null ? psw.Exists.ToString() : "null");
                Log.Info("Proxy Port: {0}", port.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Forwards to the ref overload so callers holding a non-ref item use the same registration
        /// and trust logic.
        /// </summary>
        private void GetIxsCer(GWflOverInfoItem oii, bool newTransaction)
        {
            GetIxsCer(ref oii, newTransaction);
        }

        /// <summary>
        /// Marks the item as failed with a certificate-not-found state and a message naming the
        /// issuer, but only when the plugin is not Mica and the certificate is still marked valid;
        /// otherwise it only logs. A null plugin is compared as the enum's default value.
        /// </summary>
        private void SetAuthorityNotTrusted(ref GWflOverInfoItem oii)
        {
            Log.Info("Autorita neni mezi duveryhodnymi");
            if (oii.Plugin.GetValueOrDefault() != SignatureVerifyPluginType.Mica && oii.CertValid)
            {
                oii.CertValid = false;
                oii.PriznakOvereni = PrizVerif.NepodariloSeOverit;
                oii.StavOvereni = StavVerif.CertifikatNenalezen;
                oii.Status = GResources.GetResourceText(29550261, oii.IssuerName);
            }
        }

        /// <summary>
        /// Registers the item's certificate and stores its database identifier in IxsCer. The
        /// issuer comes from the item when it carries raw issuer data, otherwise from the
        /// certificate store. Trust in the issuer is queried only while AuthorityTrustedByADM is
        /// still null, so a value set earlier is reused. Exceptions do not escape: each handler
        /// marks the item invalid and sets IxsCer to "-1".
        /// </summary>
        private void GetIxsCer(ref GWflOverInfoItem oii, bool newTransaction)
        {
            Log.Info("Search and register certificate Start...");
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GCertificate cert = new GCertificate(oii.Certificate);
                GString ixsCer;

                if (oii.IssuerCertificate != null && oii.IssuerCertificate.RawData != null)
                {
                    Log.Info("IssuerCertificate != null");
                    using (GCertificate issCert = new GCertificate(oii.IssuerCertificate))
                    {
                        GWflscer wflscer = new GWflscer();
                        ixsCer = wflscer.ZaevidujCertifikat(cert, issCert, new GString(string.Empty), false, false);
                        if (oii.AuthorityTrustedByADM == null && issCert != null)
                        {
                            GString causerUserId;
                            bool authorityTrustedByTSL;
                            // The query also reports EU TSL trust and a user id through out
                            // parameters, which are copied onto the item.
                            oii.AuthorityTrustedByADM = wflscer.JeMeziDuveryhodnymiCertAutoritami(issCert.Thumbprint, true, out causerUserId, out authorityTrustedByTSL, false);
                            oii.AuthorityTrustedByEuTsl = authorityTrustedByTSL;
                            oii.IxsCau = (string)causerUserId;
                        }

                        // Only an explicit false downgrades the item; null (no query made) and
                        // true leave it as is.
                        if (oii.AuthorityTrustedByADM == false)
                        {
                            SetAuthorityNotTrusted(ref oii);
                        }
                    }
                }
                else
                {
                    Log.Info("Vytvoreni pristupu k ulozisti certifikatu");
                    using (GCertStore certStore = new GCertStore(SecServiceLog))
                    {
                        Log.Info("Ziskani nadrizeneho certifikatu");
                        using (GCertificate issCert = certStore.GetIssuerCert(cert))
                        {
							Log.Info("Zaevidovani certifikatu Cert: {0}", cert);
                            GWflscer wflscer = new GWflscer();
                            ixsCer = wflscer.ZaevidujCertifikat(cert, issCert, new GString(string.Empty), false, false);
                            // The store may return no issuer; a null issuer skips the trust query
                            // and leaves AuthorityTrustedByADM null, so the item is not
                            // downgraded.
                            if (oii.AuthorityTrustedByADM == null && issCert != null)
                            {
                                GString causerUserId;
                                bool authorityTrustedByTSL;
                                oii.AuthorityTrustedByADM = wflscer.JeMeziDuveryhodnymiCertAutoritami(issCert.Thumbprint, true, out causerUserId, out authorityTrustedByTSL, false);
                                oii.AuthorityTrustedByEuTsl = authorityTrustedByTSL;
                                oii.IxsCau = (string)causerUserId;
                            }
                            if (oii.AuthorityTrustedByADM == false)
                            {
                                SetAuthorityNotTrusted(ref oii);
                            }
                        }
                    }
                }
                oii.IxsCer = (string)ixsCer;
                if (newTransaction)
                {
                    Database.Commit();
                }
                return;
            }
            catch (GGinSaveCertException ex)
            {
                // Certificate save errors and non-fatal errors commit rather than roll back,
                // keeping the work done before the failure; only other exceptions roll back.
                if (newTransaction) Commit();

                oii.CertValid = false;
                oii.PriznakOvereni = PrizVerif.NepodariloSeOverit;
                // The verification state is taken from the exception's own state value, whereas
                // the other handlers use InterniChybaDB.
                oii.StavOvereni = (StavVerif)(int)ex.StavVerif.BaseValue;
                oii.IxsCer = "-1";
                oii.Status = GResources.GetResourceText(29350032) + GetErrorMessage(ex);
                return;
            }
            catch (GNonFatalException ex)
            {
                if (newTransaction) Commit();

                oii.CertValid = false;
                oii.PriznakOvereni = PrizVerif.NepodariloSeOverit;
                oii.StavOvereni = StavVerif.InterniChybaDB;
                oii.IxsCer = "-1";
                oii.Status = GResources.GetResourceText(29350032) + GetErrorMessage(ex);
                return;
            }
            catch(Exception ex)
            {
                if (newTransaction) Database.Rollback();

                oii.CertValid = false;
                oii.PriznakOvereni = PrizVerif.NepodariloSeOverit;
                oii.StavOvereni = StavVerif.InterniChybaDB;
                oii.IxsCer = "-1";
                oii.Status = GResources.GetResourceText(29350032) + GetErrorMessage(ex);
                return;
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        /// <summary>
        /// Vrací IXS certifikátu podle otisku prstu.
        /// Pokud certifikát není v databázi nalezen, vyhledá se v úložišti systému a zaeviduje se.
        /// </summary>
        /// <param name="thumbPrint"></param>
        /// <returns></returns>
        public GString GetIxsCer(string thumbPrint)
        {
            try
            {

                Log.Info("GetIxsCer [{0}]", thumbPrint);
                GString result = new GString(string.Empty);
                GWflscer wflscer = new GWflscer();
                // Thumbprints with this template prefix return Null without touching the database.
                if (thumbPrint.StartsWith("{EZT}"))
                {
                    Log.Info("This is a remote sign template prefix");
                    return GString.Null;
                }

                string referenceId;
                // Remote signing references are only looked up. No store search or registration
                // follows, so an unknown reference returns whatever the lookup yields.
                if (GRemoteSignInfo.HasRemoteSignPrefix(thumbPrint, out referenceId))
                {
                    Log.Info("Certificate is used for remote signing");
                    return wflscer.NajdiCertifikat(thumbPrint, true);
                }

                result = wflscer.NajdiCertifikat(thumbPrint, true);
                // When the certificate is not in the database, the personal store is searched
                // first and then all stores. The first hit is registered with its issuer, and not
                // finding it anywhere throws.
                if (result.IsNullOrEmpty)
                {
                    using (GCertStore certStore = new GCertStore(SecServiceLog))
                    {
                        GCertificate firstCert = null;
                        try
                        {
                            firstCert = certStore.GetMyCertByTPrint(thumbPrint);
                            if (firstCert == null)
                            {
                                firstCert = certStore.GetCertByTPrintFromAllStores(thumbPrint);
                            }
                            if (firstCert == null)
                            {
                                //pokud certifikát neexistuje ani v systemovém úložišti, tak pak tato situace není naší vinou
                                throw new GException(29500867, 21900010);
                            }
                            GCertificate issCert = certStore.GetIssuerCert(firstCert);
                            result = wflscer.ZaevidujCertifikat(firstCert, issCert, new GString(string.Empty), true);
                        }
                        finally
                        {
                            // The found certificate is disposed even when registration throws.
                            if (firstCert != null)
                            {
                                firstCert.Dispose();
                                firstCert = null;
                            }
                        }
                    }
                }
                return result;
            }
            catch (GGinDataException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23402398, 23421438, ex);
            }
        }
		/// <summary>
		/// Zaevidovani certifikatu
		/// </summary>
		/// <param name="certs">Pole certifikatu, prvni pvek je samotny certifikat, na dalsich pozicich jsou nadrizene certifikaty</param>
		public GString ZaevidujCertifikat(GCertificate[] certs)
        {
			// Delegates with newTransaction true, so the registration commits and disconnects on
			// its own.
			return ZaevidujCertifikat(certs, true);
		}

		/// <summary>
		/// Zaevidovani certifikatu
		/// </summary>
		/// <param name="certs">Pole certifikatu, prvni pvek je samotny certifikat, na dalsich pozicich jsou nadrizene certifikaty</param>
		public GString ZaevidujCertifikat(GCertificate[] certs, bool newTransaction)
        {
            // Retrun code = IXS certifikatu
            GString result = new GString((ushort)12);

            try
            {
                if (certs != null)
                {
                    Log.Debug("Cert count: " + certs.Length);
                }

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var wflscer = new GWflscer();

                // najdu certifikat
                GCertificate certificate = FindCertifikate(certs, (int)GSignatureStatus.Valid);

                // FindCertifikate decides which array element is registered; with no match the
                // method throws before any database write.
                if (certificate != null)
                {
                    Log.Info("Eviduji certifikát ", certificate);
                }
                else
                {
                    Log.Debug("Nebyl nalezen certifikát pro zaevidování !");
					throw new GException(29500962, 29550408);
				}

                // najdu certifikat nadrizene autority
                Log.Debug("Trying to find certificate's issuer");
                // The issuer starts as null. When certs has one element, or no issuer is found in
                // the input, the store lookup below runs.
                GCertificate issuerCertificate = null;
                // With two or more certificates, the issuer is searched for in the input first.
                if (certs != null && certs.Length > 1)
                {
                    issuerCertificate = (GCertificate)GCertificateChain.GetIssuer(certificate, certs);
                    Log.Debug("Certificate's issuer found in input");
                }
                // The store fallback tries a direct issuer lookup, then the built chain's entry at
                // the returned index, then the direct lookup once more. Any exception in this
                // search is logged and swallowed, so registration continues with a null issuer.
                if (issuerCertificate == null)
                {
                    using (GCertStore certStore = new GCertStore(SecServiceLog))
                    {
                        try
                        {
                            // try get issuer from windows certificate store (seems more reliable method)
                            issuerCertificate = certStore.GetIssuerCert(certificate);
                            if (issuerCertificate == null)
                            {
                                // try get issuer from certificate chain
                                GCertificate[] certChain;
                                int index;
                                certChain = certStore.GetCertChain(certificate, true, out index);
                                // An index of -1 means the built chain holds no issuer for the
                                // certificate.
                                if (index == -1)
                                {
                                    issuerCertificate = null;
                                }
                                else
                                {
                                    issuerCertificate = certChain[index];
                                }
                            }
                            if (issuerCertificate == null)
                            {
                                // try get issuer from windows certificate store
                                issuerCertificate = certStore.GetIssuerCert(certificate);
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Warn(ex, $"CHYBA: Došlo k chybě při hledání autority.");
                        }
                        if (issuerCertificate != null)
                        {
                            Log.Info("Issuer cert: ", issuerCertificate);
                        }
                        else
                        {
                            Log.Info("Issuer cert nenalezen nebo doslo k chybe.");
                        }
                    }
                }

                Log.Info("Volam zaevidovani certifikatu");
                // The returned identifier keys the raw certificate stored in GWfldcer as "CER";
                // both writes happen before the single commit below.
                result = wflscer.ZaevidujCertifikat(certificate, issuerCertificate, new GString((ushort)50), false);
				Log.Info("Vložení certifikátu do wfldcer");
				
				var wfldcer = new GWfldcer();
				wfldcer.VlozitCertifikat(result, certificate.RawData, "CER", false);
				
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GNonFatalException)
            {
                Database.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GException(29300015, 23421361, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return result;
        }

        #region OverTimeStampInfo
        /// <summary>
        /// Fills one item for a standalone document timestamp and returns IsCompletelyValid, with
        /// null read as false. A verified token marks the signature valid, dates it from the token
        /// and checks its certificates against the current database time and the token time. An
        /// unverified token only records its signing certificate, if any, and a not-valid status.
        /// Any exception becomes an error status rather than propagating.
        /// </summary>
        private bool OverTimeStampInfo(GTimeStampInfo tsInfo, X509RevocationFlag revFlag, X509RevocationMode revMode, ref GWflOverInfoItem tsOverInfoItem, bool newTransaction)
        {
            try
            {                
                tsOverInfoItem.SetStartUpValues(ElpCasRazitkoEnum.SamostatneCasoveRazitko, tsInfo.TimeUTC, SignatureType.DocumentTimestamp);
                tsOverInfoItem.VerifDateType = GVerifiedToTimeType.AttachedTimestamp;
                WflLog.Log(this, "Overuji TsInfo casove razitko, pozadovany cas overeni: " + GSecServiceCommon.DateToLocalWithOffset(tsOverInfoItem.VerifiedToTime));
                tsOverInfoItem.TimeStamp = tsInfo;
                tsOverInfoItem.IsSigned = true;

                // Only Verified counts here; every other status takes the not-valid branch.
                if (tsInfo.VerifStatus == GTimeStampInfo.VerifyTSStatusEnum.Verified)
                {
                    WflLog.Log(this, "Časové razítko je OK");
                    tsOverInfoItem.Status = GResources.GetResourceText(29350033); //Časové razítko v pořádku.
                    tsOverInfoItem.SigValid = true;
                    tsOverInfoItem.SignDate = tsInfo.TimeUTC;
                    if (tsInfo.Certificates != null && tsInfo.Certificates.Length > 0)
                    {
                        tsOverInfoItem.AllSignatureCerts.AddRange(tsInfo.Certificates);
                        OverCertifikaty2(tsInfo.Certificates, GDatabaseDateTime.UtcNow, tsInfo.TimeUTC, revFlag, revMode, ref tsOverInfoItem, newTransaction);
                    }
                    else
                    {
                        WflLog.Log(this, "Certifikat nenalezen");
                        tsOverInfoItem.SetStatusCertifikateNotFound();
                    }
                }
                else
                {
                    WflLog.Log(this, $"Nepodařilo se ověřit časové razítko: {tsInfo.VerifStatus.ToString()}, {tsInfo.VerifyStatusNum.ToString()}, {tsInfo.VerifyStatusText}");
                    if (tsInfo.Certificates != null && tsInfo.Certificates.Length > 0)
                    {
                        // The first result of FindSgnCertifikate is recorded as the item's
                        // certificate; the not-valid status below is set either way.
                        tsOverInfoItem.Certificate = new GCertificateInfoDTO(FindSgnCertifikate(tsInfo.Certificates)[0]);
                    }
                    tsOverInfoItem.SetStatusSignatureNotVallid(GResources.GetResourceText(29350034)); //Časové razítko nelze ověřit.
                }
            }
            catch (Exception ex)
            {
                tsOverInfoItem.SetStatusError(string.Format(GResources.GetResourceText(29350035), ex.Message), tsOverInfoItem.VerifiedToTime); //Chyba při verifikaci časového razítka{0}
            }
            return tsOverInfoItem.IsCompletelyValid.GetValueOrDefault();
        }

		/// <summary>
		/// Verifies every timestamp into its own item and reports through firstValidTsTime the
		/// oldest time that GetOldestValidTimestampTime accepts. A null array yields an empty
		/// result and a null time.
		/// </summary>
		private GWflOverInfoItem[] OverTimeStampInfos(GTimeStampInfo[] tsInfos, GCRL[] crls, GOCSP[] ocspResponses, X509RevocationFlag revFlag, X509RevocationMode revMode, out DateTime? firstValidTsTime, bool newTransaction)
		{
            firstValidTsTime = null;
            List<GWflOverInfoItem> tsVerifInfos = new List<GWflOverInfoItem>();
            if (tsInfos != null)
            {
                // For example, tokens at 08:00, 10:00 and 09:00 are processed as 10:00, 09:00,
                // 08:00, so the returned array is newest first.
                var sortedItemsDescending = tsInfos.OrderByDescending(item => item.TimeUTC).ToList(); //order descending
                for (int i = 0; i < sortedItemsDescending.Count; i++)
                {
                    var tsInfo = sortedItemsDescending[i];
                    var tsVerifItem = new GWflOverInfoItem();
                    // Each timestamp item receives the full OCSP and CRL arrays, keyed by their
                    // array index.
                    tsVerifItem.OCSPResponseSet = ArrayToDictionary(tsVerifItem.OCSPResponseSet, ocspResponses);
                    tsVerifItem.CRLSet = ArrayToDictionary(tsVerifItem.CRLSet, crls);

                    WflLog.Log(this, "OverTimeStampInfo");
                    OverTimeStampInfo(tsInfo, revFlag, revMode, ref tsVerifItem, newTransaction);

                    tsVerifInfos.Add(tsVerifItem);
                    tsVerifItem.Typ_Sgn = 4;
                }
            }

            WflLog.Log(this, "GetOldestValidTimestampTime");
            firstValidTsTime = GetOldestValidTimestampTime(tsVerifInfos);
            WflLog.Log(this, "OverTimeStampInfos end");
            return tsVerifInfos.ToArray();
        }

        /// <summary>
        /// Adds array elements keyed by position 0..n-1 and returns the dictionary, creating one
        /// only when there is something to add. A null or empty array returns dict unchanged,
        /// possibly null. Dictionary.Add throws if dict already holds one of those keys.
        /// </summary>
        private Dictionary<long, T> ArrayToDictionary<T>(Dictionary<long, T> dict, T[] array)
        {
            if (array == null || array.Length == 0)
            {
                return dict;
            }

            if (dict == null)
            {
                dict = new Dictionary<long, T>();
            }

            for (int i = 0; i < array.Length; i++)
            {
                dict.Add(i, array[i]);
            }

            return dict;
        }

        /// <summary>
        /// Same behaviour as the long-keyed overload, for int-keyed dictionaries.
        /// </summary>
        private Dictionary<int, T> ArrayToDictionary<T>(Dictionary<int, T> dict, T[] array)
        {
            if (array == null || array.Length == 0)
            {
                return dict;
            }

            if (dict == null)
            {
                dict = new Dictionary<int, T>();
            }

            for (int i = 0; i < array.Length; i++)
            {
                dict.Add(i, array[i]);
            }

            return dict;
        }

        /// <summary>
        /// Returns the earliest SignDate among items that are completely valid or linked through
        /// child timestamps to a valid one, or null if none qualify. Example: 10:00 (valid), 09:00
        /// (invalid, no valid child) and 08:00 (valid child) give 08:00.
        /// </summary>
        public DateTime? GetOldestValidTimestampTime(List<GWflOverInfoItem> tsVerifInfos)
        {
            List<GWflOverInfoItem> sortedItemsDescending = tsVerifInfos.OrderByDescending(item => item.SignDate).ToList(); //order descending
            DateTime? minDate = null;

            for (int i = 0; i < sortedItemsDescending.Count; i++)
            {
                var tsVerifInfo = sortedItemsDescending[i];
                if (tsVerifInfo.IsCompletelyValid == true || IsInChainOfValidTimestamp(tsVerifInfo, sortedItemsDescending))
                {
                    // A date replaces minDate only when it is strictly earlier; equal dates are
                    // skipped.
                    if (minDate.HasValue && !(minDate > tsVerifInfo.SignDate))
                        continue;

                    minDate = tsVerifInfo.SignDate;
                }
            }

            return minDate;
        }

        /// <summary>
        /// Looks at the first timestamp GetChildTs returns: true if it is completely valid,
        /// otherwise the same check one level deeper on that child. An empty child list gives
        /// false.
        /// </summary>
        private bool IsInChainOfValidTimestamp(GWflOverInfoItem ts, List<GWflOverInfoItem> timestamps)
        {
            var childTsList = GetChildTs(ts, timestamps);
            foreach (var childTs in childTsList)
            {
                if (childTs.IsCompletelyValid == true)
                {
                    return true;
                }

                return IsInChainOfValidTimestamp(childTs, timestamps); //expand one level deeper
            }
            return false;
        }
        #endregion
	}
}
